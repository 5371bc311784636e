using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using CalveRio.CalleRa;
using CalveRio.CalleRa.EPICapIrisIDTD100FENVOZO;
using CALLERA;
using EPIIrisInfoLib;

namespace CalveRio.Tests
{
	/// <summary>
	/// A scene folder for the stand-in camera, named by TD100_SCENE while it lives.
	/// </summary>
	internal sealed class Scene : IDisposable
	{
		private readonly string stFolder = Path.Combine(Path.GetTempPath(), "td100-" + Guid.NewGuid());

		/// <summary>
		/// Each image is saved under its name; no image leaves nobody in front of the camera.
		/// </summary>
		public Scene(params (string stName, Bitmap image)[] images)
		{
			Directory.CreateDirectory(stFolder);
			foreach (var (stName, image) in images)
				using (image)
					image.Save(Path.Combine(stFolder, stName + ".png"));
			Environment.SetEnvironmentVariable("TD100_SCENE", stFolder);
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("TD100_SCENE", null);
			Directory.Delete(stFolder, true);
		}
	}

	/// <summary>
	/// A host callback that keeps the events it receives.
	/// </summary>
	internal class HostCallback : IEPICaptureCallback2
	{
		public readonly System.Collections.Generic.List<EPIEvent> Events = new System.Collections.Generic.List<EPIEvent>();

		public void Capture()
		{
		}

		public void CaptureEvent(EPIEvent pevent)
		{
			Events.Add(pevent);
		}
	}

	internal static class DriverTestUtils
	{
		private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>
		/// A 640x480 eye of 64x32 blocks, each dark or bright at random; low == high gives a flat eye.
		/// </summary>
		public static Bitmap Eye(int nSeed, int nLow = 40, int nHigh = 210)
		{
			Random random = new Random(nSeed);
			Bitmap bitmap = new Bitmap(640, 480);
			using (Graphics g = Graphics.FromImage(bitmap))
				for (int block = 0; block < 64 * 32; block++)
				{
					int n = random.Next(2) == 1 ? nHigh : nLow;
					using (Brush brush = new SolidBrush(Color.FromArgb(n, n, n)))
						g.FillRectangle(brush, block % 64 * 10, block / 64 * 15, 10, 15);
				}
			return bitmap;
		}

		public static Bitmap Plain(Color color, int dx = 320, int dy = 240)
		{
			Bitmap bitmap = new Bitmap(dx, dy);
			using (Graphics g = Graphics.FromImage(bitmap))
				g.Clear(color);
			return bitmap;
		}

		public static T Get<T>(object o, string stField)
		{
			return (T)o.GetType().GetField(stField, Members).GetValue(o);
		}

		public static void Set(object o, string stField, object value)
		{
			FieldInfo field = o.GetType().GetField(stField, Members);
			field.SetValue(o, field.FieldType.IsEnum ? Enum.ToObject(field.FieldType, value) : value);
		}

		/// <summary>
		/// Calls a private method; what it throws comes out unwrapped.
		/// </summary>
		public static object Call(object o, string stMethod, params object[] args)
		{
			try
			{
				return o.GetType().GetMethod(stMethod, Members).Invoke(o, args);
			}
			catch (TargetInvocationException ex)
			{
				ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
				throw;
			}
		}

		/// <summary>
		/// An IrisPlugin set up as InitDevice sets it after CheckLicense, with the settings given
		/// instead of the stored ones; a window puts it in live mode with the device open.
		/// </summary>
		public static IrisPlugin InitIris(IntPtr hwnd, Action<IEPIIrisSettings> configure = null, IEPICaptureCallback callback = null)
		{
			IrisPlugin plugin = new IrisPlugin();
			IEPIIrisSettings settings = Get<IEPIIrisSettings>(plugin, "Settings");
			settings.ShowNumericQualityScore = true;
			configure?.Invoke(settings);
			IrisInfoSet irises = new IrisInfoSet();
			irises.Initialize(settings.WhichEyes);
			Set(plugin, "CaptureCallback", callback);
			Set(plugin, "CurrentMode", hwnd == IntPtr.Zero ? 0 : 1);
			Set(plugin, "CaptureHwnd", hwnd);
			Set(plugin, "Irises", irises);
			Device device = Get<Device>(plugin, "Device");
			device.Irises = irises;
			if (hwnd != IntPtr.Zero)
				device.InitIrisDevice(settings);
			return plugin;
		}

		/// <summary>
		/// A Device opened with these settings, as the drivers open it.
		/// </summary>
		public static Device OpenDevice(IEPIIrisSettings settings)
		{
			Device device = new Device { Log = new EPIUtils.EPIDebugLog("EPICaptureTraceLog"), Irises = new IrisInfoSet() };
			device.Irises.Initialize(settings.WhichEyes);
			device.InitIrisDevice(settings);
			return device;
		}

		/// <summary>
		/// A shown host window whose client area is magenta.
		/// </summary>
		public static Form HostWindow()
		{
			Form host = new Form { ClientSize = new Size(320, 240), BackColor = Color.Magenta, StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };
			host.Show();
			Application.DoEvents();
			return host;
		}

		/// <summary>
		/// Counts the pixels of the window's client area on screen that are no longer magenta.
		/// </summary>
		public static int DrawnPixels(Form host)
		{
			using (Bitmap shot = new Bitmap(host.ClientSize.Width, host.ClientSize.Height))
			{
				using (Graphics g = Graphics.FromImage(shot))
					g.CopyFromScreen(host.PointToScreen(Point.Empty), Point.Empty, shot.Size);
				int n = 0;
				for (int y = 0; y < shot.Height; y += 4)
					for (int x = 0; x < shot.Width; x += 4)
						if (shot.GetPixel(x, y).ToArgb() != Color.Magenta.ToArgb())
							n++;
				return n;
			}
		}

		/// <summary>
		/// While the next modal loop runs, calls act on the open form of type T until act returns
		/// true; the form is closed if act throws or is not done after 20 seconds.
		/// </summary>
		public static void OnDialog<T>(Func<T, bool> act) where T : Form
		{
			DateTime tEnd = DateTime.Now.AddSeconds(20);
			bool fBusy = false;
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += delegate
			{
				if (fBusy)
					return;
				fBusy = true;
				T form = Application.OpenForms.OfType<T>().FirstOrDefault();
				bool fDone = false, fFailed = DateTime.Now > tEnd;
				try
				{
					fDone = form != null && form.Visible && act(form);
				}
				catch (Exception)
				{
					fFailed = true;
				}
				if (fDone || fFailed)
					timer.Dispose();
				if (fFailed)
					form?.Close();
				fBusy = false;
			};
			timer.Start();
		}

		public static void Click(Form form, string stButton)
		{
			Get<Button>(form, stButton).PerformClick();
		}
	}
}
