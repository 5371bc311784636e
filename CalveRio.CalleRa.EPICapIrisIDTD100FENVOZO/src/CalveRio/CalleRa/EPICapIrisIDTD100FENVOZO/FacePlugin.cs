/*
 * Acts as the COM capture driver through which the CALLERA host drives a TD100 face camera,
 * passing the work to a `Device` object. The constructor sets the thread's UI culture from the
 * registry, creates the face-camera settings and the `Device`, and subscribes to its live-image
 * and error events. `InitDevice` must come first: it checks the license, loads the saved settings,
 * and stores the host callback and window handle before starting the device. After that, live
 * frames are drawn centred in that window, device errors go to the callback and the log, `Capture`
 * runs a face capture, and `GetImage` returns the captured image. `CloseDevice` stops drawing and
 * closes the device, and the static registration functions add or remove this driver's entry under
 * the host's CaptureDevices registry key.
 */
using System;
using CALLERA;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using EPIUtils;
using System.Drawing;
using System.Windows.Forms;
using EPIWinAPI;
using System.IO;
using System.Reflection;
using EPIIrisInfoLib;
using System.Globalization;
using System.Threading;

namespace CalveRio.CalleRa.EPICapIrisIDTD100FENVOZO
{
    /// <summary>
    /// IEPICaptureDriver Class for capturing face images
    /// </summary>
    [Guid("6AFAD14D-9746-4ae0-95E4-F912496549B9")]
    [ProgId("CALLERA.EPICAPUI_IrisIDTD100Face")]
    [ClassInterface(ClassInterfaceType.None)]
    public class FacePlugin : IEPICaptureDriver
    {
        /// <summary>
        /// The same name is written as the registry "Name" value at COM registration, used as the
        /// key for `Settings.Load` and `Settings.Save`, and returned by `DriverNameShort`.
        /// </summary>
        public const string ShortName = "EPICAPUI_IrisIDTD100Face";
                
        #region Private variables

        private EPIDebugLog Log;
        private IEPILicenseDisp License;
        private IEPIFaceCamSettings Settings;
        private Device Device;
        private IEPICaptureCallback CaptureCallback;

        /// <summary>
        /// Zero means there is nowhere to draw, and `DisplayLiveImage` skips frames while it is
        /// zero. `InitDevice` sets it and `CloseDevice` resets it.
        /// </summary>
        private IntPtr CaptureHwnd = IntPtr.Zero; // for live image

        #endregion

        #region Constructors

        /// <summary>
        /// constructor
        /// </summary>
        public FacePlugin()
        {
            // The log is created before the culture lookup so that a registry or culture failure
            // below can still be written out before it is rethrown.
            Log = new EPIDebugLog("EPICaptureTraceLog");
            Log.Write("iCamTD100Face: Creating...");
            try
            {
                // The per-user value is read first, and the machine-wide value is used only when
                // the per-user one is missing or empty. The comparison upper-cases the value, so
                // "fr" and "Fr" also select fr-CA, and any other value, or none, selects en-US.
                // This sets only the current thread's UI culture, which decides which culture's
                // resource strings `Properties.Resources` returns on that thread.
                string lang = (string)Registry.GetValue(
                    "HKEY_CURRENT_USER\\SOFTWARE\\CalveRio Systems\\CALLERA\\6", "Language", null);
                if (lang == null || lang == "")
                {
                    lang = (string)Registry.GetValue(
                        "HKEY_LOCAL_MACHINE\\SOFTWARE\\CalveRio Systems\\CALLERA\\6", "Language", null);
                }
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
                Log.Write(ex);
                // Rethrowing makes construction fail, so the host never gets a driver whose
                // culture was not set.
                throw;
            }
            Settings = new EPIFaceCamSettingsClass();
            Device = new Device();
            Device.Log = Log;
            Device.LiveImage += new Device.LiveImageEventHandler(Device_LiveImage);
            Device.Error += new Device.ErrorHandler(Device_Error);
        }

