/*
 * Handler type for scene image events; it receives the image as an object unmarshalled from a
 * VARIANT.
 */
namespace BrariTo
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIAiCamTD100ControlEvents_OnGetSceneImageEventHandler([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vBmpImage);
}
