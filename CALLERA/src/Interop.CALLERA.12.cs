/*
 * Declares two vtable-bound COM interfaces for a native card position adapter, called from managed
 * code through stubs the runtime generates. IEPICardPositionAdapter3 repeats every member of
 * IEPICardPositionAdapter2 in the same order and then appends DoAfterPrintError, so its layout is
 * the older layout plus one slot. No member uses PreserveSig, so a failing HRESULT from any call
 * becomes a managed exception, and each declared return value is the native out-retval.
 */
namespace CALLERA
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM interop declaration; InterfaceIsIUnknown, so calls go through the
    /// vtable in declaration order. Do not reorder, insert or remove members, or every later call
    /// lands on the wrong native slot.
    /// </summary>
    [ComImport, Guid("0BE013E5-D1AC-4673-BFFA-E2BD9C6F0142"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEPICardPositionAdapter2
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In] int hdcPrinter, [In, MarshalAs(UnmanagedType.BStr)] string wszPrinterName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetupUI([In] int hwndParent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool HasSetupUISupport();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool PrepareToEncode([In] encCallSync ecsLocation, [In] encStation station);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FinishedEncoding([In] bool fSuccess);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoBeforeStartDoc();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoAfterEndDoc();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutUI();
        /// <summary>
        /// DispId only matters through IDispatch; on this IUnknown interface the Name getter is
        /// reached by its position after AboutUI, and the returned BSTR is copied into a managed
        /// string and then freed by the marshaler.
        /// </summary>
        [DispId(0x60010008)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Managed COM interop does not inherit base interface slots, so every IEPICardPositionAdapter2
    /// member is redeclared here with new, in the same order, ahead of the added method; dropping
    /// or reordering them would shift DoAfterPrintError onto a base slot.
    /// </summary>
    [ComImport, Guid("075E3AD4-0109-4DB8-BA7B-97472E52DD66"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEPICardPositionAdapter3 : IEPICardPositionAdapter2
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void Init([In] int hdcPrinter, [In, MarshalAs(UnmanagedType.BStr)] string wszPrinterName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SetupUI([In] int hwndParent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool HasSetupUISupport();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool PrepareToEncode([In] encCallSync ecsLocation, [In] encStation station);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void FinishedEncoding([In] bool fSuccess);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void DoBeforeStartDoc();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void DoAfterEndDoc();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void AboutUI();
        [DispId(0x60010008)]
        new string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// DoAfterPrintError is the only slot this interface adds, placed after the Name getter;
        /// casting an object that does not expose this interface's GUID to IEPICardPositionAdapter3
        /// throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoAfterPrintError();
    }
}
