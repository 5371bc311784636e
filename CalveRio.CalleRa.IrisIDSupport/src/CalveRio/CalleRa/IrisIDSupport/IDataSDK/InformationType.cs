/*
 * Property selectors for ICamIris.GetInformation, which returns each as a float and replaces
 * values outside ±100000 with zero.
 */
namespace CalveRio.CalleRa.IrisIDSupport.IDataSDK
{
	public static class InformationType
	{
		/// <summary>
		/// SaveIrisInfo divides this value by 10 to cap the quality score; for example, 850 caps it
		/// at 85.
		/// </summary>
		public const int RECOG_NUMBITS = (100 + 3);
		public const int RECOG_IBESTDIF = (100 + 4);
		public const int RECOG_BESTANGLE = (100 + 5);
		/// <summary>
		/// SaveIrisInfo caps quality at 100 × (1 − value); for example, 0.3 caps it at 70.
		/// </summary>
		public const int RECOG_HD = (100 + 6);
		public const int RECOG_IRISCENX = (100 + 7);
		public const int RECOG_IRISCENY = (100 + 8);
		public const int RECOG_IRISRAD = (100 + 9);
		public const int RECOG_IPUPX = (100 + 10);
		public const int RECOG_IPUPY = (100 + 11);
		public const int RECOG_IPUPRAD = (100 + 12);
		public const int RECOG_FOCUSVALUE = (100 + 19);
		public const int ENROLL_IRISCENX = (200 + 3);
		public const int ENROLL_IRISCENY = (200 + 4);
		public const int ENROLL_IRISRAD = (200 + 5);
		public const int ENROLL_IPUPX = (200 + 6);
		public const int ENROLL_IPUPY = (200 + 7);
		public const int ENROLL_IPUPRAD = (200 + 8);
		public const int ENROLL_FOCUSVALUE = (200 + 17);
	}
}
