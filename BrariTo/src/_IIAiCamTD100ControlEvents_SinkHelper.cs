/*
 * Passes the camera control's event calls on to managed delegates. The event provider creates one
 * helper for each subscribed handler and fills exactly one of its delegate fields. It then
 * registers the helper with the control's connection point and keeps the returned cookie on it, so
 * that one connection can be cut later. Each event method checks only its own delegate, so a
 * helper whose field for that event is null ignores the call.
 */
namespace BrariTo
{
    /// <summary>
    /// ClassInterface None stops the runtime from generating a class interface, so the control sees
    /// only the event interface this class implements.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IIAiCamTD100ControlEvents_SinkHelper : _IIAiCamTD100ControlEvents
    {
        /// <summary>
        /// The control calls this for status reports; with no status handler stored on this helper,
        /// the call returns without effect.
        /// </summary>
        public void OnGetStatus(int type, int lParam)
        {
            if (m_OnGetStatusDelegate != null)
            {
                m_OnGetStatusDelegate(type, lParam);
                return;
            }
        }

        /// <summary>
        /// The right image is passed before the left, in the same order the control supplies them.
        /// </summary>
        public void OnGetIrisImage(object vRightRawImage, object vLeftRawImage)
        {
            if (m_OnGetIrisImageDelegate != null)
            {
                m_OnGetIrisImageDelegate(vRightRawImage, vLeftRawImage);
                return;
            }
        }

        public void OnGetFaceImage(object vBmpImage)
        {
            if (m_OnGetFaceImageDelegate != null)
            {
                m_OnGetFaceImageDelegate(vBmpImage);
                return;
            }
        }

        public void OnGetLiveImage(object vBmpImage, int lRange, int lDistance)
        {
            if (m_OnGetLiveImageDelegate != null)
            {
                m_OnGetLiveImageDelegate(vBmpImage, lRange, lDistance);
                return;
            }
        }

        public void OnGetSceneImage(object vBmpImage)
        {
            if (m_OnGetSceneImageDelegate != null)
            {
                m_OnGetSceneImageDelegate(vBmpImage);
                return;
            }
        }

        public void OnGetLiveIrisInfo(int lDistance, int lRange, int lVelocity, int lNone)
        {
            if (m_OnGetLiveIrisInfoDelegate != null)
            {
                m_OnGetLiveIrisInfoDelegate(lDistance, lRange, lVelocity, lNone);
                return;
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates helpers. The delegates start null and the cookie
        /// starts at zero until the provider fills them in after Advise.
        /// </summary>
        internal _IIAiCamTD100ControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnGetStatusDelegate = null;
            m_OnGetIrisImageDelegate = null;
            m_OnGetFaceImageDelegate = null;
            m_OnGetLiveImageDelegate = null;
            m_OnGetSceneImageDelegate = null;
            m_OnGetLiveIrisInfoDelegate = null;
        }

        public _IIAiCamTD100ControlEvents_OnGetStatusEventHandler m_OnGetStatusDelegate;
        public _IIAiCamTD100ControlEvents_OnGetIrisImageEventHandler m_OnGetIrisImageDelegate;
        public _IIAiCamTD100ControlEvents_OnGetFaceImageEventHandler m_OnGetFaceImageDelegate;
        public _IIAiCamTD100ControlEvents_OnGetLiveImageEventHandler m_OnGetLiveImageDelegate;
        public _IIAiCamTD100ControlEvents_OnGetSceneImageEventHandler m_OnGetSceneImageDelegate;
        public _IIAiCamTD100ControlEvents_OnGetLiveIrisInfoEventHandler m_OnGetLiveIrisInfoDelegate;
        /// <summary>
        /// Cookie returned by Advise. The remove_ methods pass it to Unadvise to drop this helper's
        /// connection.
        /// </summary>
        public int m_dwCookie;
    }
}
