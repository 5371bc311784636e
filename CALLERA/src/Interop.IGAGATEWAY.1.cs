/*
 * Exposes a creatable COM encoder to managed code as a runtime-callable wrapper: constructing
 * EPIEncoderEltronClass creates the COM object registered under the class GUID, and every member
 * forwards to it with no managed body. Calls go through the IEPIEncoder and EPIEncoderEltron
 * interfaces the class implements, so strings cross as BSTRs and EPIEncodingInfo arguments cross
 * as interface pointers. No state is kept on the managed side, so any order required between
 * StartEncodingJob, Encode or EncodeEx, and StopEncodingJob is enforced only by the COM object.
 */
namespace CALLERA
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterfaceType.None leaves callers with only the two implemented interfaces, and a
    /// failing HRESULT from any member is thrown as an exception.
    /// </summary>
    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("64750AF1-4BE9-47B6-85E1-C8B267A5F30C")]
    public class EPIEncoderEltronClass : IEPIEncoder, EPIEncoderEltron
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetupUI([In] int hwndParent, [In] [MarshalAs(UnmanagedType.BStr)] string wszPrinterName);
        
        /// <summary>
        /// Both optional parameters may be left out, and the caller then passes zero for the window
        /// handle and for the flow value.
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
        /// Returned as int rather than encEncodingFlow, so comparing it with the value given to
        /// StartEncodingJob needs a cast.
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
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void EncodeEx([In] [MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo, [In] encCallSync encCallSync, [In] [Optional] int hdcPrinter);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetEncodedData([In] [MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo);
    }
}
