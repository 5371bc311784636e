/*
 * Declares a COM capture object's late-bound interface, three fixed-layout structs and a set of
 * integer enumerations, with no executable logic of its own. Calls made through the interface are
 * routed by the runtime to the COM object by dispatch id, so the ids, not the member order, are
 * the contract. No state is kept on the managed side and the interface declares no call order. The
 * enumerations include bit flags meant to be OR-combined and plain sequences, and several ANSI/ISO
 * pairs share names but not numbers.
 */
namespace CALLERA {
    /// <summary>
    /// ComImport plus the GUID make a cast of a COM object to this interface ask the object for
    /// that interface id. InterfaceIsIDispatch sends every call through IDispatch::Invoke using the
    /// DispId on each member. Reordering members changes nothing, but editing a DispId makes the
    /// call reach whatever member the object exposes under the new id.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E1195430-A10D-4559-93FE-7DB5771601E3")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DIEPICaptureDisp {
        
        /// <summary>
        /// hwndParent carries a window handle as a 32-bit int and the caption goes in as a BSTR.
        /// pbstrCaptureProfile is marked In and Out and passed by ref, so a string the object
        /// writes back replaces the caller's variable after the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IGAFieldSet SelectAndCaptureUI(int hwndParent, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCaption, int lConfigOptions, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrCaptureProfile);
        
        /// <summary>
        /// The profile argument here is in-only, so unlike SelectAndCaptureUI the result comes back
        /// only as the returned BSTR, which arrives as a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SelectProfileUI(int hwndParent, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCaption, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pbstrCaptureProfile);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void SelectProfile(int hwndParent, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCaptureProfile);
        
        /// <summary>
        /// Same shape as SelectAndCaptureUI, but the profile is an in-only value marked Optional,
        /// so nothing is written back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IGAFieldSet CaptureUI(int hwndParent, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCaption, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Optional()] string bstrCaptureProfile);
        
        /// <summary>
        /// Adds a post-capture operation value and three integers to CaptureUI, all passed in by
        /// value; here the profile argument is not marked Optional.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IGAFieldSet CaptureUIEx(int hwndParent, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCaption, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCaptureProfile, [System.Runtime.InteropServices.In()] EPIPostCaptureOp dwOps, [System.Runtime.InteropServices.In()] int lCropAspectX, [System.Runtime.InteropServices.In()] int lCropAspectY, [System.Runtime.InteropServices.In()] int lLockSize);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void InitCapture([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCaptureProfile);
        
        /// <summary>
        /// EndCapture, Show, Hide, Freeze and Unfreeze take no arguments and return nothing; a
        /// failing HRESULT from Invoke reaches the caller as an exception rather than a return
        /// code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void EndCapture();

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void Show();

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void Hide();

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void Freeze();
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void Unfreeze();
        
        /// <summary>
        /// On a dispatch interface a bool is marshalled as VARIANT_BOOL, so true travels as -1 and
        /// false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void LiveVideo([System.Runtime.InteropServices.In()] bool fLiveVideo);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IGAFieldSet GetImage();
        
