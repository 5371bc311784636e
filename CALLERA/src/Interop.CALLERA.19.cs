/*
 * Declares the integer codes and COM bindings that managed code uses to work with a native type
 * library. Enum values cross the interop boundary as plain integers, so each member's number must
 * match what the native side expects, not its position in the list. The three classes are
 * ComImport wrappers: their extern InternalCall methods have no managed body, and the runtime
 * forwards each call to the COM object created from the CLSID in the class's Guid attribute,
 * turning a failed HRESULT into an exception. Images are added to iris features, features are
 * added to iris records, and indexed Get methods read them back. The delegate and dispatch
 * interface at the end carry the Capture event, which passes a field set to its listener.
 */
namespace CALLERA {
    /// <summary>
    /// Result codes where 0 means success and every other member is a distinct failure. An enum
    /// accepts any cast integer, so a native code above 12 arrives as an unnamed value rather than
    /// causing an error.
    /// </summary>
    public enum IWSeqErrNum
    {
        
        ERR_IWSEQ_SUCCESS = 0,
        
        ERR_IWSEQ_GENERAL = 1,
        
        ERR_IWSEQ_NOT_IMPLEMENTED = 2,
        
        ERR_IWSEQ_NULL_POINTER = 3,
        
        ERR_IWSEQ_INVALID_FINGER_TYPE = 4,
        
        ERR_IWSEQ_INVALID_FINGER = 5,
        
        ERR_IWSEQ_INVALID_ROWS_VAL = 6,
        
        ERR_IWSEQ_INVALID_COLS_VAL = 7,
        
        ERR_IWSEQ_INVALID_IMAGE = 8,
        
        ERR_IWSEQ_NO_ENCODING_DATA = 9,
        
        ERR_IWSEQ_NO_IMAGE_DATA = 10,
        
        ERR_IWSEQ_OUT_OF_MEMORY = 11,
        
        ERR_IWSEQ_FILE_READ_ERROR = 12,
    }
    
    /// <summary>
    ///Image format meant for use by APIs
    /// </summary>
    public enum ImageFormat
    {
        
        /// <summary>
        /// Zero member, so this is what an uninitialized ImageFormat field or default(ImageFormat)
        /// holds.
        /// </summary>
        fmtNULL = 0,
        
        fmtMEMDIB = 1,
        
        fmtINTERNAL = 2,
        
        fmtJPEG = 3,
        
        fmtFRACTAL = 4,
        
        fmt1BITMONO = 5,
        
        fmtDPEG = 6,
        
        fmtTIFLZW = 7,
        
        fmtDC9SIG = 8,
        
        fmtP3 = 9,
        
        fmtPCX = 10,
        
        fmtTIF = 11,
        
        fmtTGA = 12,
        
        fmtCMP = 13,
        
        fmtBMP = 14,
        
        fmtOS2 = 15,
        
        fmtWMF = 16,
        
        fmtEPS = 17,
        
        fmtGIF = 18,
        
        fmtTIFLZWCMYK = 19,
        
        fmtTIFLZWYCC = 20,
        
        fmtTIFJPEG = 21,
        
        fmtCCITT = 22,
        
        fmtCCITTG31DIM = 23,
        
        fmtCCITTG32DIM = 24,
        
        fmtCCITTG4 = 25,
        
        fmtWFXG31D = 26,
        
        fmtWFXG4 = 27,
        
        fmtICAG31D = 28,
        
        fmtICAG32D = 29,
        
        fmtICAG4 = 30,
        
        fmtRAWICAG31D = 31,
        
        fmtRAWICAG32D = 32,
        
        fmtRAWICAG4 = 33,
        
        fmtCALS = 34,
        
        fmtMAC = 35,
        
        fmtIMG = 36,
        
        fmtMSP = 37,
        
        fmtWPG = 38,
        
        fmtRAS = 39,
        
        fmtPCT = 40,
        
        fmtPSD = 41,
        
        fmtPNG = 42,
        
        fmtOS2V2 = 43,
        
        fmtEXIF = 44,
        
        fmtEXIFYCC = 45,
        
        fmtEXIFJPEG = 46,
        
        fmtFPX = 47,
        
        fmtFPXJPEG = 48,
        
        fmtPCD = 49,
        
        fmtBMPRLE = 50,
        
        fmtTIFCMYK = 51,
        
        fmtTIFPACKBITS = 52,
        
        fmtTIFPACKBITSCMYK = 53,
        
        fmtTIFYCC = 54,
        
        fmtTIFPACKBITSYCC = 55,
        
