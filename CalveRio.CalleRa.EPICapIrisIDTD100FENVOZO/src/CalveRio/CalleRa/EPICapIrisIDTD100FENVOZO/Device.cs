using System;
using System.Drawing;
using EPIIrisInfoLib;
using CalveRio.CalleRa.IrisIDSupport.IDataSDK;
using CalveRio.CalleRa.IrisIDSupport.TD100SDK;
using TD100SDK = CalveRio.CalleRa.IrisIDSupport.TD100SDK;
using EPIUtils;
using CALLERA;

namespace CalveRio.CalleRa.EPICapIrisIDTD100FENVOZO
{
    /// <summary>
    /// Encapsulate iCAM operations for communicating with hardware devices.
    /// This class provides all of the capabilities needed to communicate with a connected iCAM
    /// device for the purpose of device initialization, iris image capturing, and face image
    /// capturing.
    /// </summary>
    internal class Device
    {
        //
        // Type declarations
        //

        /// <summary>
        /// An event handler delegate for receiving live eye preview images
        /// </summary>
        public delegate void LiveImageEventHandler(Image image);

        /// <summary>
        /// An event handler delegate that is called when an image is captured
        /// </summary>
        public delegate void ImageCapturedEventHandler();

        /// <summary>
        /// An event handler delegate that is called when a fatal error occurs during image capture
        /// </summary>
        /// <param name="stError">Text error message</param>
        public delegate void ErrorHandler(string stError);

        private const int dxIrisImage = 640;        //< Expected size in pixels of a returned image
        private const int dyIrisImage = 480;        //< Expected size in pixels of a returned image
        private const int bitsIrisImage = 8;        //< Expected pixel bit depth of a returned image

        public EPIDebugLog Log;
        private IEPIIrisSettings Settings;
        public DeviceInfoWrapper DeviceInfo; //< Private DeviceInfo interface to the current device
        public IrisInfoSet Irises; //< Iris information captured from the last iris device capture

        private EyeType eyesToCapture;

        /// <summary>
        /// The face image captured from the last face device capture
        /// </summary>
        public IGAImage FaceImage;

        private bool m_fConnected;
        private bool m_fCaptureRunning;
        private bool m_fCaptureOK;
        private string m_stError;
        private string m_stDeviceID; //< Device ID returned when the device was opened
        private object m_oImageCaptureRightIrisOrFace; //< Right eye or face image; raw bits or image (type dependent on use)
        private object m_oImageCaptureLeftIris; //< Left eye image raw bits

        /// <summary>
        /// Event that is triggered when a live eye preview image is received from an iris device
        /// </summary>
        public event LiveImageEventHandler LiveImage;

        /// <summary>
        /// Event that is triggered when an iris image is captured
        /// </summary>
        public event ImageCapturedEventHandler ImageCaptured;

        /// <summary>
        /// Event that is triggered when a fatal error occurs during image capture
        /// </summary>
        public event ErrorHandler Error;

        private CamSound m_camSoundPrev = CamSound.NONE;	//< Previous voice prompt that was played
        private DateTime m_tCamSoundPrev = DateTime.MinValue;//< Time when the previous voice prompt was played
        private TimeSpan dtCamSoundDelay = new TimeSpan(0, 0, 3);

