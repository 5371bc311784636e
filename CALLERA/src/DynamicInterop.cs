/*
 * Declares COM coclass wrappers whose methods have no managed bodies: creating one asks COM for
 * the object registered under the class GUID, and each call is routed to that object, with strings
 * marshalled as BSTRs and object arguments as interface pointers. Two classes implement
 * IEPIBioDriver and two implement IEPIBioBIR, and each pair declares the same member list. Records
 * move between them through the interfaces: a driver's CreateBIR or LoadBIR hands out an
 * IEPIBioBIR, which callers process and pass back into StoreBIR, IdentifyQuery or another record's
 * VerifySingleBIR. Nothing declared here holds state or enforces an order of calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CALLERA
{
    /// <summary>
    /// With ComImport and this Guid, `new` on the class activates the COM class registered under
    /// that CLSID, and creation throws a COMException when no such class is registered.
    /// ClassInterfaceType.None exposes no class interface of its own, so COM callers reach the
    /// object only through IEPIBioDriver and the other listed interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("2DE348E1-5638-11D6-A8F5-64FB64000000")]
    [ComImport]
    public class EPIBioFPAgoraClass : IEPIBioDriver, EPIBioFPAgora
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means the runtime supplies the body and
        /// forwards the call to the wrapped COM object. A failing HRESULT comes back as a thrown
        /// exception, not a return value, for this and every other extern member in these classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InitializeDriver();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDriver();
        /// <summary>
        /// hwndParent is a window handle carried as a plain 32-bit int and bstrCaption crosses as a
        /// BSTR. lConfigOptions is passed through unchanged, so its allowed values are whatever the
        /// COM object accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConfigureUI([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In] int lConfigOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutUI([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In] int lConfigOptions);
        /// <summary>
        /// connectString is marshalled as a BSTR. The call returns void, so the caller learns that
        /// opening succeeded only because no exception was thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OpenDB([In, MarshalAs(UnmanagedType.BStr)] string connectString);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDB();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ValidateDB();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddBioTables();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DropBioTables();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GrantUserRights([In, MarshalAs(UnmanagedType.BStr)] string user);
        /// <summary>
        /// The new record arrives through the out parameter as an interface pointer wrapped by the
        /// runtime, and it is typed as IEPIBioBIR rather than as either concrete record class
        /// declared here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CreateBIR([MarshalAs(UnmanagedType.Interface)] out IEPIBioBIR ppEPIBIR);
        /// <summary>
        /// The record is taken by interface, so any IEPIBioBIR, such as one from CreateBIR or
        /// LoadBIR, can be stored. lUniqueID is the same integer key that LoadBIR and DeleteBIR
        /// take, and lFilterValue is forwarded as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StoreBIR([In] int lUniqueID, [In, MarshalAs(UnmanagedType.Interface)] IEPIBioBIR pEPIBIR, [In] int lFilterValue);
        /// <summary>
        /// templateType picks which EPIBIRTemplateType level is loaded for lUniqueID. The loaded
        /// record comes back through the out parameter, like CreateBIR's.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadBIR([In] int lUniqueID, [In] EPIBIRTemplateType templateType, [MarshalAs(UnmanagedType.Interface)] out IEPIBioBIR ppEPIBIR);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteBIR([In] int lUniqueID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadLocalCache();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FreeLocalCache();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDefaultSearch([In] EPIBioSearchType searchType);
        /// <summary>
        /// Sends a source record, a SQL string as a BSTR, a cap on returned results, a 16-bit
        /// minimum confidence and a search mode in one call. pCallback is handed over as an
        /// interface pointer, so the COM object can call into it while the query runs. Matches come
        /// back as an IGAFieldSet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGAFieldSet IdentifyQuery([In, MarshalAs(UnmanagedType.Interface)] IEPIBioBIR pSourceBIR, [In, MarshalAs(UnmanagedType.BStr)] string sqlQuery, [In] int maxReturns, [In] short minConfidence, [In] EPIBioSearchMode searchMode, [In, MarshalAs(UnmanagedType.Interface)] EPIBioQueryStatus pCallback);
    }

    /// <summary>
    /// Record coclass, activated by its own CLSID in the same way as the driver above. Callers
    /// normally reach it through IEPIBioBIR, which is what the drivers' CreateBIR and LoadBIR
    /// return.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("0C106823-9D98-4AD4-8CF1-E35AB4667BFD")]
    [ComImport]
    public class EPIBioFPDSIdentixBIRClass : IEPIBioBIR, EPIBioFPDSIdentixBIR
    {
        /// <summary>
        /// Clear takes no arguments and returns nothing, so it acts only on the record it is called
        /// on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        /// <summary>
        /// The copy comes back typed as IEPIBioBIR, so code that needs this concrete class must
        /// cast the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEPIBioBIR Clone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsValid();
        /// <summary>
        /// IsSmallExists and IsLargeExists report separately on the parts named small and large,
        /// the same two parts that SetBIRData and GetBIRData pass as separate handle and size
        /// pairs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsSmallExists();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsLargeExists();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern byte GetVersion();
        /// <summary>
        /// This parameterless GetType hides object.GetType. Called on a reference typed as this
        /// class it returns an EPIBIRDataType, while the same call through an object-typed
        /// reference returns a System.Type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern EPIBIRDataType GetType();
        /// <summary>
        /// Both strings are returned as BSTR out parameters and arrive as managed strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetFormat([MarshalAs(UnmanagedType.BStr)] out string bstrManufacturer, [MarshalAs(UnmanagedType.BStr)] out string bstrDevice);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float GetQuality();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern EPIBioBIRAuthFactors GetFactors();
        /// <summary>
        /// hData and cbData are plain 32-bit ints forwarded unchanged, a handle paired with the
        /// size of the data behind it. The float result is computed by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float EvaluateBIR([In] int hData, [In] int cbData);
        /// <summary>
        /// Takes the same handle and size pair as EvaluateBIR plus a data type and an IGAFieldSet
        /// of features, and also returns a float.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float SetRawBioData([In] int hData, [In] int cbData, [In] EPIBIRDataType Type, [In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet pFeatures);
        /// <summary>
        /// Returns a bool and, separately, a handle and size pair through the two out ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetRawBioData(out int phRawData, out int pcbRawData);
        /// <summary>
        /// hwndParent gives a parent window and fShowDialog is a flag; Purpose and pFeatures are
        /// forwarded to the COM object as an enum value and an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ProcessBIR([In] int hwndParent, [In] EPIBioBIRPurpose Purpose, [In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet pFeatures, [In] bool fShowDialog);
        /// <summary>
        /// The other record is passed by interface, so it may be any IEPIBioBIR implementation and
        /// not only one of this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float VerifySingleBIR([In, MarshalAs(UnmanagedType.Interface)] IEPIBioBIR pIBIR);
        /// <summary>
        /// Accepts several records packed in one IGAFieldSet and returns the results as another
        /// IGAFieldSet rather than a single float as VerifySingleBIR does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGAFieldSet VerifyMultiBIR([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet pBIRArray);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGAFieldSet GetDeviceQuality();
        /// <summary>
        /// GetFeatures and SetFeatures exchange the record's features as an IGAFieldSet interface
        /// pointer, the same type SetRawBioData and ProcessBIR take as pFeatures.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGAFieldSet GetFeatures();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFeatures([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet pFeatures);
        /// <summary>
        /// Takes two handle and size pairs, one for the small part and one for the large, plus data
        /// type, a version byte and a quality float. datalevel is the EPIBIRTemplateType used to
        /// choose what is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetBIRData([In] EPIBIRTemplateType datalevel, [In] int hBioDataSmall, [In] int cbBioDataSmall, [In] int hBioDataLarge, [In] int cbBioDataLarge, [In] EPIBIRDataType Type, [In] byte Version, [In] float quality);
        /// <summary>
        /// Mirrors SetBIRData: the same values in the same order, returned through out parameters,
        /// with datalevel still passed in to choose what is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetBIRData([In] EPIBIRTemplateType datalevel, out int phBioDataSmall, out int pcbBioDataSmall, out int phBioDataLarge, out int pcbBioDataLarge, out EPIBIRDataType ptype, out byte pVersion, out float pQuality);
        /// <summary>
        /// SetBIRForSerialization and GetBIRForSerialization form a pair: one takes a handle and
        /// size in, the other hands a handle and size back through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetBIRForSerialization([In] int hData, [In] int cbData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetBIRForSerialization(out int phData, out int pcbData);
        /// <summary>
        /// LoadFromFile and WriteToFile take the path as a BSTR and return nothing, so failures
        /// surface only as exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string bstrPath);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WriteToFile([In, MarshalAs(UnmanagedType.BStr)] string bstrPath);
    }

    /// <summary>
    /// Second driver coclass with the same member list as the first but its own CLSID. Code written
    /// against IEPIBioDriver can use either one, and which object is created depends only on which
    /// class is instantiated.
    /// </summary>
    [Guid("91EEBB96-8311-4ECE-85C0-5992A0698473"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class EPIBioFPDSIdentixClass : IEPIBioDriver, EPIBioFPDSIdentix
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InitializeDriver();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDriver();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConfigureUI([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In] int lConfigOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutUI([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In] int lConfigOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OpenDB([In, MarshalAs(UnmanagedType.BStr)] string connectString);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDB();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ValidateDB();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddBioTables();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DropBioTables();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GrantUserRights([In, MarshalAs(UnmanagedType.BStr)] string user);
        /// <summary>
        /// As in the first driver, the record comes back typed as IEPIBioBIR, so it can be passed
        /// to either driver's StoreBIR without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CreateBIR([MarshalAs(UnmanagedType.Interface)] out IEPIBioBIR ppEPIBIR);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StoreBIR([In] int lUniqueID, [In, MarshalAs(UnmanagedType.Interface)] IEPIBioBIR pEPIBIR, [In] int lFilterValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadBIR([In] int lUniqueID, [In] EPIBIRTemplateType templateType, [MarshalAs(UnmanagedType.Interface)] out IEPIBioBIR ppEPIBIR);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteBIR([In] int lUniqueID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadLocalCache();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FreeLocalCache();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDefaultSearch([In] EPIBioSearchType searchType);
        /// <summary>
        /// Same signature as the first driver's IdentifyQuery: the source record and the callback
        /// are passed as interface pointers, and the matches come back in an IGAFieldSet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGAFieldSet IdentifyQuery([In, MarshalAs(UnmanagedType.Interface)] IEPIBioBIR pSourceBIR, [In, MarshalAs(UnmanagedType.BStr)] string sqlQuery, [In] int maxReturns, [In] short minConfidence, [In] EPIBioSearchMode searchMode, [In, MarshalAs(UnmanagedType.Interface)] EPIBioQueryStatus pCallback);
    }

    /// <summary>
    /// Second record coclass, with the same member list as the first and a different CLSID. Both
    /// implement IEPIBioBIR, so their declarations must keep matching that interface for calls
    /// through it to reach the COM object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("BD83F27D-D4FD-4A18-9545-A1F009602DB3")]
    [ComImport]
    public class EPIBioFPIdentixBIRClass : IEPIBioBIR, EPIBioFPIdentixBIR
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEPIBioBIR Clone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsValid();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsSmallExists();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsLargeExists();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern byte GetVersion();
        /// <summary>
        /// Hides object.GetType in the same way as in the first record class, so the result type
        /// depends on the static type of the reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern EPIBIRDataType GetType();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetFormat([MarshalAs(UnmanagedType.BStr)] out string bstrManufacturer, [MarshalAs(UnmanagedType.BStr)] out string bstrDevice);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float GetQuality();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern EPIBioBIRAuthFactors GetFactors();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float EvaluateBIR([In] int hData, [In] int cbData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float SetRawBioData([In] int hData, [In] int cbData, [In] EPIBIRDataType Type, [In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet pFeatures);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetRawBioData(out int phRawData, out int pcbRawData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ProcessBIR([In] int hwndParent, [In] EPIBioBIRPurpose Purpose, [In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet pFeatures, [In] bool fShowDialog);
        /// <summary>
        /// Takes its comparison record by interface, so a record of the other record class can be
        /// passed here as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float VerifySingleBIR([In, MarshalAs(UnmanagedType.Interface)] IEPIBioBIR pIBIR);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGAFieldSet VerifyMultiBIR([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet pBIRArray);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGAFieldSet GetDeviceQuality();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGAFieldSet GetFeatures();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFeatures([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet pFeatures);
        /// <summary>
        /// As in the first record class, the small and large parts travel as separate handle and
        /// size pairs alongside type, version and quality.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetBIRData([In] EPIBIRTemplateType datalevel, [In] int hBioDataSmall, [In] int cbBioDataSmall, [In] int hBioDataLarge, [In] int cbBioDataLarge, [In] EPIBIRDataType Type, [In] byte Version, [In] float quality);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetBIRData([In] EPIBIRTemplateType datalevel, out int phBioDataSmall, out int pcbBioDataSmall, out int phBioDataLarge, out int pcbBioDataLarge, out EPIBIRDataType ptype, out byte pVersion, out float pQuality);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetBIRForSerialization([In] int hData, [In] int cbData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetBIRForSerialization(out int phData, out int pcbData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string bstrPath);
        /// <summary>
        /// The path crosses as a BSTR and the call returns void, so a failed write is reported only
        /// as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WriteToFile([In, MarshalAs(UnmanagedType.BStr)] string bstrPath);
    }
}
