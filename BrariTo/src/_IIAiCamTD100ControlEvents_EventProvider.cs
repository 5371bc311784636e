/*
 * Links managed event handlers to the camera control's COM connection point. The constructor only
 * stores the control as an IConnectionPointContainer. The first add_ call looks up the connection
 * point through Init. Every add_ wraps its handler in a new sink helper, advises it and records it
 * in one shared list. Each remove_ finds the first helper holding an equal handler of its own kind
 * and unadvises it. When that was the last helper, it releases the connection point and drops the
 * list, so the next add_ goes through Init again. All add_ and remove_ methods lock this object,
 * so the list and the connection point change under a single lock.
 */
namespace BrariTo
{
    /// <summary>
    /// There is one add_ and remove_ pair for each control event, named as event accessors of the
    /// event interface the class implements.
    /// </summary>
    internal sealed class _IIAiCamTD100ControlEvents_EventProvider : _IIAiCamTD100ControlEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared; Init needs it each time the connection
        /// point is looked up again.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per live subscription, in the order added. It is null before the
        /// first add_ and again after the last remove_.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first add_ and again after the last helper is removed. The add_ methods
        /// test this field, not the list, to decide whether Init must run.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only while m_ConnectionPoint is null, which the code keeps true only while the list
        /// is also null. Replacing the list here therefore never discards a helper that still holds
        /// a cookie.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // The connection point is chosen by the interface GUID built from these sixteen bytes;
            // changing any byte asks the control for a different connection point.
            global::System.Guid guid = new global::System.Guid(new byte[]
            {
                26,
                91,
                197,
                214,
                79,
                80,
                75,
                79,
                154,
                160,
                129,
                156,
                212,
                89,
                109,
                156
            });
            // If the container reports failure, the runtime raises an exception here.
            // m_ConnectionPoint stays null, so a later add_ retries Init.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // A new empty list goes with the newly found connection point, so every cookie in the
            // list belongs to the current connection.
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call advises a new helper. Adding the same handler twice creates two separate
        /// connections, and both deliver each status event.
        /// </summary>
        public void add_OnGetStatus(_IIAiCamTD100ControlEvents_OnGetStatusEventHandler value)
        {
            // Locking this object serialises every add_ and remove_. The finally block releases
            // the lock even if Init or Advise throws.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // The helper receives only the status delegate. Its other fields stay null, so the
                // control's other events reaching it do nothing.
                _IIAiCamTD100ControlEvents_SinkHelper _IIAiCamTD100ControlEvents_SinkHelper = new _IIAiCamTD100ControlEvents_SinkHelper();
                int dwCookie;
                // Advise runs before the helper joins the list. If Advise throws, nothing is
                // recorded, but a connection point found by Init in this call stays held.
                this.m_ConnectionPoint.Advise(_IIAiCamTD100ControlEvents_SinkHelper, out dwCookie);
                _IIAiCamTD100ControlEvents_SinkHelper.m_dwCookie = dwCookie;
                // The delegate is set only after Advise. Any status event delivered between those
                // two steps finds a null delegate and is dropped.
                _IIAiCamTD100ControlEvents_SinkHelper.m_OnGetStatusDelegate = value;
                // List order decides which helper a remove_ finds first when equal handlers were
                // added more than once.
                this.m_aEventSinkHelpers.Add(_IIAiCamTD100ControlEvents_SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one subscription: the first listed helper whose status delegate equals
        /// value. If nothing matches, or the list is already null, nothing changes.
        /// </summary>
        public void remove_OnGetStatus(_IIAiCamTD100ControlEvents_OnGetStatusEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read once before the loop. The loop ends at its single removal, so
                    // the shrinking list is never indexed past its end.
                    int count = this.m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < count)
                    {
                        do
                        {
                            _IIAiCamTD100ControlEvents_SinkHelper _IIAiCamTD100ControlEvents_SinkHelper = (_IIAiCamTD100ControlEvents_SinkHelper)this.m_aEventSinkHelpers[num];
                            // Helpers created for other events have a null status delegate and are
                            // skipped. Delegate Equals compares target and method, so a new
                            // delegate wrapping the same method on the same object still matches.
                            if (_IIAiCamTD100ControlEvents_SinkHelper.m_OnGetStatusDelegate != null && _IIAiCamTD100ControlEvents_SinkHelper.m_OnGetStatusDelegate.Equals(value))
                            {
                                // The helper leaves the list before Unadvise runs, so an exception
                                // from Unadvise does not leave it listed.
                                this.m_aEventSinkHelpers.RemoveAt(num);
                                this.m_ConnectionPoint.Unadvise(_IIAiCamTD100ControlEvents_SinkHelper.m_dwCookie);
                                // count holds the size before removal, so count <= 1 means the
                                // list is now empty. Example: with helpers [status A, iris B],
                                // removing B sees count 2 and keeps the point; removing A
                                // afterwards sees count 1 and releases it.
                                if (count <= 1)
                                {
                                    // ReleaseComObject drops the runtime wrapper's reference to
                                    // the connection point. Nulling both fields makes the next
                                    // add_ call Init and look the point up again.
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Stopping after one match leaves any other helper with an equal
                                // handler in place, so each add_ call needs its own remove_ call.
                                break;
                            }
                            num++;
                        }
                        while (num < count);
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the same steps as add_OnGetStatus, but the new helper carries only the iris
        /// image delegate.
        /// </summary>
        public void add_OnGetIrisImage(_IIAiCamTD100ControlEvents_OnGetIrisImageEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIAiCamTD100ControlEvents_SinkHelper _IIAiCamTD100ControlEvents_SinkHelper = new _IIAiCamTD100ControlEvents_SinkHelper();
                int dwCookie;
                this.m_ConnectionPoint.Advise(_IIAiCamTD100ControlEvents_SinkHelper, out dwCookie);
                _IIAiCamTD100ControlEvents_SinkHelper.m_dwCookie = dwCookie;
                _IIAiCamTD100ControlEvents_SinkHelper.m_OnGetIrisImageDelegate = value;
                this.m_aEventSinkHelpers.Add(_IIAiCamTD100ControlEvents_SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only on the iris image delegate. Helpers for every event share one list, so
        /// whichever remove_ empties it releases the connection point.
        /// </summary>
        public void remove_OnGetIrisImage(_IIAiCamTD100ControlEvents_OnGetIrisImageEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < count)
                    {
                        do
                        {
                            _IIAiCamTD100ControlEvents_SinkHelper _IIAiCamTD100ControlEvents_SinkHelper = (_IIAiCamTD100ControlEvents_SinkHelper)this.m_aEventSinkHelpers[num];
                            if (_IIAiCamTD100ControlEvents_SinkHelper.m_OnGetIrisImageDelegate != null && _IIAiCamTD100ControlEvents_SinkHelper.m_OnGetIrisImageDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(num);
                                this.m_ConnectionPoint.Unadvise(_IIAiCamTD100ControlEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            num++;
                        }
                        while (num < count);
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the add_OnGetStatus pattern, with only the face image delegate set on the new
        /// helper.
        /// </summary>
        public void add_OnGetFaceImage(_IIAiCamTD100ControlEvents_OnGetFaceImageEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIAiCamTD100ControlEvents_SinkHelper _IIAiCamTD100ControlEvents_SinkHelper = new _IIAiCamTD100ControlEvents_SinkHelper();
                int dwCookie;
                this.m_ConnectionPoint.Advise(_IIAiCamTD100ControlEvents_SinkHelper, out dwCookie);
                _IIAiCamTD100ControlEvents_SinkHelper.m_dwCookie = dwCookie;
                _IIAiCamTD100ControlEvents_SinkHelper.m_OnGetFaceImageDelegate = value;
                this.m_aEventSinkHelpers.Add(_IIAiCamTD100ControlEvents_SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only helpers whose face image delegate equals value. The emptiness check at the
        /// end still counts helpers for all events.
        /// </summary>
        public void remove_OnGetFaceImage(_IIAiCamTD100ControlEvents_OnGetFaceImageEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < count)
                    {
                        do
                        {
                            _IIAiCamTD100ControlEvents_SinkHelper _IIAiCamTD100ControlEvents_SinkHelper = (_IIAiCamTD100ControlEvents_SinkHelper)this.m_aEventSinkHelpers[num];
                            if (_IIAiCamTD100ControlEvents_SinkHelper.m_OnGetFaceImageDelegate != null && _IIAiCamTD100ControlEvents_SinkHelper.m_OnGetFaceImageDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(num);
                                this.m_ConnectionPoint.Unadvise(_IIAiCamTD100ControlEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            num++;
                        }
                        while (num < count);
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Creates and advises a helper carrying only the live image delegate. That delegate is set
        /// after Advise, as in the other add_ methods.
        /// </summary>
        public void add_OnGetLiveImage(_IIAiCamTD100ControlEvents_OnGetLiveImageEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIAiCamTD100ControlEvents_SinkHelper _IIAiCamTD100ControlEvents_SinkHelper = new _IIAiCamTD100ControlEvents_SinkHelper();
                int dwCookie;
                this.m_ConnectionPoint.Advise(_IIAiCamTD100ControlEvents_SinkHelper, out dwCookie);
                _IIAiCamTD100ControlEvents_SinkHelper.m_dwCookie = dwCookie;
                _IIAiCamTD100ControlEvents_SinkHelper.m_OnGetLiveImageDelegate = value;
                this.m_aEventSinkHelpers.Add(_IIAiCamTD100ControlEvents_SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first helper whose live image delegate equals value, unadvises it, and
        /// releases the shared connection point if the list is now empty.
        /// </summary>
        public void remove_OnGetLiveImage(_IIAiCamTD100ControlEvents_OnGetLiveImageEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < count)
                    {
                        do
                        {
                            _IIAiCamTD100ControlEvents_SinkHelper _IIAiCamTD100ControlEvents_SinkHelper = (_IIAiCamTD100ControlEvents_SinkHelper)this.m_aEventSinkHelpers[num];
                            if (_IIAiCamTD100ControlEvents_SinkHelper.m_OnGetLiveImageDelegate != null && _IIAiCamTD100ControlEvents_SinkHelper.m_OnGetLiveImageDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(num);
                                this.m_ConnectionPoint.Unadvise(_IIAiCamTD100ControlEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            num++;
                        }
                        while (num < count);
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Creates a helper for scene image events alone; each call adds one more connection, even
        /// for a handler that is already subscribed.
        /// </summary>
        public void add_OnGetSceneImage(_IIAiCamTD100ControlEvents_OnGetSceneImageEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIAiCamTD100ControlEvents_SinkHelper _IIAiCamTD100ControlEvents_SinkHelper = new _IIAiCamTD100ControlEvents_SinkHelper();
                int dwCookie;
                this.m_ConnectionPoint.Advise(_IIAiCamTD100ControlEvents_SinkHelper, out dwCookie);
                _IIAiCamTD100ControlEvents_SinkHelper.m_dwCookie = dwCookie;
                _IIAiCamTD100ControlEvents_SinkHelper.m_OnGetSceneImageDelegate = value;
                this.m_aEventSinkHelpers.Add(_IIAiCamTD100ControlEvents_SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one scene image subscription, or none if no equal handler is listed.
        /// </summary>
        public void remove_OnGetSceneImage(_IIAiCamTD100ControlEvents_OnGetSceneImageEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < count)
                    {
                        do
                        {
                            _IIAiCamTD100ControlEvents_SinkHelper _IIAiCamTD100ControlEvents_SinkHelper = (_IIAiCamTD100ControlEvents_SinkHelper)this.m_aEventSinkHelpers[num];
                            if (_IIAiCamTD100ControlEvents_SinkHelper.m_OnGetSceneImageDelegate != null && _IIAiCamTD100ControlEvents_SinkHelper.m_OnGetSceneImageDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(num);
                                this.m_ConnectionPoint.Unadvise(_IIAiCamTD100ControlEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            num++;
                        }
                        while (num < count);
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Creates a helper for live iris info events alone, advised under the same lock as every
        /// other subscription.
        /// </summary>
        public void add_OnGetLiveIrisInfo(_IIAiCamTD100ControlEvents_OnGetLiveIrisInfoEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIAiCamTD100ControlEvents_SinkHelper _IIAiCamTD100ControlEvents_SinkHelper = new _IIAiCamTD100ControlEvents_SinkHelper();
                int dwCookie;
                this.m_ConnectionPoint.Advise(_IIAiCamTD100ControlEvents_SinkHelper, out dwCookie);
                _IIAiCamTD100ControlEvents_SinkHelper.m_dwCookie = dwCookie;
                _IIAiCamTD100ControlEvents_SinkHelper.m_OnGetLiveIrisInfoDelegate = value;
                this.m_aEventSinkHelpers.Add(_IIAiCamTD100ControlEvents_SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only on the live iris info delegate. As elsewhere, count is the size before
        /// removal, so count &lt;= 1 means this was the last helper.
        /// </summary>
        public void remove_OnGetLiveIrisInfo(_IIAiCamTD100ControlEvents_OnGetLiveIrisInfoEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < count)
                    {
                        do
                        {
                            _IIAiCamTD100ControlEvents_SinkHelper _IIAiCamTD100ControlEvents_SinkHelper = (_IIAiCamTD100ControlEvents_SinkHelper)this.m_aEventSinkHelpers[num];
                            if (_IIAiCamTD100ControlEvents_SinkHelper.m_OnGetLiveIrisInfoDelegate != null && _IIAiCamTD100ControlEvents_SinkHelper.m_OnGetLiveIrisInfoDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(num);
                                this.m_ConnectionPoint.Unadvise(_IIAiCamTD100ControlEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            num++;
                        }
                        while (num < count);
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast happens here, so an object that does not implement IConnectionPointContainer
        /// throws InvalidCastException at construction rather than at the first add_.
        /// </summary>
        public _IIAiCamTD100ControlEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Unadvises every listed helper, releases the connection point and suppresses finalization.
        /// The remove_ methods also release the point when the last listed helper is removed.
        /// </summary>
        public void Dispose()
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        foreach (_IIAiCamTD100ControlEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                    }
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
            global::System.GC.SuppressFinalize(this);
        }
    }
}
