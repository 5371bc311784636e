/*
 * Wraps a native COM class whose members get, validate and configure card codes, and forwards
 * every call to the native object. Its methods come in two sets with the same names: public ones
 * with dispatch IDs and PreserveSig, and explicit IEPIGenCardCode ones whose failing HRESULT
 * becomes an exception. The properties exist only on IEPIGenCardCode, so a caller must cast to
 * that interface to read or set them.
 */
namespace CALLERA
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// new creates the native object by this class ID, and because no class interface is generated,
    /// calls go through the listed interfaces.
    /// </summary>
    [ComImport, Guid("0DB7A774-4F36-485C-9FD1-3B8AA3147104"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class EPIGenCardCodeClass : IEPIGenCardCodeDisp, EPIGenCardCode, IEPIGenCardCode
    {
        /// <summary>
        /// PreserveSig makes the native return value the result itself, so no HRESULT is checked
        /// and no exception is thrown on failure. DispId 7 is this member's dispatch identifier,
        /// and strings cross as BSTRs in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(7)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextCardCode([MarshalAs(UnmanagedType.BStr)] string bstrExtraData);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern bool IsValidCardCode([MarshalAs(UnmanagedType.BStr)] string bstrCardCode);
        /// <summary>
        /// hwndParent is a window handle carried as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern bool ShowPropertyDialog(int hwndParent, int nOptions);
        /// <summary>
        /// This is an explicit implementation, reachable only through an IEPIGenCardCode reference,
        /// and each get or set is a separate native call.
        /// </summary>
        extern int IEPIGenCardCode.GenCodeMethod { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In] set; }
        extern string IEPIGenCardCode.FirstCode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IEPIGenCardCode.LastCode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IEPIGenCardCode.NextCode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IEPIGenCardCode.DataField { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// FieldList passes a field set interface both ways, so setting it hands the native object
        /// a reference to the caller's set.
        /// </summary>
        extern IGAFieldSet IEPIGenCardCode.FieldList { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Without PreserveSig, these versions throw on a failing HRESULT instead of returning it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        extern string IEPIGenCardCode.GetNextCardCode([In, MarshalAs(UnmanagedType.BStr)] string bstrExtraData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IEPIGenCardCode.IsValidCardCode([In, MarshalAs(UnmanagedType.BStr)] string bstrCardCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IEPIGenCardCode.ShowPropertyDialog([In] int hwndParent, int nOptions);
    }
}
