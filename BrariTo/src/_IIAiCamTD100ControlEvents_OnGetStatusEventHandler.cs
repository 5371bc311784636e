/*
 * Handler type for status events; it receives the status type and its parameter as ints.
 */
namespace BrariTo
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIAiCamTD100ControlEvents_OnGetStatusEventHandler([global::System.Runtime.InteropServices.In] int type, [global::System.Runtime.InteropServices.In] int lParam);
}
