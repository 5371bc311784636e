/*
 * Exposes an iris capture device to a host application as a COM capture driver through
 * IEPICaptureDriver. The constructor chooses the UI culture from the registry, creates the
 * settings and device objects, and subscribes to the device's live-image and error events.
 * InitDevice must run before any capture: it checks the license, loads settings, and builds the
 * IrisInfoSet that the device, the capture dialog and GetImage all share. If InitDevice receives a
 * window handle, the driver enters live mode and starts the hardware; device frames are then
 * painted into that window and device errors are sent to the host callback. Capture runs a capture
 * without UI, CaptureUI runs it in a modal form, and the results are read back through GetImage.
 * Camera-control members throw NotImplementedException, and get_IsDriverCapable reports those
 * capabilities as false.
 */
using System;
using System.Threading;
using System.IO;
using System.Globalization; // for CultureInfo
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using CalveRio.CalleRa.EPICapIrisIDTD100FENVOZO.Properties;
using CALLERA;
using EPIIrisInfoLib;
using EPIUtils;
using EPIWinAPI;

namespace CalveRio.CalleRa.EPICapIrisIDTD100FENVOZO
{
    // You must use this ProgId - it is the registered device name.
    [ProgId("CALLERA.EPICAPUI_IrisIDTD100Iris")]
    // make sure to generate a new Guid when creating new object types
    [Guid("39DB5A23-E390-4cd0-8EF4-1039E0A23FD6"),
        ClassInterface(ClassInterfaceType.None)]
    public class IrisPlugin : IEPICaptureDriver
    {
        /// <summary>
        /// Serves as the "Name" value written at COM registration, the key under which settings are
        /// loaded and saved, and the value of DriverNameShort.
        /// </summary>
        public const string ShortName = "EPICAPUI_IrisIDTD100Iris";

        /// <summary>
        /// Gates event forwarding: Device_Error and Device_LiveImage act only in live mode, and
        /// InitDevice sets the mode to either none or live.
        /// </summary>
        enum CaptureMode { none=0, live=1, dialog=2 }

        private EPIDebugLog Log;
        private IEPILicenseDisp License;
        private IEPIIrisSettings Settings;
        /// <summary>
        /// One device instance is kept for the plugin's lifetime; it is also passed to the capture
        /// dialog, so dialog and no-UI captures drive the same hardware object.
        /// </summary>
        private Device Device;
        private IEPICaptureCallback CaptureCallback;
        /// <summary>
        /// Host window that receives live frames. Zero means no drawing; InitDevice sets it from
        /// hWnd and CloseDevice resets it.
        /// </summary>
        private IntPtr CaptureHwnd = IntPtr.Zero;
        /// <summary>
        /// Null until InitDevice creates it. The same set is given to Device and to the capture
        /// form, so captured images land here and GetImage reads them from here.
        /// </summary>
        private IrisInfoSet Irises;
        private CaptureMode CurrentMode;

        #region Plugin Constructor/Registration
        public IrisPlugin()
        {
            Log = new EPIDebugLog("EPICaptureTraceLog");
            Log.Write("TD100Iris: Creating...");

            // The current-user value is tried first and the machine-wide value is the fallback. An
            // empty string counts as missing.
            try
            {
                // Set the current culture from the registry - default of US English, obviously
                string lang = (string)Registry.GetValue(
                    "HKEY_CURRENT_USER\\SOFTWARE\\CalveRio Systems\\CALLERA\\6",
                    "Language", null);
                if (lang == null || lang == "")
                {
                    lang = (string)Registry.GetValue(
                        "HKEY_LOCAL_MACHINE\\SOFTWARE\\CalveRio Systems\\CALLERA\\6",
                        "Language", null);
                }
                // The comparison ignores case, so "fr" and "FR" both select fr-CA; a missing or
                // any other value selects en-US. The culture is set on the creating thread, which
                // is the thread on which Resources strings look up their language.
                if (lang != null && lang.ToUpper() == "FR")
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-CA");
                }
                else
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                }
            }
            catch (Exception ex)
            {
                // A culture or registry failure is logged and rethrown, so the COM object is not
                // created at all.
                Log.Write(ex);
                throw;
            }

