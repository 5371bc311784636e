/*
 * Declares managed wrappers for COM classes and enumerations of an external capture, card-printing
 * and biometric library, so .NET code can create and call those components. Each class is a
 * ComImport stub whose methods are extern InternalCall. Every call therefore goes through the
 * runtime-callable wrapper to the COM object registered under that class's Guid, and no managed
 * logic runs. Two capture classes expose the same IEPICaptureDriver member list, one printing
 * class exposes dispatch methods plus an event source, and two biometric classes pass records in
 * and out by index. The enumerations supply integer codes that travel through these and related
 * interfaces.
 */
namespace CALLERA {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// With ComImport and FCanCreate, `new EPIWintabCapClass()` asks COM to create the object
    /// registered under the Guid below. ClassInterfaceType.None means no class interface is
    /// generated, so callers work through IEPICaptureDriver or EPIWintabCap, which the class lists.
    /// </summary>
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("A592BD59-1086-4C28-88E4-B1276ECF838F")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class EPIWintabCapClass : IEPICaptureDriver, EPIWintabCap {
        
        /// <summary>
        /// Takes the device name as a BSTR, a window handle as a 32-bit int and a callback object,
        /// and returns an int. The callback is passed as a COM interface pointer, so a managed
        /// implementation is exposed to the COM side through a COM-callable wrapper. Most members
        /// below identify the device by an int lDeviceInfo instead of a name.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int InitDevice([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrDeviceName, [InAttribute()] int hWnd, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IEPICaptureCallback pCallback);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDevice([InAttribute()] int lDeviceInfo);

        /// <summary>
        /// Identifies the device by name and a parent window rather than by lDeviceInfo.
        /// lConfigOptions is a plain int, while UserLevel crosses as the integer value of its
        /// EPICapUserLevel member.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ConfigureUI([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrDeviceName, [InAttribute()] int hwndParent, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrCaption, [InAttribute()] int lConfigOptions, [InAttribute()] EPICapUserLevel UserLevel);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CaptureUI([InAttribute()] int lDeviceInfo, [InAttribute()] int hwndParent, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrCaption, [InAttribute()] bool fCropImage);

        /// <summary>
        /// Edges are given as four separate ints (left, top, right, bottom), not as a width and
        /// height. GetCropRect hands back the same four edges through out parameters in the same
        /// order.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetCropRect([InAttribute()] int lDeviceInfo, [InAttribute()] int lLeft, [InAttribute()] int lTop, [InAttribute()] int lRight, [InAttribute()] int lBottom, [InAttribute()] EPICapCropBox CropBoxOption);

        /// <summary>
        /// The out parameters are unassigned on entry and are filled by the COM side. Read them
        /// only after the call returns without throwing.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetCropRect([InAttribute()] int lDeviceInfo, out int plLeft, out int plTop, out int plRight, out int plBottom);

        /// <summary>
        /// The ratio is a pair of ints rather than a fraction, so a 4:3 shape is lWidth 4 and
        /// lHeight 3, and no floating-point value crosses the COM boundary.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetAspectRatio([InAttribute()] int lDeviceInfo, [InAttribute()] int lWidth, [InAttribute()] int lHeight, [InAttribute()] EPICapAspectRatio AspectCropWin);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Show([InAttribute()] int lDeviceInfo);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Hide([InAttribute()] int lDeviceInfo);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Freeze([InAttribute()] int lDeviceInfo);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Unfreeze([InAttribute()] int lDeviceInfo);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void LiveVideo([InAttribute()] int lDeviceInfo, [InAttribute()] bool fLiveVideo);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Clear([InAttribute()] int lDeviceInfo);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Capture([InAttribute()] int lDeviceInfo);

        /// <summary>
        /// The result is typed only as IUnknown, so the runtime returns a generic wrapper. Casting
        /// it to a specific COM interface performs a QueryInterface and throws InvalidCastException
        /// if the object does not support that interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetImage([InAttribute()] int lDeviceInfo, [InAttribute()] int index);

        /// <summary>
        /// GetDIB and GetJPEG take the same (lDeviceInfo, index) pair as GetImage but return an int
        /// instead of a COM object, so the runtime does no reference counting on their results.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetDIB([InAttribute()] int lDeviceInfo, [InAttribute()] int index);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetJPEG([InAttribute()] int lDeviceInfo, [InAttribute()] int index);

        /// <summary>
        /// Camera motion comes in opposite pairs (pan, tilt, zoom, focus), so direction is chosen
        /// by which member is called and nAmount only sizes the step. Nothing in these declarations
        /// limits its range.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraPanLeft([InAttribute()] int lDeviceInfo, [InAttribute()] int nAmount);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraPanRight([InAttribute()] int lDeviceInfo, [InAttribute()] int nAmount);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraTiltUp([InAttribute()] int lDeviceInfo, [InAttribute()] int nAmount);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraTiltDown([InAttribute()] int lDeviceInfo, [InAttribute()] int nAmount);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraZoomIn([InAttribute()] int lDeviceInfo, [InAttribute()] int nAmount);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraZoomOut([InAttribute()] int lDeviceInfo, [InAttribute()] int nAmount);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraFocusIn([InAttribute()] int lDeviceInfo, [InAttribute()] int nAmount);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraFocusOut([InAttribute()] int lDeviceInfo, [InAttribute()] int nAmount);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraFloodlights([InAttribute()] int lDeviceInfo, [InAttribute()] bool fOn);

        /// <summary>
        /// Unlike the motion pairs, each picture adjustment has a single member, so any direction
        /// has to be carried by nAmount itself.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraAdjustBrightness([InAttribute()] int lDeviceInfo, [InAttribute()] int nAmount);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraAdjustContrast([InAttribute()] int lDeviceInfo, [InAttribute()] int nAmount);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraAdjustHue([InAttribute()] int lDeviceInfo, [InAttribute()] int nAmount);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraAdjustSaturation([InAttribute()] int lDeviceInfo, [InAttribute()] int nAmount);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetCameraAutoFocus([InAttribute()] int lDeviceInfo, [InAttribute()] bool fAutoFocus);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraUseFlash([InAttribute()] int lDeviceInfo, [InAttribute()] bool fUseFlash);

        /// <summary>
        /// SpecialName marks this as the accessor of a parameterized COM property. C# cannot
        /// declare such a property with arguments, so callers invoke get_IsDriverCapable(...) as a
        /// method, with plCaptureModes passed in as an enum value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern bool get_IsDriverCapable([InAttribute()] int lDeviceInfo, [InAttribute()] EPIDriverCapabilities plCaptureModes);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern int get_CanReturnImageFormats([InAttribute()] int lDeviceInfo);

        /// <summary>
        /// Takes no lDeviceInfo, so it can be read without any device value. The returned BSTR is
        /// converted to a managed string, and the interop marshaler frees the native copy.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_About([InAttribute()] EPICapAbout AboutWhat);
    }
    
