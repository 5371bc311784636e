/*
 * Wraps a COM class, created by its Guid, that holds a fingerprint biometric record with small and
 * large templates, type, version, quality and factors. Data can enter as raw samples through
 * SetRawBioData or as prepared templates through SetBIRData. It can also come from a serialised
 * block or from a file, and it leaves through the matching getters, GetBIRForSerialization and
 * WriteToFile. Verification compares this record with one other record or with a field set of
 * records. All methods are bodiless externs that the runtime forwards to the COM object.
 */
namespace CALLERA {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// CLSID_EPIBioFPAgoraBIRClass
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2DE348E2-5638-11D6-A8F5-64FB64000000")]
    [ComImport()]
	public class EPIBioFPAgoraBIRClass : IEPIBioBIR, EPIBioFPAgoraBIR {
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();
        
		/// <summary>
		/// The copy comes back typed as IEPIBioBIR, so callers reach only the interface members
		/// unless they cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEPIBioBIR Clone();
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsValid();
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSmallExists();
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsLargeExists();
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern byte GetVersion();
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern EPIBIRDataType GetType();
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetFormat([MarshalAs(UnmanagedType.BStr)] out string bstrManufacturer, [MarshalAs(UnmanagedType.BStr)] out string bstrDevice);
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern float GetQuality();
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern EPIBioBIRAuthFactors GetFactors();
        
		/// <summary>
		/// Buffers travel as an int handle plus a byte count, such as hData and cbData, and the
		/// pair must describe one block. EvaluateBIR, SetRawBioData and the serialisation methods
		/// all use this shape.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern float EvaluateBIR([In()] int hData, [In()] int cbData);
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern float SetRawBioData([In()] int hData, [In()] int cbData, [In()] EPIBIRDataType Type, [In()] [MarshalAs(UnmanagedType.Interface)] IGAFieldSet pFeatures);
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetRawBioData(out int phRawData, out int pcbRawData);
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ProcessBIR([In()] int hwndParent, [In()] EPIBioBIRPurpose Purpose, [In()] [MarshalAs(UnmanagedType.Interface)] IGAFieldSet pFeatures, [In()] bool fShowDialog);
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern float VerifySingleBIR([In()] [MarshalAs(UnmanagedType.Interface)] IEPIBioBIR pIBIR);
        
		/// <summary>
		/// VerifySingleBIR returns one float score, while VerifyMultiBIR takes an IGAFieldSet of
		/// records and returns an IGAFieldSet of results.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGAFieldSet VerifyMultiBIR([In()] [MarshalAs(UnmanagedType.Interface)] IGAFieldSet pBIRArray);
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGAFieldSet GetDeviceQuality();
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGAFieldSet GetFeatures();
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetFeatures([In()] [MarshalAs(UnmanagedType.Interface)] IGAFieldSet pFeatures);
        
		/// <summary>
		/// datalevel takes an EPIBIRTemplateType value (templateAll 1, templateSmall 2,
		/// templateLarge 4) to select which templates apply. Both the small and large handle/count
		/// pairs are passed on every call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetBIRData([In()] EPIBIRTemplateType datalevel, [In()] int hBioDataSmall, [In()] int cbBioDataSmall, [In()] int hBioDataLarge, [In()] int cbBioDataLarge, [In()] EPIBIRDataType Type, [In()] byte Version, [In()] float quality);
        
		/// <summary>
		/// Mirrors SetBIRData: for the level named by datalevel, the templates, type, version and
		/// quality are all returned through out parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetBIRData([In()] EPIBIRTemplateType datalevel, out int phBioDataSmall, out int pcbBioDataSmall, out int phBioDataLarge, out int pcbBioDataLarge, out EPIBIRDataType ptype, out byte pVersion, out float pQuality);
        
		/// <summary>
		/// SetBIRForSerialization and GetBIRForSerialization move the record as one
		/// handle-and-count block. They are the in-memory counterpart of LoadFromFile and
		/// WriteToFile.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetBIRForSerialization([In()] int hData, [In()] int cbData);
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetBIRForSerialization(out int phData, out int pcbData);
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string bstrPath);
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void WriteToFile([In()] [MarshalAs(UnmanagedType.BStr)] string bstrPath);
    }
}
