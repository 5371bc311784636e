/*
 * Creates and wraps a COM encoder object as EPIEncoderNiscaClass; the class GUID selects the COM
 * class that the runtime instantiates. Every member is extern and reached through the IEPIEncoder
 * or EPIEncoderNisca interface, so string arguments and results cross as BSTRs and encoding info
 * crosses as an interface pointer. The wrapper keeps no state and adds no validation, so failures
 * appear only as exceptions raised from the HRESULTs the COM object returns.
 */
namespace CALLERA
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("14B99240-7BB9-4727-835D-1000BBA33AE5")]
    public class EPIEncoderNiscaClass : IEPIEncoder, EPIEncoderNisca
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetupUI([In] int hwndParent, [In] [MarshalAs(UnmanagedType.BStr)] string wszPrinterName);
        
        /// <summary>
        /// The hwndParent and EncodingFlow parameters may be omitted; each then defaults to zero.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void StartEncodingJob([In] [MarshalAs(UnmanagedType.BStr)] string wszPrinterName, [In] [Optional] int hwndParent, [In] [Optional] encEncodingFlow EncodingFlow);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Encode([In] [MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo, [In] [Optional] int hdcPrinter);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void StopEncodingJob();
        
        [DispIdAttribute(0x60010004)]
        public virtual extern encDeviceType DeviceType { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        
        [DispIdAttribute(0x60010005)]
        public virtual extern encCallSync CallSync { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// This property has type int, while StartEncodingJob takes an encEncodingFlow enum, so a
        /// cast is needed to compare the two.
        /// </summary>
        [DispIdAttribute(0x60010006)]
        public virtual extern int EncodingFlow { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        
        [DispIdAttribute(0x60010007)]
        public virtual extern string Name { [MethodImplAttribute(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool HasSetupUISupport();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AboutUI();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPreEncodedSerialNumber();
        
        /// <summary>
        /// This method adds an encCallSync argument to what Encode takes. hdcPrinter remains
        /// optional and defaults to zero.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void EncodeEx([In] [MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo, [In] encCallSync encCallSync, [In] [Optional] int hdcPrinter);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetEncodedData([In] [MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo);
    }
}
