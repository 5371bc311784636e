/*
 * Runs one command from its arguments against the capture drivers of the plugin assembly, which
 * are found once by reflection into Drivers. Before any command it registers the ComStubs class
 * factory and writes the host's Installed Location value, so drivers created later can be
 * activated and can find their folder. The commands are register or unregister, which run each
 * driver's COM registration method and then list the registered devices; about, which prints each
 * driver's names and capabilities; and configure and capture, which create one driver chosen by
 * "iris" or "face".
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using CALLERA;
using EPIIrisInfoLib;
using CalveRio.CalleRa.EPICapIrisIDTD100FENVOZO;

// A short host example: it does the host program's part in loading and driving the two capture
// drivers, and no more.
static class Program
{
	const string CaptureDevicesKey = @"SOFTWARE\CalveRio Systems\CALLERA\6\CaptureDevices";

	/// <summary>
	/// Every type in the IrisPlugin assembly that declares ProgIdAttribute itself, since inherited
	/// attributes are not counted; Create and the about command look drivers up only here.
	/// </summary>
	static readonly Type[] Drivers = typeof(IrisPlugin).Assembly.GetTypes()
		.Where(t => t.IsDefined(typeof(ProgIdAttribute), false)).ToArray();

	[STAThread]
	static int Main(string[] args)
	{
		// As a host initialises COM at its start
		ComStubs.ComServer.Register();
		// The host's installation records its folder, where the drivers look for their licence files
		Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\CalveRio Systems\CALLERA\6\Installed", "Location", AppDomain.CurrentDomain.BaseDirectory);

		// A missing argument becomes an empty string. An empty command falls through to the usage
		// text, and an empty driver name selects the iris driver.
		string command = args.Length > 0 ? args[0] : "";
		string which = args.Length > 1 ? args[1] : "";
		switch (command)
		{
			case "register":
			case "unregister":
				Type attribute = command == "register" ? typeof(ComRegisterFunctionAttribute) : typeof(ComUnregisterFunctionAttribute);
				foreach (Type t in Drivers)
				{
					// First throws if a driver declares no static method with the attribute. The
					// method is called with the driver's Type as its single argument.
					t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
						.First(m => m.IsDefined(attribute, false)).Invoke(null, new object[] { t });
				}
				// Listing after the loop shows the CaptureDevices entries as registration left
				// them.
				ListCaptureDevices();
				return 0;
			case "about":
				foreach (Type t in Drivers)
				{
					// Indexing [0] cannot fail here, since Drivers holds only types that declare
					// ProgIdAttribute.
					About(Create(((ProgIdAttribute)t.GetCustomAttributes(typeof(ProgIdAttribute), false)[0]).Value));
				}
				return 0;
			case "configure":
				return Configure(Create(ProgId(which)), which);
			case "capture":
				// Capture needs OUTDIR as a third argument; without it, the break falls through to
				// the usage text and exit code 2.
				if (args.Length < 3)
					break;
				return Capture(Create(ProgId(which)), which, args[2]);
		}
		Console.WriteLine("usage: Host register | unregister | about | configure iris|face | capture iris|face OUTDIR");
		return 2;
	}

	static string ProgId(string which)
	{
		// Any value other than "face" selects the iris driver.
		return which == "face" ? "CALLERA.EPICAPUI_IrisIDTD100Face" : "CALLERA.EPICAPUI_IrisIDTD100Iris";
	}

	/// <summary>
	/// Creates a driver by its ProgId, as the host does.
	/// </summary>
	static IEPICaptureDriver Create(string progId)
	{
		// First throws InvalidOperationException when no driver has this ProgId.
		Type type = Drivers.First(t => ((ProgIdAttribute)t.GetCustomAttributes(typeof(ProgIdAttribute), false)[0]).Value == progId);
		return (IEPICaptureDriver)Activator.CreateInstance(type);
	}

	/// <summary>
	/// The driver's own properties beside IEPICaptureDriver are reached late bound, as a host does.
	/// </summary>
	static string ShortName(IEPICaptureDriver driver)
	{
		// Late binding means a driver without DriverNameShort fails only at run time, with a
		// binder exception.
		return ((dynamic)driver).DriverNameShort;
	}

	static void ListCaptureDevices()
	{
		using (RegistryKey key = Registry.LocalMachine.OpenSubKey(CaptureDevicesKey))
		{
			// A missing CaptureDevices key prints a count of 0 instead of failing.
			string[] names = key == null ? new string[0] : key.GetSubKeyNames();
			Console.WriteLine("CaptureDevices: {0}", names.Length);
			foreach (string name in names)
			{
				using (RegistryKey device = key.OpenSubKey(name))
					Console.WriteLine("  {0}  Name={1}", name, device.GetValue("Name"));
			}
		}
	}

	static void About(IEPICaptureDriver driver)
	{
		dynamic properties = driver;
		Console.WriteLine("{0} ({1}), devices: {2}", properties.DriverName, properties.DriverNameShort, properties.DeviceCount);
		foreach (EPICapAbout about in new[] { EPICapAbout.optEPICapAboutFilename, EPICapAbout.optEPICapAboutDriverVersion, EPICapAbout.optEPICapAboutDriverProvider })
			Console.WriteLine("  {0}: {1}", about, driver.get_About(about));
		// Distinct drops enum values listed more than once. Each remaining capability is asked of
		// device 0.
		Console.WriteLine("  capable: {0}", string.Join(", ", Enum.GetValues(typeof(EPIDriverCapabilities)).Cast<EPIDriverCapabilities>()
			.Distinct().Where(c => driver.get_IsDriverCapable(0, c))));
	}

	static int Configure(IEPICaptureDriver driver, string which)
	{
		try
		{
			// A COMException from the dialog is reported as a cancel with exit code 1; any other
			// exception propagates.
			driver.ConfigureUI(ShortName(driver), 0, "Configure " + ((dynamic)driver).DriverName, 0, EPICapUserLevel.optEPICapUserLevel1);
		}
		catch (COMException)
		{
			Console.WriteLine("Cancelled");
			return 1;
		}
		// The settings are loaded again under the driver's short name, so the output shows what
		// the dialog saved.
		if (which == "face")
		{
			EPIFaceCamSettingsClass face = new EPIFaceCamSettingsClass();
			face.Load(ShortName(driver));
			Console.WriteLine("Saved: VoicePrompts={0} SoundVolume={1}", face.VoicePrompts, face.SoundVolume);
		}
		else
		{
			EPIIrisSettings iris = new EPIIrisSettings();
			iris.Load(ShortName(driver));
			Console.WriteLine("Saved: WhichEyes={0} Purpose={1} Timeout={2} VoicePrompts={3} SoundVolume={4} ReturnTemplates={5} ShowNumericQualityScore={6} PromptMissingEyeReason={7}",
				iris.WhichEyes, (EPIBioBIRPurpose)iris.Purpose, iris.Timeout, iris.VoicePrompts, iris.SoundVolume, iris.ReturnTemplates, iris.ShowNumericQualityScore, iris.PromptMissingEyeReason);
		}
		return 0;
	}

	static int Capture(IEPICaptureDriver driver, string which, string outDir)
	{
		using (Form window = new Form { Text = "Host", Width = 660, Height = 520 })
		{
			window.Show();
			try
			{
				// This is the only setup step guarded here. Because it sits outside the try that
				// has the finally, a refused InitDevice returns 1 without calling CloseDevice.
				driver.InitDevice(ShortName(driver), window.Handle.ToInt32(), new Callback());
			}
			catch (Exception ex)
			{
				Console.WriteLine("InitDevice refused: 0x{0:X8} {1}", ex.HResult, ex.Message);
				return 1;
			}
			try
			{
				if (which == "face")
				{
					driver.Capture(0);
				}
				else
				{
					// The iris driver is given the saved iris settings through DriverExtraData
					// before CaptureUI. The face driver captures without a dialog.
					EPIIrisSettings settings = new EPIIrisSettings();
					settings.Load(ShortName(driver));
					((dynamic)driver).DriverExtraData = settings;
					driver.CaptureUI(0, window.Handle.ToInt32(), "Capture", false);
				}
				Directory.CreateDirectory(outDir);
				// The item count is not asked for. Indexes run from 0 until GetImage throws a
				// COMException. An image at index 0 of the face driver becomes face0.bmp. Items
				// that are neither images nor iris info are skipped, but the index still moves on.
				for (int index = 0; ; index++)
				{
					object image;
					try { image = driver.GetImage(0, index); }
					catch (COMException) { break; }
					if (image is IGAImage)
					{
						string path = Path.Combine(outDir, which + index + ".bmp");
						((IGAImage)image).WriteToFile(path, (int)ImageFormat.fmtBMP, 0, 0, 0);
						Console.WriteLine("image {0}: {1}", index, path);
					}
					else if (image is IEPIIrisInfo)
					{
						IEPIIrisInfo info = (IEPIIrisInfo)image;
						Console.WriteLine("iris {0}: {1} quality {2}", index, info.Eye, info.Quality);
					}
				}
			}
			finally
			{
				// Runs after a successful InitDevice even when capture or file writing throws.
				driver.CloseDevice(0);
			}
		}
		return 0;
	}

	/// <summary>
	/// The host's callback: prints what the driver reports.
	/// </summary>
	class Callback : IEPICaptureCallback2
	{
		public void Capture()
		{
			Console.WriteLine("callback: Capture");
		}

		public void CaptureEvent(EPIEvent pevent)
		{
			Console.WriteLine("callback: {0} {1}", pevent.Event, pevent.Info);
		}
	}
}
