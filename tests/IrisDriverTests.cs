using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using CalveRio.CalleRa;
using CalveRio.CalleRa.EPICapIrisIDTD100FENVOZO;
using CalveRio.CalleRa.EPICapIrisIDTD100FENVOZO.Properties;
using CalveRio.CalleRa.IrisIDSupport.IDataSDK;
using CalveRio.CalleRa.IrisIDSupport.TD100SDK;
using CALLERA;
using EPIIrisInfoLib;
using EPIUtils;
using Microsoft.Win32;
using Xunit;
using static CalveRio.Tests.DriverTestUtils;

namespace CalveRio.Tests
{
	/// <summary>
	/// The iris driver's jobs and the rules under them; the first theories hold for both drivers.
	/// </summary>
	[Collection("COM")]
	public class IrisDriverTests
	{
		internal const string HostKey = @"SOFTWARE\CalveRio Systems\CALLERA\6";
		internal const string UserKey = @"Software\CalveRio Systems\CALLERA\6\";

		[Theory]
		[InlineData(typeof(IrisPlugin), IrisPlugin.ShortName)]
		[InlineData(typeof(FacePlugin), FacePlugin.ShortName)]
		public void RegistrationWritesTheDeviceKeyAndUnregistrationRemovesIt(Type t, string stShortName)
		{
			string stKey = HostKey + @"\CaptureDevices\{" + t.GUID + "}";
			t.GetMethod("RegisterFunction").Invoke(null, new object[] { t });
			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(stKey))
				Assert.Equal(stShortName, key.GetValue("Name"));
			t.GetMethod("UnregisterFunction").Invoke(null, new object[] { t });
			Assert.Null(Registry.LocalMachine.OpenSubKey(stKey));
			t.GetMethod("UnregisterFunction").Invoke(null, new object[] { t });
		}

		[Theory]
		[InlineData(typeof(IrisPlugin), "ModeLive ModeModal ConfigureUI DriverExtraData GetDeviceInfo")]
		[InlineData(typeof(FacePlugin), "ModeLive ConfigureUI DriverExtraData GetDeviceInfo")]
		public void AboutGivesFileVersionAndProviderAndOnlyWhatTheDriverDoesIsCapable(Type t, string stCapable)
		{
			IEPICaptureDriver driver = (IEPICaptureDriver)Activator.CreateInstance(t);
			Assert.Equal("EPICapIrisIDTD100FENVOZO.dll", driver.get_About(EPICapAbout.optEPICapAboutFilename));
			Assert.Equal("6.9.93.0", driver.get_About(EPICapAbout.optEPICapAboutDriverVersion));
			Assert.Equal("CalveRio Systems, Inc.", driver.get_About(EPICapAbout.optEPICapAboutDriverProvider));
			foreach (EPIDriverCapabilities cap in Enum.GetValues(typeof(EPIDriverCapabilities)))
				Assert.Equal(stCapable.Split(' ').Contains(cap.ToString().Substring(10)), driver.get_IsDriverCapable(0, cap));
		}

		[Theory]
		[InlineData(typeof(IrisPlugin))]
		[InlineData(typeof(FacePlugin))]
		public void InitDeviceIsRefusedByTheLicenceAndOpensNothing(Type t)
		{
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\" + HostKey + @"\Installed", "Location", Path.GetTempPath());
			try
			{
				IEPICaptureDriver driver = (IEPICaptureDriver)Activator.CreateInstance(t);
				using (Form host = HostWindow())
				{
					COMException ex = Assert.Throws<COMException>(() => driver.InitDevice("", (int)host.Handle, new HostCallback()));
					Assert.Equal(unchecked((int)0x80040112), ex.ErrorCode);
				}
				Assert.Null(Get<Device>(driver, "Device").DeviceInfo);
			}
			finally
			{
				Registry.LocalMachine.DeleteSubKeyTree(HostKey + @"\Installed");
			}
		}

