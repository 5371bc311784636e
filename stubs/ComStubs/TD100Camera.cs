/*
 * Stands in for the iCAM TD100 camera and its COM control (BrariTo.IAiCamTD100ControlClass): a
 * simulated camera that sees a scene read from the image files right.*, left.* and face.* in the
 * folder named by the environment variable TD100_SCENE, and reports to the sinks advised at its
 * connection point.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using BrariTo;

namespace ComStubs
{
    /// <summary>
    /// Events come from a WinForms timer on the thread that called StartCapture, so they arrive
    /// while that thread pumps messages.
    /// </summary>
    [ComVisible(true), Guid("3924552B-1E57-44BD-AFF0-B30CEC361DF5"), ClassInterface(ClassInterfaceType.None)]
    public class TD100Camera : IIAiCamTD100Control, IConnectionPointContainer, IConnectionPoint
    {
        // The camera's own numbers, written only here; the TD100SDK enums carry the same ones.
        // Results: 0 is success
        private const int RESULT_OK = 0, RESULT_NOT_OPEN = 1, RESULT_INVALID = 2;
        // Capture modes (StartCapture)
        private const int CAPTURE_R_IRIS_ENROLL = 1, CAPTURE_L_IRIS_ENROLL = 2, CAPTURE_BOTH_IRIS_ENROLL = 3,
            CAPTURE_R_IRIS_VERIFICATION = 4, CAPTURE_L_IRIS_VERIFICATION = 5, CAPTURE_BOTH_IRIS_VERIFICATION = 6,
            LIVE_FACE = 7;
        // Status types (OnGetStatus); this camera meets none of these faults
        private const int POWER_SWITCH_RES = 1, CAPTURE_TIMEOUT = 2, CANNOT_PROCESS_CODE = 3, BIRD_EYE_CODE = 4,
            BIRD_EYE_OFF_CODE = 5;
        // Voice prompts (PlayMessage)
        private const int SOUND_NONE = 0, SOUND_TOO_FAR = 1, SOUND_TOO_CLOSE = 2, SOUND_CONGRATULATIONS = 3;
        // Ranges (OnGetLiveImage, OnGetLiveIrisInfo)
        private const int RANGE_TOO_FAR = 1, RANGE_TOO_CLOSE = 2, RANGE_GOOD = 3, RANGE_NONE = 4;
        // Version types (GetVersion)
        private const int TD100_DLL = 1, TD100_FIRMWARE = 2;
        // Language ids (GetSavedLanguages)
        private const int ENGLISH = 1, ARABIC = 2, CHINESE_SIMPLIFIED = 3, FRENCH = 4, JAPANESE = 5, SPANISH = 6;

        private static readonly int[] SavedLanguages = { ENGLISH, FRENCH, SPANISH, ARABIC, CHINESE_SIMPLIFIED };
        private const string SerialNumber = "TD100-SIM-0001";
        private const string DllVersion = "1.0.0.0";
        private const string FirmwareVersion = "1.00";

        private const int IrisWidth = 640;
        private const int IrisHeight = 480;

        // The person walks up from StartDistance cm to GoodDistance cm, one step each tick, and
        // the iris images are taken at CaptureTick.
        private const int TickMilliseconds = 100;
        private const int StartDistance = 40;
        private const int GoodDistance = 30;
        private const int DistanceStep = 2;
        private const int CaptureTick = 10;

        private readonly Dictionary<int, _IIAiCamTD100ControlEvents> sinks = new Dictionary<int, _IIAiCamTD100ControlEvents>();
        private int lastCookie;

        private bool open;
        private bool live;
        private int volume = 5;
        private int languageIndex = 1;      //< 1-based index into SavedLanguages

        private int mode;
        private int tick;
        private bool buttonPressed;
        private byte[] rightRaw;
        private byte[] leftRaw;
        private byte[] sceneBmp;            //< live picture; the face image in LIVE_FACE
        private System.Windows.Forms.Timer timer;

        public int Open(out string bstrSerialNumber)
        {
            this.open = true;
            bstrSerialNumber = SerialNumber;
            return RESULT_OK;
        }

        public int Close()
        {
            if (!this.open)
                return RESULT_NOT_OPEN;
            this.open = false;
            this.mode = 0;
            this.timer?.Stop();
            return RESULT_OK;
        }

        public int PlayMessage(int lIndex)
        {
            if (!this.open)
                return RESULT_NOT_OPEN;
            // The speaker
            Console.WriteLine("TD100 prompt {0} language {1} volume {2}", lIndex, SavedLanguages[this.languageIndex - 1], this.volume);
            return RESULT_OK;
        }

        public int PressButton()
        {
            if (!this.open)
                return RESULT_NOT_OPEN;
            if (this.mode != LIVE_FACE)
                return RESULT_INVALID;
            this.buttonPressed = true;
            return RESULT_OK;
        }

        public int StartCapture(int lMode)
        {
            if (!this.open)
                return RESULT_NOT_OPEN;
            bool right = lMode == CAPTURE_R_IRIS_ENROLL || lMode == CAPTURE_R_IRIS_VERIFICATION ||
                lMode == CAPTURE_BOTH_IRIS_ENROLL || lMode == CAPTURE_BOTH_IRIS_VERIFICATION;
            bool left = lMode == CAPTURE_L_IRIS_ENROLL || lMode == CAPTURE_L_IRIS_VERIFICATION ||
                lMode == CAPTURE_BOTH_IRIS_ENROLL || lMode == CAPTURE_BOTH_IRIS_VERIFICATION;
            bool face = lMode == LIVE_FACE;
            if (!right && !left && !face)
                return RESULT_INVALID;

            this.mode = lMode;
            this.tick = 0;
            this.buttonPressed = false;
            this.rightRaw = this.leftRaw = this.sceneBmp = null;
            using (Bitmap rightEye = right ? LoadScene("right") : null, leftEye = left ? LoadScene("left") : null,
                faceImage = face ? LoadScene("face") : null)
            {
                // Nobody in front of the camera: nothing to see, and the capture never completes
                bool present = face ? faceImage != null : (!right || rightEye != null) && (!left || leftEye != null);
                if (present)
                {
                    this.rightRaw = rightEye != null ? RawIrisImage(rightEye) : null;
                    this.leftRaw = leftEye != null ? RawIrisImage(leftEye) : null;
                    this.sceneBmp = BmpBytes(faceImage ?? rightEye ?? leftEye);
                }
            }

            if (this.timer == null)
            {
                this.timer = new System.Windows.Forms.Timer { Interval = TickMilliseconds };
                this.timer.Tick += this.OnTick;
            }
            if (this.sceneBmp != null)
                this.timer.Start();
            else
                this.timer.Stop();
            return RESULT_OK;
        }

        public int SetSoundVolume(int lVolume)
        {
            if (!this.open)
                return RESULT_NOT_OPEN;
            this.volume = lVolume;
            return RESULT_OK;
        }

        public int SetLanguage(int lIndex)
        {
            if (!this.open)
                return RESULT_NOT_OPEN;
            if (lIndex < 1 || lIndex > SavedLanguages.Length)
                return RESULT_INVALID;
            this.languageIndex = lIndex;
            return RESULT_OK;
        }

        public int SetLive(int lDisplayMode)
        {
            if (!this.open)
                return RESULT_NOT_OPEN;
            this.live = lDisplayMode != 0;
            return RESULT_OK;
        }

        public int GetSavedLanguages(out int plNumberOfLanguages, out object bArrayOfLanguageIDs)
        {
            plNumberOfLanguages = 0;
            bArrayOfLanguageIDs = null;
            if (!this.open)
                return RESULT_NOT_OPEN;
            plNumberOfLanguages = SavedLanguages.Length;
            bArrayOfLanguageIDs = SavedLanguages.Clone();
            return RESULT_OK;
        }

        public int GetVersion(int lType, out string bstrVersion)
        {
            bstrVersion = null;
            if (!this.open)
                return RESULT_NOT_OPEN;
            if (lType == TD100_DLL)
                bstrVersion = DllVersion;
            else if (lType == TD100_FIRMWARE)
                bstrVersion = FirmwareVersion;
            else
                return RESULT_INVALID;
            return RESULT_OK;
        }

        public int SetLED(int lStatus) { throw new NotImplementedException(); }
        public int GetSoundVolume(out int plVolume) { throw new NotImplementedException(); }
        public int GetLanguage(out int plIndex) { throw new NotImplementedException(); }
        public int Sleep() { throw new NotImplementedException(); }
        public int Wakeup() { throw new NotImplementedException(); }
        public int ShowLCDFaceGuide(int lDisplay) { throw new NotImplementedException(); }
        public int SetLCDFaceGuideBounds(int lInnerWidth, int lInnerHeight, int lOuterWidth, int lOuterHeight) { throw new NotImplementedException(); }
        public int SetLCDFaceGuidePos(int lPositionX, int lPositionY) { throw new NotImplementedException(); }
        public int SetFocusPosition(int lOperatingMode, int lFocusValue) { throw new NotImplementedException(); }
        public int GetFocusPosition(out int lFocusValue) { throw new NotImplementedException(); }

        /// <summary>
        /// One frame: the person steps closer, live picture and range go out, and an iris mode
        /// ends with the iris images; in LIVE_FACE a pressed button sends the face image.
        /// </summary>
        private void OnTick(object sender, EventArgs e)
        {
            this.tick++;
            int distance = Math.Max(GoodDistance, StartDistance - DistanceStep * this.tick);
            int range = distance > GoodDistance ? RANGE_TOO_FAR : RANGE_GOOD;
            int velocity = distance > GoodDistance ? DistanceStep : 0;
            byte[] scene = this.sceneBmp;

            if (this.live)
                this.Fire(sink => sink.OnGetLiveImage(scene, range, distance));
            if (this.mode == LIVE_FACE)
            {
                if (this.buttonPressed)
                {
                    // The shot ends the live face mode
                    this.timer.Stop();
                    this.mode = 0;
                    this.Fire(sink => sink.OnGetFaceImage(scene));
                }
                return;
            }

            this.Fire(sink => sink.OnGetLiveIrisInfo(distance, range, velocity, 0));
            if (this.tick >= CaptureTick)
            {
                this.timer.Stop();
                this.mode = 0;
                byte[] right = this.rightRaw, left = this.leftRaw;
                this.Fire(sink => sink.OnGetIrisImage(right, left));
            }
        }

        private void Fire(Action<_IIAiCamTD100ControlEvents> call)
        {
            foreach (_IIAiCamTD100ControlEvents sink in this.sinks.Values.ToArray())
            {
                // A connection point ignores the failure of a sink, as COM hands back only its HRESULT
                try { call(sink); }
                catch (Exception) { }
            }
        }

        private static Bitmap LoadScene(string name)
        {
            string folder = Environment.GetEnvironmentVariable("TD100_SCENE");
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                return null;
            string file = Directory.GetFiles(folder, name + ".*").FirstOrDefault();
            if (file == null)
                return null;
            using (Image image = Image.FromFile(file))
                return new Bitmap(image);
        }

        /// <summary>
        /// The scene scaled to 640x480, one grey byte per pixel, rows top to bottom.
        /// </summary>
        private static byte[] RawIrisImage(Bitmap scene)
        {
            byte[] raw = new byte[IrisWidth * IrisHeight];
            using (Bitmap frame = new Bitmap(IrisWidth, IrisHeight, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(frame))
                    g.DrawImage(scene, 0, 0, IrisWidth, IrisHeight);
                BitmapData data = frame.LockBits(new Rectangle(0, 0, IrisWidth, IrisHeight), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                byte[] bgra = new byte[data.Stride * IrisHeight];
                Marshal.Copy(data.Scan0, bgra, 0, bgra.Length);
                for (int y = 0; y < IrisHeight; y++)
                {
                    for (int x = 0; x < IrisWidth; x++)
                    {
                        int i = y * data.Stride + x * 4;
                        raw[y * IrisWidth + x] = (byte)((bgra[i + 2] * 299 + bgra[i + 1] * 587 + bgra[i] * 114) / 1000);
                    }
                }
                frame.UnlockBits(data);
            }
            return raw;
        }

        private static byte[] BmpBytes(Bitmap scene)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                scene.Save(stream, ImageFormat.Bmp);
                return stream.ToArray();
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IIAiCamTD100ControlEvents).GUID)
                throw new COMException(null, unchecked((int)0x80040200)); // CONNECT_E_NOCONNECTION
            ppCP = this;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }

        /// <summary>
        /// A sink that does not implement the event interface makes the cast throw
        /// InvalidCastException, which COM interop hands back as E_NOINTERFACE; a COM connection
        /// point answers such a sink with CONNECT_E_CANNOTCONNECT instead.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (_IIAiCamTD100ControlEvents)pUnkSink);
        }

        /// <summary>
        /// An unknown or already removed cookie is ignored here and the call succeeds, whereas a
        /// COM connection point returns CONNECT_E_NOCONNECTION for it.
        /// </summary>
        public void Unadvise(int dwCookie)
        {
            this.sinks.Remove(dwCookie);
        }

        /// <summary>
        /// This call and the next fail with E_NOTIMPL in this stub, while a COM connection point
        /// answers them with the IID of its event interface and with its container.
        /// </summary>
        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
    }
}
