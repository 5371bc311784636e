/*
 * Handler type for live iris info events; it receives the distance, range, velocity and an unused
 * fourth value, in that order.
 */
namespace BrariTo
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIAiCamTD100ControlEvents_OnGetLiveIrisInfoEventHandler([global::System.Runtime.InteropServices.In] int lDistance, [global::System.Runtime.InteropServices.In] int lRange, [global::System.Runtime.InteropServices.In] int lVelocity, [global::System.Runtime.InteropServices.In] int lNone);
}
