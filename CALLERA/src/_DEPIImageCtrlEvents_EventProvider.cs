/*
 * Connects .NET event handlers to a COM object's connection point, so that each handler is called
 * when the control raises that event. The constructor keeps the control as a connection-point
 * container. The first add on any of the four events looks up the connection point; every add then
 * advises a new sink helper and records its cookie and delegate in one shared list. Remove finds
 * the first helper holding an equal delegate and unadvises it by cookie; when that helper was the
 * last one, the connection point is released and the list dropped, so a later add starts over. All
 * add and remove work runs under a lock on the provider instance.
 */
namespace CALLERA {
    using System.Runtime.InteropServices;
    
    
    internal sealed partial class _DEPIImageCtrlEvents_EventProvider : CALLERA._DEPIImageCtrlEvents_Event, System.IDisposable {
        /// <summary>
        /// Set once by the constructor and used only by Init to look up the connection point again
        /// after a release.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per subscribed handler, for all events together; it is null before
        /// the first add and after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// A null value marks the disconnected state, and add checks it to decide whether Init must
        /// run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point and starts an empty helper list; callers run it only while
        /// holding the lock and only when no connection point is held.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The interface ID of the outgoing event interface, built from its raw bytes.
            System.Guid tmpGUID = new System.Guid(new byte[] {
                        132,
                        36,
                        161,
                        119,
                        145,
                        149,
                        167,
                        76,
                        137,
                        250,
                        209,
                        38,
                        79,
                        145,
                        146,
                        64});
            // A failed lookup surfaces as an exception, which leaves the connection point null so
            // the next add tries again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            // A new list replaces the one set to null by the last remove, so helpers from an
            // earlier connection are never kept.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each event's add and remove follow the same pattern and differ only in which delegate
        /// field of the helper they set and compare.
        /// </summary>
        public event CALLERA._DEPIImageCtrlEvents_DblClickEventHandler DblClick {
            add {
                // The lock keeps Init, Advise and the list update together, so two threads adding
                // at once cannot both run Init or update the list at the same time.
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    // Each handler gets its own helper and its own cookie, so adding the same
                    // delegate twice makes two advised sinks, and each later remove undoes only
                    // one of them.
                    CALLERA._DEPIImageCtrlEvents_SinkHelper _SinkHelper = new CALLERA._DEPIImageCtrlEvents_SinkHelper();
                    int cookie = 0;
                    // The helper is added to the list only after Advise returns, so a failed
                    // Advise leaves no helper in the list.
                    this.m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                    _SinkHelper.m_dwCookie = cookie;
                    _SinkHelper.m_DblClickDelegate = value;
                    this.m_aEventSinkHelpers.Add(_SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removing a handler that was never added, or removing when nothing is connected,
            // changes nothing.
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // The list is null when nothing is connected; in that case the loop is
                    // skipped, which keeps it from calling Unadvise on a released connection
                    // point.
                    if ((this.m_aEventSinkHelpers != null)) {
                        // The count is read before any removal, so it still includes the helper
                        // about to be removed.
                        int helperCount = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < helperCount)) {
                            do  {
                                CALLERA._DEPIImageCtrlEvents_SinkHelper _SinkHelper = ((CALLERA._DEPIImageCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                // Helpers made for the other events hold null in this field and
                                // are skipped, so only a DblClick helper with an equal delegate
                                // matches.
                                if (((_SinkHelper.m_DblClickDelegate != null) 
                                            && (_SinkHelper.m_DblClickDelegate.Equals(value) != false))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    // The cookie saved at add time names exactly this sink to the
                                    // connection point.
                                    this.m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                    // helperCount is the size before removal, so a value of 1
                                    // means the list is now empty. For example, with a DblClick
                                    // and a MouseDown helper (count 2), removing DblClick keeps
                                    // the connection; a later MouseDown remove sees count 1 and
                                    // releases it.
                                    if ((helperCount < 2)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    // Stopping at the first match removes one subscription per
                                    // call, and it also keeps the loop from reading the list at
                                    // indexes that shifted after RemoveAt.
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < helperCount));
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same add and remove scheme as DblClick, using the MouseDown delegate field of the
        /// helper.
        /// </summary>
        public event CALLERA._DEPIImageCtrlEvents_MouseDownEventHandler MouseDown {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    CALLERA._DEPIImageCtrlEvents_SinkHelper _SinkHelper = new CALLERA._DEPIImageCtrlEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                    _SinkHelper.m_dwCookie = cookie;
                    _SinkHelper.m_MouseDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(_SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int helperCount = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < helperCount)) {
                            do  {
                                CALLERA._DEPIImageCtrlEvents_SinkHelper _SinkHelper = ((CALLERA._DEPIImageCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((_SinkHelper.m_MouseDownDelegate != null) 
                                            && (_SinkHelper.m_MouseDownDelegate.Equals(value) != false))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                    if ((helperCount < 2)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < helperCount));
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same add and remove scheme, using the ValidateImage delegate field; removing the last
        /// helper of any event still releases the shared connection point.
        /// </summary>
        public event CALLERA._DEPIImageCtrlEvents_ValidateImageEventHandler ValidateImage {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    CALLERA._DEPIImageCtrlEvents_SinkHelper _SinkHelper = new CALLERA._DEPIImageCtrlEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                    _SinkHelper.m_dwCookie = cookie;
                    _SinkHelper.m_ValidateImageDelegate = value;
                    this.m_aEventSinkHelpers.Add(_SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int helperCount = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < helperCount)) {
                            do  {
                                CALLERA._DEPIImageCtrlEvents_SinkHelper _SinkHelper = ((CALLERA._DEPIImageCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((_SinkHelper.m_ValidateImageDelegate != null) 
                                            && (_SinkHelper.m_ValidateImageDelegate.Equals(value) != false))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                    if ((helperCount < 2)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < helperCount));
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same add and remove scheme, using the HTTPStatus delegate field of the helper.
        /// </summary>
        public event CALLERA._DEPIImageCtrlEvents_HTTPStatusEventHandler HTTPStatus {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    CALLERA._DEPIImageCtrlEvents_SinkHelper _SinkHelper = new CALLERA._DEPIImageCtrlEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                    _SinkHelper.m_dwCookie = cookie;
                    _SinkHelper.m_HTTPStatusDelegate = value;
                    this.m_aEventSinkHelpers.Add(_SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int helperCount = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < helperCount)) {
                            do  {
                                CALLERA._DEPIImageCtrlEvents_SinkHelper _SinkHelper = ((CALLERA._DEPIImageCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((_SinkHelper.m_HTTPStatusDelegate != null) 
                                            && (_SinkHelper.m_HTTPStatusDelegate.Equals(value) != false))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                    if ((helperCount < 2)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < helperCount));
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// An object that does not implement the connection-point container interface fails this
        /// cast at construction. No connection point is looked up until the first handler is added.
        /// </summary>
        public _DEPIImageCtrlEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Unadvises every listed helper, releases the connection point and suppresses finalization.
        /// </summary>
        public void Dispose() {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    if (this.m_aEventSinkHelpers != null) {
                        foreach (CALLERA._DEPIImageCtrlEvents_SinkHelper helper in this.m_aEventSinkHelpers) {
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
            System.GC.SuppressFinalize(this);
        }
    }
}
