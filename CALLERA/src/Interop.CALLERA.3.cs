namespace CALLERA {
    /// <summary>
    /// COM event sink for the image control's event interface; each event goes to the delegate the
    /// host stored, and an event with no delegate assigned is dropped.
    /// </summary>
    [
        global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden),
        global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)
    ]
    public sealed class _DEPIImageCtrlEvents_SinkHelper : global::CALLERA._DEPIImageCtrlEvents {
        /// <summary>
        /// Support for 'DblClick' event.
        /// </summary>
        public global::CALLERA._DEPIImageCtrlEvents_DblClickEventHandler m_DblClickDelegate;

        /// <summary>
        /// Support for 'MouseDown' event.
        /// </summary>
        public global::CALLERA._DEPIImageCtrlEvents_MouseDownEventHandler m_MouseDownDelegate;

        /// <summary>
        /// Support for 'ValidateImage' event.
        /// </summary>
        public global::CALLERA._DEPIImageCtrlEvents_ValidateImageEventHandler m_ValidateImageDelegate;

        /// <summary>
        /// Support for 'HTTPStatus' event.
        /// </summary>
        public global::CALLERA._DEPIImageCtrlEvents_HTTPStatusEventHandler m_HTTPStatusDelegate;

        /// <summary>
        /// Cookie for this sink's connection to the control; zero until a connection is made.
        /// </summary>
        public int m_dwCookie;

        public void DblClick() {
            if (m_DblClickDelegate != null) {
                m_DblClickDelegate();
                return;
            }
        }

        public void MouseDown(short Button, short Shift, int x, int y) {
            if (m_MouseDownDelegate != null) {
                m_MouseDownDelegate(Button, Shift, x, y);
                return;
            }
        }

        /// <summary>
        /// pnActionToTake is passed by reference so the handler can set a response code for the
        /// control; with no handler, it keeps the value the control passed in.
        /// </summary>
        public void ValidateImage(int hrError, string bstrMessage, ref int pnActionToTake) {
            // Copy to a local so the null check and the call see the same delegate even if the
            // field is reassigned in between.
            var deleg = m_ValidateImageDelegate;
            if (deleg != null) {
                deleg(hrError, bstrMessage, ref pnActionToTake);
                return;
            }
        }

        public void HTTPStatus(int lPercent) {
            if (m_HTTPStatusDelegate != null) {
                m_HTTPStatusDelegate(lPercent);
                return;
            }
        }

        internal _DEPIImageCtrlEvents_SinkHelper() {
            m_dwCookie = 0;
            m_DblClickDelegate = null;
            m_MouseDownDelegate = null;
            m_ValidateImageDelegate = null;
            m_HTTPStatusDelegate = null;
        }
    }
}
