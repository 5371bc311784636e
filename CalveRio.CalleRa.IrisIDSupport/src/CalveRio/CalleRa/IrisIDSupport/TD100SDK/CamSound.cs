namespace CalveRio.CalleRa.IrisIDSupport.TD100SDK
{
	/// <summary>
	/// Voice prompts played by ICamTD100Control.PlayMessage.
	/// </summary>
	public enum CamSound
	{
		NONE = 0,
		TooFar = 1,
		TooClose = 2,
		CONGRATULATIONS = 3,
	}
}
