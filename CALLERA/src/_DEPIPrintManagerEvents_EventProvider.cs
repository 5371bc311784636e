/*
 * Bridges .NET event subscriptions to one COM connection point. Each add, on any of the twelve
 * events, creates a fresh sink helper, advises it and stores the returned cookie with the single
 * delegate it carries. Each remove finds the first helper holding an equal delegate for that
 * event, unadvises its cookie and drops it. The connection point is looked up lazily by Init on
 * the first add, and it is released together with the helper list once the last helper of any kind
 * is removed, so a later add starts over with a fresh lookup. All adds and removes lock this
 * instance, so they run one at a time across every event. The constructor supplies the container
 * and must run before any subscription.
 */
namespace CALLERA {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    internal sealed partial class _DEPIPrintManagerEvents_EventProvider : CALLERA._DEPIPrintManagerEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor; Init queries it again each time the cached connection point
        /// is null, so it must stay usable for as long as subscriptions are added.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per active subscription, for all event kinds together, in
        /// subscription order. It is null until the first add and becomes null again after the last
        /// remove, so the count a remove reads is the total across every event.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Cached connection point; null means no subscription of any kind is active, which every
        /// add checks to decide whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only under the instance lock and only while m_ConnectionPoint is null, so it
        /// never replaces a live connection point or drops helpers still advised on one.
        /// </summary>
        private void Init() {
            IConnectionPoint pCP = null;
            // The sixteen bytes are the interface ID the container is asked for; the Guid
            // constructor takes them in this order and requires exactly sixteen.
            System.Guid tmp = new System.Guid(new byte[] {
                        229,
                        215,
                        245,
                        171,
                        161,
                        75,
                        56,
                        67,
                        145,
                        25,
                        228,
                        91,
                        41,
                        179,
                        211,
                        52});
            // This interop call throws when the container cannot supply the interface. In that
            // case m_ConnectionPoint stays null and the add that called Init fails, so the next
            // add repeats the lookup.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            this.m_ConnectionPoint = pCP;
            // Replacing the list loses nothing, because a null m_ConnectionPoint means the
            // previous list was emptied and nulled by the last remove, or never existed.
            this.m_aEventSinkHelpers = new ArrayList();
        }


