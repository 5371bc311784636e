/*
 * Wraps a COM encoder class created by its Guid, and the runtime forwards each bodiless extern
 * method to the COM object. The method set pairs StartEncodingJob and StopEncodingJob around calls
 * to Encode or EncodeEx. Each of those calls passes an EPIEncodingInfo describing what to encode.
 */
namespace CALLERA {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// CLSID_EPIAMC7x2Class
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E3EB64EE-D0E5-4E56-BB07-3053B4FB0659")]
    [ComImport()]
	public class EPIAMC7x2Class : IEPIEncoder, EPIAMC7x2 {
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetupUI([In()] int hwndParent, [In()] [MarshalAs(UnmanagedType.BStr)] string wszPrinterName);
        
		/// <summary>
		/// hwndParent and EncodingFlow carry the Optional attribute, so callers that honour it may
		/// leave them out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartEncodingJob([In()] [MarshalAs(UnmanagedType.BStr)] string wszPrinterName, [In()] [Optional()] int hwndParent, [In()] [Optional()] encEncodingFlow EncodingFlow);
        
		/// <summary>
		/// hdcPrinter is an optional printer device-context handle passed as an int. EncodeEx takes
		/// the same inputs plus an encCallSync argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Encode([In()] [MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo, [In()] [Optional()] int hdcPrinter);
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopEncodingJob();
        
		[DispId(0x60010004)]
		public virtual extern encDeviceType DeviceType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
		[DispId(0x60010005)]
		public virtual extern encCallSync CallSync { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
		[DispId(0x60010006)]
		public virtual extern int EncodingFlow { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
		[DispId(0x60010007)]
		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HasSetupUISupport();
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AboutUI();
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetPreEncodedSerialNumber();
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EncodeEx([In()] [MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo, [In()] encCallSync encCallSync, [In()] [Optional()] int hdcPrinter);
        
		/// <summary>
		/// The EPIEncodingInfo goes in as an interface and nothing is returned, so any result
		/// reaches the caller through that object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetEncodedData([In()] [MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo);
    }
}
