using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CalveRio.CalleRa.EPICapIrisIDTD100FENVOZO;
using CalveRio.CalleRa.EPICapIrisIDTD100FENVOZO.Properties;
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
	/// The face driver's own jobs; registration, About, capabilities and the licence are in
	/// IrisDriverTests.
	/// </summary>
	[Collection("COM")]
	public class FaceDriverTests
	{
		/// <summary>
		/// A FacePlugin set up as InitDevice sets it after CheckLicense: live face mode in the window.
		/// </summary>
		private static FacePlugin InitFace(IntPtr hwnd, IEPICaptureCallback callback = null)
		{
			FacePlugin plugin = new FacePlugin();
			Set(plugin, "CaptureCallback", callback);
			Set(plugin, "CaptureHwnd", hwnd);
			Get<Device>(plugin, "Device").InitFaceDevice(Get<IEPIFaceCamSettings>(plugin, "Settings"), hwnd);
			return plugin;
		}

		[Fact]
		public void ConfigureUISavesTheEditedSettingsOnOkAndThrowsTheCancelCodeOnCancel()
		{
			FacePlugin plugin = new FacePlugin();
			EPIFaceCamSettingsClass saved = new EPIFaceCamSettingsClass();
			try
			{
				OnDialog<FormFaceConfig>(form =>
				{
					Get<CheckBox>(form, "chkVoicePrompts").Checked = false;
					Get<NumericUpDown>(form, "numVolume").Value = 2;
					Click(form, "btnOK");
					return true;
				});
				plugin.ConfigureUI("", 0, null, 0, EPICapUserLevel.optEPICapUserLevel1);
				saved.Load(FacePlugin.ShortName);
				Assert.False(saved.VoicePrompts);
				Assert.Equal(2, saved.SoundVolume);

				OnDialog<FormFaceConfig>(form =>
				{
					Get<NumericUpDown>(form, "numVolume").Value = 9;
					Click(form, "btnCancel");
					return true;
				});
				Assert.Equal(1, Assert.Throws<COMException>(() => plugin.ConfigureUI("", 0, null, 0, EPICapUserLevel.optEPICapUserLevel1)).ErrorCode);
				saved.Load(FacePlugin.ShortName);
				Assert.Equal(2, saved.SoundVolume);
			}
			finally
			{
				Registry.CurrentUser.DeleteSubKeyTree(IrisDriverTests.UserKey + FacePlugin.ShortName, false);
			}
		}

		[Fact]
		public void DriverExtraDataMergesTheSettings()
		{
			FacePlugin plugin = new FacePlugin();
			plugin.DriverExtraData = new EPIFaceCamSettingsClass { VoicePrompts = false, SoundVolume = 3 };
			IEPIFaceCamSettings settings = Get<IEPIFaceCamSettings>(plugin, "Settings");
			Assert.False(settings.VoicePrompts);
			Assert.Equal(3, settings.SoundVolume);
		}

		[Fact]
		public void CaptureTakesTheFaceForGetImageZeroWhileTheLivePictureIsDrawn()
		{
			using (new Scene(("face", Plain(Color.Blue))))
			using (Form host = HostWindow())
			{
				FacePlugin plugin = InitFace(host.Handle);
				try
				{
					Assert.Equal(1, Assert.Throws<COMException>(() => plugin.GetImage(0, 0)).ErrorCode);
					plugin.Capture(0);
					using (Bitmap face = (Bitmap)ImageUtils.ConvertGAImageToImage((IGAImage)plugin.GetImage(0, 0)))
					{
						Assert.Equal(new Size(320, 240), face.Size);
						Assert.Equal(Color.Blue.ToArgb(), face.GetPixel(160, 120).ToArgb());
					}
					Assert.Throws<COMException>(() => plugin.GetImage(0, 1));
					Assert.InRange(DrawnPixels(host), 4500, 4800);
				}
				finally
				{
					plugin.CloseDevice(0);
				}
			}
		}

		[Fact]
		public void ACameraErrorReachesTheHostCallback()
		{
			HostCallback callback = new HostCallback();
			using (Form host = HostWindow())
			{
				FacePlugin plugin = InitFace(host.Handle, callback);
				// The camera goes away under the driver, then comes back for CloseDevice
				ICamTD100Control.Close();
				Exception ex = Assert.Throws<Exception>(() => plugin.Capture(0));
				ICamTD100Control.Open();
				plugin.CloseDevice(0);
				Assert.StartsWith(Resources.ErrCaptureGeneral + "\n\n", ex.Message);
			}
			EPIEvent e = Assert.Single(callback.Events);
			Assert.Equal(EPIEventType.etError, e.Event);
			Assert.Equal(typeof(FacePlugin).GUID, e.Source);
		}
	}
}
