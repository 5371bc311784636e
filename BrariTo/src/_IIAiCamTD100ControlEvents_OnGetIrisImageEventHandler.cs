/*
 * Handler type for iris image events; it receives the right image before the left, each as an
 * object unmarshalled from a VARIANT.
 */
namespace BrariTo
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIAiCamTD100ControlEvents_OnGetIrisImageEventHandler([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vRightRawImage, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vLeftRawImage);
}
