namespace CALLERA
{
/// <summary>   
/// EPICardCodeOptions
/// </summary>   
public enum EPICardCodeOptions
{
	/// <summary>
	/// The value must match the number the component expects; changing it breaks the contract.
	/// </summary>
	epiCCOptShowMethodISOIEC = 1
}
}
