/*
 * Routes .NET event subscriptions to a COM connection point on the object passed to the
 * constructor. The first handler added finds the connection point through Init. Every add creates
 * its own sink helper, advises it, and stores the returned cookie and the delegate in a shared
 * list. A remove finds the first helper holding an equal delegate and unadvises its cookie; when
 * that helper was the only one, it also releases the connection point and drops the list, so a
 * later add calls Init again. All accessors lock on the provider instance, so the list and the
 * connection point change on one thread at a time.
 */
namespace CALLERA {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DEPILayoutToolbarEvents_EventProvider
    /// </summary>
    internal sealed partial class _DEPILayoutToolbarEvents_EventProvider : _DEPILayoutToolbarEvents_Event, IDisposable {
        
        /// <summary>
        /// Set by the constructor. Init queries it, so it must be non-null before the first handler
        /// is added.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per subscription, each with its cookie and one delegate. It is
        /// null until Init runs and again after the last handler is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected: add accessors call Init when they see null, and removing the
        /// last handler releases and clears it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs only under the instance lock, from an add accessor, while the connection point is
        /// null. It replaces the helper list with an empty one.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            // Identifier of the outgoing event interface whose connection point is requested.
            System.Guid g = new System.Guid(new byte[] {
                        167,
                        57,
                        190,
                        198,
                        170,
                        235,
                        194,
                        79,
                        186,
                        233,
                        175,
                        142,
                        194,
                        94,
                        109,
                        38});
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public event _DEPILayoutToolbarEvents_CommandEventHandler Command {
            add {
                // Locking on this keeps this accessor from running at the same time as any other
                // add or remove on the same provider.
                System.Threading.Monitor.Enter(this);
                try {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    _DEPILayoutToolbarEvents_SinkHelper sinkHelper = new _DEPILayoutToolbarEvents_SinkHelper();
                    int cookie = 0;
                    // Advise registers the helper as a listener and returns the cookie that
                    // Unadvise later needs to undo this exact registration.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_CommandDelegate = value;
                    // Adding the same delegate twice creates two helpers and two registrations,
                    // and each remove undoes only one of them.
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // The list is null when nothing was added or the last handler was already
                    // removed, and then removal does nothing.
                    if ((m_aEventSinkHelpers != null)) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1)) {
                            _DEPILayoutToolbarEvents_SinkHelper sinkHelper = ((_DEPILayoutToolbarEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only helpers created by a Command add have this field set here.
                            // Delegate.Equals matches on the same target and method, and a value
                            // with no match leaves everything unchanged.
                            if (((sinkHelper.m_CommandDelegate != null) 
                                        && sinkHelper.m_CommandDelegate.Equals(value))) {
                                // The loop breaks right after this, so the outdated count and the
                                // shifted indexes are never used.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count was read before RemoveAt, so 1 means this was the last
                                // helper of any event. For example, with one Command and one
                                // SizeChange handler, count is 2 when Command is removed, and the
                                // connection stays open.
                                if ((count == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        public event _DEPILayoutToolbarEvents_SizeChangeEventHandler SizeChange {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    _DEPILayoutToolbarEvents_SinkHelper sinkHelper = new _DEPILayoutToolbarEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // This add sets only the SizeChange delegate, so Command and Command2 removals
                    // skip this helper.
                    sinkHelper.m_SizeChangeDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((m_aEventSinkHelpers != null)) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1)) {
                            _DEPILayoutToolbarEvents_SinkHelper sinkHelper = ((_DEPILayoutToolbarEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Matching works as in Command removal, keyed on the SizeChange
                            // delegate.
                            if (((sinkHelper.m_SizeChangeDelegate != null) 
                                        && sinkHelper.m_SizeChangeDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The connection point is shared by all three events, so it is
                                // released by whichever event's handler is removed last.
                                if ((count == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        public event _DEPILayoutToolbarEvents_Command2EventHandler Command2 {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    _DEPILayoutToolbarEvents_SinkHelper sinkHelper = new _DEPILayoutToolbarEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // This add sets only the Command2 delegate on the helper.
                    sinkHelper.m_Command2Delegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((m_aEventSinkHelpers != null)) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1)) {
                            _DEPILayoutToolbarEvents_SinkHelper sinkHelper = ((_DEPILayoutToolbarEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_Command2Delegate != null) 
                                        && sinkHelper.m_Command2Delegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // As in the other events, a count of 1 before removal means no
                                // helpers remain, and the next add will run Init again.
                                if ((count == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if container does not implement
        /// IConnectionPointContainer. No connection is made until a handler is added.
        /// </summary>
        public _DEPILayoutToolbarEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose() {
            // Unadvises every listed helper and releases the connection point.
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint != null) {
                    if (m_aEventSinkHelpers != null) {
                        foreach (_DEPILayoutToolbarEvents_SinkHelper helper in m_aEventSinkHelpers) {
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
            // This prevents the garbage collector from finalizing the instance again after
            // Dispose.
            System.GC.SuppressFinalize(this);
        }
    }
}