        fmtAWD = 56,
        
        fmtJP2 = 57,
        
        /// <summary>
        /// Highest defined format. Members run from 0 to 58 without gaps, so any cast integer in
        /// that range maps to a named member.
        /// </summary>
        fmtWSQ = 58,
    }
    
    /// <summary>
    ///Image format schema directive
    /// </summary>
    public enum ImageFormatScheme
    {
        
        /// <summary>
        /// imgfmtOriginal is 0, making it the value of an ImageFormatScheme field that was never
        /// set.
        /// </summary>
        imgfmtOriginal = 0,
        
        imgfmtOptimal = 1,
        
        imgfmtMinimal = 2,
        
        imgfmtSpecific = 3,
    }
    
    /// <summary>
    /// Values 0 to 2 fit in the low two bits, which ImageJustificationTB never uses, so one value
    /// of each enum can be OR-ed into one integer and split again. For example, ijlrRight |
    /// ijtbBottom is 2 | 16 = 18.
    /// </summary>
    public enum ImageJustificationLR
    {
        
        ijlrLeft = 0,
        
        ijlrCenter = 1,
        
        ijlrRight = 2,
    }
    
    /// <summary>
    /// Single-bit values 4, 8 and 16 sit above the horizontal ones. 0 is not a member, so
    /// default(ImageJustificationTB) is an unnamed value.
    /// </summary>
    public enum ImageJustificationTB
    {
        
        ijtbTop = 4,
        
        ijtbCenter = 8,
        
        ijtbBottom = 16,
    }
    
    public enum ImageStorageScheme
    {
        
        imgstrgDontCare = 0,
        
        imgstrgDatabase = 1,
        
        imgstrgDisk = 2,
    }
    
    public enum ImageSubsampling
    {
        
        subNULL = 0,
        
        subYUV411 = 1,
        
        subYUV422 = 2,
        
        subYUV444 = 3,
    }
    
    /// <summary>
    /// Single-bit flags, so OR-ing both gives 3 and sets both disable bits. The enum lacks
    /// FlagsAttribute, so ToString on 3 prints the number instead of member names.
    /// </summary>
    public enum ImageTypesSetupDlgOptions
    {
        
        imgtypesetupDisableAdd = 1,
        
        imgtypesetupDisableRemove = 2,
    }
    
    /// <summary>
    ///Image Encoding for Data Record Types 9, 10
    /// </summary>
    public enum ImgEncoding
    {
        
        /// <summary>
        /// Hex text takes two characters per byte, while Base64 takes four per three bytes. A
        /// 300-byte image therefore becomes 600 characters as optHexBin and 400 as optBase64Bin.
        /// </summary>
        optHexBin = 0,
        
        optBase64Bin = 1,
    }
    
    /// <summary>
    ///PrintSetupOptions for Print UI key values
    /// </summary>
    public enum InternalPrintSetupOptions
    {
        
        /// <summary>
        /// Members are single bits from 64 to 2048, above every bit used by PrintSetupOptions (1 to
        /// 32), so values from both enums can share one integer. For example,
        /// psoDisableNumberOfCopies | psoFrontSideOnly is 1 | 512 = 513.
        /// </summary>
        psoDisablePrintRange = 64,
        
        psoDisableFirstCardPosition = 128,
        
        psoDisableAllInSameDoc = 256,
        
        psoFrontSideOnly = 512,
        
        psoBackSideOnly = 1024,
        
        psoBothSides = 2048,
    }
    
    /// <summary>
    ///Iris image to feature
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("13197F3C-1854-48DD-AAA8-9F6BB3673A85")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class IrisFeatureClass : IEPIIrisFeature, IrisFeature {
        
        /// <summary>
        /// The extern InternalCall method has no managed body and is dispatched to the COM object
        /// behind the wrapper. Because the struct is passed by ref, the call may both read and
        /// overwrite the caller's irisImageCoordinate value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IrisImageTypes(ref irisImageCoordinate pVal);
        
        /// <summary>
        /// The image crosses as a COM interface pointer rather than by value, and InAttribute marks
        /// it as input only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddIrisImage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IrisImage pIrisImage);
        
        /// <summary>
        /// The index is a 16-bit short, so at most 32768 non-negative positions can be addressed.
        /// If the native side returns a failed HRESULT, the interop layer throws and the caller's
        /// variable for ppIrisImage is not assigned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetIrisImage([System.Runtime.InteropServices.InAttribute()] short index, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IrisImage ppIrisImage);
    }
    
