namespace CalveRio.CalleRa.IrisIDSupport.TD100SDK
{
	/// <summary>
	/// Versions reported by ICamTD100Control.GetVersion.
	/// </summary>
	public enum VersionType
	{
		TD100_DLL = 1,
		TD100_FIRMWARE = 2,
	}
}
