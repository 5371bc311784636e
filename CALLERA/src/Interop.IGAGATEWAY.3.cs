/*
 * Lets managed code create and drive a COM encoder object through EPIEncoderMagicardClass, whose
 * class GUID identifies the COM class to instantiate. The members have no bodies: each call is
 * routed through the IEPIEncoder or EPIEncoderMagicard interface, with strings marshalled as BSTRs
 * and EPIEncodingInfo passed as an interface pointer. Because nothing is cached in managed code,
 * every property read goes back to the COM object.
 */
namespace CALLERA
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("C2E9FBC3-F5EF-4C34-8567-F1B2C2FFC85F")]
    public class EPIEncoderMagicardClass : IEPIEncoder, EPIEncoderMagicard
    {
        
        /// <summary>
        /// The parent window handle crosses as a 32-bit int, and the printer name is marshalled as
        /// a BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetupUI([In] int hwndParent, [In] [MarshalAs(UnmanagedType.BStr)] string wszPrinterName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void StartEncodingJob([In] [MarshalAs(UnmanagedType.BStr)] string wszPrinterName, [In] [Optional] int hwndParent, [In] [Optional] encEncodingFlow EncodingFlow);
        
        /// <summary>
        /// hdcPrinter is optional; if it is omitted, zero is passed.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Encode([In] [MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo, [In] [Optional] int hdcPrinter);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void StopEncodingJob();
        
        [DispIdAttribute(0x60010004)]
        public virtual extern encDeviceType DeviceType { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        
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
        
        /// <summary>
        /// The serial number comes back as a BSTR that the marshaler turns into a managed string.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPreEncodedSerialNumber();
        
        /// <summary>
        /// Unlike Encode, this call takes an explicit encCallSync argument, which has the same type
        /// as the CallSync property.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void EncodeEx([In] [MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo, [In] encCallSync encCallSync, [In] [Optional] int hdcPrinter);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetEncodedData([In] [MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo);
    }
}
