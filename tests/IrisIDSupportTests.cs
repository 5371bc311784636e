/*
 * xUnit tests for the iris support layer. They cover how SaveIrisInfo fills an EPIIrisInfo with
 * eye, illuminator, image, template and quality, the quality bands, the messages CheckError builds
 * from error codes, and the TD100 camera control driven through its static events. TexturedImage
 * builds repeatable block-pattern images, so a verify image can differ from the enroll image by a
 * chosen number of blocks. The camera test writes solid-colour scene files to a temporary folder,
 * exposes the folder through TD100_SCENE, and pumps window messages on the test thread until the
 * capture events arrive.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CalveRio.CalleRa.IrisIDSupport.IDataSDK;
using CalveRio.CalleRa.IrisIDSupport.TD100SDK;
using EPIIrisInfoLib;
using Xunit;

namespace CalveRio.Tests
{
	/// <summary>
	/// Tests in the same named collection run one after another rather than in parallel, so this
	/// class never overlaps another class in the "COM" collection.
	/// </summary>
	[Collection("COM")]
	public class IrisIDSupportTests
	{
		/// <summary>
		/// 64 blocks of 10 pixels across and 32 blocks of 15 pixels down tile this 640 by 480 image
		/// exactly.
		/// </summary>
		private const int Width = 640;
		private const int Height = 480;

		/// <summary>
		/// A raw 8-bit iris image of 64x32 blocks, each dark or bright at random; the first
		/// nChanged blocks are inverted.
		/// </summary>
		private static byte[] TexturedImage(int nChanged)
		{
			// The fixed seed gives every call the same pattern, so TexturedImage(0) and
			// TexturedImage(n) differ only in their first n blocks.
			Random random = new Random(7);
			byte[] raw = new byte[Width * Height];
			for (int block = 0; block < 64 * 32; block++)
			{
				// Comparing with != acts as an exclusive or, so the random choice is flipped only
				// for blocks below nChanged. For example, nChanged 410 inverts 410 of the 2048
				// blocks, about a fifth.
				bool fBright = (random.Next(2) == 1) != (block < nChanged);
				// Blocks run row by row, so block 65 is column 1 of row 1 and starts at x0 10, y0
				// 15.
				int x0 = block % 64 * 10, y0 = block / 64 * 15;
				for (int y = y0; y < y0 + 15; y++)
					for (int x = x0; x < x0 + 10; x++)
						raw[y * Width + x] = (byte)(fBright ? 210 : 40);
			}
			return raw;
		}

		[Fact]
		public void SaveIrisInfoStoresTheImageAndWithTemplatesTemplateAndQuality()
		{
			byte[] raw = TexturedImage(0);
			EPIIrisInfo info = new EPIIrisInfoClass();
			// Without a template request and with no verify image, the test expects no template
			// and a quality of 0.
			ICamIrisUtils.SaveIrisInfo(info, EyeType.LeftEye, false, Width, Height, 8, raw, null);
			Assert.Equal(EyeType.LeftEye, info.Eye);
			Assert.Equal(IllumType.IllumType_NIR, info.Illuminator);
			Assert.Null(info.Template);
			Assert.Equal(0, info.Quality);

			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
			// Writing the stored image to a PNG file lets its pixels be read back through Bitmap
			// and compared.
			info.Image.WriteToFile(path, (int)CALLERA.ImageFormat.fmtPNG, 8, 0, 0);
			using (Bitmap stored = new Bitmap(path))
			{
				Assert.Equal(new Size(Width, Height), stored.Size);
				// x runs 5, 15, 25 and so on, the centre of each 10-pixel block on row 100.
				for (int x = 5; x < Width; x += 10)
					Assert.Equal(raw[100 * Width + x], stored.GetPixel(x, 100).R);
			}
			File.Delete(path);

			// The same info object is reused, so this call must overwrite the eye and fill in a
			// 256-byte template and quality 100.
			ICamIrisUtils.SaveIrisInfo(info, EyeType.RightEye, true, Width, Height, 8, raw, null);
			Assert.Equal(EyeType.RightEye, info.Eye);
			Assert.Equal(256, ((byte[])info.Template).Length);
			Assert.Equal(100, info.Quality);

			// A uniform grey image has no texture, so a template is still expected but with
			// quality 0.
			byte[] flat = new byte[Width * Height];
			for (int i = 0; i < flat.Length; i++)
				flat[i] = 128;
			ICamIrisUtils.SaveIrisInfo(info, EyeType.RightEye, true, Width, Height, 8, flat, null);
			Assert.NotNull(info.Template);
			Assert.Equal(0, info.Quality);
		}

		[Theory]
		[InlineData(0, 100)]	// the same iris: the score stays
		[InlineData(410, 79)]	// a fifth of the code differs: lowered by the Hamming distance
		[InlineData(1024, 10)]	// no match: capped at 10
		public void SaveIrisInfoWithAVerifyImageLowersTheScore(int nChanged, int nQuality)
		{
			EPIIrisInfo info = new EPIIrisInfoClass();
			// 1024 changed blocks is half of the 2048 blocks.
			ICamIrisUtils.SaveIrisInfo(info, EyeType.RightEye, true, Width, Height, 8, TexturedImage(0), TexturedImage(nChanged));
			Assert.Equal(nQuality, info.Quality);
		}

		[Theory]
		[InlineData(0, ICamIrisUtils.QualityRange.Poor)]
		[InlineData(69, ICamIrisUtils.QualityRange.Poor)]
		[InlineData(70, ICamIrisUtils.QualityRange.Marginal)]
		[InlineData(79, ICamIrisUtils.QualityRange.Marginal)]
		[InlineData(80, ICamIrisUtils.QualityRange.Good)]
		[InlineData(100, ICamIrisUtils.QualityRange.Good)]
		public void GetQualityRangeSplitsAt70And80(int nQuality, ICamIrisUtils.QualityRange range)
		{
			Assert.Equal(range, ICamIrisUtils.GetQualityRange(nQuality));
		}

		[Theory]
		[InlineData(IrisError.IAIRIS_ERROR_PARAMETER, "An invalid parameter was passed to the iris SDK.")]
		[InlineData(IrisError.IAIRIS_ERROR_LICENSE, "The iris SDK is not licensed on this computer.")]
		[InlineData(IrisError.IAIRIS_ERROR_UNKNOWN, "The iris SDK reported an error.")]
		[InlineData(7, "The iris SDK reported an error.")]
		public void CheckErrorThrowsTheMessageOfItsCode(int err, string stMessage)
		{
			// A success code must pass without throwing before the failing code is checked.
			ICamIrisException.CheckError(IrisError.IAIRIS_ERROR_NONE);
			ICamIrisException ex = Assert.Throws<ICamIrisException>(() => ICamIrisException.CheckError(err));
			Assert.Equal(err, ex.ErrorCode);
			// The message is the code's text, a blank line, then the number. Code 7 has no text of
			// its own and gets the generic one.
			Assert.Equal(stMessage + "\n\nError code: " + err, ex.Message);
		}

		private static void SaveScene(string stFolder, string stName, int dx, int dy, Color color)
		{
			using (Bitmap bitmap = new Bitmap(dx, dy))
			{
				using (Graphics g = Graphics.FromImage(bitmap))
					g.Clear(color);
				bitmap.Save(Path.Combine(stFolder, stName));
			}
		}

		/// <summary>
		/// Returns the condition checked once more after the loop, so a result that lands right at
		/// the 10-second deadline still counts.
		/// </summary>
		private static bool PumpUntil(Func<bool> fDone)
		{
			DateTime tEnd = DateTime.Now.AddSeconds(10);
			while (!fDone() && DateTime.Now < tEnd)
			{
				// DoEvents lets queued messages, including timer messages on this thread, run
				// between checks.
				Application.DoEvents();
				Thread.Sleep(20);
			}
			return fDone();
		}

		[Fact]
		public void CameraDeliversIrisAndFaceCapturesThroughItsEvents()
		{
			string stScene = Path.Combine(Path.GetTempPath(), "td100-" + Guid.NewGuid());
			Directory.CreateDirectory(stScene);
			SaveScene(stScene, "right.png", Width, Height, Color.White);
			SaveScene(stScene, "left.png", Width, Height, Color.Black);
			SaveScene(stScene, "face.png", 320, 240, Color.Blue);
			Environment.SetEnvironmentVariable("TD100_SCENE", stScene);

			byte[] rgRight = null, rgLeft = null, rgFace = null;
			int nLiveFrames = 0;
			// The handlers are kept in locals so the same delegate instances can be detached from
			// the static events in finally.
			ICamTD100Control.GetLiveImageHandler onLive = (vBmpImage, lRange, lDistance) => nLiveFrames++;
			ICamTD100Control.GetIrisImageHandler onIris = (vRight, vLeft) => { rgRight = (byte[])vRight; rgLeft = (byte[])vLeft; };
			ICamTD100Control.GetFaceImageHandler onFace = vBmpImage => rgFace = (byte[])vBmpImage;
			ICamTD100Control.GetLiveImage += onLive;
			ICamTD100Control.GetIrisImage += onIris;
			ICamTD100Control.GetFaceImage += onFace;
			try
			{
				// This thread gets its message queue, where the camera's timer then runs.
				Application.DoEvents();
				Assert.False(string.IsNullOrEmpty(ICamTD100Control.Open()));
				ICamTD100Control.SetLive(true);
				Assert.NotNull(ICamTD100Control.GetVersion(VersionType.TD100_FIRMWARE));
				LanguageID[] rgLanguages = ICamTD100Control.GetSavedLanguages();
				Assert.Equal(LanguageID.ENGLISH, rgLanguages[0]);
				// IndexOf plus one turns a zero-based index into the argument passed. French at
				// index 2 gives 3, and a missing French gives -1 + 1 = 0.
				ICamTD100Control.SetLanguage(Array.IndexOf(rgLanguages, LanguageID.FRENCH) + 1);
				ICamTD100Control.SetSoundVolume(3);
				ICamTD100Control.PlayMessage(CamSound.TooFar);

				ICamTD100Control.StartCapture(CamMode.CAPTURE_BOTH_IRIS_ENROLL);
				Assert.True(PumpUntil(() => rgRight != null));
				Assert.Equal(Width * Height, rgRight.Length);
				// The middle index, 153600, falls in the white right scene (255) and the black
				// left scene (0).
				Assert.Equal(255, rgRight[Width * Height / 2]);
				Assert.Equal(0, rgLeft[Width * Height / 2]);
				Assert.True(nLiveFrames > 0);

				ICamTD100Control.StartCapture(CamMode.LIVE_FACE);
				ICamTD100Control.PressButton();
				Assert.True(PumpUntil(() => rgFace != null));
				// The face arrives as encoded image bytes, which Bitmap decodes; (160, 120) is the
				// centre of 320 by 240.
				using (Bitmap face = new Bitmap(new MemoryStream(rgFace)))
				{
					Assert.Equal(new Size(320, 240), face.Size);
					Assert.Equal(Color.Blue.ToArgb(), face.GetPixel(160, 120).ToArgb());
				}

				ICamTD100Control.SetLive(false);
				ICamTD100Control.Close();
				// After Close, starting a capture is expected to throw ICamIrisException.
				Assert.Throws<ICamIrisException>(() => ICamTD100Control.StartCapture(CamMode.LIVE_FACE));
			}
			finally
			{
				// Detaching in finally keeps the handlers from outliving the test when an
				// assertion fails.
				ICamTD100Control.GetLiveImage -= onLive;
				ICamTD100Control.GetIrisImage -= onIris;
				ICamTD100Control.GetFaceImage -= onFace;
				Environment.SetEnvironmentVariable("TD100_SCENE", null);
				Directory.Delete(stScene, true);
			}
		}
	}
}