    /// <summary>
    ///Iris  Record
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C573C70B-E711-486C-9E32-9D8F73B1AD9B")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class IrisRecordClass : IEPIBDIFIrisRecord, IrisRecord, IEPIBioInterchange {
        
        /// <summary>
        /// Marshalled the same way as AddIrisImage. The parameter type is IrisFeature, which
        /// IrisFeatureClass implements, so objects built with that class can be passed here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddIrisFeature([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IrisFeature pFingerView);
        
        /// <summary>
        /// Reads a feature back by short index through an out interface pointer. A failed HRESULT
        /// surfaces as an exception, so callers see either a returned feature or a throw, never a
        /// silent miss.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetIrisFeature([System.Runtime.InteropServices.InAttribute()] short index, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IrisFeature ppFingerView);
    }
    
    public enum LayoutAdjustPrintable
    {
        
        lapNone = 0,
        
        lapNudge = 1,
        
        lapScale = 2,
        
        lapScaleNoAspect = 3,
    }
    
    /// <summary>
    ///LayoutDuplexMode
    /// </summary>
    public enum LayoutDuplexMode
    {
        
        ldmSingle = 0,
        
        ldmDoubleNoAlign = 1,
        
        ldmDoubleFlipLeftRight = 2,
        
        ldmDoubleFlipTopBottom = 3,
    }
    
    /// <summary>
    ///Layout index values
    /// </summary>
    public enum LayoutIndex
    {
        
        /// <summary>
        /// Card faces use 0 and 1, and headers and footers use negative values. Rotated variants
        /// sit in their own bands: -20 to -22 for headers and -10 to -12 for footers, with the
        /// unrotated header and footer at -2 and -1.
        /// </summary>
        liHeaderRotatedCCW = -22,
        
        liHeaderRotated180 = -21,
        
        liHeaderRotatedCW = -20,
        
        liFooterRotatedCCW = -12,
        
        liFooterRotated180 = -11,
        
        liFooterRotatedCW = -10,
        
        liHeader = -2,
        
        liFooter = -1,
        
        /// <summary>
        /// Zero, so an uninitialized LayoutIndex refers to the front face.
        /// </summary>
        liFront = 0,
        
        liBack = 1,
    }
    
    /// <summary>
    ///Set the layout object subtype for each layout object
    /// </summary>
    public enum LayoutObjectSubType
    {
        
        losStatic = 0,
        
        losDynamic = 1,
    }
    
    /// <summary>
    ///Set the layout object type for each layout object
    /// </summary>
    public enum LayoutObjectType
    {
        
        lotRectangle = 0,
        
        lotRoundRectangle = 1,
        
        lotEllipse = 2,
        
        lotLine = 3,
        
        lotPolygon = 4,
        
        lotText = 5,
        
        lotImage = 6,
        
        lotBarcode = 7,
    }
    
    /// <summary>
    ///Layout output device
    /// </summary>
    public enum LayoutOutputDevice
    {
        
        /// <summary>
        /// Bit values 1, 2 and 4, so devices can be OR-ed together; outputScreen | outputPrinter is
        /// 5. 0 is not a named member.
        /// </summary>
        outputScreen = 0x1,
        
        outputPreview = 0x2,
        
        outputPrinter = 0x4,
    }
    
    /// <summary>
    ///plane selectors for the Image header
    /// </summary>
    public enum PlaneSelector
    {
        
        /// <summary>
        /// Values start at 1, so default(PlaneSelector) is 0 and matches neither plane.
        /// </summary>
        selBasePlane = 1,
        
        selKPlane = 2,
    }
    
    /// <summary>
    ///PrintSetupOptions for Print UI key values
    /// </summary>
    public enum PrintSetupOptions
    {
        
        /// <summary>
        /// Single-bit flags 1, 2, 4, 8 and 32. Bit 16 is not assigned here or in
        /// InternalPrintSetupOptions.
        /// </summary>
        psoDisableNumberOfCopies = 1,
        
        psoDisablePrintSides = 2,
        
        psoDisableSelectionOfPrinter = 4,
        
        psoDontKeepDevMode = 8,
        
        psoDontShowPrintStatus = 32,
    }
    
    public enum ROPTypes
    {
        
        /// <summary>
        /// Each value equals the Windows GDI raster-operation constant of the same name used by
        /// BitBlt, such as SRCCOPY = 0xCC0020. This holds for all fifteen members.
        /// </summary>
        srccopy = 0xCC0020,
        
        srcpaint = 0xEE0086,
        
        srcand = 0x8800C6,
        
        srcinvert = 0x660046,
        
        srcerase = 0x440328,
        
        notsrccopy = 0x330008,
        
        notsrcerase = 0x1100A6,
        
        mergecopy = 0xC000CA,
        
        mergepaint = 0xBB0226,
        
        patcopy = 0xF00021,
        
        patpaint = 0xFB0A09,
        
        patinvert = 0x5A0049,
        
        dstinvert = 0x550009,
        
        blackness = 0x000042,
        
        whiteness = 0xFF0062,
    }
    
    /// <summary>
    ///Ridge Count coordinate data, inherited from Interface IEPIFingerMinutiaExtendedData
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("DCE9D395-7C15-475F-854E-04DB2F1AB58D")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class RidgeCountDataClass : IEPIRidgeCountData, RidgeCountData, IEPIFingerMinutiaExtendedData {
        
        /// <summary>
        /// Both indexes and the count are bytes, so each is limited to 0 through 255. A larger
        /// count cannot be passed without the caller narrowing it first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddRidgeCountData([System.Runtime.InteropServices.InAttribute()] byte index1, [System.Runtime.InteropServices.InAttribute()] byte index2, [System.Runtime.InteropServices.InAttribute()] byte Count);
        
        /// <summary>
        /// Returns the index pair and count stored at one position through three out parameters.
        /// Because the position is a byte, this accessor can reach at most 256 entries, 0 to 255.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetRidgeCountData([System.Runtime.InteropServices.InAttribute()] byte index, out byte pIndex1, out byte pIndex2, out byte pCount);
    }
    
    /// <summary>
    ///RotationAngle
    /// </summary>
    public enum RotationAngle
    {
        
        /// <summary>
        /// The only named angle is the -1 sentinel. C# lets any integer be cast to an enum, so
        /// other angles can still travel in this type as unnamed values.
        /// </summary>
        ROT_ANGLE_UNDEF = -1,
    }
    
    public enum SerializeFormat
    {
        
        sfBinary = 0,
        
        sfXML = 1,
    }
    
    /// <summary>
    ///Text layout object justification
    /// </summary>
    public enum TextJustificationLR
    {
        
        /// <summary>
        /// Like the image justification pair, these low values and the 4, 8 and 16 of
        /// TextJustificationTB use separate bits; tjlrCenter | tjtbCenter is 1 | 8 = 9.
        /// </summary>
        tjlrLeft = 0,
        
        tjlrCenter = 1,
        
        tjlrRight = 2,
    }
    
    /// <summary>
    ///Text layout object justification
    /// </summary>
    public enum TextJustificationTB
    {
        
        /// <summary>
        /// 0 is not a member, so default(TextJustificationTB) matches no named justification.
        /// </summary>
        tjtbTop = 4,
        
        tjtbCenter = 8,
        
        tjtbBottom = 16,
    }
    
    public enum ToolbarMenuCmdID
    {
        
        //Identifiers for common menu & toolbar commands
        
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
        
        /// <summary>
        /// Value 91 equals the number of identifiers before it, which run without gaps from 0 to
        /// 90. A loop from 0 while below CmdID_Last therefore visits each command once.
        /// </summary>
        CmdID_Last = 91,
    }
    
    public enum VisOperator
    {
        
        /// <summary>
        /// opVisEqual is 0, so an unset VisOperator compares for equality.
        /// </summary>
        opVisEqual = 0,
        
        opVisNotEqual = 1,
        
        opVisGreater = 2,
        
        opVisLess = 3,
        
        opVisGEQ = 4,
        
        opVisLEQ = 5,
        
        opVisNull = 6,
        
        opVisNotNull = 7,
    }
    
    /// <summary>
    ///Events for DEPI Capture activex.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DEPICaptureEvents_CaptureEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet pGAFieldSet);
    
    /// <summary>
    /// This interface is dispatch-only, so the event source calls Capture through IDispatch by
    /// DispId rather than by vtable order; Capture must keep DispId 1 for incoming events to reach
    /// it. Its parameter matches _DEPICaptureEvents_CaptureEventHandler, a delegate marked
    /// ComVisible false so it is not exposed to COM itself.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("B531501A-3BBB-4105-84FB-3DF8AD5CE0EB")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DEPICaptureEvents {
        
        /// <summary>
        /// PreserveSig turns off the HRESULT-to-exception translation that the class methods above
        /// rely on. With a void return, the caller has no status to inspect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Capture([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet pGAFieldSet);
    }
}