    /// <summary>
    /// Has the same member names and signatures as EPIWintabCapClass, so code written against
    /// IEPICaptureDriver can switch between the two by choosing which class to create. The two
    /// classes differ in their Guid and in their second interface.
    /// </summary>
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("141D6968-9095-47BC-A704-974422A18EDF")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class EPIVirtualCaptureClass : IEPICaptureDriver, EPIVirtualCapture {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int InitDevice([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrDeviceName, [InAttribute()] int hWnd, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IEPICaptureCallback pCallback);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDevice([InAttribute()] int lDeviceInfo);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ConfigureUI([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrDeviceName, [InAttribute()] int hwndParent, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrCaption, [InAttribute()] int lConfigOptions, [InAttribute()] EPICapUserLevel UserLevel);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CaptureUI([InAttribute()] int lDeviceInfo, [InAttribute()] int hwndParent, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrCaption, [InAttribute()] bool fCropImage);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetCropRect([InAttribute()] int lDeviceInfo, [InAttribute()] int lLeft, [InAttribute()] int lTop, [InAttribute()] int lRight, [InAttribute()] int lBottom, [InAttribute()] EPICapCropBox CropBoxOption);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetCropRect([InAttribute()] int lDeviceInfo, out int plLeft, out int plTop, out int plRight, out int plBottom);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetAspectRatio([InAttribute()] int lDeviceInfo, [InAttribute()] int lWidth, [InAttribute()] int lHeight, [InAttribute()] EPICapAspectRatio AspectCropWin);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Show([InAttribute()] int lDeviceInfo);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Hide([InAttribute()] int lDeviceInfo);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Freeze([InAttribute()] int lDeviceInfo);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Unfreeze([InAttribute()] int lDeviceInfo);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void LiveVideo([InAttribute()] int lDeviceInfo, [InAttribute()] bool fLiveVideo);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Clear([InAttribute()] int lDeviceInfo);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Capture([InAttribute()] int lDeviceInfo);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetImage([InAttribute()] int lDeviceInfo, [InAttribute()] int index);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetDIB([InAttribute()] int lDeviceInfo, [InAttribute()] int index);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetJPEG([InAttribute()] int lDeviceInfo, [InAttribute()] int index);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraPanLeft([InAttribute()] int lDeviceInfo, [InAttribute()] int nAmount);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraPanRight([InAttribute()] int lDeviceInfo, [InAttribute()] int nAmount);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraTiltUp([InAttribute()] int lDeviceInfo, [InAttribute()] int nAmount);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraTiltDown([InAttribute()] int lDeviceInfo, [InAttribute()] int nAmount);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraZoomIn([InAttribute()] int lDeviceInfo, [InAttribute()] int nAmount);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraZoomOut([InAttribute()] int lDeviceInfo, [InAttribute()] int nAmount);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraFocusIn([InAttribute()] int lDeviceInfo, [InAttribute()] int nAmount);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraFocusOut([InAttribute()] int lDeviceInfo, [InAttribute()] int nAmount);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraFloodlights([InAttribute()] int lDeviceInfo, [InAttribute()] bool fOn);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraAdjustBrightness([InAttribute()] int lDeviceInfo, [InAttribute()] int nAmount);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraAdjustContrast([InAttribute()] int lDeviceInfo, [InAttribute()] int nAmount);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraAdjustHue([InAttribute()] int lDeviceInfo, [InAttribute()] int nAmount);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraAdjustSaturation([InAttribute()] int lDeviceInfo, [InAttribute()] int nAmount);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetCameraAutoFocus([InAttribute()] int lDeviceInfo, [InAttribute()] bool fAutoFocus);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CameraUseFlash([InAttribute()] int lDeviceInfo, [InAttribute()] bool fUseFlash);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern bool get_IsDriverCapable([InAttribute()] int lDeviceInfo, [InAttribute()] EPIDriverCapabilities plCaptureModes);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern int get_CanReturnImageFormats([InAttribute()] int lDeviceInfo);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_About([InAttribute()] EPICapAbout AboutWhat);
    }
    
    /// <summary>
    /// TypeLibType 6 combines FCanCreate (2) and FLicensed (4), marking the class as both creatable
    /// and licensed. ComSourceInterfaces names _DEPIWebPrintEvents as the outgoing interface in a
    /// null-separated list ended by a double null. Through _DEPIWebPrintEvents_Event, .NET code can
    /// attach handlers to those COM events with +=.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("3B415009-569E-4DB9-8D62-3D0B4C08D655")]
    [TypeLibTypeAttribute(((short)(6)))]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("CALLERA._DEPIWebPrintEvents\x0\x0")]
    public class EPIWebPrintClass : _DEPIWebPrint, EPIWebPrint, _DEPIWebPrintEvents_Event {
        
        /// <summary>
        /// Late-bound callers reach each method through its dispatch ID, so changing a number here
        /// breaks binding to the COM method. Each object argument is marshaled as a VARIANT, so a
        /// string, number, array or null (which becomes VT_EMPTY) can be passed. Only fShowDialog
        /// is strongly typed.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        public virtual extern int PrintCard([MarshalAs(UnmanagedType.Struct)] object varCardID, [MarshalAs(UnmanagedType.Struct)] object varLayout, [MarshalAs(UnmanagedType.Struct)] object varImages, [MarshalAs(UnmanagedType.Struct)] object varData, bool fShowDialog);

        /// <summary>
        /// Takes the same five arguments in the same order as PrintCard, so one prepared set of
        /// values can be passed to both. This member returns nothing.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        public virtual extern void PreviewCard([MarshalAs(UnmanagedType.Struct)] object varCardID, [MarshalAs(UnmanagedType.Struct)] object varLayout, [MarshalAs(UnmanagedType.Struct)] object varImages, [MarshalAs(UnmanagedType.Struct)] object varData, bool fShowDialog);

        /// <summary>
        /// Like SetupPrintersEncodersUI, this takes only the layout VARIANT and none of the card,
        /// image or data arguments.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        public virtual extern void PageSetupUI([MarshalAs(UnmanagedType.Struct)] object varLayout);

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        public virtual extern void SetupPrintersEncodersUI([MarshalAs(UnmanagedType.Struct)] object varLayout);

        /// <summary>
        /// -552 is the standard DISPID_ABOUTBOX, the dispatch ID that containers use to open a
        /// control's About box.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(-552)]
        public virtual extern void AboutBox();
    }
    
    /// <summary>
    /// Passes FacialRecord objects in through AddFacialImageRecordData and fetches one back by int
    /// index through GetFacialImageRecordData's out interface parameter. The getter returns void,
    /// so the record is available only through that out argument.
    /// </summary>
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("5E0B5373-65A4-4788-B028-3FA7E89C70E6")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class FaceImageDataClass : IEPIBDIFFaceImageData, FaceImageData, IEPIBioInterchange {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddFacialImageRecordData([InAttribute()] [MarshalAs(UnmanagedType.Interface)] FacialRecord pFacialRecord);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetFacialImageRecordData([InAttribute()] int index, [MarshalAs(UnmanagedType.Interface)] out FacialRecord ppFacialRecord);
    }
    
    /// <summary>
    /// Applies the same add-then-get-by-index pattern one level down, with FacialFeaturePoint
    /// objects. The getter's name contains "Image" and the adder's does not, but the two still
    /// match by their FacialFeaturePoint argument type.
    /// </summary>
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("091A1D70-DC89-49F5-A3E8-4564DB6C8237")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class FacialRecordClass : IEPIFacialRecord, FacialRecord {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddFacialFeaturePoint([InAttribute()] [MarshalAs(UnmanagedType.Interface)] FacialFeaturePoint pFacialFeaturePoint);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetFacialImageFeaturePoint([InAttribute()] int index, [MarshalAs(UnmanagedType.Interface)] out FacialFeaturePoint ppFacialFeaturePoint);
    }
    
    /// <summary>
    /// No [Flags] attribute is applied, so combining 1 and 2 gives 3, which has no named member.
    /// </summary>
    public enum FindFaceUIOption {
        
        optFindFaceUINormal = 0,
        
        optFindFaceUIHideSettings = 1,
        
        optFindFaceUIHideDialog = 2,
    }
    
    /// <summary>
    /// firtypeNumTypes = 2 counts the real types 0 and 1, so a loop from 0 while below
    /// firtypeNumTypes visits firtypeINCITS and firtypePIV. firtypeNone (-1) lies outside that
    /// range. Note that default(FIRType) is 0, which is firtypeINCITS, not firtypeNone.
    /// </summary>
    public enum FIRType {
        
        firtypeNone = -1,
        
        firtypeINCITS = 0,
        
        firtypePIV = 1,
        
        firtypeNumTypes = 2,
    }
    
    /// <summary>
    /// These values are negative as signed 32-bit ints because the HRESULT severity bit is set,
    /// which marks them as failures. hrFIRFirst and hrFIRUninit share the base -2147202304
    /// (0x80044B00), and the rest count up by one to 0x80044B04. Because two names share one value,
    /// Enum.ToString on it may return either name. An int HRESULT, such as COMException.HResult,
    /// can be compared after casting it to this enum.
    /// </summary>
    public enum FIRErrNum {
        
        hrFIRFirst = -2147202304,
        
        hrFIRUninit = -2147202304,
        
        hrFIRInvalid = -2147202303,
        
        hrFIRMultipleViews = -2147202302,
        
        hrFIRItemNotFound = -2147202301,
        
        hrFIRImageDoesntMatch = -2147202300,
    }
    
    /// <summary>
    /// Codes 4 to 6 have no member, so casting those ints gives an unnamed value. -1 marks the
    /// unknown case, and default(FIRImpType) is 0, which is imptypeLivescanPlain.
    /// </summary>
    public enum FIRImpType {
        
        imptypeUnknown = -1,
        
        imptypeLivescanPlain = 0,
        
        imptypeLivescanRolled = 1,
        
        imptypeNonlivePlain = 2,
        
        imptypeNonliveRolled = 3,
        
        imptypeLatent = 7,
        
        imptypeSwipe = 8,
        
        imptypeLivescanContactless = 9,
    }
    
    /// <summary>
    /// Single fingers run 1 to 5 for the R members and 6 to 10 for the L members, so each L finger
    /// is its R counterpart plus 5 (fingerRIndex 2 pairs with fingerLIndex 7). Codes 11 and 12 are
    /// skipped, 13 to 15 name groups, and 21 to 28 name the palm members. fingerUnknown, 0, is also
    /// the default value.
    /// </summary>
    public enum FIRFinger {
        
        fingerUnknown = 0,
        
        fingerRThumb = 1,
        
        fingerRIndex = 2,
        
        fingerRMiddle = 3,
        
        fingerRRing = 4,
        
        fingerRLittle = 5,
        
        fingerLThumb = 6,
        
        fingerLIndex = 7,
        
        fingerLMiddle = 8,
        
        fingerLRing = 9,
        
        fingerLLittle = 10,
        
        fingerRFour = 13,
        
        fingerLFour = 14,
        
        fingerThumbs = 15,
        
        fingerRPalm = 21,
        
        fingerRWPalm = 22,
        
        fingerLPalm = 23,
        
        fingerLWPalm = 24,
        
        fingerRLPalm = 25,
        
        fingerRUPalm = 26,
        
        fingerLLPalm = 27,
        
        fingerLUPalm = 28,
    }
    
    /// <summary>
    /// Values start at 1, so 0 from an uninitialized field is not a named unit, and Enum.IsDefined
    /// returns false for it.
    /// </summary>
    public enum FIRResUnit {
        
        resunitInch = 1,
        
        resunitCm = 2,
    }
    
    /// <summary>
    /// Codes are contiguous from 0 to 5, so compressPNG is the highest. compressNone and
    /// compressNonePacked are distinct codes, and compressNone is the default of an uninitialized
    /// field.
    /// </summary>
    public enum FIRCompression {
        
        compressNone = 0,
        
        compressNonePacked = 1,
        
        compressWSQ = 2,
        
        compressJPEG = 3,
        
        compressJPEG2000 = 4,
        
        compressPNG = 5,
    }
}
