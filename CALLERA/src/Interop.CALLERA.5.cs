/*
 * Declares four COM class wrappers: two driver classes that implement IEPIBioDriver and two BIR
 * classes that implement IEPIBioBIR, each also implementing its own class-specific interface. Each
 * class has the ComImport attribute, and every member is extern with InternalCall, so no method
 * here has a managed body and no class holds a field. Calling new on a class asks COM for the
 * object registered under that class's GUID. Each call is then forwarded to that object. Driver
 * methods hand out and take back BIR objects as IEPIBioBIR interface pointers, and they return
 * query results as IGAFieldSet objects. BIR methods move data as integer pairs, enums, floats and
 * IGAFieldSet objects. Any state, and any rule about the order of calls, lives in the COM objects
 * and not in these wrappers.
 */
namespace CALLERA
{
    /// <summary>
    /// Ties the class to the COM class whose CLSID is the GUID below, so new EPIBioFPIdentixClass()
    /// creates that COM object and throws a COMException if the class is not registered. FCanCreate
    /// marks the class as creatable, and ClassInterfaceType.None stops a class interface from being
    /// generated, so callers reach the members through IEPIBioDriver or EPIBioFPIdentix.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("E8CC3B82-8678-44DB-A345-855CBBE1432C")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class EPIBioFPIdentixClass : global::CALLERA.IEPIBioDriver, global::CALLERA.EPIBioFPIdentix
    {
        /// <summary>
        /// extern plus InternalCall on a ComImport class means the runtime forwards the call to the
        /// matching method of the COM object. No PreserveSig is set, so a failing HRESULT comes
        /// back as an exception rather than a return code, and this holds for every member in this
        /// document.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitializeDriver();
        
        /// <summary>
        /// The wrapper records nothing about whether InitializeDriver ran, so a call made out of
        /// order reaches the COM object unchanged, and any check of order happens there.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseDriver();
        
        /// <summary>
        /// hwndParent crosses as a plain 32-bit int, so a managed IntPtr must be narrowed first,
        /// and IntPtr.ToInt32 throws OverflowException when the value needs more than 32 bits.
        /// bstrCaption is copied into a BSTR for the duration of the call, and a null string goes
        /// across as a null BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConfigureUI([global::System.Runtime.InteropServices.InAttribute()] int hwndParent, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCaption, [global::System.Runtime.InteropServices.InAttribute()] int lConfigOptions);
        
        /// <summary>
        /// Has the same parameter shapes and marshaling as ConfigureUI, with the window value as
        /// int, the caption as BSTR and the option flags as a raw int passed through unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AboutUI([global::System.Runtime.InteropServices.InAttribute()] int hwndParent, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCaption, [global::System.Runtime.InteropServices.InAttribute()] int lConfigOptions);
        
        /// <summary>
        /// connectString is marshaled as a BSTR and is neither parsed nor checked on the managed
        /// side, so its accepted format is whatever the COM object reads from it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OpenDB([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string connectString);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so a failure shows up to managed code only as an
        /// exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseDB();
        
        /// <summary>
        /// Returns void, so managed code learns that validation failed only when the COM method
        /// returns a failing HRESULT, which arrives as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateDB();
        
        /// <summary>
        /// Takes no arguments, so whatever database it works on must already be held by this same
        /// COM instance.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddBioTables();
        
        /// <summary>
        /// Like AddBioTables, takes no arguments and acts only on what this COM instance already
        /// holds.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DropBioTables();
        
        /// <summary>
        /// user is sent as a BSTR copy, and the wrapper does not check it for null or empty values.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GrantUserRights([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string user);
        
        /// <summary>
        /// The new object comes back through an out parameter that is marshaled as an interface
        /// pointer and wrapped in a runtime callable wrapper typed as IEPIBioBIR. The caller owns
        /// that reference, which is released by the garbage collector or by
        /// Marshal.ReleaseComObject.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateBIR([global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::CALLERA.IEPIBioBIR ppEPIBIR);
        
        /// <summary>
        /// pEPIBIR is typed as the shared IEPIBioBIR interface, so the compiler accepts a BIR from
        /// any class that implements it, and whether this driver accepts it is decided by the COM
        /// object. lUniqueID and lFilterValue pass as 32-bit ints.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StoreBIR([global::System.Runtime.InteropServices.InAttribute()] int lUniqueID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CALLERA.IEPIBioBIR pEPIBIR, [global::System.Runtime.InteropServices.InAttribute()] int lFilterValue);
        
        /// <summary>
        /// templateType is an EPIBIRTemplateType enum passed by its underlying integer value. The
        /// result arrives through the out parameter as an IEPIBioBIR wrapper, as it does for
        /// CreateBIR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadBIR([global::System.Runtime.InteropServices.InAttribute()] int lUniqueID, [global::System.Runtime.InteropServices.InAttribute()] global::CALLERA.EPIBIRTemplateType templateType, [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::CALLERA.IEPIBioBIR ppEPIBIR);
        
        /// <summary>
        /// Takes only the 32-bit lUniqueID, with no result value, so a failed delete surfaces only
        /// as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteBIR([global::System.Runtime.InteropServices.InAttribute()] int lUniqueID);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so there is nothing on the managed side that
        /// tells whether the cache is currently loaded.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadLocalCache();
        
        /// <summary>
        /// Pairs by name with LoadLocalCache, and neither method keeps managed state, so calling
        /// them twice or out of order is passed straight to the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FreeLocalCache();
        
        /// <summary>
        /// The EPIBioSearchType value crosses as its underlying integer, so a value cast from an
        /// undefined number is still sent unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDefaultSearch([global::System.Runtime.InteropServices.InAttribute()] global::CALLERA.EPIBioSearchType searchType);
        
        /// <summary>
        /// The IGAFieldSet result is the COM method's return value, marshaled as an interface
        /// pointer, so a null pointer from COM comes back as null. minConfidence is a short,
        /// limited to -32768 through 32767. A managed object passed as pCallback is wrapped so that
        /// the COM object can call it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::CALLERA.IGAFieldSet IdentifyQuery([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CALLERA.IEPIBioBIR pSourceBIR, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sqlQuery, [global::System.Runtime.InteropServices.InAttribute()] int maxReturns, [global::System.Runtime.InteropServices.InAttribute()] short minConfidence, [global::System.Runtime.InteropServices.InAttribute()] global::CALLERA.EPIBioSearchMode searchMode, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CALLERA.EPIBioQueryStatus pCallback);
    }
    
