/*
 * Gives managed code a creatable wrapper for a COM manager object, whose calls return encoder and
 * card-positioner objects. GetExternalEncoder and GetPrinterEncoder return IEPIEncoder interface
 * pointers, which the runtime wraps so that encoder members can be called on the result. The Setup
 * methods take the parent window handle as an int.
 */
namespace CALLERA
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("CA56ED2C-C928-4DDB-8F17-8BB6F0CF5A61")]
    public class EPIEncoderMngrClass : IEPIEncoderMngr, EPIEncoderMngr
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetupExternalEncoderUI([In] int hwndParent);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEPIEncoder GetExternalEncoder([In] encDeviceType DeviceType, [In] int nIndex);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetupPrinterEncoderUI([In] int hwndParent, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string wszPrinterName);
        
        /// <summary>
        /// This call takes a printer name in addition to the DeviceType and index that
        /// GetExternalEncoder takes. A failing HRESULT is thrown as an exception rather than
        /// producing a null result.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEPIEncoder GetPrinterEncoder([In] encDeviceType DeviceType, [In] [MarshalAs(UnmanagedType.BStr)] string wszPrinterName, [In] int nIndex);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEPICardPositionAdapter2 GetPrinterPositioner([In] [MarshalAs(UnmanagedType.BStr)] string wszPrinterName);
    }
}
