namespace CalveRio.CalleRa.IrisIDSupport.TD100SDK
{
	/// <summary>
	/// Capture modes passed to ICamTD100Control.StartCapture.
	/// </summary>
	public enum CamMode
	{
		CAPTURE_R_IRIS_ENROLL = 1,
		CAPTURE_L_IRIS_ENROLL = 2,
		CAPTURE_BOTH_IRIS_ENROLL = 3,
		CAPTURE_R_IRIS_VERIFICATION = 4,
		CAPTURE_L_IRIS_VERIFICATION = 5,
		CAPTURE_BOTH_IRIS_VERIFICATION = 6,
		LIVE_FACE = 7,
	}
}