    /// <summary>
    /// Same attribute set as the driver class above, with its own CLSID, and this class implements
    /// IEPIBioBIR together with EPIBioFRDemoBIR.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("2CD1BAF2-692A-11D6-A8FB-CCA95F000000")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class EPIBioFRDemoBIRClass : global::CALLERA.IEPIBioBIR, global::CALLERA.EPIBioFRDemoBIR
    {
        /// <summary>
        /// Resets the COM object through the interface and returns nothing, so callers cannot tell
        /// from the managed side what was cleared.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Returns a new runtime callable wrapper typed as IEPIBioBIR, which is a separate
        /// reference from this instance and is released separately.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::CALLERA.IEPIBioBIR Clone();
        
        /// <summary>
        /// In COM interop the bool return is marshaled as VARIANT_BOOL, where any nonzero value
        /// reads as true.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsValid();
        
        /// <summary>
        /// Uses the same bool marshaling as IsValid.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsSmallExists();
        
        /// <summary>
        /// Uses the same bool marshaling as IsValid and IsSmallExists.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsLargeExists();
        
        /// <summary>
        /// The byte result is unsigned, 0 through 255, which is the same type as Version in
        /// SetBIRData and pVersion in GetBIRData.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte GetVersion();
        
        /// <summary>
        /// Declared without new, so it hides object.GetType. On a reference typed as this class,
        /// GetType() returns an EPIBIRDataType, so code that needs the CLR type must first cast to
        /// object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::CALLERA.EPIBIRDataType GetType();
        
        /// <summary>
        /// Both strings come back as BSTRs allocated on the COM side. The marshaler turns them into
        /// managed strings and frees the BSTRs, and a null BSTR becomes null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFormat([global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrManufacturer, [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrDevice);
        
        /// <summary>
        /// Returns a 32-bit float of the same type as the quality argument of SetBIRData and the
        /// pQuality output of GetBIRData.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern float GetQuality();
        
        /// <summary>
        /// The EPIBioBIRAuthFactors enum is taken from the integer the COM method returns, so a
        /// number that no enum member names still comes back as a value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::CALLERA.EPIBioBIRAuthFactors GetFactors();
        
        /// <summary>
        /// hData and cbData are passed by value as two 32-bit ints, so no managed memory is pinned
        /// or copied, and the caller keeps whatever the values refer to valid for the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern float EvaluateBIR([global::System.Runtime.InteropServices.InAttribute()] int hData, [global::System.Runtime.InteropServices.InAttribute()] int cbData);
        
        /// <summary>
        /// Takes the same int pair as EvaluateBIR, plus an EPIBIRDataType and an optional
        /// IGAFieldSet interface, where null is sent as a null pointer, and it returns a float.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern float SetRawBioData([global::System.Runtime.InteropServices.InAttribute()] int hData, [global::System.Runtime.InteropServices.InAttribute()] int cbData, [global::System.Runtime.InteropServices.InAttribute()] global::CALLERA.EPIBIRDataType Type, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CALLERA.IGAFieldSet pFeatures);
        
        /// <summary>
        /// Gives back a bool as VARIANT_BOOL together with two ints written by the COM method. The
        /// C# out keyword implies OutAttribute, so the starting values are not sent.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetRawBioData(out int phRawData, out int pcbRawData);
        
        /// <summary>
        /// hwndParent is a 32-bit int like in the driver UI methods, and fShowDialog crosses as
        /// VARIANT_BOOL. pFeatures is an optional IGAFieldSet interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ProcessBIR([global::System.Runtime.InteropServices.InAttribute()] int hwndParent, [global::System.Runtime.InteropServices.InAttribute()] global::CALLERA.EPIBioBIRPurpose Purpose, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CALLERA.IGAFieldSet pFeatures, [global::System.Runtime.InteropServices.InAttribute()] bool fShowDialog);
        
        /// <summary>
        /// The other BIR is taken through the shared IEPIBioBIR interface and a float comes back.
        /// The signature does not stop a caller from passing a BIR of a different class, or this
        /// same object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern float VerifySingleBIR([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CALLERA.IEPIBioBIR pIBIR);
        
        /// <summary>
        /// Both the input and the result are IGAFieldSet interface pointers, and a null result from
        /// COM arrives as null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::CALLERA.IGAFieldSet VerifyMultiBIR([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CALLERA.IGAFieldSet pBIRArray);
        
        /// <summary>
        /// Takes no arguments and returns an IGAFieldSet interface wrapper that the caller owns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::CALLERA.IGAFieldSet GetDeviceQuality();
        
        /// <summary>
        /// Returns an IGAFieldSet through the interface, and SetFeatures takes the same type in the
        /// other direction.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::CALLERA.IGAFieldSet GetFeatures();
        
        /// <summary>
        /// Sends the IGAFieldSet as an interface pointer, so the COM object receives a reference to
        /// it rather than a managed copy.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFeatures([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CALLERA.IGAFieldSet pFeatures);
        
        /// <summary>
        /// Takes two int pairs, named small and large, together with an enum, a byte and a float.
        /// Version is a byte, so an int above 255 needs a cast, and in an unchecked context
        /// (byte)300 wraps to 300 - 256 = 44.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBIRData([global::System.Runtime.InteropServices.InAttribute()] global::CALLERA.EPIBIRTemplateType datalevel, [global::System.Runtime.InteropServices.InAttribute()] int hBioDataSmall, [global::System.Runtime.InteropServices.InAttribute()] int cbBioDataSmall, [global::System.Runtime.InteropServices.InAttribute()] int hBioDataLarge, [global::System.Runtime.InteropServices.InAttribute()] int cbBioDataLarge, [global::System.Runtime.InteropServices.InAttribute()] global::CALLERA.EPIBIRDataType Type, [global::System.Runtime.InteropServices.InAttribute()] byte Version, [global::System.Runtime.InteropServices.InAttribute()] float quality);

        /// <summary>
        /// Writes all seven outputs through pointers, while datalevel is the only input and is sent
        /// as the enum's integer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetBIRData([global::System.Runtime.InteropServices.InAttribute()] global::CALLERA.EPIBIRTemplateType datalevel, out int phBioDataSmall, out int pcbBioDataSmall, out int phBioDataLarge, out int pcbBioDataLarge, out global::CALLERA.EPIBIRDataType ptype, out byte pVersion, out float pQuality);
        
        /// <summary>
        /// Passes two 32-bit ints by value, with nothing pinned or copied by the managed side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBIRForSerialization([global::System.Runtime.InteropServices.InAttribute()] int hData, [global::System.Runtime.InteropServices.InAttribute()] int cbData);
        
        /// <summary>
        /// Returns its two ints through out parameters, which are the reverse shape of
        /// SetBIRForSerialization.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetBIRForSerialization(out int phData, out int pcbData);
        
        /// <summary>
        /// MarshalAs is the short form of MarshalAsAttribute. The path travels as a BSTR, and the
        /// wrapper does not check it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromFile([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath);
        
        /// <summary>
        /// Takes a BSTR path just as LoadFromFile does, and a failed write is seen only as an
        /// exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WriteToFile([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]string bstrPath);
    }
    
