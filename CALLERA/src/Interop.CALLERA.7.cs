/*
 * Declares managed bindings for several COM classes: a card database object, four encoder objects
 * that all implement IEPIEncoder, and an enum of capture-driver capability numbers. Calling new on
 * any of the classes makes the runtime create the COM object registered under its Guid attribute.
 * Every member is an extern stub that forwards its call to that object. Strings cross as BSTRs,
 * field sets and encoding info as interface pointers, images as IUnknown and variants as ref
 * object. No state is kept on the managed side, so any required call order, such as opening before
 * loading or starting a job before encoding, is enforced only by the COM server. A failing HRESULT
 * from the server surfaces as an exception.
 */
namespace CALLERA
{
    /// <summary>
    /// Because the class is ComImport and has no body, new runs CoCreateInstance with this GUID,
    /// and the constructor throws a COMException if the class is not registered.
    /// ClassInterfaceType.None means no class interface is generated, so COM clients reach the
    /// members only through IEPIDatabase and EPIDatabase. Code that should not depend on the
    /// concrete class can hold one of those interfaces instead. FCanCreate records that the type
    /// library lets clients create this class directly.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("EC901A7E-1D75-4A47-807D-16A776E3C309")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class EPIDatabaseClass : IEPIDatabase, EPIDatabase
    {
        
        /// <summary>
        /// bstrConnect is sent as a BSTR, and hwndParent is a window handle carried as a 32-bit
        /// int. The three trailing parameters are marked optional in the metadata. Nothing on the
        /// managed side records whether this call has happened, so calling card methods before it,
        /// or calling it twice, is handled only by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OpenDatabase([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConnect, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int hwndParent, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Optional()] string bstrQualifier, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Optional()] string bstrOwner);
        
        /// <summary>
        /// Takes no arguments and returns nothing. The managed reference stays valid afterwards, so
        /// an error from a later call on a closed database comes back as an exception from the COM
        /// object, not from a managed check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseDatabase();
        
        /// <summary>
        /// Both field sets cross as interface pointers to live objects. Since the method returns
        /// nothing, any values it loads can only reach the caller through the server calling into
        /// psetFields or another object it holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadCard([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet psetKey, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet psetFields);
        
        /// <summary>
        /// Shares LoadCard's exact signature, so the difference between load, add and update lies
        /// entirely in the COM object. Swapping one of these calls for another still compiles
        /// without complaint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddNewCard([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet psetKey, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet psetFields);
        
        /// <summary>
        /// Same key-plus-fields shape as AddNewCard. Whether a missing or duplicate key is refused
        /// is decided by the server, and a refusal arrives as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateCard([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet psetKey, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet psetFields);
        
        /// <summary>
        /// Takes only the key set and returns nothing, so success is signalled solely by the
        /// absence of an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteCard([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet psetKey);
        
        /// <summary>
        /// The marshaller converts the returned BSTR to a managed string and frees the native copy.
        /// A null BSTR from the server arrives as null, so callers should not assume a non-null
        /// result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetLayoutForCard([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet psetKey);
        
        /// <summary>
        /// This is the only method here that returns an IGAFieldSet: it takes a BSTR query instead
        /// of a key set. The result is a runtime callable wrapper around the server's object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IGAFieldSet LoadCardBatch([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrBatchQuery);
        
        /// <summary>
        /// The image comes back as a bare IUnknown wrapped in object, so the caller must cast it to
        /// the COM interface it expects. That cast performs a QueryInterface and throws
        /// InvalidCastException if the object does not support the interface. fThumbnail crosses as
        /// a VARIANT_BOOL, which is the default for bool in COM interop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object LoadImage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet psetImageKey, [System.Runtime.InteropServices.In()] int lImageType, [System.Runtime.InteropServices.In()] bool fThumbnail, [System.Runtime.InteropServices.In()] int dxMin, [System.Runtime.InteropServices.In()] int dyMin);
        
        /// <summary>
        /// Matches LoadImage in parameters and return except that the key is named psetCardKey.
        /// Both keys are IGAFieldSet, so passing the wrong kind of key is not caught at compile
        /// time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object LoadImageForCard([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet psetCardKey, [System.Runtime.InteropServices.In()] int lImageType, [System.Runtime.InteropServices.In()] bool fThumbnail, [System.Runtime.InteropServices.In()] int dxMin, [System.Runtime.InteropServices.In()] int dyMin);
        
        /// <summary>
        /// punkImage is marshalled as IUnknown, so a managed object that is not a COM object is
        /// exposed through a COM callable wrapper. Any object can therefore be passed, and only the
        /// server decides whether it is acceptable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveImage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet psetKey, [System.Runtime.InteropServices.In()] int lImageType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object punkImage);
        
        /// <summary>
        /// Same key and lImageType as SaveImage, but the image is named by the BSTR bstrFile
        /// instead of passed as an object. Nothing on the managed side checks the string before it
        /// is sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageFileRef([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet psetKey, [System.Runtime.InteropServices.In()] int lImageType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFile);
        
        /// <summary>
        /// Adds fThumbnail after the SaveImage arguments. int and bool do not convert to each other
        /// in C#, so swapping lImageType and fThumbnail is a compile error rather than a silent
        /// mistake.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageAsIs([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet psetKey, [System.Runtime.InteropServices.In()] int lImageType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object punkImage, [System.Runtime.InteropServices.In()] bool fThumbnail);
        
        /// <summary>
        /// lImageType is a plain int with no enum behind it, so the valid values are only those the
        /// server accepts. Any other value is passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteImage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet psetKey, [System.Runtime.InteropServices.In()] int lImageType);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAllImages([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet psetKey);
        
        /// <summary>
        /// pvarExpr is passed by reference as a VARIANT, so the caller must supply a variable, not
        /// a literal. The runtime type of the object picks the VARIANT type; for example, a string
        /// becomes VT_BSTR and an int becomes VT_I4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsValidCardExpression([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvarExpr);
        
        /// <summary>
        /// Takes hwndParent as an int, as OpenDatabase does. From the caller's view the call is
        /// synchronous and returns only when the COM method returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetupUI([System.Runtime.InteropServices.In()] int hwndParent);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetupImageTypesUI([System.Runtime.InteropServices.In()] int hwndParent, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int nOptions);
        
        /// <summary>
        /// iLogLevel is a 16-bit short, so an int argument needs an explicit cast. bstrLogFile is
        /// marked optional in the metadata.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetTraceLogOptions([System.Runtime.InteropServices.In()] short iLogLevel, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Optional()] string bstrLogFile);
        
        /// <summary>
        /// pvar1 and pvar2 are In/Out VARIANTs, so values the COM object stores into them are
        /// copied back into the caller's variables. A returned value may have a different runtime
        /// type from the one passed in. lOp is a bare int with no enum here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Test([System.Runtime.InteropServices.In()] int lOp, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvar1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvar2);
    }
    