        /// <summary>
        /// Checks the license using the license file in the install location.
        /// </summary>
        private void CheckLicense()
        {
            // The license object is created once and reused by later `InitDevice` calls. Only the
            // license file path is set again each time.
            if (License == null)
            {
                License = new EPILicenseClass();
            }

            // This needs the install "Location" value. If it is missing, `Registry.GetValue`
            // returns null and `Path.Combine` throws an `ArgumentNullException`, which propagates
            // out of `InitDevice`.
            string stLicenseFile = (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\CalveRio Systems\\CALLERA\\6\\Installed",
                "Location", null);
            // For an install location of C:\Prog, this gives C:\Prog\EPICapIrisIDTD100FENVOZO.lic.
            stLicenseFile = Path.Combine(stLicenseFile, "EPICapIrisIDTD100FENVOZO.lic");

            License.SetLicenseFileSecondary(90,
                stLicenseFile, "LICENSE_PRODUCT_ID_PLACEHOLDER",
                "LICENSE_KEY_PLACEHOLDER");
        }
        #endregion

        #region Capture Methods

        /// <summary>
        /// Do the face capture
        /// </summary>
        private void DoCapture()
        {
            Log.Write("TD100Face: DoCapture");
            try
            {
                Device.DoFaceCapture();
            }
            catch(Exception ex)
            {
                // Any failure from the device is passed to `ErrorUtils.ThrowWrapMessage` together
                // with the localized general capture-error text, which by then follows the UI
                // culture chosen in the constructor.
                ErrorUtils.ThrowWrapMessage(Properties.Resources.ErrCaptureGeneral, ex);
            }
        }
        #endregion

        #region Display methods

        private void DisplayLiveImage(Image image)
        {
            if (image != null && CaptureHwnd != IntPtr.Zero)
            {
                // A new `Graphics` is made from the window handle for every frame, so nothing is
                // cached between frames and each frame is drawn straight onto the window.
                Graphics g = Graphics.FromHwnd(CaptureHwnd);
                DLLUser32.RECT rcClient = new DLLUser32.RECT();
                DLLUser32.GetClientRect(CaptureHwnd, ref rcClient); // window is parent window passed to InitDevice
                Size cltSize = rcClient.Size;
                // The scaled size is centred using integer division. If the client area is 400x300
                // and the scaled image is 300x300, the image is drawn at x = (400-300)/2 = 50, y =
                // 0. An odd difference such as 101 truncates to 50.
                Size imageSize = ImageUtils.ShrinkAspectRatio(cltSize, image.Size);
                g.DrawImage(image,
                    (cltSize.Width - imageSize.Width) / 2,
                    (cltSize.Height - imageSize.Height) / 2,
                    imageSize.Width, imageSize.Height);
                // Releases the window's drawing surface taken by `Graphics.FromHwnd` for this
                // frame.
                g.Dispose();
            }
        }
        #endregion

        #region Device event handlers

        void Device_Error(string stError)
        {
            // Sends an etError event with this plugin as the source and the message as the info.
            // `LogEPIEvent` sends it only when the callback implements `IEPICaptureCallback2`, and
            // a null callback, as before `InitDevice`, fails that check, so the error is only
            // logged.
            CaptureEventUtils.LogEPIEvent(EPIEventType.etError, this, stError,
                CaptureCallback, Log);
        }

        void Device_LiveImage(System.Drawing.Image image)
        {
            DisplayLiveImage(image);
        }
        #endregion

        #region Other Methods

        /// <summary>
        /// Shows the driver UI of specified capturedevice
        /// </summary>
        /// <param name="lDeviceInfo"></param>
        public void Show(int lDeviceInfo)
        {
            // nothing to do
        }

        # endregion

        #region COM Registrations
        /// <summary>
        /// Returns a string representation of key path without HKEY_LOCAL_MACHINE\       
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        private static string GetRegistryKey(Type t)
        {
            string stPath = @"SOFTWARE\CalveRio Systems\CALLERA\6\CaptureDevices";
            // The doubled braces in the format string become literal braces, giving for example
            // SOFTWARE\CalveRio
            // Systems\CALLERA\6\CaptureDevices\{6afad14d-9746-4ae0-95e4-f912496549b9}.
            // `Guid.ToString` returns lowercase hex, and the GUID comes from the class's `Guid`
            // attribute.
            return string.Format(@"{0}\{{{1}}}", stPath, t.GUID.ToString());
        }