		[Fact]
		public void ConfigureUISavesTheEditedSettingsOnOkAndThrowsTheCancelCodeOnCancel()
		{
			IrisPlugin plugin = new IrisPlugin();
			EPIIrisSettings saved = new EPIIrisSettings();
			string stCaption = null;
			try
			{
				OnDialog<FormIrisConfig>(form =>
				{
					stCaption = form.Text;
					Get<CheckBox>(form, "chkLeftEye").Checked = false;
					Get<NumericUpDown>(form, "numTimeout").Value = 7;
					Click(form, "btnOK");
					return true;
				});
				plugin.ConfigureUI("", 0, "Iris setup", 0, EPICapUserLevel.optEPICapUserLevel1);
				saved.Load(IrisPlugin.ShortName);
				Assert.Equal("Iris setup", stCaption);
				Assert.Equal(EyeType.RightEye, saved.WhichEyes);
				Assert.Equal(7, saved.Timeout);

				OnDialog<FormIrisConfig>(form =>
				{
					Get<NumericUpDown>(form, "numTimeout").Value = 9;
					Click(form, "btnCancel");
					return true;
				});
				Assert.Equal(1, Assert.Throws<COMException>(() => plugin.ConfigureUI("", 0, null, 0, EPICapUserLevel.optEPICapUserLevel1)).ErrorCode);
				saved.Load(IrisPlugin.ShortName);
				Assert.Equal(7, saved.Timeout);
			}
			finally
			{
				Registry.CurrentUser.DeleteSubKeyTree(UserKey + IrisPlugin.ShortName, false);
			}
		}

		[Fact]
		public void DriverExtraDataMergesTheSettingsAndResetsTheIrisSet()
		{
			IrisPlugin plugin = InitIris(IntPtr.Zero);
			IrisInfoSet irises = Get<IrisInfoSet>(plugin, "Irises");
			irises[1].SetImageData(new byte[64], 8, 8, 8);
			plugin.DriverExtraData = new EPIIrisSettings { WhichEyes = EyeType.LeftEye, Timeout = 3 };
			Assert.Equal(3, Get<IEPIIrisSettings>(plugin, "Settings").Timeout);
			Assert.Equal(EyeType.LeftEye, Assert.Single(irises).Eye);

			irises[0].SetImageData(new byte[64], 8, 8, 8);
			plugin.DriverExtraData = "not settings";
			Assert.Null(Assert.Single(irises).Image);
		}