    /// <summary>
    /// A plain int enum with no Flags attribute. Its 27 members run from 0 to 26 with no gaps, so
    /// each value is an index, not a bit. Combining members with | gives misleading results: for
    /// example, optEPICaptDevicePan (1) | optEPICaptDeviceTilt (2) equals 3, which is
    /// optEPICaptDeviceZoom. Wherever the enum is passed as an int, renumbering a member changes
    /// what that int means.
    /// </summary>
    public enum EPIDriverCapabilities
    {
        
        /// <summary>
        /// Because this member is zero, it is also the value of default(EPIDriverCapabilities) and
        /// of any unassigned field of this type. An unset variable therefore reads as this member
        /// rather than as "none".
        /// </summary>
        optEPICaptSelectMultipleDevices = 0,
        
        optEPICaptDevicePan = 1,
        
        optEPICaptDeviceTilt = 2,
        
        optEPICaptDeviceZoom = 3,
        
        optEPICaptFloodLight = 4,
        
        optEPICaptFlash = 5,
        
        optEPICaptFocusAutomatic = 6,
        
        optEPICaptFocusManual = 7,
        
        optEPICaptCropImage = 8,
        
        optEPICaptAdjustBrightness = 9,
        
        optEPICaptAdjustContrast = 10,
        
        optEPICaptAdjustHue = 11,
        
