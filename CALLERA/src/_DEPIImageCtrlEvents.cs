/*
 * Declares the dispatch event interface for the image control, plus one delegate per event whose
 * signature copies the matching event method. Events arrive over IDispatch by DispId, so each ID,
 * not the method name, ties a method to its event.
 */
namespace CALLERA
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), System.Runtime.InteropServices.Guid("77A12484-9591-4CA7-89FA-D1264F919240")]
    public interface _DEPIImageCtrlEvents
    {
        [DispId(-601), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DblClick();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-605)]
        void MouseDown(short Button, short Shift, [In, ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        /// <summary>
        /// pnActionToTake is by reference, so a handler can write a value back that the control
        /// then receives.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ValidateImage(int hrError, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage, ref int pnActionToTake);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void HTTPStatus(int lPercent);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of what is exposed to COM, so they serve the
    /// managed side only.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEPIImageCtrlEvents_DblClickEventHandler();
    [ComVisible(false)]
    public delegate void _DEPIImageCtrlEvents_HTTPStatusEventHandler(int lPercent);
    [ComVisible(false)]
    public delegate void _DEPIImageCtrlEvents_MouseDownEventHandler(short Button, short Shift, [In, ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    [ComVisible(false)]
    public delegate void _DEPIImageCtrlEvents_ValidateImageEventHandler(int hrError, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage, ref int pnActionToTake);
}