        /// <summary>
        /// The minimum image quality threshold above which all TD100 images are considered good quality.
        /// </summary>
        public int IrisQualityThreshold
        {
            // This is a fixed value that does not depend on any setting.
            get { return ICamIrisUtils.QualityThreshold; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public Device() 
        {
        }

        /// <summary>
        /// Initialize the specified iCAM iris device.
        /// This connects to the iCAM iris device and is prepared to begin capturing an
        /// iris image.  If a device is already connected, the existing connection is reused.
        /// </summary>
        /// <param name="settings">Common settings</param>
        /// <exception cref="System.Exception">Invalid settings or device error</exception>
        public void InitIrisDevice(IEPIIrisSettings settings)
        {
            Log.Write("TD100: InitIrisDevice");

            this.Settings = settings;

            this.DeviceInfo = null;
            this.m_fCaptureRunning = false;
            this.m_fCaptureOK = false;
            this.m_stError = null;

            this.ConnectDevice();

            this.InitVoicePrompts(this.Settings.VoicePrompts, this.Settings.SoundVolume);
        }

        /// <summary>
        /// Close down the iris device.
        /// This stops any capture and disconnects from the device.
        /// </summary>
        /// <exception cref="System.Exception">Device error</exception>
        public void CloseIrisDevice()
        {
            this.StopIrisCapture();
            this.DisconnectDevice();
        }

        /// <summary>
        /// Capture iris images.
        /// This synchronously waits wait until the iris image has been captured before returning.
        /// Upon return, the Irises property will contain the resulting iris image(s).
        /// </summary>
        /// <param name="eyes">Eye types to capture</param>
        /// <param name="purpose">Purpose for capture</param>
        /// <exception cref="System.Exception">Invalid settings or device error</exception>
        public void DoIrisCapture(EyeType eyes, EPIBioBIRPurpose purpose)
        {
            Log.Write("TD100: DoIrisCapture: Eyes: {0} Purpose: {1}", eyes, purpose);

            byte[] rgLeft = null;
            byte[] rgVerifyLeft = null;
            byte[] rgRight = null;
            byte[] rgVerifyRight = null;

            try
            {
                // Old images are cleared before the capture starts so that a failed or timed-out
                // attempt never leaves results from an earlier capture in Irises.
                this.Irises.ClearImages();

                /*
                 * Clear the last image(s) we may have captured
                 */
                this.m_oImageCaptureRightIrisOrFace = null;
                this.m_oImageCaptureLeftIris = null;

                // Start the iris device to capture images
                this.StartIrisCapture(eyes, purpose);

                if (this.Settings.VoicePrompts)
                {
                    this.PlayVoicePrompt(CamSound.TooFar);
                }

                // Wait for the device to capture the image(s)
                this.WaitCaptureComplete(this.Settings.Timeout);

                // Abort on device error
                if (!this.m_fCaptureOK)
                {
                    if (this.m_stError == null)
                    {
                        this.m_stError = Properties.Resources.ErrCaptureGeneral;
                    }
                    throw new Exception(this.m_stError);
                }

                // Copy the captured image(s)
                rgRight = (byte[])this.m_oImageCaptureRightIrisOrFace;
                rgLeft = (byte[])this.m_oImageCaptureLeftIris;

                // Save the captured biometric data
                Exception exLeft = null;
                Exception exRight = null;
                try
                {
                    // The bits that were decoded when the capture started decide which eyes are
                    // saved; any other combination still ran a both-eye verification capture but
                    // saves nothing here.
                    if ((this.eyesToCapture & EyeType.RightEye) != 0)
                        this.SaveIrisInfo(EyeType.RightEye, rgRight, rgVerifyRight);
                }
                catch (Exception ex) { exRight = ex; }
                // Each eye is saved in its own try block so that a failure on one eye does not
                // stop the other from being stored. When both fail, only the left eye's exception
                // is rethrown.
                try
                {
                    if ((this.eyesToCapture & EyeType.LeftEye) != 0)
                        this.SaveIrisInfo(EyeType.LeftEye, rgLeft, rgVerifyLeft);
                }
                catch (Exception ex) { exLeft = ex; }

                if (exLeft != null) throw exLeft;
                if (exRight != null) throw exRight;

                /*
                 * Iris images have been captured and stored
                 */
                if (this.ImageCaptured != null) this.ImageCaptured();
            }
            catch (Exception ex)
            {
                if (this.Error != null) this.Error(ex.Message);
                throw;
            }
            finally
            {
                // Release unused/unreachable data
                m_oImageCaptureRightIrisOrFace = null;
                m_oImageCaptureLeftIris = null;
                rgLeft = null;
                rgVerifyLeft = null;
                rgRight = null;
                rgVerifyRight = null;
            }
        }

        /// <summary>
        /// Start asynchronous iris image capture.
        /// This starts an iris device capture; use WaitCaptureComplete() to wait for the image.
        /// Use StopIrisCapture() to stop capturing images from the iris device.
        /// </summary>
        /// <param name="eyes">Eye types to capture</param>
        /// <param name="purpose">Purpose for capture</param>
        /// <exception cref="System.Exception">Invalid settings or device error</exception>
        private void StartIrisCapture(EyeType eyes, EPIBioBIRPurpose purpose)
        {
            Log.Write("TD100: StartIrisCapture: Eyes: {0} Purpose: {1}", eyes, purpose);

            // Only one iris capture may run at a time, so a second start without a stop or a
            // completed callback is rejected.
            if (this.m_fCaptureRunning)
            {
                throw new Exception(Properties.Resources.ErrCaptureRunning);
            }

            this.m_fCaptureOK = false;
            this.m_stError = null;
            this.m_oImageCaptureRightIrisOrFace = null;
            this.m_oImageCaptureLeftIris = null;

            /*
             * Verify the capture bit is set appropriately for the intended usage
             */
            bool fVerify = purpose == EPIBioBIRPurpose.purposeVerify ||
                purpose == EPIBioBIRPurpose.purposeIdentify ||
                purpose == EPIBioBIRPurpose.purposeEnrollForVerificationOnly;

            /*
             * Decode the eye type and start capture if device mode
             */
            this.eyesToCapture = eyes;
            CamMode mode;
            switch (eyesToCapture)
            {
                case EyeType.RightEye:
                    mode = fVerify ? CamMode.CAPTURE_R_IRIS_VERIFICATION : CamMode.CAPTURE_R_IRIS_ENROLL;
                    break;
                case EyeType.LeftEye:
                    mode = fVerify ? CamMode.CAPTURE_L_IRIS_VERIFICATION : CamMode.CAPTURE_L_IRIS_ENROLL;
                    break;

                case EyeType.RightEye | EyeType.LeftEye:
                    mode = fVerify ? CamMode.CAPTURE_BOTH_IRIS_VERIFICATION : CamMode.CAPTURE_BOTH_IRIS_ENROLL;
                    break;
                // An eye value with neither bit, or with other bits, falls back to both-eye
                // verification rather than being rejected.
                default:
                    mode = CamMode.CAPTURE_BOTH_IRIS_VERIFICATION;
                    break;
            }

            Log.Write("TD100: StartIrisCapture: StartIrisCapture");
            TD100SDK.ICamTD100Control.StartCapture(mode);
            this.m_fCaptureRunning = true;
        }

        /// <summary>
        /// Stop iris image capturing.
        /// This can be used to abort an asynchronous iris image capture at any time.
        /// </summary>
        public void StopIrisCapture()
        {
            StopCapture();
        }

        /// <summary>
        /// Save an iris information object.
        /// </summary>
        /// <param name="eye">Which eye</param>
        /// <param name="rgImage">Capture iris image</param>
        /// <param name="rgImageVerify">Verify iris image</param>
        /// <exception cref="System.Exception">Object error</exception>
        private void SaveIrisInfo(EyeType eye, byte[] rgImage, byte[] rgImageVerify)
        {
            Log.Write("TD100: SaveIrisInfo: {0}", eye);

            if (eye != EyeType.RightEye && eye != EyeType.LeftEye)
            {
                throw new ArgumentException();
            }

            IEPIIrisInfo iris = this.Irises.GetEye(eye);
            if (iris == null)
            {
                this.Log.Write("TD100: SaveIrisInfo: Missing EPIIrisInfo object");
                throw new Exception(Properties.Resources.ErrUnexpected);
            }

            // Store information in the iris object
            ICamIrisUtils.SaveIrisInfo(iris, eye, this.Settings.ReturnTemplates,
                    dxIrisImage,
                    dyIrisImage,
                    bitsIrisImage,
                    rgImage,
                    rgImageVerify);
            Log.Write("TD100: SaveIrisInfo: Quality = {0}", iris.Quality);
        }

        /// <summary>
        /// Initialize the specified iCAM face device.
        /// This connects to the iCAM face device and is prepared to begin capturing a
        /// face image.  If a device is already connected, the existing connection is reused.
        /// </summary>
        /// <param name="settings">Common settings</param>
        /// <param name="hwnd">Handle to the parent window for displaying the device</param>
        /// <exception cref="System.Exception">Invalid settings or device error</exception>
        public void InitFaceDevice(IEPIFaceCamSettings settings, IntPtr hwnd)
        {
            Log.Write("TD100: InitIrisDevice");

            this.DeviceInfo = null;
            this.m_fCaptureRunning = false;

            this.ConnectDevice();

            this.InitVoicePrompts(settings.VoicePrompts, settings.SoundVolume);

            this.StartFaceCapture(settings);
        }

        /// <summary>
        /// Close down the face device.
        /// This stops any capture and disconnects from the device.
        /// </summary>
        /// <exception cref="System.Exception">Device error</exception>
        public void CloseFaceDevice()
        {
            StopFaceCapture();
            this.DisconnectDevice();
        }

        /// <summary>
        /// Capture face images.
        /// This synchronously waits wait until the face image has been captured before returning.
        /// Upon return, the FaceImage property will contain the resulting image if captured.
        /// </summary>
        /// <exception cref="System.Exception">Invalid settings or device error</exception>
        public void DoFaceCapture()
        {
            Log.Write("TD100: DoFaceCapture");

            try
            {
                this.FaceImage = null;

                this.m_oImageCaptureRightIrisOrFace = null;
                // Face mode is already live from InitFaceDevice, so pressing the button only takes
                // the shot. A zero timeout means the 10 second default.
                this.m_fCaptureOK = false;
                this.m_stError = null;
                this.m_fCaptureRunning = true;
                this.TriggerFaceCapture();
                this.WaitCaptureComplete(0);

                // Abort on device error
                if (!this.m_fCaptureOK)
                {
                    if (this.m_stError == null)
                    {
                        this.m_stError = Properties.Resources.ErrCaptureGeneral;
                    }
                    throw new Exception(this.m_stError);
                }

                // Finally, read the captured image data into an image object for current use
                this.FaceImage = ImageUtils.LoadGAImageFromMemory((byte[])m_oImageCaptureRightIrisOrFace, ImageFormat.fmtBMP);

                /*
                 * Face image has been captured and stored
                 */
                if (this.ImageCaptured != null) this.ImageCaptured();
            }
            catch (Exception ex)
            {
                if (this.Error != null) this.Error(ex.Message);
                throw;
            }
            finally
            {
                // Release unused/unreachable data
                m_oImageCaptureRightIrisOrFace = null;
            }
        }

        /// <summary>
        /// Start face image capture.
        /// This puts the device into live face mode; use TriggerFaceCapture() to capture an image.
        /// Use StopFaceCapture() to stop capturing images from the face device if it is not already complete.
        /// </summary>
        /// <param name="settings">Face device settings</param>
        /// <exception cref="System.Exception">Invalid settings or device error</exception>
        private void StartFaceCapture(IEPIFaceCamSettings settings)
        {
            // Calling StartFaceCapture again while face mode is running is a no-op rather than an
            // error, unlike StartIrisCapture.
            if (this.m_fCaptureRunning)
            {
                Log.Write("TD100: StartFaceCapture: Already running");
                return;
            }

            Log.Write("TD100: StartFaceCapture");
            TD100SDK.ICamTD100Control.StartCapture(CamMode.LIVE_FACE);
            this.m_fCaptureRunning = true;

            // Play voice prompt for user to get into position
            if (settings.VoicePrompts)
            {
                this.PlayVoicePrompt(CamSound.TooFar);
            }
        }

        /// <summary>
        /// Stop face image capturing.
        /// This can be used to abort an asynchronous face image capture at any time.
        /// </summary>
        public void StopFaceCapture()
        {
            this.StopCapture();
        }

        /// <summary>
        /// Trigger an asynchronous face image capture.
        /// This is used to capture a face image once the face device has completed initialization.
        /// It is this method that captures the face image from the device. To wait for image capture,
        /// use WaitCaptureComplete().
        /// </summary>
        public void TriggerFaceCapture()
        {
            Log.Write("TD100: TriggerFaceCapture");
            TD100SDK.ICamTD100Control.PressButton();
        }

        /// <summary>
        /// Connect to the iCAM device.
        /// If the device is already connected, no change happens.
        /// </summary>
        private void ConnectDevice()
        {
            /*
             * Connect to the device and get the device ID
             */
            try
            {
                if (!this.m_fConnected)
                {
                    // Required callback handlers for device events
                    Log.Write("TD100: ConnectDevice: Connecting");
                    // Handlers are attached only on a fresh connection and detached in
                    // DisconnectDevice, so each SDK event reaches this object once; attaching them
                    // again while connected would deliver every event twice.
                    TD100SDK.ICamTD100Control.GetStatus += new TD100SDK.ICamTD100Control.GetStatusHandler(ICamTD100Control_GetStatus);
                    TD100SDK.ICamTD100Control.GetLiveIrisInfo += new TD100SDK.ICamTD100Control.GetLiveIrisInfoHandler(ICamTD100Control_GetLiveIrisInfo);
                    TD100SDK.ICamTD100Control.GetLiveImage += new TD100SDK.ICamTD100Control.GetLiveImageHandler(ICamTD100Control_GetLiveImage);
                    TD100SDK.ICamTD100Control.GetIrisImage += new TD100SDK.ICamTD100Control.GetIrisImageHandler(ICamTD100Control_GetIrisImage);
                    TD100SDK.ICamTD100Control.GetFaceImage += new TD100SDK.ICamTD100Control.GetFaceImageHandler(ICamTD100Control_GetFaceImage);

                    // Connect to the device
                    this.m_stDeviceID = TD100SDK.ICamTD100Control.Open();
                    this.m_fConnected = true;

                    // Resetting the last prompt on each new connection lets the first positioning
                    // prompt play, even if it matches the last prompt heard before a disconnect.
                    this.m_camSoundPrev = CamSound.NONE;
                    Log.Write("TD100: ConnectDevice: Connected");

                    // Put the device into live mode
                    TD100SDK.ICamTD100Control.SetLive(true);
                    Log.Write("TD100: ConnectDevice: Set live mode");
                }
            }
            catch (Exception ex)
            {
                if (!this.m_fConnected)
                {
                    this.ReleaseCallbackHandlers();
                }
                Log.Write("TD100: ConnectDevice: EXCEPTION");
                Log.Write(ex);
                ErrorUtils.ThrowWrapMessage(Properties.Resources.ErrConnectDevice, ex);
            }

            /*
             * Set device info on the first successful attempt and leave it set.
             */
            try
            {
                // This block runs even when the device was already connected, so DeviceInfo, which
                // the Init methods null out first, is rebuilt on every Init call. A version query
                // failure leaves it null rather than failing the connection.
                string stDevSW = null;
                string stFirmwareSW = null;
                stDevSW = TD100SDK.ICamTD100Control.GetVersion(VersionType.TD100_DLL);
                stFirmwareSW = TD100SDK.ICamTD100Control.GetVersion(VersionType.TD100_FIRMWARE);
                // The device ID saved when the device was opened is reused, so it stays set on a
                // reused connection.
                this.DeviceInfo = new DeviceInfoWrapper();
                this.DeviceInfo.SetDeviceInfo("Iris ID, Inc.", "iCAM TD100", this.m_stDeviceID, stDevSW,
                    stFirmwareSW, null);
            }
            catch
            {
                DeviceInfo = null;
                this.Log.Write("TD100: ConnectDevice: Unable to set DeviceInfoWrapper");
            }
        }

        /// <summary>
        /// Disconnect from the iCAM device.
        /// If the device is already disconnected or connecting, no change happens.
        /// </summary>
        private void DisconnectDevice()
        {
            if (this.m_fConnected)
            {
                Log.Write("TD100: DisconnectDevice: Disconnecting");
                // The flag is cleared before the SDK calls, so if SetLive or Close throws, the
                // device is still treated as disconnected and the handlers are still released.
                this.m_fConnected = false;

                try
                {
                    // Disable live mode, close device, release resources
                    TD100SDK.ICamTD100Control.SetLive(false);
                    TD100SDK.ICamTD100Control.Close();
                }
                finally
                {
                    this.ReleaseCallbackHandlers();
                }
            }
        }

        /// <summary>
        /// Release the callback handlers attached by ConnectDevice.
        /// </summary>
        private void ReleaseCallbackHandlers()
        {
            TD100SDK.ICamTD100Control.GetStatus -= new TD100SDK.ICamTD100Control.GetStatusHandler(ICamTD100Control_GetStatus);
            TD100SDK.ICamTD100Control.GetLiveIrisInfo -= new TD100SDK.ICamTD100Control.GetLiveIrisInfoHandler(ICamTD100Control_GetLiveIrisInfo);
            TD100SDK.ICamTD100Control.GetLiveImage -= new TD100SDK.ICamTD100Control.GetLiveImageHandler(ICamTD100Control_GetLiveImage);
            TD100SDK.ICamTD100Control.GetIrisImage -= new TD100SDK.ICamTD100Control.GetIrisImageHandler(ICamTD100Control_GetIrisImage);
            TD100SDK.ICamTD100Control.GetFaceImage -= new TD100SDK.ICamTD100Control.GetFaceImageHandler(ICamTD100Control_GetFaceImage);
        }

        /// <summary>
        /// Initialize the voice prompt settings on an open device
        /// </summary>
        /// <param name="fEnable">Enable flag</param>
        /// <param name="volume">Volume where 1 is minimum and 10 is maximum</param>
        private void InitVoicePrompts(bool fEnable, int volume)
        {
            if (fEnable)
            {
                /*
                 * Voice prompts are enabled and they will use the language best suited for the
                 * current UI thread configuration
                 */
                this.SetPromptLanguage();

                // Validate and clamp the volume range
                if (volume < 1)
                    volume = 1;
                else if (volume > 10)
                    volume = 10;

                // Set the device volume
                TD100SDK.ICamTD100Control.SetSoundVolume(volume);
            }
            else
            {
                /*
                 * Since there is no explicit 'enable', turn off the device volume
                 */
                TD100SDK.ICamTD100Control.SetSoundVolume(0);
            }
        }

        /// <summary>
        /// Set the voice prompt language to best suit the current UI thread configuration.
        /// </summary>
        private void SetPromptLanguage()
        {
            // Determine the prompt language that best suits this culture
            LanguageID langID;
            switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
            {
                case "en":
                    langID = LanguageID.ENGLISH;
                    break;
                case "ar":
                    langID = LanguageID.ARABIC;
                    break;
                case "zh":
                    langID = LanguageID.CHINESE_SIMPLIFIED;
                    break;
                case "fr":
                    langID = LanguageID.FRENCH;
                    break;
                case "ja":
                    langID = LanguageID.JAPANESE;
                    break;
                case "es":
                    langID = LanguageID.SPANISH;
                    break;
                // Any UI language that is not mapped here asks for English, which the device may
                // still replace with its default if English is not saved.
                default:
                    langID = LanguageID.ENGLISH;
                    break;
            }

            // Set the voice prompt language to the best supported of this language
            this.SetPromptLanguage(langID);
        }

        /// <summary>
        /// Set the voice prompt language.
        /// If the language is not saved on the device, English is used if available.
        /// </summary>
        /// <param name="langID">Language to set</param>
        private void SetPromptLanguage(LanguageID langID)
        {
            int iLanguage;

            // Determine if the specified language is supported
            LanguageID[] rgSavedLanguages = TD100SDK.ICamTD100Control.GetSavedLanguages();
            iLanguage = Array.IndexOf(rgSavedLanguages, langID);

            // Fallback to English if the language is not supported
            if (iLanguage < 0)
                iLanguage = Array.IndexOf(rgSavedLanguages, LanguageID.ENGLISH);

            // Set the language for voice prompts if supported
            if (iLanguage >= 0)
                TD100SDK.ICamTD100Control.SetLanguage(iLanguage + 1);
        }

        /// <summary>
        /// Play a voice prompt with the caller supplied id.
        /// </summary>
        /// <param name="camSound">iCAM3 message id.</param>
        private void PlayVoicePrompt(CamSound camSound)
        {
            DateTime tNow = DateTime.Now;
            // A prompt plays only when it differs from the last one played and more than three
            // seconds have passed since then, so a steady range report from the live callback
            // never repeats the same prompt.
            if (camSound != CamSound.NONE &&
                camSound != m_camSoundPrev &&
				tNow - m_tCamSoundPrev > dtCamSoundDelay)
			{
                TD100SDK.ICamTD100Control.PlayMessage(camSound);
                this.m_camSoundPrev = camSound;
                m_tCamSoundPrev = tNow;
			}
        }

        /// <summary>
        /// Waits until capture has succeeded, failed, or timed out
        /// </summary>
        /// <param name="nSeconds">Seconds of timeout; 0=Default</param>
        private void WaitCaptureComplete(int nSeconds)
        {
            Log.Write("TD100: WaitCaptureComplete");

            /*
             * Provide reasonable defaults for the timeout period
             */
            if (nSeconds == 0)
                nSeconds = 10;

            /*
             * Wait for capture to complete
             */
            TimeSpan dt = new TimeSpan(0, 0, nSeconds);
            // The deadline is computed once from the wall clock, so a 10 second default gives
            // about 100 polls at 100 ms each; a capture that ends during the final sleep still
            // counts as a timeout.
            DateTime tEnd = DateTime.Now + dt;
            while (DateTime.Now < tEnd)
            {
                // Abort on capture complete
                if (!m_fCaptureRunning)
                    return;

                // Device callbacks and live preview frames are only delivered while the message
                // loop runs, so without this pump the running flag would never clear and every
                // wait would time out.
                System.Windows.Forms.Application.DoEvents();

                // Abort on capture complete
                if (!m_fCaptureRunning)
                    return;

                System.Threading.Thread.Sleep(100);
            }

            // Abort on timeout
            Log.Write("TD100Face: TIMEOUT");
            // Clearing the flag on timeout lets a later StartIrisCapture proceed instead of
            // throwing the already-running error.
            this.m_fCaptureRunning = false;
            throw new Exception(Properties.Resources.ErrDeviceTimeout);
        }

        /// <summary>
        /// Stop capturing images or terminate async capture attempts
        /// </summary>
        private void StopCapture()
        {
            // This only clears local flags and does not tell the device to stop, so an image that
            // arrives afterwards still sets the capture as OK.
            this.m_fCaptureOK = false;
            this.m_fCaptureRunning = false;
        }

        /// <summary>
        /// Terminate an operation due to a bad error
        /// </summary>
        /// <param name="status">Status param from GetStatus event</param>
        private void StatusEventError(int status)
        {
            this.m_fCaptureOK = false;
            this.m_stError = Properties.Resources.ErrCaptureGeneral;
            this.m_fCaptureRunning = false;
        }

        /// <summary>
        /// Callback handler for the status events from TD100.
        /// This is used to set the errors on async capture when an error occurs in the device.
        /// </summary>
        /// <param name="status">Enum code for the status; see TD100 SDK 2.2 documentation</param>
        /// <param name="lParam">Status param; see TD100 SDK 2.2 documentation</param>
        private void ICamTD100Control_GetStatus(int status, int lParam)
        {
			switch (status)
			{
				case (int)TransferStatusCode.POWER_SWITCH_RES: 
				case (int)TransferStatusCode.CAPTURE_TIMEOUT: 
				case (int)TransferStatusCode.CANNOT_PROCESS_CODE: 
                case (int)TransferStatusCode.BIRD_EYE_CODE: 
                case (int)TransferStatusCode.BIRD_EYE_OFF_CODE: 
					this.StatusEventError(status);
					break;

				default: 
					break;
			}
		}

        /*
        VOICE VIDEO GUIDE
         | Card ¹æÇâ ºñ±³
         | 100%  |  27cm    | LIVE_DISTANCE_GOOD |    3   | ¿øÇÏ´Â À§Ä¡¿¡ Ä«µå¸¦
         | 101%  | 26~22cm  | LIVE_DISTANCE_FAR  |    1   | Á¶±Ý ´õ °¡±îÀÌ Ä«µå¸¦
         | 102%  | ¡³19.9cm | LIVE_DISTANCE_NEAR |    2   | Á¶±Ý ´õ ¸Õ°÷À¸·Î Ä«µå¸¦
         | 103%  |  ±âŸ     | NONE                    - | ¿øÇÏ´Â À§Ä¡¿¡ Ä«µå¸¦
         |-------------------------------------------------|
         */
        private void ICamTD100Control_GetLiveIrisInfo(int lDistance, int lRange, int lVelocity, int lNone)
        {
            CamSound camSound = CamSound.NONE;
            switch (lRange)
            {
                // Range codes 1 to 3 map to the too-far, too-close and in-position prompts. Code 4
                // and any other value map to NONE, which PlayVoicePrompt never plays.
                case 1: camSound = CamSound.TooFar; break;
                case 2: camSound = CamSound.TooClose; break;
                case 3: camSound = CamSound.CONGRATULATIONS; break;
                case 4: break;
                default: break;
            }
            this.PlayVoicePrompt(camSound);
        }
        
        /// <summary>
        /// Callback event from TD100 Control DLL when a live image frame is captured.
        /// This event is used for live video preview.
        /// </summary>
        /// <param name="vBmpImage">Object containing byte[] frame image data in BMP format</param>
        /// <param name="lRange">Range message value (passed)</param>
        /// <param name="lDistance">Distance to camera (passed)</param>
        private void ICamTD100Control_GetLiveImage(object vBmpImage, int lRange, int lDistance)
        {
            // Pass the captured frame to any subscribed listeners
            if (this.LiveImage != null)
            {
                // Preview frames that cannot be decoded are dropped silently so that a bad frame
                // cannot interrupt the capture in progress.
                try { this.LiveImage(Image.FromStream(new System.IO.MemoryStream((byte[])vBmpImage))); }
                catch { }
            }
        }

        /// <summary>
        /// Callback event from TD100 Control DLL when an iris image has been captured.
        /// This event will only occur once and is necessary for synchronous operation.
        /// </summary>
        /// <param name="vRightRawImage">Object containing the right eye byte[] iris image data in 'raw' form</param>
        /// <param name="vLeftRawImage">Object containing the left eye byte[] iris image data in 'raw' form</param>
        private void ICamTD100Control_GetIrisImage(object vRightRawImage, object vLeftRawImage)
        {
            Log.Write("TD100: GetIrisImage");

            this.m_oImageCaptureRightIrisOrFace = vRightRawImage;
            this.m_oImageCaptureLeftIris = vLeftRawImage;
            // A delivered image marks the capture as OK before the running flag is cleared, so the
            // waiting loop sees success once it returns.
            this.m_fCaptureOK = true;
            this.m_fCaptureRunning = false;
        }

        /// <summary>
        /// Callback event from TD100 Control DLL when a face image has been captured.
        /// This event will only occur once and is necessary for synchronous operation.
        /// </summary>
        /// <param name="vBmpImage">Object containing the byte[] data containing the BMP formatted image</param>
        private void ICamTD100Control_GetFaceImage(object vBmpImage)
        {
            Log.Write("TD100: GetFaceImage");

            this.m_oImageCaptureRightIrisOrFace = vBmpImage;
            // The face capture result shares a storage slot with the right iris image, and
            // DoFaceCapture clears that slot before it triggers the capture.
            this.m_fCaptureOK = true;
            this.m_fCaptureRunning = false;
        }
    }
}