        optEPICaptAdjustSaturation = 12,
        
        optEPICaptControlIris = 13,
        
        optEPICaptClear = 14,
        
        optEPICaptFreeze = 15,
        
        optEPICaptModeLive = 16,
        
        optEPICaptModeModal = 17,
        
        optEPICaptModeAsync = 18,
        
        optEPICaptConfigureUI = 19,
        
        optEPICaptPlay = 20,
        
        optEPICaptPause = 21,
        
        optEPICaptCropAspectRatio = 22,
        
        optEPICaptWinAspectRatio = 23,
        
        optEPICaptDriverExtraData = 24,
        
        optEPICaptGetDeviceInfo = 25,
        
        /// <summary>
        /// This is the last and highest value. A loop from 0 to 26 inclusive visits every member,
        /// and Enum.GetValues returns all 27 in that order.
        /// </summary>
        optEPICaptGetCaptureEvents = 26,
    }
    
    /// <summary>
    /// The first class that implements IEPIEncoder; the three encoder classes below match it member
    /// for member. Code written against IEPIEncoder can therefore switch between these classes by
    /// changing only the new expression. As with the database class, new creates the COM object
    /// registered under this GUID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("753A656C-183C-4E98-8E2B-8691C5E0448F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class EPIElcomIAT8ERClass : IEPIEncoder, EPIElcomIAT8ER
    {
        
        /// <summary>
        /// Unlike EPIDatabaseClass.SetupUI, this takes an extra wszPrinterName, and neither
        /// argument is marked optional.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetupUI([System.Runtime.InteropServices.In()] int hwndParent, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszPrinterName);
        
        /// <summary>
        /// Only wszPrinterName is required; hwndParent and EncodingFlow are marked optional.
        /// StopEncodingJob takes no printer name, so the COM object itself must remember the job
        /// between Start, Encode and Stop. Note that the parameter is of type encEncodingFlow while
        /// the EncodingFlow property returns int, so comparing the two needs a cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartEncodingJob([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszPrinterName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int hwndParent, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] encEncodingFlow EncodingFlow);
        
        /// <summary>
        /// pEncodingInfo crosses as an interface pointer. hdcPrinter is an int marked optional.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Encode([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int hdcPrinter);
        
        /// <summary>
        /// Because it takes no parameters, it cannot target a particular job. A call with no job
        /// started is handled only by the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopEncodingJob();
        
        /// <summary>
        /// Read-only. Each access is a fresh call into the COM object, not a cached value, so
        /// reading it in a loop pays the cross-boundary cost every time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60010004)]
        public virtual extern encDeviceType DeviceType { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// Returns the same encCallSync type that EncodeEx takes as a parameter, so a caller can
        /// read this value and pass it straight back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60010005)]
        public virtual extern encCallSync CallSync { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// The DispIds 0x60010004 to 0x60010007 on these four properties are identical in all four
        /// encoder classes. They must match the ids the COM side uses for the same properties, or
        /// late-bound lookups by id reach the wrong member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60010006)]
        public virtual extern int EncodingFlow { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// The BSTR is converted to a new managed string on every read, so two reads yield two
        /// separate string objects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60010007)]
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool HasSetupUISupport();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AboutUI();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetPreEncodedSerialNumber();
        
        /// <summary>
        /// Identical to Encode except for a required encCallSync argument placed before the
        /// optional hdcPrinter. Encode has no such argument, so with Encode the choice is left to
        /// the server; EncodeEx lets the caller pass one explicitly, for example the value read
        /// from CallSync.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EncodeEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo, [System.Runtime.InteropServices.In()] encCallSync encCallSync, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int hdcPrinter);
        
        /// <summary>
        /// Returns nothing, so any data read back reaches the caller only through the pEncodingInfo
        /// object. The COM object can call into that object because it receives an interface
        /// pointer to it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetEncodedData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo);
    }
    
    /// <summary>
    /// Same members and DispIds as EPIElcomIAT8ERClass, but a different GUID and second interface
    /// (EPIEncoderCustom), so new here starts a different COM class. An instance cannot be cast to
    /// another encoder's class type, only to the interfaces they share.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("F33DB7DB-2F84-44D5-B9EA-BD656B4EB45E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class EPIEncoderCustomClass : IEPIEncoder, EPIEncoderCustom
    {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetupUI([System.Runtime.InteropServices.In()] int hwndParent, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszPrinterName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartEncodingJob([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszPrinterName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int hwndParent, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] encEncodingFlow EncodingFlow);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Encode([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int hdcPrinter);
        
        /// <summary>
        /// If StartEncodingJob threw, there may be no job to stop. Whether calling this anyway
        /// fails is up to the server, so cleanup in a finally block can itself throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopEncodingJob();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60010004)]
        public virtual extern encDeviceType DeviceType { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60010005)]
        public virtual extern encCallSync CallSync { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60010006)]
        public virtual extern int EncodingFlow { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60010007)]
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool HasSetupUISupport();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AboutUI();
        
        /// <summary>
        /// The returned string may be null if the server hands back a null BSTR, so check it before
        /// use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetPreEncodedSerialNumber();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EncodeEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo, [System.Runtime.InteropServices.In()] encCallSync encCallSync, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int hdcPrinter);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetEncodedData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo);
    }
    
    /// <summary>
    /// Its GUID and second interface (EPIEncoderDatacard) are the only differences from the encoder
    /// classes above, so any behavioural difference comes from the COM object behind the GUID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("7846E8AB-B4AF-4158-8636-9294C4A53D0D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class EPIEncoderDatacardClass : IEPIEncoder, EPIEncoderDatacard
    {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetupUI([System.Runtime.InteropServices.In()] int hwndParent, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszPrinterName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartEncodingJob([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszPrinterName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int hwndParent, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] encEncodingFlow EncodingFlow);
        
        /// <summary>
        /// Arguments are forwarded as-is, so a null pEncodingInfo sends a null interface pointer.
        /// The outcome is decided by the server and is reported as an exception if it returns a
        /// failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Encode([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int hdcPrinter);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopEncodingJob();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60010004)]
        public virtual extern encDeviceType DeviceType { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60010005)]
        public virtual extern encCallSync CallSync { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60010006)]
        public virtual extern int EncodingFlow { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60010007)]
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// The VARIANT_BOOL result maps 0 to false and any nonzero value to true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool HasSetupUISupport();
        
        /// <summary>
        /// Unlike SetupUI, this takes no window handle, so any window it shows has no parent passed
        /// from here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AboutUI();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetPreEncodedSerialNumber();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EncodeEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo, [System.Runtime.InteropServices.In()] encCallSync encCallSync, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int hdcPrinter);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetEncodedData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo);
    }
    