        /// <summary>
        /// Each camera adjustment has a paired method per direction, and every one takes a plain
        /// signed int amount; the declaration sets no range for it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void CameraPanLeft(int nAmount);
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void CameraPanRight(int nAmount);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void CameraTiltUp(int nAmount);
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void CameraTiltDown(int nAmount);
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void CameraZoomIn(int nAmount);
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void CameraZoomOut(int nAmount);
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void CameraFocusIn(int nAmount);
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void CameraFocusOut(int nAmount);
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void CameraFloodlights([System.Runtime.InteropServices.In()] bool fOn);
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void CameraAdjustBrightness(int nAmount);
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void CameraAdjustContrast(int nAmount);
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void CameraAdjustHue(int nAmount);
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        void CameraAdjustSaturation(int nAmount);
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        void SetCameraAutoFocus(bool fAutoFocus);
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void CameraUseFlash(bool fUse);
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void Clear();
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void ConfigureUI(int hwndParent, EPICapUserLevel UserLevel, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Optional()] string bstrCaption);
        
        /// <summary>
        /// The VARIANT_BOOL result is turned into a managed bool, so any nonzero value the object
        /// returns reads as true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        bool IsDriverCapable([System.Runtime.InteropServices.In()] EPIDriverCapabilities plCaptureModes);
        
        /// <summary>
        /// Ids 32 and 33 are not declared on this interface, so those dispatch ids cannot be
        /// reached through it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IGAFieldSet GetCaptureProfileList();
        
        /// <summary>
        /// -552 is the standard OLE dispatch id for an about box, so this call reaches the object's
        /// stock about-box entry.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
    }

    /// <summary>
    /// Matches the Windows FILETIME layout: two 32-bit halves of one 64-bit count, low half first.
    /// Recombine as ((ulong)dwHighDateTime &lt;&lt; 32) | dwLowDateTime; for example high 1 and low
    /// 5 give 4294967301.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct _FILETIME {

        public uint dwLowDateTime;

        public uint dwHighDateTime;
    }

    /// <summary>
    /// One signed 64-bit field with 8-byte packing, so the struct is 8 bytes and aligned like a
    /// long.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct _LARGE_INTEGER {

        public long QuadPart;
    }

    /// <summary>
    /// Same layout as _LARGE_INTEGER but unsigned, so values above long.MaxValue are held without
    /// going negative.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct _ULARGE_INTEGER {

        public ulong QuadPart;
    }

    /// <summary>
    /// Values 1 and 2 are separate bits, so both can be OR-combined into 3.
    /// </summary>
    public enum __MIDL___MIDL_itf_EPISDK_0001_0023_0001 {
        imgtypesetupDisableAdd = 1,

        imgtypesetupDisableRemove = 2,
    }

    /// <summary>
    /// Not bit flags: sideFrontAndBack is its own value 2, while OR-ing sideFront (0) with sideBack
    /// (1) only yields sideBack.
    /// </summary>
    public enum __MIDL___MIDL_itf_EPISDK_0001_0037_0001 {
        sideFront = 0,

        sideBack = 1,

        sideFrontAndBack = 2,
    }

    public enum __MIDL___MIDL_itf_EPISDK_0001_0037_0002 {
        actionPrint = 0,

        actionEncode = 1,
    }

    /// <summary>
    /// No member is 0, so a default-initialized field of this type holds a value with no name.
    /// </summary>
    public enum __MIDL___MIDL_itf_EPISDK_0001_0037_0003 {

        actionUnhandled = -1,

        actionContinue = 1,

        actionAbort = 2,
    }

    /// <summary>
    /// Single-bit options with no member at 16. Together with the next enum the bits are disjoint,
    /// so after casting both to int they can be combined, e.g. psoDisablePrintSides (2) |
    /// psoBothSides (2048) = 2050.
    /// </summary>
    public enum __MIDL___MIDL_itf_EPISDK_0001_0037_0004 {

        psoDisableNumberOfCopies = 1,

        psoDisablePrintSides = 2,

        psoDisableSelectionOfPrinter = 4,

        psoDontKeepDevMode = 8,

        psoDontShowPrintStatus = 32,
    }

    public enum __MIDL___MIDL_itf_EPISDK_0001_0037_0005 {

        psoDisablePrintRange = 64,

        psoDisableFirstCardPosition = 128,

        psoDisableAllInSameDoc = 256,

        psoFrontSideOnly = 512,

        psoBackSideOnly = 1024,

        psoBothSides = 2048,
    }

    /// <summary>
    /// toolNumTools equals the count of tools 0 through 9. The drawing command ids run in a
    /// different order, so adding 18 fails for the middle values: toolImage (6) plus 18 gives 24,
    /// which is CmdID_DrawDynamicText, not CmdID_DrawStaticImage.
    /// </summary>
    public enum __MIDL___MIDL_itf_EPISDK_0001_0045_0001 {
        toolSelect = 0,

        toolLine = 1,

        toolRect = 2,

        toolRoundRect = 3,

        toolEllipse = 4,

        toolText = 5,

        toolImage = 6,

        toolDynamicText = 7,

        toolDynamicImage = 8,

        toolBarCode = 9,

        toolNumTools = 10,
    }

    public enum __MIDL___MIDL_itf_EPISDK_0001_0045_0002 {
        bsNone = 0,

        bsRect = 1,

        bsRoundRect = 2,
    }

    public enum __MIDL___MIDL_itf_EPISDK_0001_0045_0003 {
        rulDefault = 0,

        rulMetric = 1,

        rulInches = 2,
    }

    public enum __MIDL___MIDL_itf_EPISDK_0001_0045_0004 {
        alnhLeft = 0,

        alnhCenter = 1,

        alnhRight = 2,
    }

    public enum __MIDL___MIDL_itf_EPISDK_0001_0045_0005 {
        alnvTop = 0,

        alnvCenter = 1,

        alnvBottom = 2,

        alnvTextBaseline = 3,
    }

    public enum __MIDL___MIDL_itf_EPISDK_0001_0045_0006 {
        distrHorizontal = 0,

        distrVertical = 1,
    }

    /// <summary>
    /// mssSmallest is 0 even though it is listed last, so it is also the value of a
    /// default-initialized field of this type.
    /// </summary>
    public enum __MIDL___MIDL_itf_EPISDK_0001_0045_0007 {

        mssHorizontal = 1,

        mssVertical = 2,

        mssBoth = 3,

        mssLargest = 4,

        mssSmallest = 0,
    }

    public enum __MIDL___MIDL_itf_EPISDK_0001_0045_0008 {
        uotCreateObj = 0,

        uotDeleteObj = 1,

        uotModifyObj = 2,

        uotModifyObjPosition = 3,

        uotModifyObjOrder = 4,
    }

    /// <summary>
    /// Ids run without gaps from 0 to 90, so CmdID_Last (91) equals the number of command ids and
    /// can bound a loop or size an array indexed by them.
    /// </summary>
    public enum __MIDL___MIDL_itf_EPISDK_0001_0047_0001 {
        CmdID_FileNew = 0,

        CmdID_FileOpen = 1,

        CmdID_FileClose = 2,

        CmdID_FileSave = 3,

        CmdID_FileSaveAs = 4,

        CmdID_FilePrint = 5,

        CmdID_FilePrintPreview = 6,

        CmdID_FilePageSetup = 7,

        CmdID_FileProperties = 8,

        CmdID_FileRecent_String = 9,

        CmdID_FileExit = 10,

        CmdID_EditUndo = 11,

        CmdID_EditRedo = 12,

        CmdID_EditCut = 13,

        CmdID_EditCopy = 14,

        CmdID_EditPaste = 15,

        CmdID_EditClear = 16,

        CmdID_EditSelectAll = 17,

        CmdID_DrawSelect = 18,

        CmdID_DrawLine = 19,

        CmdID_DrawRect = 20,

        CmdID_DrawRoundRect = 21,

        CmdID_DrawEllipse = 22,

        CmdID_DrawStaticText = 23,

        CmdID_DrawDynamicText = 24,

        CmdID_DrawStaticImage = 25,

        CmdID_DrawDynamicImage = 26,

        CmdID_DrawBarCode = 27,

        CmdID_ObjectMoveForward = 28,

        CmdID_ObjectMoveBackward = 29,

        CmdID_ObjectMoveToFront = 30,

        CmdID_ObjectMoveToBack = 31,

        CmdID_ObjectAlignLeft = 32,

        CmdID_ObjectAlignCenterHoriz = 33,

        CmdID_ObjectAlignRight = 34,

        CmdID_ObjectAlignTop = 35,

        CmdID_ObjectAlignCenterVert = 36,

        CmdID_ObjectAlignBottom = 37,

        CmdID_ObjectDistributeHoriz = 38,

        CmdID_ObjectDistributeVert = 39,

        CmdID_ObjectSizeToTallest = 40,

        CmdID_ObjectSizeToShortest = 41,

        CmdID_ObjectSizeToWidest = 42,

        CmdID_ObjectSizeToNarrowest = 43,

        CmdID_ObjectRotate90Right = 44,

        CmdID_ObjectRotate90Left = 45,

        CmdID_ObjectFlipLeftRight = 46,

        CmdID_ObjectFlipTopBottom = 47,

        CmdID_ObjectSetDefaultProps = 48,

        CmdID_ObjectProperties = 49,

        CmdID_ViewFrontSide = 50,

        CmdID_ViewBackSide = 51,

        CmdID_ViewHeader = 52,

        CmdID_ViewFooter = 53,

        CmdID_ViewZoom25 = 54,

        CmdID_ViewZoom50 = 55,

        CmdID_ViewZoom75 = 56,

        CmdID_ViewZoom100 = 57,

        CmdID_ViewZoom150 = 58,

        CmdID_ViewZoom200 = 59,

        CmdID_ViewZoom300 = 60,

        CmdID_ViewZoomOther = 61,

        CmdID_ViewZoomOther_Int = 62,

        CmdID_ViewShowHideGrid = 63,

        CmdID_ViewShowHideRulers = 64,

        CmdID_ViewOptions = 65,

        CmdID_HelpIndex = 66,

        CmdID_HelpUsing = 67,

        CmdID_HelpAbout = 68,

        CmdID_FontBold = 69,

        CmdID_FontItalic = 70,

        CmdID_FontUnderline = 71,

        CmdID_FontLeft = 72,

        CmdID_FontCenterHoriz = 73,

        CmdID_FontRight = 74,

        CmdID_FontBottom = 75,

        CmdID_FontCenterVert = 76,

        CmdID_FontTop = 77,

        CmdID_FontName_String = 78,

        CmdID_FontSize_Int = 79,

        CmdID_LineColor_Int = 80,

        CmdID_LineWidth_Int = 81,

        CmdID_FillColor_Int = 82,

        CmdID_TextColor_Int = 83,

        CmdID_Text_String = 84,

        CmdID_EditDefineExpr = 85,

        CmdID_ViewFlipLayout = 86,

        CmdID_ObjectAlignTextBaseline = 87,

        CmdID_ViewImageSetup = 88,

        CmdID_ViewZoomIn = 89,

        CmdID_ViewZoomOut = 90,

        CmdID_Last = 91,
    }

    /// <summary>
    /// The two values equal 0xFF000000 and 0xFF000001 as signed 32-bit ints, so neither falls in
    /// the range 0 to 0xFFFFFF.
    /// </summary>
    public enum __MIDL___MIDL_itf_EPISDK_0001_0047_0002 {

        Color_Transparent = -16777216,

        Color_Microprint = -16777215,
    }
    
    /// <summary>
    /// Items run from 0 to 15 without gaps, and LicInfEnd (16) is one past the last, so a loop from
    /// 0 below LicInfEnd visits each item once.
    /// </summary>
    public enum __MIDL___MIDL_itf_EPISDK_0001_0057_0001 {

        LicInfProductName = 0,

        LicInfProductFlavor = 1,

        LicInfProductVersion = 2,

        LicInfNote = 3,

        LicInfURLPattern = 4,

        LicInfRegCompanyName = 5,

        LicInfRegUserName = 6,

        LicInfRegUserAddress = 7,

        LicInfRegUserAddress2 = 8,

        LicInfRegUserAddress3 = 9,

        LicInfRegUserPhone1 = 10,

        LicInfRegUserPhone2 = 11,

        LicInfRegProductSN = 12,

        LicInfRegUserEmail = 13,

        LicInfProductCode = 14,

        LicInfRegProductSN2 = 15,

        LicInfEnd = 16,
    }

    public enum __MIDL___MIDL_itf_EPISDK_0001_0057_0002 {
        LicTypeString = 0,

        LicTypeInteger = 1,

        LicTypeDate = 2,
    }

    /// <summary>
    /// Only two formats are named; the zero value, fileFormatBinary, is also what an unset field
    /// holds.
    /// </summary>
    public enum __MIDL___MIDL_itf_EPISDK_0001_0075_0001 {

        fileFormatBinary = 0,

        fileFormatXML = 1,
    }

    public enum __MIDL___MIDL_itf_EPISDK_0001_0075_0002 {

        imageFormatRAW = 0,

        imageFormatBMP = 1,

        imageFormatJPG = 2,

        imageFormatWSQ = 3,

        imageFormatJP2 = 4,

        imageFormatFX4 = 5,

        imageFormatCBEFF = 6,
    }
    
    /// <summary>
    /// Zero means unknown in this enum and in the three that follow, so a default-initialized field
    /// reads as unknown.
    /// </summary>
    public enum __MIDL___MIDL_itf_EPISDK_0001_0107_0001 {

        eisUnknown = 0,

        eisOK = 1,

        eisOKWithInfo = 2,

        eisMissing = 3,
    }

    public enum __MIDL___MIDL_itf_EPISDK_0001_0107_0002 {

        eiiUnknown = 0,

        eiiPoorQuality = 1,

        eiiFailedSequenceCheck = 2,

        eiiFailedTestEnroll = 3,
    }

    public enum __MIDL___MIDL_itf_EPISDK_0001_0107_0003 {

        efpUnknown = 0,

        efpArch = 1,

        efpLeftLoop = 2,

        efpRightLoop = 3,

        efpScar = 4,

        efpTentedArch = 5,

        efpWhorl = 6,
    }

    public enum __MIDL___MIDL_itf_EPISDK_0001_0107_0004 {

        eqmNIST = 0,

        eqmOther = 1,
    }

    /// <summary>
    /// Each member is one bit from 1 up to 262144, nineteen in all, so several types can be
    /// OR-combined in one int, e.g. facialFeatures | fingerprint = 10.
    /// </summary>
    public enum biometricType {
        mulitpleBiometricsUsed = 1,

        facialFeatures = 2,

        voice = 4,

        fingerprint = 8,

        iris = 16,

        retina = 32,

        handGeometry = 64,

        signatureDynamics = 128,

        keystrokeDynamics = 256,

        lipMovement = 512,

        thermalFaceImage = 1024,

        thermalHandImage = 2048,

        gait = 4096,

        bodyOdor = 8192,

        DNA = 16384,

        earShape = 32768,

        fingerGeometry = 65536,

        palmGeometry = 131072,

        veinPattern = 262144,
    }

    /// <summary>
    /// Both of these single- or two-member enums use 0 as the undefined value, matching a
    /// default-initialized field.
    /// </summary>
    public enum boundaryExtraction {

        IRBNDY_UNDEF = 0,

        IRBNDY_PROCESSED = 1,
    }

    public enum captureDevices {

        CAPTURE_DEVICE_UNDEF = 0,
    }

    /// <summary>
    /// UndefinedCompression is -1, so 0 names UncompressedNoBitPacking rather than an unset state;
    /// code must set the field explicitly to mark it undefined.
    /// </summary>
    public enum compressionAlgorithmCodes {

        UndefinedCompression = -1,

        UncompressedNoBitPacking = 0,

        UncompressedBitPacked = 1,

        compressedWSQ = 2,

        compresdedJPEG = 3,

        compressedJPEG2000 = 4,

        PNG = 5,
    }

    /// <summary>
    /// A plain sequence from 0 to 6 rather than flags, so exactly one timing value is chosen.
    /// </summary>
    public enum encCallSync {

        Special = 0,

        AfterStartPage = 1,

        BeforeEndPage = 2,

        AfterEndDoc = 3,

        Anytime = 4,

        BeforeStartDoc = 5,
        
        UseEncodeEx = 6,
    }

    public enum encDeviceType {

        MagneticStripe = 1,

        SmartChip = 2,

        Proximity = 3,

        Specialized = 4,
    }

    public enum encEncodingFlow {

        Inline = 1,

        External = 2,
    }

    /// <summary>
    /// Station values are single bits and statUnknown is 0, so a set of stations can be
    /// OR-combined, e.g. statMagneticStripe | statProximity = 5.
    /// </summary>
    public enum encStation {
        statUnknown = 0,

        statMagneticStripe = 1,

        statSmartChipContact = 2,

        statProximity = 4,

        statSmartChipContactless = 8,

        statSpecial = 16,
    }

    /// <summary>
    /// Numbering starts at 1, so the track number equals the value and 0 has no name.
    /// </summary>
    public enum encTrackNumber {

        TrackOne = 1,

        TrackTwo = 2,

        TrackThree = 3,
    }

    public enum expression {

        expUnspecified = 0,

        expNeutral = 1,

        expSmileClosed = 2,

        expSmileOpen = 3,

        expRaisedEyebrows = 4,

        expLookAway = 5,

        expSquint = 6,

        expFrown = 7,
    }

    /// <summary>
    /// Values are not contiguous (0 to 3, 16, 18, 32, 34, 255), so range checks cannot validate
    /// them; compare against named members.
    /// </summary>
    public enum eyeColorANSI {

        eyeANSIUnspecified = 0,

        eyeANSIBlue = 1,

        eyeANSIBrown = 2,

        eyeANSIGreen = 3,

        eyeANSIHazel = 18,

        eyeANSIMaroon = 34,

        eyeANSIMultiColour = 16,

        eyeANSIPink = 32,

        eyeANSIUnknown = 255,
    }

    /// <summary>
    /// The ISO numbering differs from the ANSI one: 1 is eyeISOBlack here but eyeANSIBlue above, so
    /// converting needs a by-name mapping, not a cast.
    /// </summary>
    public enum eyeColorISO {

        eyeISOUnspecified = 0,

        eyeISOBlack = 1,

        eyeISOBlue = 2,

        eyeISOBrown = 3,

        eyeISOGray = 4,

        eyeISOGreen = 5,

        eyeISOMultiColour = 6,

        eyeISOPink = 7,

        eyeISOUnknown = 8,
    }

    public enum eyeID {

        EYE_UNDEF = 0,

        EYE_RIGHT = 1,

        EYE_LEFT = 2,
    }

    /// <summary>
    /// The ANSI values start at 0 with Basic, one below the ISO values, so a cast is off by one:
    /// typeANSIFullFrontal (1) cast to faceImageTypeISO gives typeISOBasic.
    /// </summary>
    public enum faceImageTypeANSI {

        typeANSIBasic = 0,

        typeANSIFullFrontal = 1,

        typeANSITokenFrontal = 2,

        typeANSIOther = 3,

        typeANSIUninitialized = 255,
    }

    public enum faceImageTypeISO {

        typeISOUnspecified = 0,

        typeISOBasic = 1,

        typeISOFullFrontal = 2,

        typeISOTokenFrontal = 3,

        typeISOOther = 4,

        typeISOUninitialized = 255,
    }

    /// <summary>
    /// Single-bit feature flags; maskANSISpecified (1) is the lowest bit.
    /// </summary>
    public enum featureMaskANSI {

        maskANSISpecified = 1,

        maskANSIGlasses = 2,

        maskANSIMoustache = 4,

        maskANSIBeard = 8,

        maskANSITeethVisible = 16,

        maskANSIBlink = 32,

        maskANSIMouthOpen = 64,

        maskANSILeftEyePatch = 128,

        maskANSIRightEyePatch = 256,

        maskANSIBothEyePatch = 512,

        maskANSIDarkGlasses = 1024,

        maskANSIMedicalCond = 2048,
    }

    /// <summary>
    /// Bits match the ANSI mask up to 256, then diverge because ISO has no both-eye-patch bit: ANSI
    /// maskANSIDarkGlasses (1024) cast to this type reads as maskISOMedicalCond.
    /// </summary>
    public enum featureMaskISO {

        maskISOSpecified = 1,

        maskISOGlasses = 2,

        maskISOMoustache = 4,

        maskISOBeard = 8,

        maskISOTeethVisible = 16,

        maskISOBlink = 32,

        maskISOMouthOpen = 64,

        maskISOLeftEyePatch = 128,

        maskISORightEyePatch = 256,

        maskISODarkGlasses = 512,

        maskISOMedicalCond = 1024,
    }

    /// <summary>
    /// Values 0 to 15 and 20 to 36 are named, and 16 to 19 are unused.
    /// </summary>
    public enum fingerCode {

        UnknownFinger = 0,

        RightThumb = 1,

        RightIndex = 2,

        RightMiddle = 3,

        RightRing = 4,

        RightLittle = 5,

        LeftThumb = 6,

        LeftIndex = 7,

        LeftMiddle = 8,

        LeftRing = 9,

        LeftLittle = 10,

        PlainRightThumb = 11,

        PlainLeftThumb = 12,

        PlainRightFour = 13,

        PlainLeftFour = 14,

        PlainThumbs = 15,

        UnknownPalm = 20,

        RightFullPalm = 21,

        RightWritersPalm = 22,

        LeftFullPalm = 23,

        LeftWritersPalm = 24,

        RightLowerPalm = 25,

        RightUpperPalm = 26,

        LeftLowerPalm = 27,

        LeftUpperPalm = 28,

        RightOther = 29,

        LeftOther = 30,

        RightInterdigital = 31,

        RightThenar = 32,

        RightHypothenar = 33,

        LeftInterdigital = 34,

        LeftThenar = 35,

        LeftHypothenar = 36,
    }

    public enum gender {

        genderUnspecified = 0,

        genderMale = 1,

        genderFemale = 2,

        genderUnknown = 3,
    }

    /// <summary>
    /// Values are scattered (0 to 6, 16, 19 to 22, 32, 48, 64, 255), so only named members are
    /// meaningful.
    /// </summary>
    public enum hairColorANSI {

        hairANSIUnspecified = 0,

        hairANSIBald = 1,

        hairANSIBlack = 2,

        hairANSIBlonde = 3,

        hairANSIBrown = 4,

        hairANSIGrey = 5,

        hairANSIRed = 6,

        hairANSIBlue = 16,

        hairANSIGreen = 32,

        hairANSIOrange = 48,

        hairANSIPink = 64,

        hairANSISandy = 19,

        hairANSIAuburn = 20,

        hairANSIWhite = 21,

        hairANSIStrawberry = 22,

        hairANSIOther = 255,
    }

    /// <summary>
    /// Numbering differs from the ANSI enum: 6 is hairISOWhite here but hairANSIRed there, so
    /// converting requires a by-name mapping.
    /// </summary>
    public enum hairColorISO {

        hairISOUnspecified = 0,

        hairISOBald = 1,

        hairISOBlack = 2,

        hairISOBlonde = 3,

        hairISOBrown = 4,

        hairISOGrey = 5,

        hairISOWhite = 6,

        hairISORed = 7,

        hairISOGreen = 8,

        hairISOBlue = 9,

        hairISOOther = 255,
    }

    public enum imageColorSpace {

        csUnspecified = 0,

        csRGB = 1,

        csYUV422 = 2,

        csGreyscale = 3,

        csOther = 4,
    }

    /// <summary>
    /// formatUninitialized is 255, so 0 means JPEG; a default-initialized field therefore reads as
    /// formatJPEG, not as uninitialized.
    /// </summary>
    public enum imageDataType {

        formatJPEG = 0,

        formatJPEG2000 = 1,

        formatUninitialized = 255,
    }
}
