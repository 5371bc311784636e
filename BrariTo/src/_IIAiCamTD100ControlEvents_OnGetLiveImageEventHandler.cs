/*
 * Handler type for live image events; it receives the frame as an object unmarshalled from a
 * VARIANT, then the range before the distance.
 */
namespace BrariTo
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIAiCamTD100ControlEvents_OnGetLiveImageEventHandler([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vBmpImage, [global::System.Runtime.InteropServices.In] int lRange, [global::System.Runtime.InteropServices.In] int lDistance);
}
