/*
 * Describes the calls the camera control makes back into managed code when it has status or images
 * to report. It is a dispatch-only interface, so the control invokes each method by its dispatch
 * id, 1 to 6. The sink helpers implement it to receive those calls. Image arguments cross as
 * VARIANTs and arrive as plain objects whose runtime type the control decides.
 */
namespace BrariTo
{
    /// <summary>
    /// InterfaceIsIDispatch makes the interface dispatch-only, so incoming calls are matched by DispId;
    /// changing an id stops that event from reaching its method.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("D6C55B1A-504F-4F4B-9AA0-819CD4596D9C"), global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IIAiCamTD100ControlEvents
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void OnGetStatus([global::System.Runtime.InteropServices.In] int type, [global::System.Runtime.InteropServices.In] int lParam);

        /// <summary>
        /// The right image comes first and the left second.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        void OnGetIrisImage([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vRightRawImage, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vLeftRawImage);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        void OnGetFaceImage([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vBmpImage);

        /// <summary>
        /// Range comes before distance here, while OnGetLiveIrisInfo takes distance first, so
        /// handlers must follow each signature separately.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        void OnGetLiveImage([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vBmpImage, [global::System.Runtime.InteropServices.In] int lRange, [global::System.Runtime.InteropServices.In] int lDistance);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        void OnGetSceneImage([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vBmpImage);

        /// <summary>
        /// All four ints are passed through unchanged. lNone still holds its position, so dropping
        /// it would misalign the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        void OnGetLiveIrisInfo([global::System.Runtime.InteropServices.In] int lDistance, [global::System.Runtime.InteropServices.In] int lRange, [global::System.Runtime.InteropServices.In] int lVelocity, [global::System.Runtime.InteropServices.In] int lNone);
    }
}
