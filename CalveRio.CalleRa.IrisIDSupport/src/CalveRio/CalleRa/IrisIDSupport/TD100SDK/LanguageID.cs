namespace CalveRio.CalleRa.IrisIDSupport.TD100SDK
{
	/// <summary>
	/// Voice prompt languages listed by ICamTD100Control.GetSavedLanguages.
	/// </summary>
	public enum LanguageID
	{
		ENGLISH = 1,
		ARABIC = 2,
		CHINESE_SIMPLIFIED = 3,
		FRENCH = 4,
		JAPANESE = 5,
		SPANISH = 6,
	}
}