            Settings = new EPIIrisInfoLib.EPIIrisSettings();
            Irises = null;

            Device = new Device();
            Device.Log = Log;
            // The handlers are attached once, here, and stay attached. They check CurrentMode and
            // CaptureHwnd on every event instead of being added and removed.
            Device.LiveImage += new Device.LiveImageEventHandler(Device_LiveImage);
            Device.Error += new Device.ErrorHandler(Device_Error);
        }

        /// <summary>
        /// Creates the license object on the first call and reuses it on later calls. The license
        /// file path is built from the installed location in the machine registry plus the driver's
        /// .lic file name. InitDevice calls this on every initialization.
        /// </summary>
        private void CheckLicense()
        {
            if (License == null)
            {
                License = new CALLERA.EPILicenseClass();
            }

            // make sure this matches your shortname and package code
            string path = (string)Registry.GetValue(
                @"HKEY_LOCAL_MACHINE\SOFTWARE\CalveRio Systems\CALLERA\6\Installed", "Location", null);
            path = Path.Combine(path, "EPICapIrisIDTD100FENVOZO.lic");

            License.SetLicenseFileSecondary(
                90,
                path, "LICENSE_PRODUCT_KEY_PLACEHOLDER",
                "LICENSE_SECRET_KEY_PLACEHOLDER");
        }

        /// <summary>
        /// Writes ShortName as the "Name" value under this class's key in the CaptureDevices list,
        /// so hosts can find the driver by its registered entry.
        /// </summary>
        [ComRegisterFunction]
        public static void RegisterFunction(Type t)
        {
            string key = "HKEY_LOCAL_MACHINE\\" + IrisPlugin.GetRegistryKey(t);
            Registry.SetValue(key, "Name", IrisPlugin.ShortName);
        }

        [ComUnregisterFunction]
        public static void UnregisterFunction(Type t)
        {
            // Removes the class's whole subtree. Errors are swallowed so that unregistration still
            // succeeds when the key is already gone or cannot be deleted.
            try
            {
                Registry.LocalMachine.DeleteSubKeyTree(IrisPlugin.GetRegistryKey(t));
            }
            catch (Exception) { /* ignore the unregister errors */ }
        }

        private static string GetRegistryKey(Type t)
        {
            string baseKey = @"SOFTWARE\CalveRio Systems\CALLERA\6\CaptureDevices";
            // Guid.ToString() yields the form without braces, so "{{" and "}}" add literal braces.
            // For this class the result ends in
            // CaptureDevices\{39db5a23-e390-4cd0-8ef4-1039e0a23fd6}.
            return String.Format(@"{0}\{{{1}}}", baseKey, t.GUID.ToString());
        }
        #endregion

        #region IEPICaptureDriver Members

        public void CameraAdjustBrightness(int lDeviceInfo, int nAmount)
        {
            throw new NotImplementedException();
        }

        public void CameraAdjustContrast(int lDeviceInfo, int nAmount)
        {
            throw new NotImplementedException();
        }

        public void CameraAdjustHue(int lDeviceInfo, int nAmount)
        {
            throw new NotImplementedException();
        }

        public void CameraAdjustSaturation(int lDeviceInfo, int nAmount)
        {
            throw new NotImplementedException();
        }

        public void CameraFloodlights(int lDeviceInfo, bool fOn)
        {
            throw new NotImplementedException();
        }

        public void CameraFocusIn(int lDeviceInfo, int nAmount)
        {
            throw new NotImplementedException();
        }

        public void CameraFocusOut(int lDeviceInfo, int nAmount)
        {
            throw new NotImplementedException();
        }

        public void CameraPanLeft(int lDeviceInfo, int nAmount)
        {
            throw new NotImplementedException();
        }

        public void CameraPanRight(int lDeviceInfo, int nAmount)
        {
            throw new NotImplementedException();
        }

        public void CameraTiltDown(int lDeviceInfo, int nAmount)
        {
            throw new NotImplementedException();
        }

        public void CameraTiltUp(int lDeviceInfo, int nAmount)
        {
            throw new NotImplementedException();
        }

        public void CameraUseFlash(int lDeviceInfo, bool fUseFlash)
        {
            throw new NotImplementedException();
        }

        public void CameraZoomIn(int lDeviceInfo, int nAmount)
        {
            throw new NotImplementedException();
        }

        public void CameraZoomOut(int lDeviceInfo, int nAmount)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Method to capture iris data (both images and templates) w/o user interaction.
        /// </summary>
        /// <param name="lDeviceInfo"></param>
        public void Capture(int lDeviceInfo)
        {
            // The device index is not used. The capture runs with the current Settings and no
            // dialog, and any failure arrives as the wrapped exception that DoCapture throws.
            DoCapture();
        }

        /// <summary>
        /// Method to capture iris data (both images and templates)
        /// </summary>
        /// <param name="lDeviceInfo"></param>
        /// <param name="hwndParent"></param>
        /// <param name="stCaption"></param>
        /// <param name="fCropImage"></param>
        public void CaptureUI(int lDeviceInfo, int hwndParent, string stCaption,
            bool fCropImage)
        {
            Log.Write("TD100Iris: CaptureUI");
            // The variable is declared outside the try so the finally block can dispose the form
            // on OK, cancel, error and exception paths alike.
            FormIrisCapture form = null;
            try
            {
                // show the dialog
                DialogResult result = DialogResult.Abort;
                form = new FormIrisCapture(Settings, Device, Irises, Log);
                if (!string.IsNullOrEmpty(stCaption))
                {
                    form.Text = stCaption;
                }
                result = form.ShowDialog();

                // handle the result
                if (result == DialogResult.OK)
                {
                    // no-op
                }
                else if (result == DialogResult.Cancel)
                {
                    // On cancel, the captured images are cleared before throwing the COMException
                    // with code 1, the same signal that ConfigureUI and GetImage use.
                    Log.Write("TD100Iris: CaptureUI: Cancelled");

                    // make sure we have nothing since we cancelled (should be empty anyway)
                    Irises.ClearImages();

                    // return
                    throw new COMException("", 1);
                }
                else
                {
                    // Any result other than OK or Cancel is turned into an exception that wraps
                    // the form's Error.
                    ErrorUtils.ThrowWrapMessage(null, form.Error);
                }
            }
            catch (Exception ex)
            {
                // Every exception, including the one raised on cancel, is logged and then rethrown
                // unchanged to the COM caller.
                Log.Write("TD100Iris: CaptureUI: ERROR: {0}", ex.Message);
                throw;
            }
            finally
            {
                if (form != null)
                {
                    form.Dispose();
                }
            }
            Log.Write("TD100Iris: CaptureUI: Done");
        }

        public void Clear(int lDeviceInfo)
        {
            throw new NotImplementedException();
        }

        public void CloseDevice(int lDeviceInfo)
        {
            // Clearing the handle first makes DisplayLiveImage skip any frame that arrives while
            // the device is being closed.
            CaptureHwnd = IntPtr.Zero;
            Device.CloseIrisDevice();
        }

        public void ConfigureUI(string stDeviceName, int hwndParent, string stCaption,
            int lConfigOptions, EPICapUserLevel UserLevel)
        {
            // Settings are reloaded before the form opens, so the form edits the stored values.
            // They are saved back only when the user presses OK.
            Settings.Load(ShortName);

            FormIrisConfig form = new FormIrisConfig(Settings);
            if (!string.IsNullOrEmpty(stCaption))
            {
                form.Text = stCaption;
            }
            DialogResult result = form.ShowDialog();
            // The form is disposed before the result is acted on, so the exceptions below do not
            // leave it undisposed.
            form.Dispose();
            if (result == DialogResult.OK)
            {
                Settings.Save(ShortName);
            }
            else if (result == DialogResult.Cancel)
            {
                throw new COMException("", 1);
            }
            else
            {
                throw new Exception(Resources.ErrDialogUnknown);
            }
        }

        public int DeviceCount
        {
            // Always one device, whatever hardware is attached.
            get { return 1; }
        }

        public EPIDeviceInfo DeviceInfo
        {
            get
            {
                // Returns null until the device has filled in its info object, which may happen
                // only after InitIrisDevice.
                if (Device.DeviceInfo != null)
                {
                    return Device.DeviceInfo.DeviceInfo;
                }
                return null;
            }
        }

        public object DriverExtraData
        {
            set
            {
                Log.Write("TD100Iris: DriverExtraData");
                // Values that do not implement IEPIIrisSettings leave Settings unchanged. In every
                // case the eye set is rebuilt from Settings.WhichEyes and its images are cleared,
                // so earlier capture data is discarded.
                if (value is IEPIIrisSettings)
                {
                    Settings.Merge((EPIIrisSettings)value);
                }
                Irises.Initialize(Settings.WhichEyes);
                Irises.ClearImages();
            }
        }

        public string DriverName
        {
            get { return Resources.PluginLongNameIris; }
        }

        public string DriverNameShort
        {
            get { return IrisPlugin.ShortName; }
        }

        public void Freeze(int lDeviceInfo)
        {
            // no-op
        }

        public void GetCropRect(int lDeviceInfo, out int plLeft, out int plTop, out int plRight,
            out int plBottom)
        {
            throw new NotImplementedException();
        }

        public int GetDIB(int lDeviceInfo, int index)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Implementation of the iris driver version of GetImage, which is similar in effect to
        /// the other fingerprint devices. Here we can request the PICTURES of the iris, not the
        /// templates, but it is similar in that we can use an index to retrieve different images
        /// from the prescribed set. Returns the IEPIIrisInfo.Image object. Used by TD100.
        /// </summary>
        /// <param name="lDeviceInfo"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public object GetImage(int lDeviceInfo, int index)
        {
            // Valid indices cover twice the set size. The first Count indices return the Image of
            // each entry, and the next Count indices return the whole IEPIIrisInfo entry. For
            // example, with Count = 2, index 1 returns Irises[1].Image, index 3 returns Irises[1],
            // and index 4 throws COMException code 1. A null entry in the lower range yields null.
            Log.Write("TD100Iris: GetImage: {0}", index);

            object ret = null;

            // handle individual images
            if (index >= 0 && index < Irises.Count)
            {
                IEPIIrisInfo info = Irises[index];
                if (info != null)
                {
                    ret = info.Image;
                }
            }
            // and full eye images
            else if (index >= Irises.Count && index < (2 * Irises.Count))
            {
                ret = Irises[index - Irises.Count];
            }
            else
            {
                throw new COMException("", 1);
            }

            return ret;
        }

        public int GetJPEG(int lDeviceInfo, int index)
        {
            throw new NotImplementedException();
        }

        public void Hide(int lDeviceInfo)
        {
            // no-op
        }

        /// <summary>
        /// Overridden to perform our specific device initialization and/or first-time use and save
        /// of device settings to the device (set them). Should not throw on error, just return
        /// non-zero.
        /// </summary>
        /// <param name="stDeviceName"></param>
        /// <param name="hWnd"></param>
        /// <param name="pCallback"></param>
        public int InitDevice(string stDeviceName, int hWnd, IEPICaptureCallback pCallback)
        {
            // The order of steps matters. The license is checked first, the mode and handle are
            // reset, the settings are loaded, and the new IrisInfoSet is given to Device before
            // InitIrisDevice runs, so the device fills the set the plugin reads from.
            Log.Write("TD100Iris: InitDevice");
            Log.WriteAssemblyVersion();
            CheckLicense();

            CaptureCallback = pCallback;
            CurrentMode = CaptureMode.none;
            CaptureHwnd = IntPtr.Zero;

            Settings.Load(ShortName);
            Irises = new IrisInfoSet();
            Irises.Initialize(Settings.WhichEyes);

            Device.Log = Log;
            Device.Irises = Irises;

            // With a zero handle the mode stays none and the hardware is not initialized here, so
            // live frames and device errors are not forwarded.
            if (hWnd != 0)
            {
                CaptureHwnd = new IntPtr(hWnd);
                CurrentMode = CaptureMode.live;

                Device.InitIrisDevice(Settings);
            }

            return 0;
        }

        public void LiveVideo(int lDeviceInfo, bool fLiveVideo)
        {
            throw new NotImplementedException();
        }

        public void SetAspectRatio(int lDeviceInfo, int lWidth, int lHeight, EPICapAspectRatio
            AspectCropWin)
        {
            throw new NotImplementedException();
        }

        public void SetCameraAutoFocus(int lDeviceInfo, bool fAutoFocus)
        {
            throw new NotImplementedException();
        }

        public void SetCropRect(int lDeviceInfo, int lLeft, int lTop, int lRight, int lBottom,
            EPICapCropBox CropBoxOption)
        {
            throw new NotImplementedException();
        }

        public void Show(int lDeviceInfo)
        {
            // no-op
        }

        public void Unfreeze(int lDeviceInfo)
        {
            // no-op
        }

        /// <summary>
        /// Any aboutWhat value that is not listed returns null. The filename case returns only the
        /// assembly's file name, without its directory.
        /// </summary>
        public string get_About(EPICapAbout aboutWhat)
        {
            string ret = null;
            switch (aboutWhat)
            {
                case EPICapAbout.optEPICapAboutFilename:
                    ret = System.Reflection.Assembly.GetExecutingAssembly().Location;
                    ret = Path.GetFileName(ret);
                    break;
                case EPICapAbout.optEPICapAboutDriverVersion:
                    ret = System.Reflection.Assembly.GetExecutingAssembly().
                        GetName().Version.ToString();
                    break;
                case EPICapAbout.optEPICapAboutDriverProvider:
                    ret = Resources.CompanyName;
                    break;
            }
            return ret;
        }

        public int get_CanReturnImageFormats(int lDeviceInfo)
        {
            throw new NotImplementedException();
        }

        public string get_DeviceName(int index)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns description of the actual capabilities we give to EPI BUILDER. We always
        /// have at least these things. 
        /// </summary>
        /// <param name="lDeviceInfo"></param>
        /// <param name="devCap"></param>
        /// <returns></returns>
        public bool get_IsDriverCapable(int lDeviceInfo, EPIDriverCapabilities devCap)
        {
            // Only the five capabilities in the second group report true. Both the listed false
            // cases and any unlisted value report false, which matches the members that throw
            // NotImplementedException.
            switch (devCap)
            {
                case EPIDriverCapabilities.optEPICaptSelectMultipleDevices:
                case EPIDriverCapabilities.optEPICaptDevicePan:
                case EPIDriverCapabilities.optEPICaptDeviceTilt:
                case EPIDriverCapabilities.optEPICaptDeviceZoom:
                case EPIDriverCapabilities.optEPICaptFloodLight:
                case EPIDriverCapabilities.optEPICaptFlash:
                case EPIDriverCapabilities.optEPICaptFocusAutomatic:
                case EPIDriverCapabilities.optEPICaptFocusManual:
                case EPIDriverCapabilities.optEPICaptCropImage:
                case EPIDriverCapabilities.optEPICaptAdjustBrightness:
                case EPIDriverCapabilities.optEPICaptAdjustContrast:
                case EPIDriverCapabilities.optEPICaptAdjustHue:
                case EPIDriverCapabilities.optEPICaptAdjustSaturation:
                case EPIDriverCapabilities.optEPICaptControlIris:
                case EPIDriverCapabilities.optEPICaptClear:
                case EPIDriverCapabilities.optEPICaptFreeze:
                case EPIDriverCapabilities.optEPICaptModeAsync:
                case EPIDriverCapabilities.optEPICaptPlay:
                case EPIDriverCapabilities.optEPICaptPause:
                case EPIDriverCapabilities.optEPICaptCropAspectRatio:
                case EPIDriverCapabilities.optEPICaptWinAspectRatio:
                case EPIDriverCapabilities.optEPICaptGetCaptureEvents:
                    return false;

                case EPIDriverCapabilities.optEPICaptModeLive:
                case EPIDriverCapabilities.optEPICaptModeModal:
                case EPIDriverCapabilities.optEPICaptConfigureUI:
                case EPIDriverCapabilities.optEPICaptDriverExtraData:
                case EPIDriverCapabilities.optEPICaptGetDeviceInfo:
                    return true;
            }
            return false;
        }
        #endregion

        #region Capture Driver Functions
        // The capture code is grouped here, and uses events where possible, because there are
        // certain "post-capture" items to do.

        void Device_Error(string stError)
        {
            // Device errors reach the host as error events only in live mode. In dialog or
            // no-preview use, the error is expected to reach the caller some other way.
            if (CurrentMode == CaptureMode.live)
            {
                // note: CaptureCallback can be null, but CaptureUtils checks for this
                CaptureEventUtils.LogEPIEvent(EPIEventType.etError, this, stError,
                    CaptureCallback, Log);
            }
        }

        /// <summary>
        /// Frames arriving outside live mode are dropped, not stored.
        /// </summary>
        void Device_LiveImage(System.Drawing.Image image)
        {
            if (CurrentMode == CaptureMode.live)
            {
                DisplayLiveImage(image);
            }
        }

        /// <summary>
        /// Handle displaying the live image on our internal control, and responding to changes
        /// from that control (invalidation, etc.). Must dispose the Graphics object when we're
        /// done with it.
        /// </summary>
        /// <param name="image"></param>
        private void DisplayLiveImage(System.Drawing.Image image)
        {
            // Nothing is drawn when the frame is null or no host window is set, for example after
            // CloseDevice.
            if (image != null && CaptureHwnd != IntPtr.Zero)
            {
                System.Drawing.Graphics g =
                    System.Drawing.Graphics.FromHwnd(CaptureHwnd);

                // get client area to fit image
                EPIWinAPI.DLLUser32.RECT rc = new EPIWinAPI.DLLUser32.RECT();
                EPIWinAPI.DLLUser32.GetClientRect(CaptureHwnd, ref rc);
                System.Drawing.Size controlSize = rc.Size;
                // The returned size is the drawn size, and the offsets below centre it with
                // integer division. For example, a 640x480 client area with a 400x300 drawn size
                // gives x = 120 and y = 90.
                System.Drawing.Size imageSize = ImageUtils.ShrinkAspectRatio(
                    rc.Size, image.Size);

                // starting coordinates
                int x = (controlSize.Width - imageSize.Width) / 2;
                int y = (controlSize.Height - imageSize.Height) / 2;

                // draw
                g.DrawImage(image, x, y, imageSize.Width, imageSize.Height);
                // The Graphics object was created from the window handle for this one frame, so it
                // is released after each draw.
                g.Dispose();
            }
        }

        /// <summary>
        /// Method to capture data based on current settings.
        /// </summary>
        private void DoCapture()
        {
            // Passes the configured eye selection and purpose, with the purpose cast to
            // EPIBioBIRPurpose. Any device exception is wrapped with the general iris-capture
            // error message before it reaches Capture's caller.
            Log.Write("TD100Iris: DoCapture");
            try
            {
                this.Device.DoIrisCapture(Settings.WhichEyes,
                    (EPIBioBIRPurpose)Settings.Purpose);
            }
            catch (Exception ex)
            {
                ErrorUtils.ThrowWrapMessage(Resources.ErrCaptureIrisGeneral, ex);
            }
        }
        #endregion
    }
}
