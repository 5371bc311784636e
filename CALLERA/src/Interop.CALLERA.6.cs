/*
 * Declares five COM-imported classes and seven enums so that .NET code can create native objects
 * and call them without hand-written marshaling. None of the members has a body. Constructing one
 * of these classes with new makes the runtime activate the COM object named by its Guid, and each
 * extern InternalCall method is routed to that object's implementation of the interfaces the class
 * lists. A BIR object comes back from CreateBIR or LoadBIR on a driver or on the manager as an
 * IEPIBioBIR, and can be filled or read through the BIR class. It is then passed back into
 * StoreBIR, verification or IdentifyQuery. IdentifyQuery returns an IGAFieldSet and takes an
 * EPIBioQueryStatus callback.
 */
namespace CALLERA
{
    /// <summary>
    /// Guid is the CLSID that COM uses to create the native driver, so changing it stops creation
    /// of this class. ClassInterfaceType.None means no class interface is generated, so callers
    /// reach the methods only through the interfaces this class implements. FCanCreate
    /// marks the coclass as creatable.
    /// </summary>
    [System.Runtime.InteropServices.Guid("FA405B03-F34A-11D5-A8D3-06F077000000")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class EPIBioFRVisionicsClass : EPIBioFRVisionics, IEPIBioDriver
    {
        /// <summary>
        /// Takes no arguments, unlike EPIBioManagerClass.InitializeDriver, which names its target
        /// in bstrDriver; here the created object is itself the driver, so no name is passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitializeDriver();
        /// <summary>
        /// Closing the driver does not release the runtime callable wrapper around this object;
        /// that happens when the wrapper is collected or when Marshal.ReleaseComObject is called on
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseDriver();
        /// <summary>
        /// hwndParent carries the owner window as a 32-bit int, so an IntPtr handle must be
        /// narrowed first, for example with ToInt32(), which throws OverflowException if the value
        /// does not fit. bstrCaption is converted to a BSTR, and lConfigOptions is passed through
        /// as a plain int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConfigureUI([System.Runtime.InteropServices.InAttribute()] int hwndParent, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCaption, [System.Runtime.InteropServices.InAttribute()] int lConfigOptions);
        /// <summary>
        /// Has the same three-argument shape as ConfigureUI; a null caption string reaches native
        /// code as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AboutUI([System.Runtime.InteropServices.InAttribute()] int hwndParent, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCaption, [System.Runtime.InteropServices.InAttribute()] int lConfigOptions);
        /// <summary>
        /// connectString is converted to a BSTR for the call, and its format is read entirely by
        /// the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OpenDB([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string connectString);
        /// <summary>
        /// Parameterless, so it acts on state kept inside the native object rather than on anything
        /// passed from managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseDB();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateDB();
        /// <summary>
        /// AddBioTables, DropBioTables and ValidateDB take no arguments and return nothing, so the
        /// managed side supplies no table names or options to them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddBioTables();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DropBioTables();
        /// <summary>
        /// Only the user name crosses the boundary, as a BSTR; no argument selects which rights are
        /// granted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GrantUserRights([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string user);
        /// <summary>
        /// Returns the new BIR through an out parameter, whereas EPIBioManagerClass.CreateBIR
        /// returns it as the result. The runtime wraps the returned interface pointer in a runtime
        /// callable wrapper, and a null pointer arrives as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateBIR([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEPIBioBIR ppEPIBIR);
        /// <summary>
        /// lUniqueID is also the first argument of LoadBIR and DeleteBIR. pEPIBIR travels as an
        /// interface pointer, so any IEPIBioBIR, such as an EPIBioISIridianBIRClass instance, can
        /// be supplied. lFilterValue is passed as a plain int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StoreBIR([System.Runtime.InteropServices.InAttribute()] int lUniqueID, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IEPIBioBIR pEPIBIR, [System.Runtime.InteropServices.InAttribute()] int lFilterValue);
        /// <summary>
        /// templateType is an EPIBIRTemplateType, the same enum that SetBIRData and GetBIRData take
        /// as datalevel; the loaded object comes back through ppEPIBIR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadBIR([System.Runtime.InteropServices.InAttribute()] int lUniqueID, [System.Runtime.InteropServices.InAttribute()] EPIBIRTemplateType templateType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEPIBioBIR ppEPIBIR);
        /// <summary>
        /// Takes only the id, not a BIR object, so no wrapper needs to be held to delete a record.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteBIR([System.Runtime.InteropServices.InAttribute()] int lUniqueID);
        /// <summary>
        /// Pairs with FreeLocalCache; EPIBioSearchType has a searchLocalCache member that
        /// SetDefaultSearch can select.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadLocalCache();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FreeLocalCache();
        /// <summary>
        /// Accepts one of the four named EPIBioSearchType values, numbered 1 to 4; the argument is
        /// marshaled as its underlying int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDefaultSearch([System.Runtime.InteropServices.InAttribute()] EPIBioSearchType searchType);
        /// <summary>
        /// Takes a source BIR, a query string sent as a BSTR, maxReturns as an int and
        /// minConfidence as a short, so a confidence above 32767 cannot be expressed. Matches come
        /// back as an IGAFieldSet interface. pCallback is typed EPIBioQueryStatus, which
        /// EPIBioQueryStatusClass implements.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CALLERA.IGAFieldSet IdentifyQuery([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IEPIBioBIR pSourceBIR, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sqlQuery, [System.Runtime.InteropServices.InAttribute()] int maxReturns, [System.Runtime.InteropServices.InAttribute()] short minConfidence, [System.Runtime.InteropServices.InAttribute()] EPIBioSearchMode searchMode, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                                                                  CALLERA.EPIBioQueryStatus pCallback);
    }

    /// <summary>
    /// Creatable BIR class implementing IEPIBioBIR; new EPIBioISIridianBIRClass() activates the
    /// native object directly, apart from any driver's CreateBIR. As with every class here, the
    /// CLSID must be registered on the machine, or construction throws a COMException.
    /// </summary>
    [System.Runtime.InteropServices.Guid("A86287A3-7704-4F78-89F2-EFA17E815B32")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class EPIBioISIridianBIRClass : EPIBioISIridianBIR, IEPIBioBIR
    {
        /// <summary>
        /// Takes nothing and returns nothing, so the reset it performs happens within the native
        /// object's own state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        /// <summary>
        /// Returns an IEPIBioBIR interface, and the caller receives a separate managed wrapper for
        /// the object returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CALLERA.IEPIBioBIR Clone();
        /// <summary>
        /// Returns a bool computed by the native object; the managed side adds no checks of its
        /// own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsValid();
        /// <summary>
        /// IsSmallExists and IsLargeExists use the same Small and Large wording as the two int
        /// pairs of SetBIRData and GetBIRData.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsSmallExists();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsLargeExists();
        /// <summary>
        /// Returns a byte, so 0 to 255; SetBIRData takes a Version of the same type, and GetBIRData
        /// hands one back through pVersion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte GetVersion();
        /// <summary>
        /// Hides System.Object.GetType: on a variable typed as this class, GetType() calls the
        /// native method and yields an EPIBIRDataType, not a System.Type. To get the runtime type,
        /// write ((object)bir).GetType().
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern EPIBIRDataType GetType();
        /// <summary>
        /// Returns two strings through out BSTR parameters; the marshaler converts each to a
        /// managed string and frees the native BSTR after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFormat([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrManufacturer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrDevice);
        /// <summary>
        /// A float, the same type as the quality argument of SetBIRData and pQuality of GetBIRData.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern float GetQuality();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern EPIBioBIRAuthFactors GetFactors();
        /// <summary>
        /// Takes the same hData and cbData int pair as SetRawBioData but no data type or features,
        /// and returns a float.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern float EvaluateBIR([System.Runtime.InteropServices.InAttribute()] int hData, [System.Runtime.InteropServices.InAttribute()] int cbData);
        /// <summary>
        /// hData and cbData cross as two plain ints, so the managed side neither copies nor
        /// length-checks anything they may refer to. Type gives an EPIBIRDataType, pFeatures is an
        /// IGAFieldSet interface pointer, and the result is a float.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern float SetRawBioData([System.Runtime.InteropServices.InAttribute()] int hData, [System.Runtime.InteropServices.InAttribute()] int cbData, [System.Runtime.InteropServices.InAttribute()] EPIBIRDataType Type, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                                                  CALLERA.IGAFieldSet pFeatures);
        /// <summary>
        /// Returns a bool and hands back an int pair with the same shape as SetRawBioData's hData
        /// and cbData. The marshaler treats both values as numbers, so it frees nothing they may
        /// refer to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetRawBioData(out int phRawData, out int pcbRawData);
        /// <summary>
        /// Purpose picks an EPIBioBIRPurpose value, pFeatures supplies an IGAFieldSet, and
        /// fShowDialog is a bool. hwndParent is passed as an int, as in the driver UI methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ProcessBIR([System.Runtime.InteropServices.InAttribute()] int hwndParent, [System.Runtime.InteropServices.InAttribute()] EPIBioBIRPurpose Purpose, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet pFeatures, [System.Runtime.InteropServices.InAttribute()] bool fShowDialog);
        /// <summary>
        /// Takes one IEPIBioBIR and returns a float, while VerifyMultiBIR takes an IGAFieldSet and
        /// returns another.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern float VerifySingleBIR([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IEPIBioBIR pIBIR);
        /// <summary>
        /// pBIRArray is passed as an interface pointer, not as a managed array, so callers must
        /// build an IGAFieldSet object to pass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IGAFieldSet VerifyMultiBIR([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet pBIRArray);
        /// <summary>
        /// Takes no input and returns an IGAFieldSet interface wrapped by the runtime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IGAFieldSet GetDeviceQuality();
        /// <summary>
        /// GetFeatures and SetFeatures exchange an IGAFieldSet; SetRawBioData and ProcessBIR also
        /// take one, as pFeatures.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IGAFieldSet GetFeatures();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFeatures([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet pFeatures);
        /// <summary>
        /// Takes two int pairs, Small then Large, followed by type, version and quality. GetBIRData
        /// hands back the same seven values in the same order through out parameters, and datalevel
        /// is the only input to both methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBIRData([System.Runtime.InteropServices.InAttribute()] EPIBIRTemplateType datalevel, [System.Runtime.InteropServices.InAttribute()] int hBioDataSmall, [System.Runtime.InteropServices.InAttribute()] int cbBioDataSmall, [System.Runtime.InteropServices.InAttribute()] int hBioDataLarge, [System.Runtime.InteropServices.InAttribute()] int cbBioDataLarge, [System.Runtime.InteropServices.InAttribute()] EPIBIRDataType Type, [System.Runtime.InteropServices.InAttribute()] byte Version, [System.Runtime.InteropServices.InAttribute()] float quality);
        /// <summary>
        /// Every value is an out parameter, so a caller must receive all seven even when it needs
        /// only one; in C# 7 or later, out _ discards the unwanted ones.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetBIRData([System.Runtime.InteropServices.InAttribute()] EPIBIRTemplateType datalevel, out int phBioDataSmall, out int pcbBioDataSmall, out int phBioDataLarge, out int pcbBioDataLarge, out EPIBIRDataType ptype, out byte pVersion, out float pQuality);
        /// <summary>
        /// Takes a single int pair; GetBIRForSerialization returns a pair of the same shape through
        /// out parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBIRForSerialization([System.Runtime.InteropServices.InAttribute()] int hData, [System.Runtime.InteropServices.InAttribute()] int cbData);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetBIRForSerialization(out int phData, out int pcbData);
        /// <summary>
        /// The path goes to native code as a BSTR; WriteToFile takes its path the same way, and
        /// neither method returns a status value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromFile([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WriteToFile([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath);
    }

    /// <summary>
    /// A second driver class with the same IEPIBioDriver member list as EPIBioFRVisionicsClass but
    /// a different CLSID, so new EPIBioISIridianClass() activates a different native object.
    /// </summary>
    [System.Runtime.InteropServices.Guid("0CAA88B4-3D7B-4313-B0EA-389127588181")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class EPIBioISIridianClass : EPIBioISIridian, IEPIBioDriver
    {
        /// <summary>
        /// Like the other driver class, it takes no driver name; compare
        /// EPIBioManagerClass.InitializeDriver.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitializeDriver();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseDriver();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConfigureUI([System.Runtime.InteropServices.InAttribute()] int hwndParent, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCaption, [System.Runtime.InteropServices.InAttribute()] int lConfigOptions);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AboutUI([System.Runtime.InteropServices.InAttribute()] int hwndParent, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCaption, [System.Runtime.InteropServices.InAttribute()] int lConfigOptions);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OpenDB([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string connectString);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseDB();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateDB();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddBioTables();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DropBioTables();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GrantUserRights([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string user);
        /// <summary>
        /// Delivers the BIR through an out parameter, matching EPIBioFRVisionicsClass rather than
        /// the manager's return-value form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateBIR([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEPIBioBIR ppEPIBIR);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StoreBIR([System.Runtime.InteropServices.InAttribute()] int lUniqueID, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IEPIBioBIR pEPIBIR, [System.Runtime.InteropServices.InAttribute()] int lFilterValue);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadBIR([System.Runtime.InteropServices.InAttribute()] int lUniqueID, [System.Runtime.InteropServices.InAttribute()] EPIBIRTemplateType templateType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEPIBioBIR ppEPIBIR);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteBIR([System.Runtime.InteropServices.InAttribute()] int lUniqueID);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadLocalCache();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FreeLocalCache();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDefaultSearch([System.Runtime.InteropServices.InAttribute()] EPIBioSearchType searchType);
        /// <summary>
        /// Has the same signature as the other driver's IdentifyQuery, so calling code can switch
        /// between the two driver classes through IEPIBioDriver without changing its arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CALLERA.IGAFieldSet IdentifyQuery([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IEPIBioBIR pSourceBIR, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sqlQuery, [System.Runtime.InteropServices.InAttribute()] int maxReturns, [System.Runtime.InteropServices.InAttribute()] short minConfidence, [System.Runtime.InteropServices.InAttribute()] EPIBioSearchMode searchMode, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                                                                  CALLERA.EPIBioQueryStatus pCallback);
    }

    /// <summary>
    /// Manager class implementing IEPIBioManager. Its lifecycle and UI methods take a bstrDriver
    /// name as their first argument, and CreateBIR and LoadBIR return the BIR as a result rather
    /// than through an out parameter. Calls written for a driver object therefore do not compile
    /// against it unchanged.
    /// </summary>
    [System.Runtime.InteropServices.Guid("FA405B05-F34A-11D5-A8D3-06F077000000")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class EPIBioManagerClass : EPIBioManager, IEPIBioManager
    {
        /// <summary>
        /// The driver is picked by the bstrDriver string, which is converted to a BSTR; this is the
        /// only parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitializeDriver([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDriver);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseDriver([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDriver);
        /// <summary>
        /// Takes no arguments and returns an IGAFieldSet interface, wrapped by the runtime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IGAFieldSet EnumerateDrivers();
        /// <summary>
        /// Adds bstrDriver ahead of the same three arguments that the driver classes' ConfigureUI
        /// takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConfigureUI([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDriver, [System.Runtime.InteropServices.InAttribute()] int hwndParent, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCaption, [System.Runtime.InteropServices.InAttribute()] int lConfigOptions);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AboutUI([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDriver, [System.Runtime.InteropServices.InAttribute()] int hwndParent, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCaption, [System.Runtime.InteropServices.InAttribute()] int lConfigOptions);
        /// <summary>
        /// Has no counterpart on the driver classes. It takes an owner window, a caption and a
        /// capture profile, both strings as BSTRs, plus an IEPIBioBIR, and returns a float.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern float CaptureAndVerifyUI([System.Runtime.InteropServices.InAttribute()] int hwndParent, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCaption, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCaptureProfile, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                                                       IEPIBioBIR pEPIBIR);
        /// <summary>
        /// OpenDB, CloseDB, ValidateDB, AddBioTables, DropBioTables and GrantUserRights carry the
        /// same signatures here as on the driver classes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OpenDB([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string connectString);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseDB();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateDB();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddBioTables();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DropBioTables();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GrantUserRights([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string user);
        /// <summary>
        /// Returns the new IEPIBioBIR directly; the driver classes deliver it through an out
        /// parameter instead, though the interface type is the same.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IEPIBioBIR CreateBIR();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StoreBIR([System.Runtime.InteropServices.InAttribute()] int lUniqueID, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IEPIBioBIR pEPIBIR, [System.Runtime.InteropServices.InAttribute()] int lFilterValue);
        /// <summary>
        /// Takes the same lUniqueID and templateType inputs as the driver form, but returns the BIR
        /// instead of writing it to ppEPIBIR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IEPIBioBIR LoadBIR([System.Runtime.InteropServices.InAttribute()] int lUniqueID, [System.Runtime.InteropServices.InAttribute()] EPIBIRTemplateType templateType);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteBIR([System.Runtime.InteropServices.InAttribute()] int lUniqueID);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadLocalCache();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FreeLocalCache();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDefaultSearch([System.Runtime.InteropServices.InAttribute()] EPIBioSearchType searchType);
        /// <summary>
        /// Matches the driver classes' IdentifyQuery parameter for parameter, so the same arguments
        /// work against a driver or against the manager.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IGAFieldSet IdentifyQuery([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IEPIBioBIR pSourceBIR, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sqlQuery, [System.Runtime.InteropServices.InAttribute()] int maxReturns, [System.Runtime.InteropServices.InAttribute()] short minConfidence, [System.Runtime.InteropServices.InAttribute()] EPIBioSearchMode searchMode, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                                                       CALLERA.EPIBioQueryStatus pCallback);
    }

    /// <summary>
    /// Creatable callback class implementing both EPIBioQueryStatus, the type IdentifyQuery accepts
    /// as pCallback, and IEPIBioQueryStatusCallback; an instance made with new can be passed to
    /// IdentifyQuery.
    /// </summary>
    [System.Runtime.InteropServices.Guid("D3016220-27BC-11D6-A8E5-C0F1CE000000")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class EPIBioQueryStatusClass : EPIBioQueryStatus, IEPIBioQueryStatusCallback
    {
        /// <summary>
        /// totalCount and currentRecord go in as ints, and pbCancelSearch comes back as an out
        /// bool. A managed call to Status runs the native implementation, since this class has no
        /// managed body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Status([System.Runtime.InteropServices.InAttribute()] int totalCount, [System.Runtime.InteropServices.InAttribute()] int currentRecord, out bool pbCancelSearch);
    }
    /// <summary>
    /// searchmodeFast is 0, so an uninitialized EPIBioSearchMode field, or
    /// default(EPIBioSearchMode), means searchmodeFast.
    /// </summary>
    public enum EPIBioSearchMode
    {
        searchmodeFast = 0,

        searchmodeThorough = 1
    }

    /// <summary>
    /// Numbering starts at 1 and leaves 0 unnamed, so default(EPIBioSearchType) is 0, and
    /// Enum.IsDefined(typeof(EPIBioSearchType), 0) returns false.
    /// </summary>
    public enum EPIBioSearchType
    {
        /// <summary>
        /// searchDefault is a named value of 1 and is distinct from the language default of 0.
        /// </summary>
        searchDefault = 1,

        searchServer = 2,

        searchLocalCache = 3,

        searchClient = 4
    }

    /// <summary>
    /// The four values run consecutively from 0 to 3, so casting each int in that range to
    /// EPICapAbout covers every named member.
    /// </summary>
    public enum EPICapAbout
    {
        optEPICapAboutFilename = 0,

        optEPICapAboutDriverVersion = 1,

        optEPICapAboutDriverProvider = 2,

        optEPICapAboutExtra = 3
    }

    /// <summary>
    /// Two values, 0 and 1; optEPICapAspectRatioWindow, being 0, is also what a new field holds.
    /// </summary>
    public enum EPICapAspectRatio
    {
        optEPICapAspectRatioWindow = 0,

        optEPICapAspectCropBox = 1
    }

    /// <summary>
    /// The values 1, 2, 4 and 8 each use one bit, so they can be OR-ed together:
    /// optEPICapSelectDevice | optEPICapAutoCrop is 3, and (v &amp; optEPICapMultiCrop) != 0 tests
    /// for 4. Without a [Flags] attribute, ToString on 3 yields "3" rather than member names.
    /// </summary>
    public enum EPICapConfigOption
    {
        optEPICapSelectDevice = 1,

        optEPICapAutoCrop = 2,

        optEPICapMultiCrop = 4,

        optEPICapImageEnhancements = 8,

        /// <summary>
        /// -1 has every bit set in two's complement, so it contains all four single-bit options and
        /// any higher bit as well; for example, optEPICapAllOptions &amp;
        /// optEPICapImageEnhancements equals 8.
        /// </summary>
        optEPICapAllOptions = -1
    }

    /// <summary>
    /// The values 0, 1 and 2 are a sequence, not distinct bits: 1 | 2 gives 3, which names no
    /// member.
    /// </summary>
    public enum EPICapCropBox
    {
        optEPICapRectCropBoxFree = 0,

        optEPICapRectCropBoxLockSize = 1,

        optEPICapRectCropBoxKeepAspectRatio = 2
    }

    /// <summary>
    /// The number in each name is one more than its value: optEPICapUserLevel1 is 0 and
    /// optEPICapUserLevel5 is 4, so a 1-based level n converts as (EPICapUserLevel)(n - 1).
    /// </summary>
    public enum EPICapUserLevel
    {
        optEPICapUserLevel1 = 0,

        optEPICapUserLevel2 = 1,

        optEPICapUserLevel3 = 2,

        optEPICapUserLevel4 = 3,

        /// <summary>
        /// 4 is the highest named value; casting 5 to EPICapUserLevel still succeeds but names no
        /// member.
        /// </summary>
        optEPICapUserLevel5 = 4
    }
}