    /// <summary>
    /// Another creatable driver coclass, with its own CLSID, that implements IEPIBioDriver and
    /// EPIBioFRDemo. new creates a separate COM object, and it shares nothing with the other driver
    /// class.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("2CD1BAF1-692A-11D6-A8FB-CCA95F000000")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class EPIBioFRDemoClass : global::CALLERA.IEPIBioDriver, global::CALLERA.EPIBioFRDemo
    {
        /// <summary>
        /// Forwarded through the interface with no managed body, so any setup this performs lives
        /// in the COM object of this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitializeDriver();
        
        /// <summary>
        /// No managed flag tracks whether the driver is open, so repeat calls reach the COM object
        /// unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseDriver();
        
        /// <summary>
        /// The window value is truncated to an int parameter, so it must fit in 32 bits, and the
        /// caption is sent as a temporary BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConfigureUI([global::System.Runtime.InteropServices.InAttribute()] int hwndParent, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCaption, [global::System.Runtime.InteropServices.InAttribute()] int lConfigOptions);
        
        /// <summary>
        /// Has the same int, BSTR and int parameter shape as ConfigureUI on this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AboutUI([global::System.Runtime.InteropServices.InAttribute()] int hwndParent, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCaption, [global::System.Runtime.InteropServices.InAttribute()] int lConfigOptions);
        
        /// <summary>
        /// Passes connectString as a BSTR with no managed checks, so empty and null values both
        /// reach the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OpenDB([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string connectString);
        
        /// <summary>
        /// Takes no arguments, and failure is reported by exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseDB();
        
        /// <summary>
        /// Its only result signal is an exception from a failing HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateDB();
        
        /// <summary>
        /// Works on whatever database this instance already holds, since it takes no arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddBioTables();
        
        /// <summary>
        /// Has the same shape as AddBioTables, with no arguments and no result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DropBioTables();
        
        /// <summary>
        /// The user name crosses as a BSTR copy.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GrantUserRights([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string user);
        
        /// <summary>
        /// Returns the new BIR through an out interface pointer typed as the shared IEPIBioBIR, so
        /// the concrete BIR class is not fixed by this declaration.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateBIR([global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::CALLERA.IEPIBioBIR ppEPIBIR);
        
        /// <summary>
        /// Accepts any IEPIBioBIR at compile time, together with two 32-bit int arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StoreBIR([global::System.Runtime.InteropServices.InAttribute()] int lUniqueID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CALLERA.IEPIBioBIR pEPIBIR, [global::System.Runtime.InteropServices.InAttribute()] int lFilterValue);
        
        /// <summary>
        /// The enum is passed by value, and the BIR comes back through the out parameter as an
        /// interface wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadBIR([global::System.Runtime.InteropServices.InAttribute()] int lUniqueID, [global::System.Runtime.InteropServices.InAttribute()] global::CALLERA.EPIBIRTemplateType templateType, [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::CALLERA.IEPIBioBIR ppEPIBIR);

        /// <summary>
        /// Takes a 32-bit id and returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteBIR([global::System.Runtime.InteropServices.InAttribute()] int lUniqueID);
        
        /// <summary>
        /// Has no arguments, and the cache it loads lives inside this COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadLocalCache();
        
        /// <summary>
        /// The managed side cannot tell whether a cache is loaded, so this call is forwarded even
        /// when none is.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FreeLocalCache();
        
        /// <summary>
        /// Sends the search type as its underlying integer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDefaultSearch([global::System.Runtime.InteropServices.InAttribute()] global::CALLERA.EPIBioSearchType searchType);
        
        /// <summary>
        /// Signature and marshaling match IdentifyQuery on the first driver class. minConfidence
        /// must fit in a short, the callback is exposed to COM through a wrapper, and a null result
        /// pointer becomes null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::CALLERA.IGAFieldSet IdentifyQuery([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CALLERA.IEPIBioBIR pSourceBIR, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sqlQuery, [global::System.Runtime.InteropServices.InAttribute()] int maxReturns, [global::System.Runtime.InteropServices.InAttribute()] short minConfidence, [global::System.Runtime.InteropServices.InAttribute()] global::CALLERA.EPIBioSearchMode searchMode, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CALLERA.EPIBioQueryStatus pCallback);
    }
    
