/*
 * Wraps a creatable COM encoder object for managed callers, with EPIEncoderFargoClass mapped to
 * its class GUID so that constructing it creates the COM instance. Each extern member is
 * dispatched through the IEPIEncoder or EPIEncoderFargo interface. The runtime converts strings to
 * and from BSTRs and passes EPIEncodingInfo objects as interface pointers. The wrapper adds no
 * checks or state of its own, so job order and argument validation rest entirely with the COM
 * side.
 */
namespace CALLERA
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("0CCC987D-D435-4182-ACB8-0C94D33E8240")]
    public class EPIEncoderFargoClass : IEPIEncoder, EPIEncoderFargo
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetupUI([In] int hwndParent, [In] [MarshalAs(UnmanagedType.BStr)] string wszPrinterName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void StartEncodingJob([In] [MarshalAs(UnmanagedType.BStr)] string wszPrinterName, [In] [Optional] int hwndParent, [In] [Optional] encEncodingFlow EncodingFlow);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Encode([In] [MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo, [In] [Optional] int hdcPrinter);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void StopEncodingJob();
        
        /// <summary>
        /// DispIdAttribute gives the dispatch id used when this property is read through IDispatch
        /// late binding; the four properties take consecutive ids 0x60010004 to 0x60010007.
        /// </summary>
        [DispIdAttribute(0x60010004)]
        public virtual extern encDeviceType DeviceType { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        
        [DispIdAttribute(0x60010005)]
        public virtual extern encCallSync CallSync { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        
        [DispIdAttribute(0x60010006)]
        public virtual extern int EncodingFlow { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// The returned BSTR is converted to a managed string by the marshaler.
        /// </summary>
        [DispIdAttribute(0x60010007)]
        public virtual extern string Name { [MethodImplAttribute(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// Without MarshalAs, a bool on a COM interface method crosses as VARIANT_BOOL.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool HasSetupUISupport();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AboutUI();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPreEncodedSerialNumber();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void EncodeEx([In] [MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo, [In] encCallSync encCallSync, [In] [Optional] int hdcPrinter);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetEncodedData([In] [MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo);
    }
}
