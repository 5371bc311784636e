/*
 * Declares the .NET view of a COM type library: enums of HRESULT error codes, event kinds and
 * fingerprint descriptors, plus ComImport classes whose extern methods the runtime forwards to COM
 * objects identified by the class's Guid. Creating one of these classes with new asks COM for an
 * instance of that CLSID, and every call then crosses into that object, with arguments converted
 * as the MarshalAs attributes direct. EPIFinger and EPIEventType appear as parameter types of
 * those calls, and the field-set interfaces tie the classes together through shared signatures.
 * The classes declare no fields, so any state they have lives in the COM object.
 */
namespace CALLERA
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Values are 32-bit HRESULTs with the sign bit set, so each one is negative. Codes come in
    /// groups headed by a ...First marker, and most groups start 256 apart: hrDbFirst -2147220992
    /// plus 256 gives hrImageDbFirst -2147220736. Groups are declared in ascending order, so a code
    /// belongs to a group when that group's First &lt;= code &lt; the next group's First.
    /// </summary>
    public enum EPIErrNum
    {
        /// <summary>
        /// hrDbFirst and hrENotOpen share one value, as most markers do with their group's first
        /// code. A switch cannot list both names as case labels, and Enum.ToString or GetName on
        /// such a value may return either name, so logs can show the marker instead of the specific
        /// error.
        /// </summary>
        hrDbFirst = -2147220992,
        hrENotOpen = -2147220992,
        hrEAlreadyOpen = -2147220991,
        hrEUnknownColumn = -2147220990,
        hrERecordNotFound = -2147220989,
        hrEBadConnectString = -2147220988,
        hrEODBCError = -2147220987,
        hrEDBConfigNotInit = -2147220986,
        hrEDBBadAlias = -2147220985,
        hrEDBDuplicateAlias = -2147220984,
        hrEODBCMaxConnections = -2147220983,
        hrEDBInTransaction = -2147220982,
        hrEDBNotInTransaction = -2147220981,
        hrImageDbFirst = -2147220736,
        hrEBadImageRecord = -2147220736,
        hrEBadKey = -2147220735,
        hrEBadImageTableKey = -2147220734,
        hrENotFileRef = -2147220733,
        hrImageFirst = -2147220480,
        hrEImgImageRequired = -2147220480,
        hrEImgInvalidFormat = -2147220479,
        hrEImgInternal = -2147220478,
        hrEImgInvalidRange = -2147220477,
        hrEImgFileReadOnly = -2147220476,
        hrEImgFileOpen = -2147220475,
        hrEImgSubType = -2147220474,
        hrEImgUnknownComp = -2147220473,
        hrEImgFeatureNotSupported = -2147220472,
        hrEImgInvalidQFactor = -2147220471,
        hrEImgInvalidCompressionFmt = -2147220470,
        hrEImgInvalidOrigin = -2147220469,
        hrEImgInvalidBitsPerPixel = -2147220468,
        hrGAUtilFirst = -2147219968,
        hrEPastDropDead = -2147219968,
        hrEInvalidLicense = -2147219967,
        hrEInvalidKey = -2147219966,
        hrEPlugInNotFound = -2147219965,
        /// <summary>
        /// Unlike most markers, hrEpiDbFirst has no alias. The group's codes start one above it at
        /// hrEEpiBadConfig, so a raw value equal to it can only print as the marker name.
        /// </summary>
        hrEpiDbFirst = -2147205120,
        hrEEpiBadConfig = -2147205119,
        hrEEpiNoImages = -2147205118,
        hrEEpiNoCards = -2147205117,
        hrEEpiHasCards = -2147205116,
        hrImageOcxFirst = -2147204864,
        hrENoDatabase = -2147204864,
        hrEImageTypeRequired = -2147204863,
        hrEAspectRatioMismatch = -2147204862,
        hrEWinInetError = -2147204861,
        hrPrintManFirst = -2147204608,
        hrEPMFailedStartDoc = -2147204608,
        hrEPMFailedEndDoc = -2147204607,
        hrEPMFailedDrawLayout = -2147204606,
        hrEPMFailedStartEncodingJobs = -2147204605,
        hrEPMFailedGetLayoutFileName = -2147204604,
        hrEPMFailedEncoding = -2147204603,
        hrEPMFailedGetPageSetup = -2147204602,
        hrEPMFailedGetLayoutData = -2147204601,
        hrEPMFailedGetTextImageData = -2147204600,
        hrEPMFailedGetOutputFieldNames = -2147204599,
        hrEPMFailedInitDc = -2147204598,
        hrEPMFailedFillEncodingInfoFields = -2147204597,
        hrEPMInvalidSQLStatement = -2147204596,
        hrEPMNoCardsToPrint = -2147204595,
        hrEPMInvalidConnectionModel = -2147204594,
        hrEPMPropPrinterName = -2147204593,
        hrEPMFailedShowPrintDialog = -2147204592,
        hrEPMFailedGetLayout = -2147204591,
        hrEncoderFirst = -2147204352,
        hrEENInvalidState = -2147204352,
        hrRPFirst = -2147204096,
        hrRPOverMaxFieldCount = -2147204096,
        hrRPFieldContentToLong = -2147204095,
        hrRPImageGenerationError = -2147204094,
        hrRPNoCardsToPrint = -2147204093,
        hrRPFailedGetLayoutFileName = -2147204092,
        hrRPCardsNotSentToRemotePrinter = -2147204091,
        hrLayoutDesignFirst = -2147203840,
        hrELDNoLayout = -2147203840,
        hrEPILicenseFirst = -2147203584,
        hrEPIGeneralLicenseError = -2147203584,
        hrEPIRetailSofBindingFailed = -2147203583,
        hrEPIDemoHasExpired = -2147203582,
        hrEPIDemoAndClockTurnBack = -2147203581,
        hrEPIFloatingNetworkLicenseExpired = -2147203580,
        hrEPIErrorClosingLicenseFile = -2147203579,
        hrEPIErrorUpdatingLicenseFile = -2147203578,
        hrEPIFeatureDisabled = -2147203577,
        hrEBFirst = -2147203328,
        hrEBFailedCreateInstance = -2147203328,
        hrEBFailedRecognizeLicense = -2147203327,
        hrEBFailedLocateLicense = -2147203326,
        hrEBFailedEngineLoadBIR = -2147203325,
        hrEBFailedCompare = -2147203324,
        hrEBFailedCompareMode = -2147203323,
        hrEBFailedSearchResults = -2147203322,
        hrEBFailedTemplateCreate = -2147203321,
        hrEBFailedMemory = -2147203320,
        hrEBFailedEyeFind = -2147203319,
        hrEBFailedLoadImage = -2147203318,
        hrEBInvalidTemplateSize = -2147203317,
        hrEBNoImageLoaded = -2147203316,
        hrEBInvalidEyeLocation = -2147203315,
        hrEBInvalidBIR = -2147203314,
        hrEBEmptyBIR = -2147203313,
        hrEBUnprocessedBIR = -2147203312,
        hrEBInvalidDataSize = -2147203311,
        hrEBNoBioData = -2147203310,
        hrEBUnexpectedType = -2147203309,
        hrEBFunctionFail = -2147203308,
        hrEBBioError = -2147203307,
        hrEBFileException = -2147203306,
        /// <summary>
        /// Codes jump from hrEBFileException (-2147203306) to hrEBDBUnknownException (-2147203278),
        /// leaving 27 unnamed values between them. Such a value still converts to this enum, but
        /// ToString returns the number.
        /// </summary>
        hrEBDBUnknownException = -2147203278,
        hrEBDBException = -2147203277,
        hrEBDBRecordExists = -2147203276,
        hrEBDBRecordNotFound = -2147203275,
        hrEBDBNoBioDataTable = -2147203274,
        hrEBDBNoBioFunction = -2147203273,
        hrEBDBFailConnect = -2147203272,
        hrEBDBFailClose = -2147203271,
        hrEBDBNotOpen = -2147203270,
        hrEBFailSQLExecute = -2147203269,
        hrEBDBFailBeginTrans = -2147203268,
        hrEBDBFailCommitTrans = -2147203267,
        hrEBDBTableExists = -2147203266,
        hrEBDBPermissionDenied = -2147203265,
        /// <summary>
        /// hrEBLast sits one above hrEBDBPermissionDenied and 64 above hrEBFirst. A test of
        /// hrEBFirst &lt;= code &lt; hrEBLast therefore covers every named code in this group, and
        /// the next group begins 256 above hrEBFirst.
        /// </summary>
        hrEBLast = -2147203264,
        hrEPILayoutFirst = -2147203072,
        hrLA2ErrorLoadingLayout = -2147203072,
        hrLA2InvalidLayoutFile = -2147203071,
        hrECMFirst = -2147202816,
        hrECMGenCardCode = -2147202816,
        hrEFPFirst = -2147202560,
        hrEFPImageLowQuality = -2147202560,
        hrEFPFingerImagesNoMatch = -2147202559,
        hrEFPFingerImagesDuplicate = -2147202558,
        hrEFPFingerFailedToEnroll = -2147202557,
        hrENFirst = -2147202304,
        hrENErrLoadingVerification = -2147202304,
        hrENErrOpeningFileForReading = -2147202303,
        hrENErrOpeningFileForWriting = -2147202302,
        hrENErrReadingFile = -2147202301,
        hrENErrWritingFile = -2147202300,
        hrENErrRecordNotFound = -2147202299,
        hrENErrTransactionNotLoaded = -2147202298,
        hrENErrVerificationNotLoaded = -2147202297,
        hrENErrNullPointer = -2147202296,
        hrENErrNullTransactionPointer = -2147202295,
        hrENErrUnsupportedImageformat = -2147202294,
        hrENErrUnsupportedImageType = -2147202293,
        hrENErrIndexOutOfRange = -2147202292,
        hrENErrInvalidSubfieldNum = -2147202291,
        hrENErrMnemonicNotFound = -2147202290,
        hrENErrOutOfMemory = -2147202289,
        hrENErrWSQCompress = -2147202288,
        hrENErrWSQDecompress = -2147202287,
        hrENErrImageConversion = -2147202286,
        /// <summary>
        /// The hrENWarn names still carry negative values, so as HRESULTs they signal failure just
        /// like the errors above them. If a method below returns one, the runtime throws an
        /// exception carrying that HResult instead of returning normally.
        /// </summary>
        hrENWarnTransactionFailedVerification = -2147202285,
        hrENWarnInvalidFieldNum = -2147202284,
        hrENWarnReqFieldMissing = -2147202283,
        hrENWarnIncorrectItemCount = -2147202282,
        hrENWarnTooFewDataChars = -2147202281,
        hrENWarnTooManyDataChars = -2147202280,
        hrENWarnDataNotNumeric = -2147202279,
        hrENWarnDataNotAlpha = -2147202278,
        hrENWarnDataNotAlphanumeric = -2147202277,
        hrENWarnTooFewSubfields = -2147202276,
        hrENWarnTooManySubfields = -2147202275,
        hrENWarnUnsupportedFieldPresent = -2147202274,
        hrENWarnTransactionFailedXMLParse = -2147202273
    }

    /// <summary>
    /// new fails with a COMException if no COM server is registered for this Guid. ClassInterface
    /// None means no class interface is generated, so COM clients reach the members through
    /// IEPIEventList, EPIEventList or IEnumerable. DefaultMember names Add as the member that
    /// late-bound callers reach without naming it.
    /// </summary>
    [Guid("26825CFE-31D9-4359-9A09-555862CDB6F4"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("Add"), ComImport]
    public class EPIEventListClass : IEPIEventList, EPIEventList, IEnumerable
    {
        /// <summary>
        /// DispId -4 marks the COM enumerator member. The custom marshaler wraps the IEnumVARIANT
        /// the COM object returns in an IEnumerator, and that is what lets foreach walk the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes Add the default dispatch member, which matches the DefaultMember
        /// attribute on the class. It takes an EPIEvent interface pointer rather than a kind and a
        /// source.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] EPIEvent Event);
        /// <summary>
        /// AddEvent passes only the event kind and the source Guid. AddEventExtra adds Level and
        /// vInfo, and vInfo goes out as a VARIANT, so it must hold a type a VARIANT can carry, such
        /// as a string, a number or a COM object.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddEvent([In] EPIEventType eventType, [In] Guid guidSource);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void AddEventExtra([In] EPIEventType eventType, [In] Guid guidSource, [In] int Level, [In, MarshalAs(UnmanagedType.Struct)] object vInfo);
    }

    /// <summary>
    /// default(EPIEventType) is etNull, so an unset field reads as etNull rather than as etError.
    /// </summary>
    public enum EPIEventType
    {
        etNull = 0,
        etError = 1,
        /// <summary>
        /// Device kinds start at 0x3e8 (1000) and finger-capture kinds at 0x7d0 (2000), with each
        /// Start placed just before its End. For example, etStartCapture is 1002 and etEndCapture
        /// is 1003.
        /// </summary>
        etDeviceInitialized = 0x3e8,
        etDeviceClosed = 0x3e9,
        etStartCapture = 0x3ea,
        etEndCapture = 0x3eb,
        etBusy = 0x3ec,
        etStartFingerCapture = 0x7d0,
        etEndFingerCapture = 0x7d1,
        etStartFingerAttempt = 0x7d2,
        etEndFingerAttempt = 0x7d3,
        /// <summary>
        /// etFirstUnused is 0xf4240 (1,000,000), and every other kind listed here is below it.
        /// </summary>
        etFirstUnused = 0xf4240
    }

    /// <summary>
    /// Every member is extern and runs inside the COM object. Strings cross as BSTRs, and object
    /// results come back as VARIANTs unwrapped to their .NET type.
    /// </summary>
    [Guid("5EA2D3BB-7562-4D68-BC96-4C65DA5305FD"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class EPIExpressionClass : IEPIExpression, EPIExpression
    {
        /// <summary>
        /// The result is whatever the VARIANT held, so callers must test its runtime type, for
        /// example string or double, before using it. setVariables has the same IGAFieldSet type
        /// that GetExpressionVariables returns, so that result can be passed straight back in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object EvaluateExpression([In, MarshalAs(UnmanagedType.BStr)] string bstrExpression, [In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet setVariables);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGAFieldSet GetExpressionVariables([In, MarshalAs(UnmanagedType.BStr)] string bstrExpression);
        /// <summary>
        /// The result comes back as a new string and bstrExpression is left as it was, because .NET
        /// strings are immutable, so the caller must keep the return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string RenameVariable([In, MarshalAs(UnmanagedType.BStr)] string bstrExpression, [In, MarshalAs(UnmanagedType.BStr)] string bstrOldName, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewName);
    }

    /// <summary>
    /// DateTime parameters on this class cross COM as OLE Automation dates, and bool parameters as
    /// VARIANT_BOOL, which are the runtime's defaults for COM interop.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, Guid("8CF1167A-F66B-458E-8ADF-40054C5FEFEB")]
    public class EPIFIRDataClass : IEPIFIR, EPIFIRData
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadFromFile([In] FIRType FIRType, [In, MarshalAs(UnmanagedType.BStr)] string bstrFile);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WriteToFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFile, [In] bool fCBEFFHeader);
        /// <summary>
        /// phData and pcbData arrive as two plain 32-bit ints, not as a managed array, so no bytes
        /// reach managed memory through this call itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetData([In] bool fCBEFFHeader, out int phData, out int pcbData);
        /// <summary>
        /// iFingerImage is an int, not an enum, so the compiler accepts any value. punkImage must
        /// be a COM object, or an object the runtime can expose as IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddImage([In] int iFingerImage, [In] int nResolution, [In] int nQuality, [In] DateTime tCaptured, [In, MarshalAs(UnmanagedType.IUnknown)] object punkImage);
        /// <summary>
        /// AddImageRaw passes the size, depth, compression and hBitmap with cbBitmap as separate
        /// values, each as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddImageRaw([In] int iFingerImage, [In] int nResolution, [In] int nPixDepth, [In] FIRCompression compress, [In] int nQuality, [In] DateTime tCaptured, [In] int xSize, [In] int ySize, [In] int hBitmap, [In] int cbBitmap);
    }

    /// <summary>
    /// Right fingers take 0 to 4 and left fingers 5 to 9 in the same thumb-to-little order, so a
    /// left finger is its right counterpart plus 5: efingRIndex 1 + 5 = efingLIndex 6. efingNum 10
    /// is the count and works as an array length indexed by finger.
    /// </summary>
    public enum EPIFinger
    {
        /// <summary>
        /// default(EPIFinger) is 0, which is efingRThumb and not efingInvalid, so a field meant to
        /// start unset must be assigned efingInvalid explicitly.
        /// </summary>
        efingInvalid = -1,
        efingRThumb = 0,
        efingRIndex = 1,
        efingRMiddle = 2,
        efingRRing = 3,
        efingRLittle = 4,
        efingLThumb = 5,
        efingLIndex = 6,
        efingLMiddle = 7,
        efingLRing = 8,
        efingLLittle = 9,
        efingNum = 10
    }

    /// <summary>
    /// Besides the IGAFieldSet members it shares with EPIFingerInfoClass, this class adds
    /// AddSubImageInfo, which takes an EPIFinger and returns an IEPIFingerSubImageInfo.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, Guid("CB46E6E7-15C9-4205-8A36-F7DA54284A4A"), ClassInterface(ClassInterfaceType.None)]
    public class EPIFingerImageInfoClass : IEPIFingerImageInfo, EPIFingerImageInfo, IGAFieldSet
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEPIFingerSubImageInfo AddSubImageInfo([In] EPIFinger iFinger);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGAField Item([In] int iitem);
        /// <summary>
        /// get_Value and set_Value are marked SpecialName, but no property is declared on this
        /// class, so C# callers invoke them as methods. They take a field name, while Item and
        /// RemoveIndex take an int position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_Value([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.Struct)] ref object pvarValue);
        /// <summary>
        /// pvarValue is passed by ref, so the caller must supply a variable rather than a literal,
        /// for example object v = 5; then Add(name, ref v).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.Struct)] ref object pvarValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddField([In, MarshalAs(UnmanagedType.Interface)] IGAField pfield);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddUnique([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.Struct)] ref object pvarValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveIndex([In] int iitem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// Clone returns the IGAFieldSet interface rather than this class type, so code that needs
        /// the class members must cast the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGAFieldSet Clone();
    }

    /// <summary>
    /// Rolled types 0 to 9 use the same numbers as EPIFinger, so
    /// (EPIFingerImageType)(int)EPIFinger.efingLIndex gives efitLIndexRoll 6. The values run
    /// without gaps from 0 to 30, written in mixed hex and decimal, and efitNum 0x1f (31) is the
    /// count.
    /// </summary>
    public enum EPIFingerImageType
    {
        efitRThumbRoll = 0,
        efitRIndexRoll = 1,
        efitRMiddleRoll = 2,
        efitRRingRoll = 3,
        efitRLittleRoll = 4,
        efitLThumbRoll = 5,
        efitLIndexRoll = 6,
        efitLMiddleRoll = 7,
        efitLRingRoll = 8,
        efitLLittleRoll = 9,
        /// <summary>
        /// The flat thumbs come first (10 and 11), then the four-finger types (12 and 13), then the
        /// other flat fingers from 14, right hand before left. No single offset maps EPIFinger to a
        /// flat type.
        /// </summary>
        efitRThumbFlat = 10,
        efitLThumbFlat = 11,
        efitR4Fingers = 12,
        efitL4Fingers = 13,
        efitRIndexFlat = 14,
        efitRMiddleFlat = 15,
        efitRRingFlat = 0x10,
        efitRLittleFlat = 0x11,
        efitLIndexFlat = 0x12,
        efitLMiddleFlat = 0x13,
        efitLRingFlat = 20,
        efitLLittleFlat = 0x15,
        efitRFullPalm = 0x16,
        efitLFullPalm = 0x17,
        efitRHypothenar = 0x18,
        efitLHypothenar = 0x19,
        efitRLowerPalm = 0x1a,
        efitLLowerPalm = 0x1b,
        efitRUpperPalm = 0x1c,
        efitLUpperPalm = 0x1d,
        efit2Thumbs = 30,
        efitNum = 0x1f
    }

    /// <summary>
    /// Shares its IGAFieldSet members with EPIFingerImageInfoClass, but has Clear where that class
    /// has AddSubImageInfo.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("1B1CEB94-CC3B-4D8C-AEA7-0E18035FC78B"), ComImport]
    public class EPIFingerInfoClass : IEPIFingerInfo, EPIFingerInfo, IGAFieldSet
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGAField Item([In] int iitem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_Value([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.Struct)] ref object pvarValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.Struct)] ref object pvarValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddField([In, MarshalAs(UnmanagedType.Interface)] IGAField pfield);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddUnique([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.Struct)] ref object pvarValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveIndex([In] int iitem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGAFieldSet Clone();
    }

    /// <summary>
    /// efmUnknown is 0, so default(EPIFingerMissing) and every element of a new array read as
    /// efmUnknown, not efmPresent.
    /// </summary>
    public enum EPIFingerMissing
    {
        efmUnknown = 0,
        efmPresent = 1,
        efmPresentNotRolled = 2,
        efmMissing = 3
    }

    /// <summary>
    /// efpUnknown is 0 and so is the default value, and the named patterns run from 1 to 6 without
    /// gaps.
    /// </summary>
    public enum EPIFingerPattern
    {
        efpUnknown = 0,
        efpArch = 1,
        efpLeftLoop = 2,
        efpRightLoop = 3,
        efpScar = 4,
        efpTentedArch = 5,
        efpWhorl = 6
    }
}
