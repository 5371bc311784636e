/*
 * The control's events as the add_ and remove_ methods that the event provider implements, one
 * pair per event of the event interface.
 */
namespace BrariTo
{
    /// <summary>
    /// The ComEventInterface attribute pairs the native source interface with the provider class
    /// that implements these methods. ComVisible(false) keeps the interface out of COM exports, and
    /// FHidden hides it in type libraries.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(_IIAiCamTD100ControlEvents), typeof(_IIAiCamTD100ControlEvents_EventProvider)), global::System.Runtime.InteropServices.ComVisible(false), global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _IIAiCamTD100ControlEvents_Event
    {
        /// <summary>
        /// Each event is a plain add_ and remove_ method pair rather than a C# event, so callers
        /// subscribe by calling add_ with a handler delegate.
        /// </summary>
        void add_OnGetStatus(_IIAiCamTD100ControlEvents_OnGetStatusEventHandler value);

        /// <summary>
        /// To unsubscribe, pass a delegate equal to the one added, meaning one that wraps the same
        /// method and target.
        /// </summary>
        void remove_OnGetStatus(_IIAiCamTD100ControlEvents_OnGetStatusEventHandler value);

        void add_OnGetIrisImage(_IIAiCamTD100ControlEvents_OnGetIrisImageEventHandler value);

        void remove_OnGetIrisImage(_IIAiCamTD100ControlEvents_OnGetIrisImageEventHandler value);

        void add_OnGetFaceImage(_IIAiCamTD100ControlEvents_OnGetFaceImageEventHandler value);

        void remove_OnGetFaceImage(_IIAiCamTD100ControlEvents_OnGetFaceImageEventHandler value);

        void add_OnGetLiveImage(_IIAiCamTD100ControlEvents_OnGetLiveImageEventHandler value);

        void remove_OnGetLiveImage(_IIAiCamTD100ControlEvents_OnGetLiveImageEventHandler value);

        void add_OnGetSceneImage(_IIAiCamTD100ControlEvents_OnGetSceneImageEventHandler value);

        void remove_OnGetSceneImage(_IIAiCamTD100ControlEvents_OnGetSceneImageEventHandler value);

        void add_OnGetLiveIrisInfo(_IIAiCamTD100ControlEvents_OnGetLiveIrisInfoEventHandler value);

        void remove_OnGetLiveIrisInfo(_IIAiCamTD100ControlEvents_OnGetLiveIrisInfoEventHandler value);
    }
}
