/*
 * Declares four dispatch-only COM interfaces for a biometric library: a record, a score, a manager
 * and a query-status callback. The manager creates records with CreateBIR, stores, loads and
 * deletes them under an int unique ID, and runs IdentifyQuery with a source record and a callback
 * object. Records carry small and large template data, raw data and feature field sets, and can be
 * checked against one record or a field-set array of them. Byte buffers cross the boundary as
 * pairs of int values rather than managed arrays, so callers handle that memory themselves.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CALLERA
{
	/// <summary>
	/// Dispatch-only view of a biometric record. InterfaceIsIDispatch makes every call late-bound
	/// through IDispatch by DispId, so the DispId values, not member order, must match the type
	/// library.
	/// </summary>
	[TypeLibType(4112)]
	[Guid("C1E1B293-3155-11D6-A8E6-A80ECF000000")]
	[ComImport]
	[ComConversionLoss]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DIEPIBioBIRDisp
	{
		/// <summary>
		/// Every member here carries PreserveSig and InternalCall, so the runtime, not managed
		/// code, supplies the call through IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void Clear();

		/// <summary>
		/// Returns the richer IEPIBioBIR interface rather than this dispatch view.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEPIBioBIR Clone();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		bool IsValid();

		/// <summary>
		/// This check and IsLargeExists report separately on the two template slots that SetBIRData
		/// fills and GetBIRData reads.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		bool IsSmallExists();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		bool IsLargeExists();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		IntPtr GetVersion();

		/// <summary>
		/// Called through a _DIEPIBioBIRDisp reference, this dispatch member hides object.GetType,
		/// which takes no arguments either.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.LPStruct)]
		EPIBIRDataType GetType();

		/// <summary>
		/// Yields two BSTR strings, one as the return value and one through bstrManufacturer, both
		/// converted to managed strings by the marshaler.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFormat([MarshalAs(UnmanagedType.BStr)] out string bstrManufacturer);

		/// <summary>
		/// Quality is read here on its own, because GetBIRData returns no quality value even though
		/// SetBIRData accepts one.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		IntPtr GetQuality();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.LPStruct)]
		EPIBioBIRAuthFactors GetFactors();

		/// <summary>
		/// Like the other data-taking members, the buffer arrives as an int pair of hData and
		/// cbData.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		IntPtr EvaluateBIR([In] int hData, [In] int cbData);

		/// <summary>
		/// Takes the same int pair as EvaluateBIR, plus a data type and an optional field set of
		/// features.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		IntPtr SetRawBioData([In] int hData, [In] int cbData, [In] EPIBIRDataType Type, [In][MarshalAs(UnmanagedType.Interface)] IGAFieldSet pFeatures);

		/// <summary>
		/// Mirrors SetRawBioData, handing back the int pair through two out parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		IntPtr GetRawBioData(out int phRawData, out int pcbRawData);

		/// <summary>
		/// hwndParent is a window handle passed as a 32-bit int, and fShowDialog decides whether
		/// the call may show UI under it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		void ProcessBIR([In] int hwndParent, [In] EPIBioBIRPurpose Purpose, [In][MarshalAs(UnmanagedType.Interface)] IGAFieldSet pFeatures, [In] bool fShowDialog);

		/// <summary>
		/// Checks against one other record; VerifyMultiBIR takes many, packed in a field set.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(15)]
		IntPtr VerifySingleBIR([In][MarshalAs(UnmanagedType.Interface)] IEPIBioBIR pIBIR);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(16)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGAFieldSet VerifyMultiBIR([In][MarshalAs(UnmanagedType.Interface)] IGAFieldSet pBIRArray);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(17)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGAFieldSet GetDeviceQuality();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(18)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGAFieldSet GetFeatures();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(19)]
		void SetFeatures([In][MarshalAs(UnmanagedType.Interface)] IGAFieldSet pFeatures);

		/// <summary>
		/// datalevel chooses the template level, and each of the small and large slots gets its own
		/// int pair; Version and quality are stored along with them.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(20)]
		void SetBIRData([In] EPIBIRTemplateType datalevel, [In] int hBioDataSmall, [In] int cbBioDataSmall, [In] int hBioDataLarge, [In] int cbBioDataLarge, [In] EPIBIRDataType Type, [In] byte Version, [In] float quality);

		/// <summary>
		/// The read side of SetBIRData: the same slots and type come back through out parameters,
		/// with no quality value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(21)]
		IntPtr GetBIRData([In] EPIBIRTemplateType datalevel, out int phBioDataSmall, out int pcbBioDataSmall, out int phBioDataLarge, out int pcbBioDataLarge, out EPIBIRDataType ptype, out byte pVersion);

		/// <summary>
		/// Serialization uses one int pair; its getter returns one int directly and the other
		/// through phData.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(22)]
		void SetBIRForSerialization([In] int hData, [In] int cbData);

		/// <summary>
		/// Unlike GetRawBioData, which returns both ints as out parameters, this gives one as the
		/// return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(23)]
		int GetBIRForSerialization(out int phData);

		/// <summary>
		/// The path crosses as a BSTR; WriteToFile below takes the same form.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(24)]
		void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string bstrPath);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(25)]
		void WriteToFile([In][MarshalAs(UnmanagedType.BStr)] string bstrPath);
	}

	/// <summary>
	/// TypeLibType 4112 is FDispatchable together with FHidden, the same flags as on the other
	/// three interfaces. No ComConversionLoss here, since every member passes plain ints and
	/// floats.
	/// </summary>
	[TypeLibType(4112)]
	[Guid("C1E1B291-3155-11D6-A8E6-A80ECF000000")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DIEPIBioBIRScoreDisp
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void SetUniqueID([In] int lUniqueID);

		/// <summary>
		/// Confidence and raw confidence are two separate float values, each with its own setter
		/// and matching getter below.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void SetConfidence([In] float fConfidence);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		void SetRawConfidence([In] float fRawConfidence);

		/// <summary>
		/// Reads back the ID written by SetUniqueID, the same kind of int key the manager uses in
		/// StoreBIR, LoadBIR and DeleteBIR.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		int GetUniqueID();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		float GetConfidence();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		float GetRawConfidence();
	}

	[TypeLibType(4112)]
	[Guid("C1E1B292-3155-11D6-A8E6-A80ECF000000")]
	[ComImport]
	[ComConversionLoss]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DIEPIBioManagerDisp
	{
		/// <summary>
		/// Drivers are named by a BSTR string, and EnumerateDrivers returns the available ones as a
		/// field set.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void InitializeDriver([In][MarshalAs(UnmanagedType.BStr)] string bstrDriver);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void CloseDriver([In][MarshalAs(UnmanagedType.BStr)] string bstrDriver);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGAFieldSet EnumerateDrivers();

		/// <summary>
		/// ConfigureUI and AboutUI share one signature: driver name, parent window as int, caption
		/// and an int options value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		void ConfigureUI([In][MarshalAs(UnmanagedType.BStr)] string bstrDriver, [In] int hwndParent, [In][MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In] int lConfigOptions);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		void AboutUI([In][MarshalAs(UnmanagedType.BStr)] string bstrDriver, [In] int hwndParent, [In][MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In] int lConfigOptions);

		/// <summary>
		/// Takes an existing record interface as pEPIBIR, which the call may use as a capture
		/// target or reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		IntPtr CaptureAndVerifyUI([In] int hwndParent, [In][MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In][MarshalAs(UnmanagedType.BStr)] string bstrCaptureProfile, [In][MarshalAs(UnmanagedType.Interface)] IEPIBioBIR pEPIBIR);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		void OpenDB([In][MarshalAs(UnmanagedType.BStr)] string connectString);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		void CloseDB();

		/// <summary>
		/// This and the following table and cache calls take no connection argument, so any
		/// database they use is held by the manager object itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		void ValidateDB();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		void AddBioTables();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		void DropBioTables();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		void GrantUserRights([In][MarshalAs(UnmanagedType.BStr)] string user);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEPIBioBIR CreateBIR();

		/// <summary>
		/// Records are keyed by the caller-supplied int lUniqueID; LoadBIR and DeleteBIR use the
		/// same key.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		void StoreBIR([In] int lUniqueID, [In][MarshalAs(UnmanagedType.Interface)] IEPIBioBIR pEPIBIR);

		/// <summary>
		/// templateType has the same enum type as GetBIRData's datalevel, picking which template
		/// level to return.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(15)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEPIBioBIR LoadBIR([In] int lUniqueID, [In] EPIBIRTemplateType templateType);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(16)]
		void DeleteBIR([In] int lUniqueID);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(17)]
		void LoadLocalCache();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(18)]
		void FreeLocalCache();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(19)]
		void SetDefaultSearch([In] EPIBioSearchType searchType);

		/// <summary>
		/// maxReturns is an int but minConfidence a short; the callback type is marshaled as an
		/// interface, and the results come back as a field set.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(20)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGAFieldSet IdentifyQuery([In][MarshalAs(UnmanagedType.Interface)] IEPIBioBIR pSourceBIR, [In][MarshalAs(UnmanagedType.BStr)] string sqlQuery, [In] int maxReturns, [In] short minConfidence, [In] EPIBioSearchMode searchMode, [In][MarshalAs(UnmanagedType.Interface)] EPIBioQueryStatus pCallback);
	}

	[TypeLibType(4112)]
	[Guid("C1E1B294-3155-11D6-A8E6-A80ECF000000")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DIEPIBioQueryStatusCallbackDisp
	{
		/// <summary>
		/// The bool result is passed back to the caller of the callback; totalCount and
		/// currentRecord are plain ints.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		bool Status([In] int totalCount, [In] int currentRecord);
	}
}
