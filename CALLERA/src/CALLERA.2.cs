/*
 * Declares managed views of native COM interfaces so that C# code can call the objects behind
 * them: a record object, a score object, a driver, a manager that takes a driver name on several
 * calls, a status callback and a validity-period accessor. No member has a body. Each call is sent
 * through the COM object's vtable, and arguments are converted as their MarshalAs attributes say.
 * A failing HRESULT comes back as an exception rather than a return value. Records pass between
 * the interfaces as IEPIBioBIR pointers: CreateBIR, LoadBIR and Clone produce them, and StoreBIR,
 * VerifySingleBIR and CaptureAndVerifyUI consume them.
 */
namespace CALLERA
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Casting a COM object to this interface queries it for this GUID, so a GUID that doesn't
    /// match the native interface gives an InvalidCastException. Because the interface is
    /// IUnknown-based, slots are taken in declaration order, so reordering, inserting or removing
    /// members shifts every later call onto the wrong native method.
    /// </summary>
    [ComImport, Guid("FA405B02-F34A-11D5-A8D3-06F077000000"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEPIBioBIR
    {
        /// <summary>
        /// Like every member here, this has no PreserveSig, so a failure HRESULT is thrown as an
        /// exception and a declared return type is taken from the native method's final out
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IEPIBioBIR Clone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsValid();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsSmallExists();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsLargeExists();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        byte GetVersion();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        EPIBIRDataType GetType();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetFormat([MarshalAs(UnmanagedType.BStr)] out string bstrManufacturer, [MarshalAs(UnmanagedType.BStr)] out string bstrDevice);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        float GetQuality();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        EPIBioBIRAuthFactors GetFactors();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        float EvaluateBIR([In] int hData, [In] int cbData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        float SetRawBioData([In] int hData, [In] int cbData, [In] EPIBIRDataType Type, [In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet pFeatures);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetRawBioData(out int phRawData, out int pcbRawData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ProcessBIR([In] int hwndParent, [In] EPIBioBIRPurpose Purpose, [In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet pFeatures, [In] bool fShowDialog);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        float VerifySingleBIR([In, MarshalAs(UnmanagedType.Interface)] IEPIBioBIR pIBIR);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IGAFieldSet VerifyMultiBIR([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet pBIRArray);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IGAFieldSet GetDeviceQuality();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IGAFieldSet GetFeatures();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFeatures([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet pFeatures);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetBIRData([In] EPIBIRTemplateType datalevel, [In] int hBioDataSmall, [In] int cbBioDataSmall, [In] int hBioDataLarge, [In] int cbBioDataLarge, [In] EPIBIRDataType Type, [In] byte Version, [In] float quality);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetBIRData([In] EPIBIRTemplateType datalevel, out int phBioDataSmall, out int pcbBioDataSmall, out int phBioDataLarge, out int pcbBioDataLarge, out EPIBIRDataType ptype, out byte pVersion, out float pQuality);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetBIRForSerialization([In] int hData, [In] int cbData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetBIRForSerialization(out int phData, out int pcbData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string bstrPath);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void WriteToFile([In, MarshalAs(UnmanagedType.BStr)] string bstrPath);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("31F27832-2A15-11D6-A8E5-C0F1CE000000"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEPIBioBIRScore
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetUniqueID([In] int lUniqueID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetConfidence([In] float fConfidence);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetRawConfidence([In] float fRawConfidence);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetUniqueID();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        float GetConfidence();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        float GetRawConfidence();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("34D3E980-03B5-11D6-A8D6-22E679000000")]
    public interface IEPIBioDriver
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitializeDriver();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDriver();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConfigureUI([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In] int lConfigOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutUI([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In] int lConfigOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OpenDB([In, MarshalAs(UnmanagedType.BStr)] string connectString);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDB();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ValidateDB();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddBioTables();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DropBioTables();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GrantUserRights([In, MarshalAs(UnmanagedType.BStr)] string user);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateBIR([MarshalAs(UnmanagedType.Interface)] out IEPIBioBIR ppEPIBIR);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StoreBIR([In] int lUniqueID, [In, MarshalAs(UnmanagedType.Interface)] IEPIBioBIR pEPIBIR, [In] int lFilterValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadBIR([In] int lUniqueID, [In] EPIBIRTemplateType templateType, [MarshalAs(UnmanagedType.Interface)] out IEPIBioBIR ppEPIBIR);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteBIR([In] int lUniqueID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadLocalCache();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FreeLocalCache();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDefaultSearch([In] EPIBioSearchType searchType);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IGAFieldSet IdentifyQuery([In, MarshalAs(UnmanagedType.Interface)] IEPIBioBIR pSourceBIR, [In, MarshalAs(UnmanagedType.BStr)] string sqlQuery, [In] int maxReturns, [In] short minConfidence, [In] EPIBioSearchMode searchMode, [In, MarshalAs(UnmanagedType.Interface)] EPIBioQueryStatus pCallback);
    }

    [ComImport, Guid("FA405B01-F34A-11D5-A8D3-06F077000000"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IEPIBioManager
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitializeDriver([In, MarshalAs(UnmanagedType.BStr)] string bstrDriver);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDriver([In, MarshalAs(UnmanagedType.BStr)] string bstrDriver);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IGAFieldSet EnumerateDrivers();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConfigureUI([In, MarshalAs(UnmanagedType.BStr)] string bstrDriver, [In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In] int lConfigOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutUI([In, MarshalAs(UnmanagedType.BStr)] string bstrDriver, [In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In] int lConfigOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        float CaptureAndVerifyUI([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In, MarshalAs(UnmanagedType.BStr)] string bstrCaptureProfile, [In, MarshalAs(UnmanagedType.Interface)] IEPIBioBIR pEPIBIR);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OpenDB([In, MarshalAs(UnmanagedType.BStr)] string connectString);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDB();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ValidateDB();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddBioTables();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DropBioTables();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GrantUserRights([In, MarshalAs(UnmanagedType.BStr)] string user);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IEPIBioBIR CreateBIR();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StoreBIR([In] int lUniqueID, [In, MarshalAs(UnmanagedType.Interface)] IEPIBioBIR pEPIBIR, [In] int lFilterValue);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IEPIBioBIR LoadBIR([In] int lUniqueID, [In] EPIBIRTemplateType templateType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteBIR([In] int lUniqueID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadLocalCache();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FreeLocalCache();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDefaultSearch([In] EPIBioSearchType searchType);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IGAFieldSet IdentifyQuery([In, MarshalAs(UnmanagedType.Interface)] IEPIBioBIR pSourceBIR, [In, MarshalAs(UnmanagedType.BStr)] string sqlQuery, [In] int maxReturns, [In] short minConfidence, [In] EPIBioSearchMode searchMode, [In, MarshalAs(UnmanagedType.Interface)] EPIBioQueryStatus pCallback);
    }

    [ComImport, Guid("2FE2A111-F4BA-11D5-A8D3-06F077000000"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IEPIBioQueryStatusCallback
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Status([In] int totalCount, [In] int currentRecord, out bool pbCancelSearch);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4BD4F2AA-9A9D-470E-86B8-8EAD2943E65C")]
    public interface IEPICBEFF
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetValidityPeriod([In, MarshalAs(UnmanagedType.Struct)] object fromDate, [In, MarshalAs(UnmanagedType.Struct)] object toDate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetValidityPeriod([MarshalAs(UnmanagedType.Struct)] out object pFromDate, [MarshalAs(UnmanagedType.Struct)] out object pToDate);
    }
}
