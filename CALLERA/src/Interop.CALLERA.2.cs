/*
 * Connects .NET delegates to the layout designer's COM connection point. The constructor only
 * stores the container it is given. Each add_ method finds the connection point the first time it
 * is needed, advises one new sink helper per handler, and records that helper with its cookie in a
 * list shared by every event type. Each remove_ method searches that list for the first helper
 * holding an equal delegate of its own event type, removes it and unadvises its cookie. When the
 * last helper of any type goes, the connection point is released and both fields are nulled, so
 * the next add_ starts again through Init. Every add_ and remove_ locks the instance because they
 * all read and replace the same fields.
 */
namespace CALLERA
{
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    internal sealed partial class _DEPILayoutDesignEvents_EventProvider : CALLERA._DEPILayoutDesignEvents_Event, global::System.IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor and never cleared. Init reads it every time the connection
        /// point has to be looked up again, so it must outlive each full unsubscribe cycle.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one entry per add_ call across all event types, each a sink helper carrying one
        /// delegate and its cookie. It is null before the first add_ and after the last remove_,
        /// which is why every remove_ tests it for null first.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// The single connection point on which every subscription is advised. Null means no
        /// connection is held, and the add_ methods treat that null as the signal to run Init.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from the add_ methods while they hold the lock, and only when
        /// m_ConnectionPoint is null. It looks up the connection point for the designer's event
        /// interface and starts an empty helper list.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // These 16 bytes form the interface identifier passed to FindConnectionPoint. The
            // container matches it against the outgoing interfaces it supports.
            System.Guid _uuid = new System.Guid(new byte[] {
                        148,
                        184,
                        247,
                        101,
                        161,
                        58,
                        15,
                        74,
                        130,
                        125,
                        130,
                        124,
                        167,
                        18,
                        230,
                        19});
            // If the container does not support that interface, the call fails and throws. The
            // calling add_ then subscribes nothing, and m_ConnectionPoint stays null, so a later
            // add_ runs Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            // A new list is made on every Init, so helpers from a released connection are never
            // mixed with helpers advised on the new connection point.
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Adds a new event handler to the EventProvider
        /// </summary>
        public void add_SelectObject(_DEPILayoutDesignEvents_SelectObjectEventHandler handler)
        {
            // Locking the instance serializes this method with every other add_ and remove_, since
            // they all read and replace the same two fields.
            lock (this)
            {
                // This is null both on first use and after the last handler of any event type was
                // removed. In either case Init must rebuild the connection before Advise can run.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Every subscription gets its own helper and its own connection, even when the
                // same handler is added twice. Only one event's delegate field is ever set on a
                // given helper.
                _DEPILayoutDesignEvents_SinkHelper sinkHelper = new _DEPILayoutDesignEvents_SinkHelper();
                int eventCookie = 0;
                // Advise hands the helper to the COM source and returns the cookie that identifies
                // this one connection. If Advise throws, the helper never reaches the list, so no
                // remove_ will later try to unadvise it.
                this.m_ConnectionPoint.Advise(sinkHelper, out eventCookie);
                // The cookie is kept on the helper because the matching remove_ must pass exactly
                // this value to Unadvise.
                sinkHelper.m_dwCookie = eventCookie;
                sinkHelper.m_SelectObjectDelegate = handler;
                // Recording the helper here is what lets remove_SelectObject find it later by
                // comparing delegates.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes an existing event handler from the EventProvider
        /// </summary>
        public void remove_SelectObject(_DEPILayoutDesignEvents_SelectObjectEventHandler handler)
        {
            // The lock is taken before the list is read, so a concurrent add_ or remove_ cannot
            // change its size while the index walks it.
            lock (this)
            {
                // The list is null when nothing was ever added or when the last handler was
                // removed. A remove_ call in that state does nothing.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // count is read before any removal and keeps the size the list had before this
                    // call. The test further down relies on that to tell whether the list is now
                    // empty.
                    int count = this.m_aEventSinkHelpers.Count;
                    // An empty list skips the do-while entirely, because its body would otherwise
                    // read position zero.
                    if ((0 < count))
                    {
                        do
                        {
                            _DEPILayoutDesignEvents_SinkHelper sinkHelper = ((_DEPILayoutDesignEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Only helpers whose SelectObject delegate is set can match, so
                            // helpers for other events in the shared list are passed over.
                            // Delegate equality compares target and method, so a new delegate
                            // instance wrapping the same method on the same object still matches.
                            if (((sinkHelper.m_SelectObjectDelegate != null) 
                                        && sinkHelper.m_SelectObjectDelegate.Equals(handler)))
                            {
                                // Only the first match is removed before the loop breaks, so a
                                // handler added twice needs two remove calls. The helper leaves
                                // the list before Unadvise runs, so if Unadvise throws, the list
                                // no longer holds it.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise with the stored cookie ends this helper's connection
                                // only; every other helper keeps its own.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Because count is the size before removal, a count above 1 means
                                // other helpers remain, possibly for other events, and the shared
                                // connection point must stay. For example, with helpers for
                                // SelectObject and MouseMove, count is 2; removing SelectObject
                                // breaks here and MouseMove stays subscribed.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // This is reached only when count was 1, so the list is now empty,
                                // and the runtime's reference to the connection point is released.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Nulling both fields returns the provider to its starting state,
                                // so the next add_ of any event calls Init again.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // No match at this index, so the search moves on. If nothing matches
                            // at all, the loop ends when index reaches count and nothing changes.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a new event handler to the EventProvider
        /// </summary>
        public void add_ClearSelection(_DEPILayoutDesignEvents_ClearSelectionEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    // This shares any connection already set up by an earlier add_. If a
                    // SelectObject handler already caused Init, this call skips it and advises on
                    // the same connection point.
                    this.Init();
                }
                _DEPILayoutDesignEvents_SinkHelper sinkHelper = new _DEPILayoutDesignEvents_SinkHelper();
                int eventCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out eventCookie);
                sinkHelper.m_dwCookie = eventCookie;
                // Only the ClearSelection field is assigned, so remove_ClearSelection is the only
                // remove that can match this helper.
                sinkHelper.m_ClearSelectionDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes an existing event handler from the EventProvider
        /// </summary>
        public void remove_ClearSelection(_DEPILayoutDesignEvents_ClearSelectionEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    int count = this.m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            _DEPILayoutDesignEvents_SinkHelper sinkHelper = ((_DEPILayoutDesignEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // A helper added through add_SelectObject has a null ClearSelection
                            // delegate and is passed over here, even if it wraps the very same
                            // handler.
                            if (((sinkHelper.m_ClearSelectionDelegate != null) 
                                        && sinkHelper.m_ClearSelectionDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // For example, with three helpers listed and the second one
                                // matching, count is 3. Index 1 is removed, two helpers remain,
                                // and the loop breaks without releasing the connection point.
                                if ((1 < count))
                                {
                                    break;
                                }
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a new event handler to the EventProvider
        /// </summary>
        public void add_LoadSaveProgress(_DEPILayoutDesignEvents_LoadSaveProgressEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DEPILayoutDesignEvents_SinkHelper sinkHelper = new _DEPILayoutDesignEvents_SinkHelper();
                int eventCookie = 0;
                // Adding two LoadSaveProgress handlers leaves two helpers, two cookies and two
                // separate connections on the one connection point.
                this.m_ConnectionPoint.Advise(sinkHelper, out eventCookie);
                sinkHelper.m_dwCookie = eventCookie;
                sinkHelper.m_LoadSaveProgressDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes an existing event handler from the EventProvider
        /// </summary>
        public void remove_LoadSaveProgress(_DEPILayoutDesignEvents_LoadSaveProgressEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    int count = this.m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            _DEPILayoutDesignEvents_SinkHelper sinkHelper = ((_DEPILayoutDesignEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_LoadSaveProgressDelegate != null) 
                                        && sinkHelper.m_LoadSaveProgressDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise runs while the lock is still held, so no add_ can
                                // advise on this connection point between this call and the
                                // release below.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                // For example, if one LoadSaveProgress handler was the only entry,
                                // count is 1. RemoveAt empties the list, Unadvise runs, and the
                                // connection point is released here.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a new event handler to the EventProvider
        /// </summary>
        public void add_ChangeDrawingTool(_DEPILayoutDesignEvents_ChangeDrawingToolEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    // Init may throw if the container lacks the event interface. The lock is
                    // released as the exception leaves, and m_ConnectionPoint stays null so a
                    // later add_ tries again.
                    this.Init();
                }
                _DEPILayoutDesignEvents_SinkHelper sinkHelper = new _DEPILayoutDesignEvents_SinkHelper();
                int eventCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out eventCookie);
                sinkHelper.m_dwCookie = eventCookie;
                sinkHelper.m_ChangeDrawingToolDelegate = handler;
                // The list keeps a managed reference to the helper for as long as it stays
                // subscribed.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes an existing event handler from the EventProvider
        /// </summary>
        public void remove_ChangeDrawingTool(_DEPILayoutDesignEvents_ChangeDrawingToolEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // For example, if the list holds a single ChangeDrawingTool helper at index 0,
                    // count is 1. The first pass matches it and the connection point is released.
                    int count = this.m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            _DEPILayoutDesignEvents_SinkHelper sinkHelper = ((_DEPILayoutDesignEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ChangeDrawingToolDelegate != null) 
                                        && sinkHelper.m_ChangeDrawingToolDelegate.Equals(handler)))
                            {
                                // RemoveAt shifts every later helper down one place. The loop
                                // never continues past a removal, so no helper is skipped or read
                                // twice.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a new event handler to the EventProvider
        /// </summary>
        public void add_CreateObject(_DEPILayoutDesignEvents_CreateObjectEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DEPILayoutDesignEvents_SinkHelper sinkHelper = new _DEPILayoutDesignEvents_SinkHelper();
                int eventCookie = 0;
                // eventCookie starts at 0 and is overwritten by the value Advise writes, so a
                // helper is listed only with the cookie from its own Advise.
                this.m_ConnectionPoint.Advise(sinkHelper, out eventCookie);
                sinkHelper.m_dwCookie = eventCookie;
                sinkHelper.m_CreateObjectDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes an existing event handler from the EventProvider
        /// </summary>
        public void remove_CreateObject(_DEPILayoutDesignEvents_CreateObjectEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    int count = this.m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            _DEPILayoutDesignEvents_SinkHelper sinkHelper = ((_DEPILayoutDesignEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // The null test comes first, so Equals is never called on a helper
                            // that belongs to another event.
                            if (((sinkHelper.m_CreateObjectDelegate != null) 
                                        && sinkHelper.m_CreateObjectDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Once the list is nulled, a second remove_CreateObject for the
                                // same handler stops at the null check and changes nothing.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a new event handler to the EventProvider
        /// </summary>
        public void add_LayoutMouseMove(_DEPILayoutDesignEvents_LayoutMouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DEPILayoutDesignEvents_SinkHelper sinkHelper = new _DEPILayoutDesignEvents_SinkHelper();
                int eventCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out eventCookie);
                sinkHelper.m_dwCookie = eventCookie;
                // LayoutMouseMove and MouseMove are separate delegate fields, so unsubscribing a
                // handler from one does not remove it from the other.
                sinkHelper.m_LayoutMouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes an existing event handler from the EventProvider
        /// </summary>
        public void remove_LayoutMouseMove(_DEPILayoutDesignEvents_LayoutMouseMoveEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    int count = this.m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            _DEPILayoutDesignEvents_SinkHelper sinkHelper = ((_DEPILayoutDesignEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // For example, a handler added to both LayoutMouseMove and MouseMove
                            // gives two helpers, and this search matches only the one whose
                            // LayoutMouseMove field is set.
                            if (((sinkHelper.m_LayoutMouseMoveDelegate != null) 
                                        && sinkHelper.m_LayoutMouseMoveDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // After this, a later add_LayoutMouseMove finds m_ConnectionPoint
                                // null and asks the container for the connection point again.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a new event handler to the EventProvider
        /// </summary>
        public void add_LayoutKeyPress(_DEPILayoutDesignEvents_LayoutKeyPressEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DEPILayoutDesignEvents_SinkHelper sinkHelper = new _DEPILayoutDesignEvents_SinkHelper();
                int eventCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out eventCookie);
                sinkHelper.m_dwCookie = eventCookie;
                // The delegate and cookie are both set before the helper is listed, so every
                // helper a remove_ can reach carries both.
                sinkHelper.m_LayoutKeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes an existing event handler from the EventProvider
        /// </summary>
        public void remove_LayoutKeyPress(_DEPILayoutDesignEvents_LayoutKeyPressEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    int count = this.m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            _DEPILayoutDesignEvents_SinkHelper sinkHelper = ((_DEPILayoutDesignEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // A handler that was never added, or a null handler, matches nothing
                            // here, and the call returns with the list unchanged.
                            if (((sinkHelper.m_LayoutKeyPressDelegate != null) 
                                        && sinkHelper.m_LayoutKeyPressDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count))
                                {
                                    // Other subscriptions still depend on the shared connection
                                    // point, so it is kept.
                                    break;
                                }
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a new event handler to the EventProvider
        /// </summary>
        public void add_ModifyObject(_DEPILayoutDesignEvents_ModifyObjectEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DEPILayoutDesignEvents_SinkHelper sinkHelper = new _DEPILayoutDesignEvents_SinkHelper();
                int eventCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out eventCookie);
                sinkHelper.m_dwCookie = eventCookie;
                sinkHelper.m_ModifyObjectDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes an existing event handler from the EventProvider
        /// </summary>
        public void remove_ModifyObject(_DEPILayoutDesignEvents_ModifyObjectEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    int count = this.m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            _DEPILayoutDesignEvents_SinkHelper sinkHelper = ((_DEPILayoutDesignEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ModifyObjectDelegate != null) 
                                        && sinkHelper.m_ModifyObjectDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // For example, with ModifyObject and ChangeOptions helpers listed,
                                // count is 2. Removing ChangeOptions first keeps the connection;
                                // removing ModifyObject afterwards sees count 1 and releases it.
                                if ((1 < count))
                                {
                                    break;
                                }
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a new event handler to the EventProvider
        /// </summary>
        public void add_ChangeFileName(_DEPILayoutDesignEvents_ChangeFileNameEventHandler handler)
        {
            lock (this)
            {
                // The check happens inside the lock, so two threads adding handlers at the same
                // moment cannot both run Init.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DEPILayoutDesignEvents_SinkHelper sinkHelper = new _DEPILayoutDesignEvents_SinkHelper();
                int eventCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out eventCookie);
                sinkHelper.m_dwCookie = eventCookie;
                sinkHelper.m_ChangeFileNameDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes an existing event handler from the EventProvider
        /// </summary>
        public void remove_ChangeFileName(_DEPILayoutDesignEvents_ChangeFileNameEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    int count = this.m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            _DEPILayoutDesignEvents_SinkHelper sinkHelper = ((_DEPILayoutDesignEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ChangeFileNameDelegate != null) 
                                        && sinkHelper.m_ChangeFileNameDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                // ReleaseComObject drops the runtime wrapper's reference on the
                                // connection point. The container held in
                                // m_ConnectionPointContainer is not released and stays usable for
                                // the next Init.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a new event handler to the EventProvider
        /// </summary>
        public void add_ChangeOptions(_DEPILayoutDesignEvents_ChangeOptionsEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DEPILayoutDesignEvents_SinkHelper sinkHelper = new _DEPILayoutDesignEvents_SinkHelper();
                int eventCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out eventCookie);
                sinkHelper.m_dwCookie = eventCookie;
                sinkHelper.m_ChangeOptionsDelegate = handler;
                // This helper stays in the list until a remove_ChangeOptions call with an equal
                // delegate removes it, or for the life of the provider.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes an existing event handler from the EventProvider
        /// </summary>
        public void remove_ChangeOptions(_DEPILayoutDesignEvents_ChangeOptionsEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    // For example, if ChangeOptions was added twice with the same handler, count
                    // is 2 on the first remove. Only the first helper goes and the connection
                    // stays; the second remove sees count 1 and releases it.
                    int count = this.m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            _DEPILayoutDesignEvents_SinkHelper sinkHelper = ((_DEPILayoutDesignEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ChangeOptionsDelegate != null) 
                                        && sinkHelper.m_ChangeOptionsDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a new event handler to the EventProvider
        /// </summary>
        public void add_ShowPropertyDialog(_DEPILayoutDesignEvents_ShowPropertyDialogEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DEPILayoutDesignEvents_SinkHelper sinkHelper = new _DEPILayoutDesignEvents_SinkHelper();
                int eventCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out eventCookie);
                sinkHelper.m_dwCookie = eventCookie;
                sinkHelper.m_ShowPropertyDialogDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes an existing event handler from the EventProvider
        /// </summary>
        public void remove_ShowPropertyDialog(_DEPILayoutDesignEvents_ShowPropertyDialogEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    int count = this.m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            _DEPILayoutDesignEvents_SinkHelper sinkHelper = ((_DEPILayoutDesignEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Helpers are searched in the order they were added, so with
                            // duplicates the oldest ShowPropertyDialog subscription is removed
                            // first.
                            if (((sinkHelper.m_ShowPropertyDialogDelegate != null) 
                                        && sinkHelper.m_ShowPropertyDialogDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // The list is nulled together with the connection point so the
                                // null checks in the add_ and remove_ methods always agree about
                                // whether a connection is held.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a new event handler to the EventProvider
        /// </summary>
        public void add_DeleteSelectedObjects(_DEPILayoutDesignEvents_DeleteSelectedObjectsEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DEPILayoutDesignEvents_SinkHelper sinkHelper = new _DEPILayoutDesignEvents_SinkHelper();
                int eventCookie = 0;
                // Advise is called on whatever connection point is current, so after a full
                // release and a new Init, this subscription uses the newly found one.
                this.m_ConnectionPoint.Advise(sinkHelper, out eventCookie);
                sinkHelper.m_dwCookie = eventCookie;
                sinkHelper.m_DeleteSelectedObjectsDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes an existing event handler from the EventProvider
        /// </summary>
        public void remove_DeleteSelectedObjects(_DEPILayoutDesignEvents_DeleteSelectedObjectsEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    int count = this.m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            _DEPILayoutDesignEvents_SinkHelper sinkHelper = ((_DEPILayoutDesignEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Helpers for DeleteSelectedObjects are matched only through this
                            // field. A handler added for any other event is never removed by this
                            // method.
                            if (((sinkHelper.m_DeleteSelectedObjectsDelegate != null) 
                                        && sinkHelper.m_DeleteSelectedObjectsDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // After this, both fields are null and m_ConnectionPointContainer
                                // is still set, the same state the constructor leaves.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a new event handler to the EventProvider
        /// </summary>
        public void add_DblClick(_DEPILayoutDesignEvents_DblClickEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DEPILayoutDesignEvents_SinkHelper sinkHelper = new _DEPILayoutDesignEvents_SinkHelper();
                int eventCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out eventCookie);
                sinkHelper.m_dwCookie = eventCookie;
                // Each DblClick subscription is tracked separately. Adding the same handler three
                // times lists three helpers with three cookies.
                sinkHelper.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes an existing event handler from the EventProvider
        /// </summary>
        public void remove_DblClick(_DEPILayoutDesignEvents_DblClickEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    int count = this.m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            _DEPILayoutDesignEvents_SinkHelper sinkHelper = ((_DEPILayoutDesignEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // For example, after three adds of one DblClick handler, this search
                            // finds the first helper, removes it and leaves two listed.
                            if (((sinkHelper.m_DblClickDelegate != null) 
                                        && sinkHelper.m_DblClickDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a new event handler to the EventProvider
        /// </summary>
        public void add_MouseDown(_DEPILayoutDesignEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DEPILayoutDesignEvents_SinkHelper sinkHelper = new _DEPILayoutDesignEvents_SinkHelper();
                int eventCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out eventCookie);
                sinkHelper.m_dwCookie = eventCookie;
                // The delegate is stored on the helper rather than combined into a shared
                // multicast delegate, so each subscription can be unadvised on its own.
                sinkHelper.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes an existing event handler from the EventProvider
        /// </summary>
        public void remove_MouseDown(_DEPILayoutDesignEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    int count = this.m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            _DEPILayoutDesignEvents_SinkHelper sinkHelper = ((_DEPILayoutDesignEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseDownDelegate != null) 
                                        && sinkHelper.m_MouseDownDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count))
                                {
                                    // Other helpers remain, so the loop ends without touching the
                                    // connection point.
                                    break;
                                }
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a new event handler to the EventProvider
        /// </summary>
        public void add_MouseMove(_DEPILayoutDesignEvents_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DEPILayoutDesignEvents_SinkHelper sinkHelper = new _DEPILayoutDesignEvents_SinkHelper();
                int eventCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out eventCookie);
                sinkHelper.m_dwCookie = eventCookie;
                // The MouseMove delegate field is set here, not the LayoutMouseMove field; the two
                // events are subscribed and removed independently.
                sinkHelper.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes an existing event handler from the EventProvider
        /// </summary>
        public void remove_MouseMove(_DEPILayoutDesignEvents_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int index = 0;
                    int count = this.m_aEventSinkHelpers.Count;
                    if ((0 < count))
                    {
                        do
                        {
                            _DEPILayoutDesignEvents_SinkHelper sinkHelper = ((_DEPILayoutDesignEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // For example, a handler added only through add_LayoutMouseMove is not
                            // found here, and the call leaves the list as it was.
                            if (((sinkHelper.m_MouseMoveDelegate != null) 
                                        && sinkHelper.m_MouseMoveDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Nulling the list also makes any later remove_ on this provider
                                // do nothing until the next add_ starts a new one.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// This constructor only stores the container. No COM call happens until the first add_, so
        /// a provider that never gets a handler never looks up a connection point.
        /// </summary>
        public _DEPILayoutDesignEvents_EventProvider(object connectionPointContainer)
        {
            // The cast throws InvalidCastException when the object does not implement
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer));
        }
        
        /// <summary>
        /// Unadvises every listed helper, releases the connection point and suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        foreach (_DEPILayoutDesignEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                    }
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            global::System.GC.SuppressFinalize(this);
        }
    }
}
