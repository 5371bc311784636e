/*
 * The coclass interface of the camera control. It joins the control's method interface with its
 * event interface, and creating it creates an IAiCamTD100ControlClass.
 */
namespace BrariTo
{
    [global::System.Runtime.InteropServices.Guid("B2BA2009-B98B-4D7E-BED1-EDAAA2111EF7"), global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.CoClass(typeof(IAiCamTD100ControlClass))]
    public interface IAiCamTD100Control : IIAiCamTD100Control, _IIAiCamTD100ControlEvents_Event
    {
    }
}