    /// <summary>
    /// Implements IEPIEncoder alongside EPIEncoderDatacardHiFX. Like the other classes it has no
    /// managed fields, so two instances share nothing on the managed side.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("B615E286-4CE9-419F-A735-9AE8386EEF04")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class EPIEncoderDatacardHiFXClass : IEPIEncoder, EPIEncoderDatacardHiFX
    {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetupUI([System.Runtime.InteropServices.In()] int hwndParent, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszPrinterName);
        
        /// <summary>
        /// The extern call blocks the calling thread until the COM method returns. If the object
        /// lives in another apartment, COM marshals the call, which adds to that wait.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartEncodingJob([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszPrinterName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int hwndParent, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] encEncodingFlow EncodingFlow);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Encode([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int hdcPrinter);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopEncodingJob();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60010004)]
        public virtual extern encDeviceType DeviceType { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60010005)]
        public virtual extern encCallSync CallSync { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60010006)]
        public virtual extern int EncodingFlow { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60010007)]
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool HasSetupUISupport();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AboutUI();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetPreEncodedSerialNumber();
        
        /// <summary>
        /// The caller's encCallSync value is passed through unchanged. Nothing on the managed side
        /// checks that it is a defined member, so an int cast to encCallSync outside that set is
        /// also sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EncodeEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo, [System.Runtime.InteropServices.In()] encCallSync encCallSync, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int hdcPrinter);
        
        /// <summary>
        /// The In attribute governs only how the interface pointer is passed. The object it points
        /// to can still be changed by the server through that object's own methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetEncodedData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo);
    }
}
