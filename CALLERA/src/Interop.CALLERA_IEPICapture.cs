/*
 * Declares the vtable-bound COM contracts for image capture. IEPICapture is a high-level interface
 * whose UI and capture calls return IGAFieldSet results. IEPICaptureDriver is a lower-level
 * interface whose per-device calls each take an int lDeviceInfo. IEPICaptureCallback and
 * IEPICaptureCallback2 are the callback types, and InitDevice accepts the base one. All four are
 * IUnknown-based, so member order fixes the native slot each call reaches, and
 * IEPICaptureCallback2 repeats Capture before adding CaptureEvent so that the base slot stays
 * first. No member uses PreserveSig, so a failing HRESULT becomes a managed exception, and BSTR
 * and interface arguments are converted at each call.
 */
namespace CALLERA
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Unlike the matching IEPICaptureDriver members, no camera or view call here takes a device
    /// argument; each takes at most an amount or a flag.
    /// </summary>
    [ComImport, Guid("E194F91F-2FE1-4011-8D0C-FE367BF07E6E"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEPICapture
    {
        /// <summary>
        /// pbstrCaptureProfile is passed by reference in both directions: the caller's string goes
        /// in as a BSTR, and whatever BSTR the native side leaves there replaces the caller's
        /// variable on return; the returned IGAFieldSet arrives as an interface pointer wrapped in
        /// a runtime callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGAFieldSet SelectAndCaptureUI([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In] int lConfigOptions, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string pbstrCaptureProfile);
        /// <summary>
        /// The chosen profile comes back as the return value, converted from the native out-retval
        /// BSTR, while bstrCaptureProfile here is an input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SelectProfileUI([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In, MarshalAs(UnmanagedType.BStr)] string bstrCaptureProfile);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SelectProfile([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrCaptureProfile);
        /// <summary>
        /// CaptureUI takes the same window, caption and profile inputs as SelectAndCaptureUI, but
        /// it only reads the profile and never writes it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGAFieldSet CaptureUI([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In, Optional, MarshalAs(UnmanagedType.BStr)] string bstrCaptureProfile);
        /// <summary>
        /// CaptureUIEx adds an EPIPostCaptureOp value and three plain ints after the profile, all
        /// passed by value as inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGAFieldSet CaptureUIEx([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In, MarshalAs(UnmanagedType.BStr)] string bstrCaptureProfile, [In] EPIPostCaptureOp dwOps, [In] int lCropAspectX, [In] int lCropAspectY, [In] int lLockSize);
        /// <summary>
        /// Here the caption is the optional last argument, after the EPICapUserLevel value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConfigureUI([In] int hwndParent, [In] EPICapUserLevel UserLevel, [In, Optional, MarshalAs(UnmanagedType.BStr)] string bstrCaption);
        /// <summary>
        /// InitCapture takes only a profile name and returns nothing, so a native failure is seen
        /// only as an exception from the translated HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitCapture([In, MarshalAs(UnmanagedType.BStr)] string bstrCaptureProfile);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndCapture();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Show();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Hide();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Freeze();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Unfreeze();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
        /// <summary>
        /// LiveVideo takes an int flag here, while IEPICaptureDriver.LiveVideo takes a bool sent as
        /// VARIANT_BOOL; the value given here reaches the native side unchanged as a 32-bit
        /// integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LiveVideo([In] int fLiveVideo);
        /// <summary>
        /// GetImage takes no arguments here, whereas IEPICaptureDriver.GetImage takes a device and
        /// an index and returns a bare IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGAFieldSet GetImage();
        /// <summary>
        /// Each camera adjustment passes nAmount unchanged as a 32-bit signed integer; the interop
        /// layer puts no range on it, so any unit or limit is up to the native implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraPanLeft([In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraPanRight([In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraTiltUp([In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraTiltDown([In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraZoomIn([In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraZoomOut([In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraFocusIn([In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraFocusOut([In] int nAmount);
        /// <summary>
        /// Bool arguments such as fOn default to VARIANT_BOOL in COM interop, so true crosses as -1
        /// and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraFloodlights([In] bool fOn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraAdjustBrightness([In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraAdjustContrast([In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraAdjustHue([In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraAdjustSaturation([In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCameraAutoFocus([In] bool fAutoFocus);
        /// <summary>
        /// The bool parameter keeps the name lDeviceInfo as declared; only its position and type
        /// affect the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraUseFlash([In] bool lDeviceInfo);
        /// <summary>
        /// The capability to test goes in as an EPIDriverCapabilities value, and the answer comes
        /// back as the native out-retval bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsDriverCapable([In] EPIDriverCapabilities plCaptureModes);
        /// <summary>
        /// ProfileSubkey has both a getter and a setter, which take consecutive slots in that
        /// order; each side converts between a managed string and a BSTR.
        /// </summary>
        [DispId(0x6001001F)]
        string ProfileSubkey { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// DriverExtraData is write-only; MarshalAs Struct sends the managed object as a VARIANT,
        /// so its runtime type decides the variant type the native side receives, for example a
        /// boxed int arrives as VT_I4.
        /// </summary>
        [DispId(0x60010021)]
        object DriverExtraData { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// The profile list comes back as an IGAFieldSet rather than an array, so callers read it
        /// through that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGAFieldSet GetCaptureProfileList();
        /// <summary>
        /// DeviceInfo and CaptureEvents are read-only and return interface pointers wrapped as
        /// EPIDeviceInfo and EPIEventList objects.
        /// </summary>
        [DispId(0x60010023)]
        EPIDeviceInfo DeviceInfo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60010024)]
        EPIEventList CaptureEvents { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Although declared with ComImport, this interface can be implemented by a managed class and
    /// passed to IEPICaptureDriver.InitDevice, in which case the runtime exposes that object to
    /// native code through a COM callable wrapper.
    /// </summary>
    [ComImport, Guid("1458DF23-F891-45A9-9400-3F545805BDBF"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEPICaptureCallback
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Capture();
    }

    /// <summary>
    /// Capture is redeclared with new ahead of CaptureEvent, so it keeps the first slot after
    /// IUnknown just as in IEPICaptureCallback, and an object passed where the base type is
    /// expected still answers Capture at the same position.
    /// </summary>
    [ComImport, Guid("0A7D464F-F379-47C9-9C76-F41FF9565899"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEPICaptureCallback2 : IEPICaptureCallback
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void Capture();
        /// <summary>
        /// The parameter has no In attribute, but by-value interface parameters marshal inward by
        /// default, so the EPIEvent reference only flows into the callback.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CaptureEvent([MarshalAs(UnmanagedType.Interface)] EPIEvent pevent);
    }

    /// <summary>
    /// The per-device methods take lDeviceInfo as a plain int first argument; ConfigureUI and
    /// get_About take none, and InitDevice instead takes a device name and returns an int.
    /// </summary>
    [ComImport, Guid("020FB9DD-A23C-4B3F-B1D6-87F46A465CCD"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEPICaptureDriver
    {
        /// <summary>
        /// InitDevice takes the device name, a window handle as an int and the callback object, and
        /// returns an int as its out-retval; the callback crosses as an interface pointer, not a
        /// copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int InitDevice([In, MarshalAs(UnmanagedType.BStr)] string bstrDeviceName, [In] int hWnd, [In, MarshalAs(UnmanagedType.Interface)] IEPICaptureCallback pCallback);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDevice([In] int lDeviceInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConfigureUI([In, MarshalAs(UnmanagedType.BStr)] string bstrDeviceName, [In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In] int lConfigOptions, [In] EPICapUserLevel UserLevel);
        /// <summary>
        /// fCropImage is a bool sent as VARIANT_BOOL, unlike the int lConfigOptions that
        /// ConfigureUI takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CaptureUI([In] int lDeviceInfo, [In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In] bool fCropImage);
        /// <summary>
        /// The rectangle goes in edge by edge as left, top, right and bottom, with CropBoxOption
        /// last; GetCropRect reports the same four edges in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCropRect([In] int lDeviceInfo, [In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom, [In] EPICapCropBox CropBoxOption);
        /// <summary>
        /// The four edges come back through out ints, so the caller does not need to initialize
        /// them before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCropRect([In] int lDeviceInfo, [Out] out int plLeft, [Out] out int plTop, [Out] out int plRight, [Out] out int plBottom);
        /// <summary>
        /// Width and height go in as two separate ints, followed by the EPICapAspectRatio option.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetAspectRatio([In] int lDeviceInfo, [In] int lWidth, [In] int lHeight, [In] EPICapAspectRatio AspectCropWin);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Show([In] int lDeviceInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Hide([In] int lDeviceInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Freeze([In] int lDeviceInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Unfreeze([In] int lDeviceInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LiveVideo([In] int lDeviceInfo, [In] bool fLiveVideo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear([In] int lDeviceInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Capture([In] int lDeviceInfo);
        /// <summary>
        /// GetImage returns a bare IUnknown wrapped in an object, so a caller must cast it to a
        /// known interface before use; it shares the lDeviceInfo-and-index argument pattern of
        /// GetDIB and GetJPEG.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetImage([In] int lDeviceInfo, [In] int index);
        /// <summary>
        /// GetDIB and GetJPEG return a 32-bit int rather than a marshaled object, so the runtime
        /// does no conversion or cleanup on the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetDIB([In] int lDeviceInfo, [In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetJPEG([In] int lDeviceInfo, [In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraPanLeft([In] int lDeviceInfo, [In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraPanRight([In] int lDeviceInfo, [In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraTiltUp([In] int lDeviceInfo, [In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraTiltDown([In] int lDeviceInfo, [In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraZoomIn([In] int lDeviceInfo, [In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraZoomOut([In] int lDeviceInfo, [In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraFocusIn([In] int lDeviceInfo, [In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraFocusOut([In] int lDeviceInfo, [In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraFloodlights([In] int lDeviceInfo, [In] bool fOn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraAdjustBrightness([In] int lDeviceInfo, [In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraAdjustContrast([In] int lDeviceInfo, [In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraAdjustHue([In] int lDeviceInfo, [In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraAdjustSaturation([In] int lDeviceInfo, [In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCameraAutoFocus([In] int lDeviceInfo, [In] bool fAutoFocus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CameraUseFlash([In] int lDeviceInfo, [In] bool fUseFlash);
        /// <summary>
        /// Property getters that take arguments appear as get_ methods marked SpecialName, because
        /// C# cannot declare a named property with parameters; each still takes one slot in
        /// declared order.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_IsDriverCapable([In] int lDeviceInfo, [In] EPIDriverCapabilities plCaptureModes);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_CanReturnImageFormats([In] int lDeviceInfo);
        /// <summary>
        /// get_About is not per-device: it takes only an EPICapAbout selector and returns a BSTR
        /// converted to a managed string.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_About([In] EPICapAbout AboutWhat);
    }
}