        public  event _DEPIPrintManagerEvents_CardValidateEventHandler CardValidate {
            add {
                // Every accessor of every event locks this same instance, so Init, the list and
                // the connection point are never changed by two threads at once.
                System.Threading.Monitor.Enter(this);
                try {
                    // The first subscription of any kind, or the first after all were removed,
                    // triggers the lookup.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    // Each subscription gets its own helper and its own Advise. Subscribing the
                    // same handler twice therefore yields two helpers with two cookies, and the
                    // handler must be removed twice.
                    _DEPIPrintManagerEvents_SinkHelper sinkHelper = new _DEPIPrintManagerEvents_SinkHelper();
                    int cookie = 0;
                    // If Advise throws, the helper is neither stored nor given a cookie, the
                    // finally still releases the lock, and the connection point found by Init
                    // stays cached for later adds.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    // The cookie is kept on the helper because the remove accessor passes it back
                    // to Unadvise to end exactly this subscription.
                    sinkHelper.m_dwCookie = cookie;
                    // Only this event's field is assigned on the new helper. A null value is
                    // stored too, and such a helper is never matched by remove, because remove
                    // requires a non-null field.
                    sinkHelper.m_CardValidateDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    // Released in finally so a failing Init or Advise never leaves the instance
                    // locked for later subscribers.
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // Null means nothing is subscribed, so the remove does nothing. Removing a
                    // handler that was never added also finds no match and changes nothing.
                    if ((this.m_aEventSinkHelpers != null)) {
                        // count is read once, before the loop. This works only because the loop
                        // breaks right after every RemoveAt and so never indexes past the
                        // shortened list.
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1)) {
                            _DEPIPrintManagerEvents_SinkHelper helper = ((_DEPIPrintManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Matches by delegate equality, so a separate delegate instance for
                            // the same method and target also matches. The first such helper in
                            // subscription order is the one removed.
                            if (((helper.m_CardValidateDelegate != null) 
                                        && helper.m_CardValidateDelegate.Equals(value))) {
                                // The helper leaves the list before Unadvise runs. If Unadvise
                                // throws, the helper is already gone, and the finally still
                                // releases the lock.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count is the list size before removal and spans all event kinds.
                                // With three subscriptions, removing one leaves two and the
                                // connection point stays; with count 1 the list is now empty and
                                // the lines below tear everything down.
                                if ((count > 1)) {
                                    break;
                                }
                                // Drops this wrapper's reference to the COM connection point.
                                // Nulling both fields then makes the next add run Init and get a
                                // new connection point and list.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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

        public  event _DEPIPrintManagerEvents_GetLayoutFileNameEventHandler GetLayoutFileName {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    // Same lazy lookup as every other add: if a GetLayoutFileName handler is the
                    // first subscription, this is what runs Init.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DEPIPrintManagerEvents_SinkHelper sinkHelper = new _DEPIPrintManagerEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Stores the handler in m_GetLayoutFileNameDelegate, the only field the
                    // matching remove tests. A handler added here therefore cannot be removed
                    // through another event, even if it is the same delegate.
                    sinkHelper.m_GetLayoutFileNameDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1)) {
                            _DEPIPrintManagerEvents_SinkHelper helper = ((_DEPIPrintManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Helpers created for other events have this field unassigned, so the
                            // scan passes over them.
                            if (((helper.m_GetLayoutFileNameDelegate != null) 
                                        && helper.m_GetLayoutFileNameDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // If a CardValidate handler is still subscribed, count exceeds 1
                                // here, and the connection point survives the removal of the last
                                // GetLayoutFileName handler.
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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

        public  event _DEPIPrintManagerEvents_CardProcessedEventHandler CardProcessed {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DEPIPrintManagerEvents_SinkHelper sinkHelper = new _DEPIPrintManagerEvents_SinkHelper();
                    int cookie = 0;
                    // The cookie comes back from the COM side and is stored exactly as returned,
                    // with no check for zero or repeats.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_CardProcessedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1)) {
                            _DEPIPrintManagerEvents_SinkHelper helper = ((_DEPIPrintManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_CardProcessedDelegate != null) 
                                        && helper.m_CardProcessedDelegate.Equals(value))) {
                                // Worked case: with helpers [CardValidate, CardProcessed,
                                // CardProcessed] holding the same handler in both CardProcessed
                                // slots, index 1 matches first. It is removed and unadvised, count
                                // 3 is above 1 so the loop stops, and the handler stays subscribed
                                // once at what is now index 1.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Stopping here keeps later duplicates of the same handler
                                // advised; each remove call ends one subscription only.
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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

        public  event _DEPIPrintManagerEvents_GetCardTextDataEventHandler GetCardTextData {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DEPIPrintManagerEvents_SinkHelper sinkHelper = new _DEPIPrintManagerEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Sets m_GetCardTextDataDelegate. It is separate from
                    // m_GetCardTextData2Delegate, so subscribing to one of these events never
                    // subscribes to the other.
                    sinkHelper.m_GetCardTextDataDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // After the last helper of any kind is gone this list is null, so a remove
                    // arriving then returns at once without touching the released connection
                    // point.
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1)) {
                            _DEPIPrintManagerEvents_SinkHelper helper = ((_DEPIPrintManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_GetCardTextDataDelegate != null) 
                                        && helper.m_GetCardTextDataDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Uses the cookie recorded by the add for this same helper, ending
                                // only that subscription on the COM side.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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

        public  event _DEPIPrintManagerEvents_GetCardImageDataEventHandler GetCardImageData {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    // m_ConnectionPoint, not the list, decides whether Init runs. The two are set
                    // together in Init and nulled together in the remove accessors.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DEPIPrintManagerEvents_SinkHelper sinkHelper = new _DEPIPrintManagerEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // One delegate per helper: adding this handler never alters a helper that
                    // already holds an image-data handler.
                    sinkHelper.m_GetCardImageDataDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1)) {
                            _DEPIPrintManagerEvents_SinkHelper helper = ((_DEPIPrintManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_GetCardImageDataDelegate != null) 
                                        && helper.m_GetCardImageDataDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                // Reached only when count was 1, meaning this helper was the last
                                // subscription of any kind.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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

        public  event _DEPIPrintManagerEvents_CardErrorEventHandler CardError {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DEPIPrintManagerEvents_SinkHelper sinkHelper = new _DEPIPrintManagerEvents_SinkHelper();
                    int cookie = 0;
                    // The lock is held across the Advise call, so other threads adding or removing
                    // any event wait until the COM call returns.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_CardErrorDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        // index moves on past helpers whose m_CardErrorDelegate is null or a
                        // different handler, such as helpers created for other events.
                        for (int index = 0; (index < count); index = (index + 1)) {
                            _DEPIPrintManagerEvents_SinkHelper helper = ((_DEPIPrintManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_CardErrorDelegate != null) 
                                        && helper.m_CardErrorDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                // Same teardown as every other remove: whichever event loses the
                                // final subscription releases the shared connection point.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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

        public  event _DEPIPrintManagerEvents_CardProcessed2EventHandler CardProcessed2 {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DEPIPrintManagerEvents_SinkHelper sinkHelper = new _DEPIPrintManagerEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Kept apart from CardProcessed: this add and its remove use only
                    // m_CardProcessed2Delegate. One handler subscribed to both events creates two
                    // helpers that are removed independently.
                    sinkHelper.m_CardProcessed2Delegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1)) {
                            _DEPIPrintManagerEvents_SinkHelper helper = ((_DEPIPrintManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_CardProcessed2Delegate != null) 
                                        && helper.m_CardProcessed2Delegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // A CardProcessed handler still subscribed keeps count above 1
                                // here, so removing the only CardProcessed2 handler leaves the
                                // connection point in place.
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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

        public  event _DEPIPrintManagerEvents_AfterEncodeEventHandler AfterEncode {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    // An AfterEncode subscription made after every earlier one was removed runs
                    // Init again and receives a new list.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DEPIPrintManagerEvents_SinkHelper sinkHelper = new _DEPIPrintManagerEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Assigned after Advise has returned and the cookie is stored; this helper
                    // carries no other delegate from this add.
                    sinkHelper.m_AfterEncodeDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1)) {
                            _DEPIPrintManagerEvents_SinkHelper helper = ((_DEPIPrintManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_AfterEncodeDelegate != null) 
                                        && helper.m_AfterEncodeDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: with only this AfterEncode helper left, count is 1, so
                                // the code below releases the connection point and nulls both
                                // fields.
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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

        public  event _DEPIPrintManagerEvents_GetCardTextData2EventHandler GetCardTextData2 {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    // Lookup shared with every other event; GetCardTextData2 gets no connection
                    // point of its own.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DEPIPrintManagerEvents_SinkHelper sinkHelper = new _DEPIPrintManagerEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Only m_GetCardTextData2Delegate is assigned, which is the field the remove
                    // below compares against.
                    sinkHelper.m_GetCardTextData2Delegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1)) {
                            _DEPIPrintManagerEvents_SinkHelper helper = ((_DEPIPrintManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_GetCardTextData2Delegate != null) 
                                        && helper.m_GetCardTextData2Delegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Breaking here also stops the loop before the stale count could
                                // drive index past the shortened list.
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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

        public  event _DEPIPrintManagerEvents_GetCardImageData2EventHandler GetCardImageData2 {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    // The null test on the cached connection point is the only sign of whether a
                    // lookup is still needed.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DEPIPrintManagerEvents_SinkHelper sinkHelper = new _DEPIPrintManagerEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // A null value is advised and stored like any other, and no remove can match
                    // it afterwards.
                    sinkHelper.m_GetCardImageData2Delegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1)) {
                            _DEPIPrintManagerEvents_SinkHelper helper = ((_DEPIPrintManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_GetCardImageData2Delegate != null) 
                                        && helper.m_GetCardImageData2Delegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Any surviving subscription, of this or another event, keeps the
                                // connection point alive.
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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

        public  event _DEPIPrintManagerEvents_PreEncodedSerialNumberEventHandler PreEncodedSerialNumber {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    // Runs Init only when no subscription of any kind exists.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DEPIPrintManagerEvents_SinkHelper sinkHelper = new _DEPIPrintManagerEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Stored on the helper with its cookie; the remove accessor relies on this
                    // pairing to unadvise the right subscription.
                    sinkHelper.m_PreEncodedSerialNumberDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1)) {
                            _DEPIPrintManagerEvents_SinkHelper helper = ((_DEPIPrintManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Requires a non-null field before Equals, so removing null, or
                            // scanning a helper made for another event, never matches.
                            if (((helper.m_PreEncodedSerialNumberDelegate != null) 
                                        && helper.m_PreEncodedSerialNumberDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                // When this was the last helper, its removal ends all
                                // notifications through this provider until the next add.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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

        public  event _DEPIPrintManagerEvents_EncodedDataEventHandler EncodedData {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    // A failure in Init or Advise leaves the list unchanged, so no helper without
                    // a cookie is ever stored.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DEPIPrintManagerEvents_SinkHelper sinkHelper = new _DEPIPrintManagerEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Sets m_EncodedDataDelegate only; subscribing here does not affect helpers
                    // for any other encoding event.
                    sinkHelper.m_EncodedDataDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1)) {
                            _DEPIPrintManagerEvents_SinkHelper helper = ((_DEPIPrintManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Comparison by delegate equality: a handler built again from the same
                            // method and target removes the earlier subscription.
                            if (((helper.m_EncodedDataDelegate != null) 
                                        && helper.m_EncodedDataDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                // After this release, the shared fields are null and the next add
                                // of any event repeats the lookup.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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

        public  event _DEPIPrintManagerEvents_GetLayout2EventHandler GetLayout2 {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    // Last event on the shared lookup: GetLayout2 follows the same lazy rule as
                    // every other add.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DEPIPrintManagerEvents_SinkHelper sinkHelper = new _DEPIPrintManagerEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Kept apart from GetLayoutFileName; the two events use different fields and
                    // therefore different helpers.
                    sinkHelper.m_GetLayout2Delegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1)) {
                            _DEPIPrintManagerEvents_SinkHelper helper = ((_DEPIPrintManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_GetLayout2Delegate != null) 
                                        && helper.m_GetLayout2Delegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: helpers [GetLayout2, EncodedData] give count 2, so
                                // removing the GetLayout2 handler stops here and the EncodedData
                                // subscription keeps the connection point.
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        /// Only stores the container, so construction makes no COM call and advises nothing. The
        /// cast throws if pContainer does not implement IConnectionPointContainer. A null
        /// pContainer passes the cast but makes the first add fail inside Init.
        /// </summary>
        public _DEPIPrintManagerEvents_EventProvider(object pContainer) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(pContainer));
        }
        
        /// <summary>
        /// Unadvises every listed helper, releases the connection point and suppresses finalization.
        /// </summary>
        public void Dispose() {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    if (this.m_aEventSinkHelpers != null) {
                        foreach (_DEPIPrintManagerEvents_SinkHelper helper in this.m_aEventSinkHelpers) {
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
            // Cancels the finalizer so that it's not called twice
            System.GC.SuppressFinalize(this);
        }
    }
}