        /// <summary>
        /// Called when an CALLERA capture device is registered
        /// add plugin to the HKEY_LOCAL_MAHINE CALLERA section to let the
        /// CALLERA know what capture driver we have.
        /// we need to add the GUID that added to the CaptureDevices
        /// </summary>
        /// <param name="t"></param>
        [ComRegisterFunction]
        public static void RegisterFunction(Type t)
        {
            string fullPath = "HKEY_LOCAL_MACHINE\\" + GetRegistryKey(t);
            // `Registry.SetValue` creates the key if it does not exist yet, so registering needs
            // no separate key-creation step.
            Registry.SetValue(fullPath, "Name", ShortName);
        }

        /// <summary>
        /// Called when an CALLERA capture device is unregistered
        /// Removes plugin from the CALLERA section of HKEY_LOCAL_MAHINE
        /// </summary>
        /// <param name="t"></param>
        [ComUnregisterFunction]
        public static void UnregisterFunction(Type t)
        {
            try
            {
                // Deletes the whole driver key along with its values. Any exception, such as the
                // key being absent, is ignored so unregistration still completes.
                Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(GetRegistryKey(t));
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Properties

        public string DriverName
        {
            get { return Properties.Resources.PluginLongNameFace; }
        }

        public string DriverNameShort
        {
            get { return ShortName; }
        }

        public EPIDeviceInfo DeviceInfo
        {
            // Returns null when the device has no info wrapper, and also when the wrapper's own
            // `DeviceInfo` is null, as it is after a failed `SetDeviceInfo`.
            get { return Device.DeviceInfo != null ? Device.DeviceInfo.DeviceInfo : null; }
        }

        public int DeviceCount
        {
            // Because each instance serves one device, the methods here ignore their `lDeviceInfo`
            // argument.
            get { return 1; } // one device per instance
        }

        public object DriverExtraData
        {
            set
            {
                // Only values that implement `IEPIFaceCamSettings` are merged into the current
                // settings. Any other value is ignored without an error.
                if (value is IEPIFaceCamSettings)
                {
                    Settings.Merge((EPIFaceCamSettings)value);
                }
            }
        }

        #endregion

        #region Methods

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

        public void Capture(int lDeviceInfo)
        {
            DoCapture();
        }

        public void CaptureUI(int lDeviceInfo, int hwndParent, string bstrCaption, bool fCropImage)
        {
            throw new NotImplementedException();
        }

        public void Clear(int lDeviceInfo)
        {
            throw new NotImplementedException();
        }

        public void CloseDevice(int lDeviceInfo)
        {
            // The handle is cleared before the device closes, so a live frame that arrives during
            // or after closing is not drawn.
            CaptureHwnd = IntPtr.Zero;
            Device.CloseFaceDevice();
        }

        public void ConfigureUI(string stDeviceName, int hwndParent, string stCaption, int lConfigOptions,
            EPICapUserLevel UserLevel)
        {
            // The saved settings are loaded first so the dialog shows the current values. They are
            // written back only when the user confirms with OK.
            Settings.Load(ShortName);
            FormFaceConfig dlg = new FormFaceConfig(Settings);
            if (!string.IsNullOrEmpty(stCaption))
            {
                dlg.Text = stCaption;
            }
            DialogResult result = dlg.ShowDialog();
            // The dialog is disposed right away. Only the result held in `result` is needed after
            // this point.
            dlg.Dispose();
            if (result == DialogResult.OK)
            {
                Settings.Save(ShortName);
            }
            else if (result == DialogResult.Cancel)
            {
                // A cancel is reported as a `COMException` with error code 1. `GetImage` uses the
                // same code when it has no image to return.
                throw new COMException("", 1);
            }
            else
            {
                // Any other dialog result, such as Abort, is treated as an unexpected outcome and
                // raises a localized error.
                throw new Exception(Properties.Resources.ErrDialogUnknown);
            }
        }

        public void Freeze(int lDeviceInfo)
        {
        }

        public void GetCropRect(int lDeviceInfo, out int plLeft, out int plTop, out int plRight, out int plBottom)
        {
            throw new NotImplementedException();
        }

        public int GetDIB(int lDeviceInfo, int index)
        {
            throw new NotImplementedException();
        }

        public object GetImage(int lDeviceInfo, int index)
        {
            // Only index 0 is valid, and only after a capture has produced a face image. Any other
            // index, or calling before a capture, throws error code 1.
            if (index != 0 || Device.FaceImage == null)
            {
                throw new COMException("", 1);
            }
            return Device.FaceImage;
        }

        public int GetJPEG(int lDeviceInfo, int index)
        {
            throw new NotImplementedException();
        }

        public void Hide(int lDeviceInfo)
        {
            ; // nothing to do
        }

        public int InitDevice(string bstrDeviceName, int hWnd, IEPICaptureCallback pCallback)
        {
            Log.Write("TD100Face: InitDevice");
            Log.WriteAssemblyVersion();

            // The license is checked before anything else. If it throws, the callback, the window
            // handle and the device stay as they were.
            CheckLicense();
            Settings.Load(ShortName);

            Device.Log = Log;
            CaptureCallback = pCallback;
            // The same handle is kept here for `DisplayLiveImage` and also passed to the device in
            // the next step.
            CaptureHwnd = new IntPtr(hWnd);

            Device.InitFaceDevice(Settings, new IntPtr(hWnd));

            // The method has no failure return value: problems show up as exceptions from the
            // calls above, and otherwise it returns 0.
            return 0;
        }

        public void LiveVideo(int lDeviceInfo, bool fLiveVideo)
        {
            throw new NotImplementedException();
        }

        public void SetAspectRatio(int lDeviceInfo, int lWidth, int lHeight, EPICapAspectRatio AspectCropWin)
        {
            throw new NotImplementedException();
        }

        public void SetCameraAutoFocus(int lDeviceInfo, bool fAutoFocus)
        {
            throw new NotImplementedException();
        }

        public void SetCropRect(int lDeviceInfo, int lLeft, int lTop, int lRight, int lBottom, EPICapCropBox CropBoxOption)
        {
            throw new NotImplementedException();
        }

        public void Unfreeze(int lDeviceInfo)
        {
        }
        #endregion

        public string get_About(EPICapAbout aboutWhat)
        {
            string result = null;
                        
            // Any `EPICapAbout` value not listed here returns null.
            switch (aboutWhat)
            {
                case EPICapAbout.optEPICapAboutFilename:
                    // Only the file name is returned, without its directory. For example,
                    // C:\X\Plugin.dll becomes Plugin.dll.
                    result = Assembly.GetExecutingAssembly().Location;
                    result = Path.GetFileName(result);
                    break;
                case EPICapAbout.optEPICapAboutDriverVersion:
                    result = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                    break;
                case EPICapAbout.optEPICapAboutDriverProvider:
                    result = Properties.Resources.CompanyName;
                    break;
            }
            return result;
        }

        public int get_CanReturnImageFormats(int lDeviceInfo)
        {
            throw new NotImplementedException();
        }

        public string get_DeviceName(int index)
        {
            throw new NotImplementedException();
        }

        public bool get_IsDriverCapable(int lDeviceInfo, EPIDriverCapabilities devCap)
        {
            // Every capability listed here returns false, and any value that is not named in this
            // switch also returns false through the return after it.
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
                case EPIDriverCapabilities.optEPICaptModeModal:
                case EPIDriverCapabilities.optEPICaptModeAsync:
                case EPIDriverCapabilities.optEPICaptPlay:
                case EPIDriverCapabilities.optEPICaptPause:
                case EPIDriverCapabilities.optEPICaptCropAspectRatio:
                case EPIDriverCapabilities.optEPICaptWinAspectRatio:
                case EPIDriverCapabilities.optEPICaptGetCaptureEvents:
                    return false;

                // Live mode, the configuration dialog, extra driver data and device info are the
                // only four capabilities this driver reports as supported.
                case EPIDriverCapabilities.optEPICaptModeLive:
                case EPIDriverCapabilities.optEPICaptConfigureUI:
                case EPIDriverCapabilities.optEPICaptDriverExtraData:
                case EPIDriverCapabilities.optEPICaptGetDeviceInfo:
                    return true;
            }
            return false;
        }
    }
}