    /// <summary>
    /// Creatable BIR coclass with its own CLSID that implements IEPIBioBIR and
    /// EPIBioFRVisionicsBIR. Its members have the same signatures as the other BIR class but are
    /// served by a different COM object.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("FA405B04-F34A-11D5-A8D3-06F077000000")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class EPIBioFRVisionicsBIRClass : global::CALLERA.IEPIBioBIR, global::CALLERA.EPIBioFRVisionicsBIR
    {
        /// <summary>
        /// Forwarded to this class's COM object and returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        /// <summary>
        /// The clone is a new IEPIBioBIR wrapper with its own reference count.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::CALLERA.IEPIBioBIR Clone();
        
        /// <summary>
        /// The bool result is marshaled as VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsValid();
        
        /// <summary>
        /// Uses the same VARIANT_BOOL return as IsValid.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsSmallExists();
        
        /// <summary>
        /// Uses the same VARIANT_BOOL return as IsValid.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsLargeExists();
        
        /// <summary>
        /// Returns an unsigned byte, so its range is 0 to 255.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte GetVersion();
        
        /// <summary>
        /// Hides object.GetType in the same way as on the other BIR class, so code must cast to
        /// object to get the CLR Type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::CALLERA.EPIBIRDataType GetType();
        
        /// <summary>
        /// The two out BSTRs are converted to strings and freed by the marshaler.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFormat([global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrManufacturer, [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrDevice);

        /// <summary>
        /// Returns a 32-bit float.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern float GetQuality();
        
        /// <summary>
        /// Returns the enum built from the integer the COM method produces.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::CALLERA.EPIBioBIRAuthFactors GetFactors();
        
        /// <summary>
        /// Passes two ints by value, with nothing pinned or copied on the managed side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern float EvaluateBIR([global::System.Runtime.InteropServices.InAttribute()] int hData, [global::System.Runtime.InteropServices.InAttribute()] int cbData);
        
        /// <summary>
        /// Optional IGAFieldSet, with null allowed by the signature, and it returns a float.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern float SetRawBioData([global::System.Runtime.InteropServices.InAttribute()] int hData, [global::System.Runtime.InteropServices.InAttribute()] int cbData, [global::System.Runtime.InteropServices.InAttribute()] global::CALLERA.EPIBIRDataType Type, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CALLERA.IGAFieldSet pFeatures);
        
        /// <summary>
        /// Returns a VARIANT_BOOL and writes two ints through its out parameters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetRawBioData(out int phRawData, out int pcbRawData);
        
        /// <summary>
        /// The window value is an int, and the dialog flag is sent as VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ProcessBIR([global::System.Runtime.InteropServices.InAttribute()] int hwndParent, [global::System.Runtime.InteropServices.InAttribute()] global::CALLERA.EPIBioBIRPurpose Purpose, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CALLERA.IGAFieldSet pFeatures, [global::System.Runtime.InteropServices.InAttribute()] bool fShowDialog);
        
        /// <summary>
        /// Takes another IEPIBioBIR through the shared interface and returns a float.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern float VerifySingleBIR([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CALLERA.IEPIBioBIR pIBIR);
        
        /// <summary>
        /// Takes an IGAFieldSet and returns an IGAFieldSet, both as interface pointers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::CALLERA.IGAFieldSet VerifyMultiBIR([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CALLERA.IGAFieldSet pBIRArray);
        
        /// <summary>
        /// Returns an IGAFieldSet wrapper that the caller owns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::CALLERA.IGAFieldSet GetDeviceQuality();
        
        /// <summary>
        /// Returns an IGAFieldSet wrapper that the caller owns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::CALLERA.IGAFieldSet GetFeatures();
        
        /// <summary>
        /// Passes an IGAFieldSet reference to the COM object rather than a copy.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFeatures([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CALLERA.IGAFieldSet pFeatures);
        
        /// <summary>
        /// Byte Version wraps under an unchecked cast, so (byte)260 becomes 4.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBIRData([global::System.Runtime.InteropServices.InAttribute()] global::CALLERA.EPIBIRTemplateType datalevel, [global::System.Runtime.InteropServices.InAttribute()] int hBioDataSmall, [global::System.Runtime.InteropServices.InAttribute()] int cbBioDataSmall, [global::System.Runtime.InteropServices.InAttribute()] int hBioDataLarge, [global::System.Runtime.InteropServices.InAttribute()] int cbBioDataLarge, [global::System.Runtime.InteropServices.InAttribute()] global::CALLERA.EPIBIRDataType Type, [global::System.Runtime.InteropServices.InAttribute()] byte Version, [global::System.Runtime.InteropServices.InAttribute()] float quality);

        /// <summary>
        /// datalevel goes in, and seven values come back through out pointers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetBIRData([global::System.Runtime.InteropServices.InAttribute()] global::CALLERA.EPIBIRTemplateType datalevel, out int phBioDataSmall, out int pcbBioDataSmall, out int phBioDataLarge, out int pcbBioDataLarge, out global::CALLERA.EPIBIRDataType ptype, out byte pVersion, out float pQuality);
        
        /// <summary>
        /// Takes two 32-bit ints by value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBIRForSerialization([global::System.Runtime.InteropServices.InAttribute()] int hData, [global::System.Runtime.InteropServices.InAttribute()] int cbData);
        
        /// <summary>
        /// Returns two ints through out parameters, in the reverse direction of
        /// SetBIRForSerialization.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetBIRForSerialization(out int phData, out int pcbData);
        
        /// <summary>
        /// The path crosses as a BSTR, using the short attribute name MarshalAs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromFile([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath);
        
        /// <summary>
        /// The path is sent as a BSTR, and failure is surfaced as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WriteToFile([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]string bstrPath);
    }
}
