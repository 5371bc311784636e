/*
 * Exposes a COM encoder to managed code through EPIEncoderEDIGUARDClass, a runtime-callable
 * wrapper whose class GUID picks the COM class created by its constructor. Every member is extern
 * and dispatched through the IEPIEncoder or EPIEncoderEDIGUARD interface. Strings are marshalled
 * as BSTRs, EPIEncodingInfo objects as interface pointers, and window and device-context handles
 * as 32-bit ints. Nothing is held on the managed side, so each property read is a fresh call and
 * any required call order is enforced only by the COM object.
 */
namespace CALLERA
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("C7806237-F51F-448B-80F6-F064B3C7249A")]
    public class EPIEncoderEDIGUARDClass : IEPIEncoder, EPIEncoderEDIGUARD
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetupUI([In] int hwndParent, [In] [MarshalAs(UnmanagedType.BStr)] string wszPrinterName);
        
        /// <summary>
        /// The optional hwndParent and EncodingFlow parameters default to zero when callers leave
        /// them out.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void StartEncodingJob([In] [MarshalAs(UnmanagedType.BStr)] string wszPrinterName, [In] [Optional] int hwndParent, [In] [Optional] encEncodingFlow EncodingFlow);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Encode([In] [MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo, [In] [Optional] int hdcPrinter);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void StopEncodingJob();
        
        [DispIdAttribute(0x60010004)]
        public virtual extern encDeviceType DeviceType { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// The property and the EncodeEx parameter share the encCallSync type, so this value can be
        /// passed straight to EncodeEx.
        /// </summary>
        [DispIdAttribute(0x60010005)]
        public virtual extern encCallSync CallSync { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        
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
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void EncodeEx([In] [MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo, [In] encCallSync encCallSync, [In] [Optional] int hdcPrinter);
        
        /// <summary>
        /// The method returns nothing. Its only argument is the caller's EncodingInfo object,
        /// passed as an interface pointer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetEncodedData([In] [MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo);
    }
}