		[Fact]
		public void CaptureFillsBothEyesWithImagesTemplatesAndQualityWhileTheLivePictureIsDrawn()
		{
			using (new Scene(("right", Eye(1)), ("left", Eye(2))))
			using (Form host = HostWindow())
			{
				IrisPlugin plugin = InitIris(host.Handle);
				try
				{
					Assert.Equal(0, DrawnPixels(host));
					plugin.Capture(0);
					Assert.InRange(DrawnPixels(host), 4500, 4800);
				}
				finally
				{
					plugin.CloseDevice(0);
				}
				IrisInfoSet irises = Get<IrisInfoSet>(plugin, "Irises");
				for (int i = 0; i < 2; i++)
				{
					Assert.Equal(i == 0 ? EyeType.RightEye : EyeType.LeftEye, irises[i].Eye);
					using (Bitmap scene = Eye(i + 1), image = (Bitmap)ImageUtils.ConvertGAImageToImage(irises[i].Image))
					{
						Assert.Equal(scene.Size, image.Size);
						for (int x = 5; x < 640; x += 10)
							Assert.Equal(scene.GetPixel(x, 7).R, image.GetPixel(x, 7).R);
					}
					Assert.Equal(256, ((byte[])irises[i].Template).Length);
					Assert.Equal(100, irises[i].Quality);
				}
			}
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void CaptureUIScansShowsTheQualityAndClosesOnAcceptOrCancel(bool fAccept)
		{
			using (new Scene(("right", Eye(1)), ("left", Eye(2))))
			{
				IrisPlugin plugin = InitIris(IntPtr.Zero);
				string[] rgShown = null;
				OnDialog<FormIrisCapture>(form =>
				{
					if (!Get<Button>(form, "btnAccept").Enabled)
						return false;
					rgShown = new[] { form.Text, Get<Label>(form, "txtQualityRight").Text, Get<Label>(form, "txtQualityMsgLeft").Text, Get<Label>(form, "txtPrompt").Text };
					Click(form, fAccept ? "btnAccept" : "btnCancel");
					return true;
				});
				try
				{
					if (fAccept)
						plugin.CaptureUI(0, 0, "Scan", false);
					else
						Assert.Equal(1, Assert.Throws<COMException>(() => plugin.CaptureUI(0, 0, "Scan", false)).ErrorCode);
				}
				finally
				{
					plugin.CloseDevice(0);
				}
				Assert.Equal(new[] { "Scan", "100", Resources.QualityGood, Resources.PromptScanDone }, rgShown);
				Assert.Equal(fAccept, Get<IrisInfoSet>(plugin, "Irises").All(info => info.Image != null && info.Template != null));
			}
		}

		[Fact]
		public void GetImageGivesTheImagesThenTheWholeEntriesAndThrowsPastThem()
		{
			IrisPlugin plugin = InitIris(IntPtr.Zero);
			IrisInfoSet irises = Get<IrisInfoSet>(plugin, "Irises");
			foreach (EPIIrisInfo info in irises)
				info.SetImageData(new byte[64], 8, 8, 8);
			Assert.Same(irises[0].Image, plugin.GetImage(0, 0));
			Assert.Same(irises[1].Image, plugin.GetImage(0, 1));
			Assert.Same(irises[0], plugin.GetImage(0, 2));
			Assert.Same(irises[1], plugin.GetImage(0, 3));
			Assert.Equal(1, Assert.Throws<COMException>(() => plugin.GetImage(0, 4)).ErrorCode);
			Assert.Throws<COMException>(() => plugin.GetImage(0, -1));
		}

		[Fact]
		public void DeviceErrorsReachTheHostCallbackInLiveMode()
		{
			HostCallback callback = new HostCallback();
			using (new Scene())
			using (Form host = HostWindow())
			{
				IrisPlugin plugin = InitIris(host.Handle, settings => settings.Timeout = 1, callback);
				try
				{
					Exception ex = Assert.Throws<Exception>(() => plugin.Capture(0));
					Assert.Equal(Resources.ErrCaptureIrisGeneral + "\n\n" + Resources.ErrDeviceTimeout, ex.Message);
				}
				finally
				{
					plugin.CloseDevice(0);
				}
			}
			EPIEvent e = Assert.Single(callback.Events);
			Assert.Equal(EPIEventType.etError, e.Event);
			Assert.Equal(typeof(IrisPlugin).GUID, e.Source);
			Assert.Equal(Resources.ErrDeviceTimeout, e.Info);
		}

		[Theory]
		[InlineData("fr-CA", LanguageID.FRENCH)]
		[InlineData("ja-JP", LanguageID.ENGLISH)]	// not saved on the camera
		public void VoicePromptsSpeakTheUILanguageOrElseEnglish(string stCulture, LanguageID language)
		{
			CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
			TextWriter console = Console.Out;
			StringWriter speaker = new StringWriter();
			Device device = null;
			try
			{
				Thread.CurrentThread.CurrentUICulture = new CultureInfo(stCulture);
				Console.SetOut(speaker);
				device = OpenDevice(new EPIIrisSettings { SoundVolume = 12 });
				Call(device, "PlayVoicePrompt", CamSound.TooFar);
			}
			finally
			{
				Console.SetOut(console);
				Thread.CurrentThread.CurrentUICulture = culture;
				device?.CloseIrisDevice();
			}
			Assert.Contains("TD100 prompt 1 language " + (int)language + " volume 10", speaker.ToString());
		}

		[Fact]
		public void DeviceInfoDescribesTheOpenCameraAndCloseDeviceClosesIt()
		{
			using (Form host = HostWindow())
			{
				IrisPlugin plugin = InitIris(host.Handle);
				EPIDeviceInfo info = plugin.DeviceInfo;
				Assert.Equal(new[] { "Iris ID, Inc.", "iCAM TD100", "TD100-SIM-0001", "1.0.0.0", "1.00" },
					new[] { info.Manufacturer, info.Model, info.SerialNumber, info.SoftwareVersion, info.FirmwareVersion });
				Get<Device>(plugin, "Device").InitIrisDevice(Get<IEPIIrisSettings>(plugin, "Settings"));	// the open camera is reused
				Assert.Equal("TD100-SIM-0001", plugin.DeviceInfo.SerialNumber);
				plugin.CloseDevice(0);
				Assert.Equal(IntPtr.Zero, Get<IntPtr>(plugin, "CaptureHwnd"));
				Assert.Throws<ICamIrisException>(() => ICamTD100Control.SetLive(true));
			}
		}

		[Theory]
		[InlineData(EyeType.RightEye, EPIBioBIRPurpose.purposeEnroll, true, false)]
		[InlineData(EyeType.LeftEye, EPIBioBIRPurpose.purposeVerify, false, true)]
		[InlineData(EyeType.NoEyes, EPIBioBIRPurpose.purposeEnroll, true, true)]	// falls back to both eyes
		public void EachEyeSelectionStartsTheModeTakingThoseEyes(EyeType eyes, EPIBioBIRPurpose purpose, bool fRight, bool fLeft)
		{
			using (new Scene(("right", Eye(1)), ("left", Eye(2))))
			{
				Device device = OpenDevice(new EPIIrisSettings());
				try
				{
					Call(device, "StartIrisCapture", eyes, purpose);
					Call(device, "WaitCaptureComplete", 5);
					Assert.Equal(fRight, Get<object>(device, "m_oImageCaptureRightIrisOrFace") != null);
					Assert.Equal(fLeft, Get<object>(device, "m_oImageCaptureLeftIris") != null);
				}
				finally
				{
					device.CloseIrisDevice();
				}
			}
		}

		[Fact]
		public void WithNobodyInFrontTheCaptureTimesOutAndASecondStartWhileRunningIsRefused()
		{
			using (new Scene())
			{
				Device device = OpenDevice(new EPIIrisSettings { Timeout = 1 });
				try
				{
					DateTime tStart = DateTime.Now;
					Assert.Equal(Resources.ErrDeviceTimeout, Assert.Throws<Exception>(() => device.DoIrisCapture(EyeType.RightEye, EPIBioBIRPurpose.purposeEnroll)).Message);
					Assert.InRange((DateTime.Now - tStart).TotalSeconds, 1, 3);
					Call(device, "StartIrisCapture", EyeType.RightEye, EPIBioBIRPurpose.purposeEnroll);
					Assert.Equal(Resources.ErrCaptureRunning, Assert.Throws<Exception>(() => device.DoIrisCapture(EyeType.RightEye, EPIBioBIRPurpose.purposeEnroll)).Message);
				}
				finally
				{
					device.CloseIrisDevice();
				}
			}
		}

		[Fact]
		public void AMissingEyeReasonDropsThatEyeFromTheScan()
		{
			using (new Scene(("right", Eye(1)), ("left", Eye(2))))
			{
				IrisPlugin plugin = InitIris(IntPtr.Zero, settings =>
				{
					settings.PromptMissingEyeReason = true;
					foreach (string st in new[] { "Present", "Injured", "Amputated" })
						settings.MissingReasonStrings.Add(st);
				});
				bool fScanned = false;
				OnDialog<FormIrisCapture>(form =>
				{
					if (!fScanned && Get<Button>(form, "btnScan").Enabled)
					{
						fScanned = true;
						Get<ComboBox>(form, "listMissingLeft").SelectedIndex = 2;
						Click(form, "btnScan");
					}
					else if (fScanned && Get<Button>(form, "btnAccept").Enabled)
					{
						Click(form, "btnAccept");
						return true;
					}
					return false;
				});
				try
				{
					plugin.CaptureUI(0, 0, null, false);
				}
				finally
				{
					plugin.CloseDevice(0);
				}
				IrisInfoSet irises = Get<IrisInfoSet>(plugin, "Irises");
				Assert.NotNull(irises.GetEye(EyeType.RightEye).Image);
				Assert.Null(irises.GetEye(EyeType.LeftEye).Image);
				Assert.Equal(2, irises.GetEye(EyeType.LeftEye).MissingReason);
			}
		}

		[Fact]
		public void AMarginalEyeIsBelowTheQualityThreshold()
		{
			using (new Scene(("right", Eye(1, 98, 158)), ("left", Eye(2))))
			{
				IrisPlugin plugin = InitIris(IntPtr.Zero);
				string[] rgShown = null;
				OnDialog<FormIrisCapture>(form =>
				{
					if (!Get<Button>(form, "btnAccept").Enabled)
						return false;
					rgShown = new[] { "txtQualityMsgRight", "txtQualityMsgLeft", "txtPrompt", "txtPrompt2" }.Select(st => Get<Label>(form, st).Text).ToArray();
					Click(form, "btnAccept");
					return true;
				});
				try
				{
					plugin.CaptureUI(0, 0, null, false);
				}
				finally
				{
					plugin.CloseDevice(0);
				}
				Assert.Equal(new[] { Resources.QualityMarginal, Resources.QualityGood, Resources.ErrQualityScore, Resources.ErrQualityScore2 }, rgShown);
			}
		}

		[Fact]
		public void ThrowWrapMessagePutsTheTextBeforeEveryInnerMessage()
		{
			Exception inner = new Exception("outer", new TargetInvocationException(new Exception("root")));
			Exception ex = Assert.Throws<Exception>(() => ErrorUtils.ThrowWrapMessage("Capture failed", inner));
			Assert.Equal("Capture failed\n\nouter\n\nroot", ex.Message);
			Assert.Same(inner, ex.InnerException);
			Assert.Equal("outer\n\nroot", Assert.Throws<Exception>(() => ErrorUtils.ThrowWrapMessage(null, inner)).Message);
			Assert.Null(ErrorUtils.GetAllMessages(null));
		}

		[Fact]
		public void ImageUtilsConvertImagesToHostImagesAndBackAndRawRGBToImages()
		{
			using (Bitmap eye = Eye(3), back = (Bitmap)ImageUtils.ConvertGAImageToImage(ImageUtils.ConvertImageToGAImage(eye)))
			{
				Assert.Equal(eye.Size, back.Size);
				for (int x = 5; x < 640; x += 10)
					Assert.Equal(eye.GetPixel(x, 22).ToArgb(), back.GetPixel(x, 22).ToArgb());
			}
			using (Bitmap raw = (Bitmap)ImageUtils.ConvertRawRGBToImage(new byte[] { 255, 0, 0, 0, 255, 0, 0, 0, 255, 9, 9, 9 }, 4, 1))
			{
				Assert.Equal(Color.Blue.ToArgb(), raw.GetPixel(0, 0).ToArgb());
				Assert.Equal(Color.Red.ToArgb(), raw.GetPixel(2, 0).ToArgb());
			}
			Assert.Throws<ArgumentException>(() => ImageUtils.ConvertRawRGBToImage(new byte[9], 3, 1));
		}

		[Theory]
		[InlineData(640, 480, 640, 240, 640, 240)]	// a wider picture takes the full width
		[InlineData(640, 480, 320, 480, 320, 480)]	// a taller one the full height
		[InlineData(-640, 480, 640, 240, -640, 240)]	// a negative side keeps its sign
		[InlineData(640, 480, 0, 240, 640, 480)]	// no ratio: the size as given
		public void ShrinkAspectRatioFitsTheRatioInsideTheSize(int dx, int dy, int dxRatio, int dyRatio, int dxFit, int dyFit)
		{
			Assert.Equal(new Size(dxFit, dyFit), ImageUtils.ShrinkAspectRatio(new Size(dx, dy), new Size(dxRatio, dyRatio)));
		}

		[Fact]
		public void TheDebugFlagOfTheUserOrElseTheMachineTurnsTheLogOn()
		{
			const string stFlag = "TD100TestTrace";
			string stKey = UserKey + "Debug";
			TextWriter console = Console.Out;
			StringWriter output = new StringWriter();
			string stHome = Environment.GetEnvironmentVariable("HOME");
			string stFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
			try
			{
				Console.SetOut(output);
				Environment.SetEnvironmentVariable("HOME", stFolder);
				new EPIDebugLog(stFlag).Write("off");
				Registry.SetValue(@"HKEY_CURRENT_USER\" + stKey, stFlag, 0);
				Registry.SetValue(@"HKEY_LOCAL_MACHINE\" + stKey, stFlag, 1);
				new EPIDebugLog(stFlag).Write("on {0}", 2);
			}
			finally
			{
				Console.SetOut(console);
				Environment.SetEnvironmentVariable("HOME", stHome);
				using (RegistryKey key = Registry.CurrentUser.OpenSubKey(stKey, true))
					key.DeleteValue(stFlag);
				using (RegistryKey key = Registry.LocalMachine.OpenSubKey(stKey, true))
					key.DeleteValue(stFlag);
			}
			Assert.Equal("on 2" + Environment.NewLine, output.ToString());
			Assert.Equal("on 2" + Environment.NewLine, File.ReadAllText(Path.Combine(stFolder, "EPITraceLog.txt")));
			Directory.Delete(stFolder, true);
		}
	}
}
