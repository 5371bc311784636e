namespace CalveRio.CalleRa.IrisIDSupport.TD100SDK
{
	/// <summary>
	/// Status types sent with the ICamTD100Control.GetStatus event.
	/// </summary>
	public enum TransferStatusCode
	{
		POWER_SWITCH_RES = 1,
		CAPTURE_TIMEOUT = 2,
		CANNOT_PROCESS_CODE = 3,
		BIRD_EYE_CODE = 4,
		BIRD_EYE_OFF_CODE = 5,
	}
}
