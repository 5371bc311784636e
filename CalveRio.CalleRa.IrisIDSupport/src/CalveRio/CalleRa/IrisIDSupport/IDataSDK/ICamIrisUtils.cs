using EPIIrisInfoLib;

namespace CalveRio.CalleRa.IrisIDSupport.IDataSDK
{
	/// <summary>
	/// Utility functions common to both I-Data and I-Data Platinum SDKs.
	/// </summary>
	public static class ICamIrisUtils
	{
		// Minimum quality score to be considered "good."
		public const int QualityThreshold = 80;

		//-----------------------------------------------------------------

		/// <summary>
		/// Populates an IEPIIrisInfo COM object with the iris image, template
		/// and (optionally) quality score.
		/// </summary>
		/// <param name="irisInfo">The object to set.</param>
		/// <param name="fCreateTemplate">Flag: set to true to have an iris template generated for the supplied iris image data.</param>
		/// <param name="dxImage">The width of the supplied iris image, in pixels.</param>
		/// <param name="dyImage">The height of the supplied iris image, in pixels.</param>
		/// <param name="bitsImage">The bit depth of the supplied iris image, in bits per pixel.</param>
		/// <param name="rgbImage">The raw image data for the supplied iris image.</param>
		/// <param name="rgbImageVerify">If not null, an image of the same iris from the same eye.</param>
		public static void SaveIrisInfo(IEPIIrisInfo irisInfo, EyeType eye, bool fCreateTemplate, int dxImage, int dyImage, int bitsImage, byte[] rgbImage, byte[] rgbImageVerify)
		{
			irisInfo.Eye = eye;
			irisInfo.Illuminator = IllumType.IllumType_NIR;
			// Quality stays 0 when no template is created.
			irisInfo.Quality = 0;
			irisInfo.MissingReason = 0;

			irisInfo.SetImageData(rgbImage, dxImage, dyImage, bitsImage);

			if (fCreateTemplate)
			{
				byte[] rgbTemplate;
				int nQualityScalar;

				ICamIris.CreateIrisCode(rgbImage, dxImage, dyImage, out rgbTemplate, out nQualityScalar);

				irisInfo.Template = rgbTemplate;

				// The score starts as the engine's own quality, and each check below can only
				// lower it, never raise it.
				if (rgbImageVerify != null)
				{
					// Test both images using the NIR Verify function.
					bool fVerifyResult = ICamIris.MatchByIrisImage(rgbImageVerify, (byte[])irisInfo.Template);

					float flVal = ICamIris.GetInformation(InformationType.RECOG_NUMBITS);

					// This puts the score derived from the Verify result into the proper range.
					int nQualityRange = (int)(flVal / 10.0f);
					if (nQualityRange < nQualityScalar)
						nQualityScalar = nQualityRange;

					// A high Hamming distance to the reference means the capture must be poor.
					flVal = ICamIris.GetInformation(InformationType.RECOG_HD);
					// Example: a distance of 0.3 gives 70, which caps a scalar of 75 at 70.
					int nQualityHD = (int)(100f * (1f - flVal));
					if (nQualityHD < nQualityScalar)
						nQualityScalar = nQualityHD;

					// If the Verify fails, set the score to poor. Failing a Verify should be
					// the most common poor capture with a proper capture condition.
					if (fVerifyResult == false)
					{
						// A failed match caps the score at 10, which is below the Poor threshold
						// of 70.
						if (nQualityScalar > 10)
							nQualityScalar = 10;
					}
				}

				irisInfo.Quality = nQualityScalar;
			}
		}	// SaveIrisInfo

		//-----------------------------------------------------------------

		public enum QualityRange { Poor, Marginal, Good };

		/// <summary>
		/// Maps quality scores to a "good/marginal/poor" range using IAI's recommended threshold.
		/// </summary>
		public static QualityRange GetQualityRange(int nQualityScalar)
		{
			// Scores 70 to 79 are Marginal, 80 and above are Good.
			if (nQualityScalar < 70)
				return QualityRange.Poor;
			else if (nQualityScalar < QualityThreshold)
				return QualityRange.Marginal;
			else
				return QualityRange.Good;
		}
	}	// ICamIrisUtils
}
