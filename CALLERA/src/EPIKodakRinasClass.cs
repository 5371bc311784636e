/*
 * Wraps a creatable COM encoder class so .NET code can call it through IEPIEncoder and
 * EPIKodakRinas, and each member is an extern stub that the runtime forwards to the native object
 * registered under the class GUID. Work items reach it as EPIEncodingInfo interface pointers
 * passed to Encode, EncodeEx and GetEncodedData. Printer names cross as BSTRs, and window and
 * device-context handles cross as 32-bit ints.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CALLERA {
    [ComImport, Guid("1D9B8FE2-9681-429D-BB69-7D8C3C2B62CE"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)] public class EPIKodakRinasClass : IEPIEncoder, EPIKodakRinas {
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void SetupUI([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string wszPrinterName);
        /// <summary>
        /// hwndParent and EncodingFlow are Optional value types with no default, so when a caller
        /// omits them C# passes zero: hwndParent becomes 0 and EncodingFlow becomes 0 cast to
        /// encEncodingFlow. An omitted hdcPrinter in Encode and EncodeEx is likewise 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void StartEncodingJob([In, MarshalAs(UnmanagedType.BStr)] string wszPrinterName, [In, Optional] int hwndParent, [In, Optional] encEncodingFlow EncodingFlow);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Encode([In, MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo, [In, Optional] int hdcPrinter);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void StopEncodingJob();
        /// <summary>
        /// DeviceType, CallSync, EncodingFlow and Name are get-only, so their values come from the
        /// native object. EncodingFlow is read back as a plain int, although StartEncodingJob takes
        /// it as encEncodingFlow.
        /// </summary>
        [DispId(0x60010004)] public virtual extern encDeviceType DeviceType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010005)] public virtual extern encCallSync CallSync { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010006)] public virtual extern int EncodingFlow { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010007)] public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool HasSetupUISupport();
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void AboutUI();
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] public virtual extern string GetPreEncodedSerialNumber();
        /// <summary>
        /// Unlike Encode, this takes an encCallSync value on each call, the same type that the
        /// CallSync property reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void EncodeEx([In, MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo, [In] encCallSync encCallSync, [In, Optional] int hdcPrinter);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void GetEncodedData([In, MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo);
    }
}
