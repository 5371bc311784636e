using EPIUtils;

namespace CalveRio.CalleRa.IrisIDSupport.IDataSDK
{
	/// <summary>
	/// Wrapper class for the IAiCamIris API.
	/// </summary>
	public static class ICamIris
	{
		// This is the I-Data SDK library object, and should only ever be seen by this wrapper.
		private static IAiCamIrisLib.iCamIrisClass iCamIrisLib = null;

		/// <summary>
		/// Initializes the I-Data SDK library.
		/// </summary>
		private static void InitLib()
		{
			// The library object is created lazily on first use and shared by every caller; there
			// is no locking around it.
			if (iCamIrisLib == null)
			{
				iCamIrisLib = new IAiCamIrisLib.iCamIrisClass();
			}
		}

		public static void TerminateLib()
		{
			// Dropping the reference only releases the COM object when the runtime collects it;
			// the next call creates a new one.
			iCamIrisLib = null;
		}

		//-----------------------------------------------------------------

		/// <summary>
		/// Gets the version of the I-Data SDK library.
		/// </summary>
		/// <returns>The version as a string.</returns>
		public static string GetVersion()
		{
			InitLib();

			string stVersion = null;

			int err = iCamIrisLib.GetVersion(out stVersion);

			ICamIrisException.CheckError(err);

			return stVersion;
		}

		//-----------------------------------------------------------------

		public static void CreateIrisCode(byte[] rgbImage, int imageWidth, int imageHeight, out byte[] rgbTemplate, out int nQuality)
		{
			InitLib();

			object objCreatedIrisCode = null;
			object objReserved = null;

			// The third out value is ignored.
			int err = iCamIrisLib.CreateIrisCode(
				//	In
				IrisImageType.IRIS_IMAGE_RECT,
				rgbImage,			// Acquired RAW iris image
				imageWidth,			// The width of the image
				imageHeight,		// The height of the image

				//	Out
				out objCreatedIrisCode,
				out nQuality,
				out objReserved
			);
			ICamIrisException.CheckError(err);

			// The cast throws if the library returns something other than a byte array.
			rgbTemplate = (byte[])objCreatedIrisCode;
		}	// CreateIrisCode

		//-----------------------------------------------------------------

		/// <summary>
		/// Tests whether an iris image matches the provided template.
		/// </summary>
		/// <returns>If the template matches the image, returns true; false otherwise.</returns>
		public static bool MatchByIrisImage(byte[] rgbImage, byte[] rgbTemplate)
		{
			InitLib();

			int nIsMatching = -1;

			int nErr = iCamIrisLib.MatchByIrisImage(
				//	Out
				out nIsMatching,
				//	In
				rgbImage,
				rgbTemplate,
				1
			);

			ICamIrisException.CheckError(nErr);

			// Any value other than 1, including the initial -1, counts as no match.
			return (nIsMatching == 1);
		}	// MatchByIrisImage

		//-----------------------------------------------------------------
		public static float GetInformation(int nType)
		{
			InitLib();

			string stLogMode;
			float flInfo = 0;

			//	Queries a number of different properties from the main IAiCamIris object.
			int err = iCamIrisLib.GetInformation(
				//	In
				nType,
				0,
			//	Out
				out flInfo,
				out stLogMode
			);

			ICamIrisException.CheckError(err);

			//	Something horrible happened
			if (flInfo > 100000 || flInfo < -100000)
				flInfo = 0;

			return flInfo;
		}   // GetInformation
	}	// ICamIris
} // IrisIDData.IDataSDK
