/*
 * Bridges events from the COM object passed to the constructor to .NET delegates through one
 * connection point. Each add_ method takes the monitor on the provider and calls Init on first use
 * to fetch the _IICAClientEvents connection point. It then advises a new
 * _IICAClientEvents_SinkHelper that carries just the one delegate and appends that sink, with its
 * cookie, to a single list shared by all events. Each remove_ method scans that list for the first
 * sink whose field for its own event equals the handler, removes it and unadvises its cookie. When
 * that sink was the only entry left, the remove_ method releases the connection point and nulls
 * both shared fields, so the next add starts over. Dispose calls Teardown and then suppresses
 * finalization.
 */
namespace WFICALib
{
    
    using System;
    using System.Runtime.InteropServices;
    
    
    internal sealed partial class _IICAClientEvents_EventProvider : System.IDisposable
    {
        
        /// <summary>
        /// Keeps one connection to the client control's event source and one entry per registered
        /// handler in m_aEventSinkHelpers. The list holds entries for every event, not one list per
        /// event. That is why the connection point is released only when no handler of any kind is
        /// left. While a connection is held, m_ConnectionPoint and m_aEventSinkHelpers are both
        /// set. After the last removal both are null again. Every add and remove method locks on
        /// this instance, so any outside code that locks on the provider shares the same monitor.
        /// </summary>
        private void Init()
        {
            // Init has no lock or null check of its own. Every call comes from an add method that
            // already holds the monitor and has just found m_ConnectionPoint null.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            // This GUID picks the event interface whose connection point is requested. It must
            // match the interface the sink helper implements, or Advise will reject the sink.
            System.Guid iid = typeof(_IICAClientEvents).GUID;
            // A failure HRESULT from FindConnectionPoint surfaces as an exception through interop.
            // In that case nothing below runs, m_ConnectionPoint stays null, and the next add
            // tries again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out pCP);
            // From this assignment on, m_ConnectionPoint is non-null, so adds under the same lock
            // skip Init until the final entry is removed. A new connection point is taken only
            // after such a clearing, which also empties the list. Every cookie in the list was
            // therefore issued by the connection point held now.
            this.m_ConnectionPoint = pCP;
            // Init builds a new list on every call. Entries from before a full release are gone by
            // then, because the last removal set the list to null.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Registers one OnReadyStateChange handler. Each call creates a new sink and calls Advise
        /// once. Adding the same handler twice gives two sinks, two cookies and two entries.
        /// </summary>
        public void add_OnReadyStateChange(_IICAClientEvents_OnReadyStateChangeEventHandler handler)
        {
            // tmp can be reached afterwards only through its list entry, which is where
            // remove_OnReadyStateChange reads the cookie back.
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            // The flag must be false going in, because Monitor.Enter with a ref flag throws
            // ArgumentException when it is passed in as true.
            bool lockTaken = false;
            // Init, Advise and the list add all run inside this try, so the finally releases the
            // monitor whichever of them throws.
            try
            {
                // Passing lockTaken by ref means it turns true only once the monitor is held.
                // If Enter fails, the finally block does not call Exit on a lock this thread never
                // took.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The connection point is looked up lazily, on the first add after construction or
                // after the last removal.
                if ((this.m_ConnectionPoint == null))
                {
                    // Init sets both the connection point and a fresh list, so both are ready for
                    // the Advise and Add calls that follow.
                    this.Init();
                }
                // Each registration gets its own sink, so each has its own cookie and can be
                // unadvised alone.
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // Advise runs before the entry is recorded. If Advise throws, the sink never
                // enters the list and no cookie is left without an owner.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                // The cookie is kept so the matching remove can pass it to Unadvise. It is the
                // only link back to this registration.
                tmp.m_dwCookie = cookie;
                // Only the OnReadyStateChange field is set on this sink. All other event fields
                // stay null, and remove methods for other events skip this entry for that reason.
                tmp.m_OnReadyStateChangeDelegate = handler;
                // The shared list grows by one for every add of any event. Its count decides when
                // the connection is released.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                // Exit runs only when Enter succeeded. The lock is released whether Advise throws
                // or returns.
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first OnReadyStateChange registration whose delegate equals handler, and
        /// unadvises its sink. It removes at most one entry per call. A handler that matches
        /// nothing, or a null handler, changes nothing.
        /// </summary>
        public void remove_OnReadyStateChange(_IICAClientEvents_OnReadyStateChangeEventHandler handler)
        {
            // i is the scan position and, after a match, the position handed to RemoveAt.
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                // The add methods take this same monitor, so no Advise can slip in between reading
                // the count and releasing the connection point.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null list means nothing has been added since construction or since the last
                // full release, so there is nothing to remove.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // The count is taken once before the loop. It bounds the scan and also feeds
                    // the last-entry test after a removal.
                    cnt = this.m_aEventSinkHelpers.Count;
                    // The do-while reads element 0 before checking the bound, so an empty list has
                    // to be kept out here.
                    if ((0 < cnt))
                    {
                        // Each pass examines one entry. The loop stops at the first match or after
                        // cnt entries with no match.
                        do
                        {
                            // Every add method stores a _IICAClientEvents_SinkHelper in the list,
                            // so the cast holds for each entry. For combined delegates, Equals
                            // compares whole invocation lists. A multicast handler added as one
                            // registration is matched only by a delegate with the same list, not
                            // by one of its parts.
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Entries registered for other events hold null in this field and are
                            // passed over. Equals compares target and method, so a new delegate
                            // built from the same method still matches.
                            if (((tmp.m_OnReadyStateChangeDelegate != null) 
                                        && tmp.m_OnReadyStateChangeDelegate.Equals(handler)))
                            {
                                // The entry leaves the list before Unadvise. If Unadvise throws,
                                // the list no longer holds that cookie. Index i is not used again,
                                // because every path after a match breaks out.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Example: the list is [OnClick x, OnReadyStateChange y] and cnt
                                // is 2. The scan skips index 0 and matches at i = 1. It removes
                                // y's entry, unadvises its cookie, sees 1 < 2 and breaks, with x
                                // still advised.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                // cnt is the count taken before RemoveAt. With 3 entries, 2 remain
                                // and the connection stays open. With exactly 1 entry, the list is
                                // now empty, so the code falls through and releases the connection
                                // point.
                                if ((1 < cnt))
                                {
                                    // Leaving here keeps the connection point and the shorter list
                                    // for the registrations still in it.
                                    break;
                                }
                                // This runs only after the last entry of any event type is
                                // removed. A handler for another event still keeps the connection
                                // alive.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Clearing these two fields together brings back the state Init
                                // expects. The next add then calls FindConnectionPoint again and
                                // builds a new list.
                                this.m_ConnectionPoint = null;
                                // With the list null, later remove calls for any event do nothing
                                // until another add runs Init.
                                this.m_aEventSinkHelpers = null;
                                // With cnt equal to 1 this sink was the only one, so the call ends
                                // with both shared fields null.
                                break;
                            }
                            // i moves forward only when the entry did not match. A match always
                            // ends the loop, so a removed slot is never skipped over.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                // Releases the monitor only if it was taken, including when Unadvise or
                // ReleaseComObject throws.
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnClick handler on its own sink. The handler goes into m_OnClickDelegate,
        /// the field remove_OnClick matches against.
        /// </summary>
        public void add_OnClick(_IICAClientEvents_OnClickEventHandler handler)
        {
            // tmp will carry only the OnClick delegate, so among the remove methods only
            // remove_OnClick can match it.
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // One monitor guards every add and remove. Another thread's removal of the final
                // entry therefore cannot release the connection point between the null check and
                // Advise.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // After a full release this runs again and asks the container for the
                    // connection point anew. The released one is never reused.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // Advise comes before the list add, so a rejected sink is not recorded. The cookie
                // it returns is what remove_OnClick later hands to Unadvise.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnClickDelegate = handler;
                // Entries are appended, so with two equal OnClick handlers the older registration
                // is the one remove_OnClick finds first.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Finds the first sink whose m_OnClickDelegate equals handler, then drops and unadvises
        /// it. Registering the same handler twice needs two calls here.
        /// </summary>
        public void remove_OnClick(_IICAClientEvents_OnClickEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null here means no registration of any event is held. An OnClick removal before
                // any add, or after the last removal, returns at once.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: after add_OnClick(h), add_OnConnect(g) and add_OnClick(h), cnt is 3
                    // and the list is [h click, g connect, h click]. This call matches index 0 and
                    // leaves [g connect, h click].
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((tmp.m_OnClickDelegate != null) 
                                        && tmp.m_OnClickDelegate.Equals(handler)))
                            {
                                // RemoveAt shifts the later entries down one place, so the
                                // remaining registrations keep their order.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                // This compares the count from before removal. The connection is
                                // released only when this entry was the last of any event type.
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Reached only when cnt was 1, meaning this OnClick sink was the
                                // sole registration for any event.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // An entry for another event moves the scan on by one, and so does an
                            // OnClick entry holding a different delegate.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnConnect handler. It advises a new sink and records its cookie in the
        /// shared list.
        /// </summary>
        public void add_OnConnect(_IICAClientEvents_OnConnectEventHandler handler)
        {
            // tmp is created after the lock is held, and it is listed only once Advise has
            // succeeded.
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Init runs here only when the connection point is null. That is the case
                    // before the first add and after the last entry of any kind has been removed.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // A throw here reaches the caller of the event's add accessor after the finally
                // has released the monitor. The new sink is dropped and never listed.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // This is the one field remove_OnConnect compares. A null handler is still advised
                // and listed, but with this field null no remove call can match the entry later.
                tmp.m_OnConnectDelegate = handler;
                // Example: starting from an empty provider, add_OnConnect and then add_OnClick
                // leave a count of 2, so removing either one keeps the connection open.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one matching OnConnect registration. If it was the final entry in the list, the
        /// connection point is released and both fields go back to null.
        /// </summary>
        public void remove_OnConnect(_IICAClientEvents_OnConnectEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null list means there is nothing to unadvise, so no Unadvise call is made on a
                // released or never-fetched connection point.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // The count covers entries of every event type, not only OnConnect ones,
                    // because all adds share this list.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // A delegate built from the same method on a different target object
                            // is not equal, so it matches nothing here.
                            if (((tmp.m_OnConnectDelegate != null) 
                                        && tmp.m_OnConnectDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // The cookie came from the connection point held now, because a
                                // new one is fetched only after a release that also empties the
                                // list.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Example: the list is [OnConnect g] and cnt is 1. After RemoveAt
                                // and Unadvise, the test 1 < 1 fails and execution reaches this
                                // release.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // A skipped entry stays where it is. The loop goes on until i reaches
                            // the count read before the scan.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnConnectFailed handler on a separate sink. It runs Init first if no
        /// connection is held.
        /// </summary>
        public void add_OnConnectFailed(_IICAClientEvents_OnConnectFailedEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Monitor locks are per object, so providers for different containers do not block
                // each other. Only calls on this instance wait.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // If FindConnectionPoint throws inside Init, no sink is created and
                    // m_ConnectionPoint is still null for the next attempt.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // Advise hands tmp to the COM source and returns the cookie that identifies this
                // one advisory.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Only m_OnConnectFailedDelegate is written, so this sink is passed over by every
                // remove method except remove_OnConnectFailed.
                tmp.m_OnConnectFailedDelegate = handler;
                // The entry is listed only after Advise and both assignments, so a listed sink
                // always carries its cookie and its delegate.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises the first sink whose m_OnConnectFailedDelegate equals handler. A handler that
        /// matches nothing leaves the list and the connection as they were.
        /// </summary>
        public void remove_OnConnectFailed(_IICAClientEvents_OnConnectFailedEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The scan starts at index 0, so the oldest matching OnConnectFailed
                    // registration is the one removed.
                    i = 0;
                    cnt = this.m_aEventSinkHelpers.Count;
                    // An empty list that is not null is left behind when Advise throws right after
                    // Init, or when Unadvise throws on the last entry. The call then does nothing.
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((tmp.m_OnConnectFailedDelegate != null) 
                                        && tmp.m_OnConnectFailedDelegate.Equals(handler)))
                            {
                                // After this the list count is cnt minus 1. With cnt 4, three
                                // entries remain.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                // Only when this was the final entry of any type does the code go
                                // on to release the connection point.
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // ReleaseComObject drops the runtime wrapper's reference to the
                                // connection point. The field is nulled right after, so the
                                // released wrapper is not used again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Moves past an entry whose OnConnectFailed field is null or holds
                            // another delegate.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnLogon handler. Only m_OnLogonDelegate is set on the new sink.
        /// </summary>
        public void add_OnLogon(_IICAClientEvents_OnLogonEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Enter blocks while another thread is inside any add or remove on this provider.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A new sink per call means add_OnLogon(h) twice yields two advisories and two
                // cookies. remove_OnLogon(h) must then run twice to drop both.
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                // The cookie is stored before the entry is listed, since remove_OnLogon finds it
                // only through the list.
                tmp.m_dwCookie = cookie;
                tmp.m_OnLogonDelegate = handler;
                // The count after this add is one more than before. While it stays above zero, the
                // connection point is kept.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes at most one OnLogon registration. Entries for other events are skipped because
        /// their OnLogon field is null.
        /// </summary>
        public void remove_OnLogon(_IICAClientEvents_OnLogonEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Checking the list rather than the connection point is enough, because a release
                // nulls both together.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // cnt is read once. The scan does not change the list until a match, and a
                    // match always ends the loop.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // A null handler turns this test into Equals(null), which is false, so
                            // calling remove with null leaves every entry in place.
                            if (((tmp.m_OnLogonDelegate != null) 
                                        && tmp.m_OnLogonDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise runs only on a found entry. A handler that was never
                                // added causes no COM call at all.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Example: the list is [OnLogon h, OnClick x] and cnt is 2.
                                // Removing h leaves x listed, so this line is not reached.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // The loop bound is the cnt read before the scan, so i runs from 0 up
                            // to cnt minus 1 at most.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnLogonFailed handler and keeps its cookie for later removal.
        /// </summary>
        public void add_OnLogonFailed(_IICAClientEvents_OnLogonFailedEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // The lock spans Init, Advise and the list add, so the connection point used here
                // is the one the cookie belongs to.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Init is skipped whenever a connection point is already held, so
                    // registrations for many events share one connection point.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // If Advise throws just after Init, the connection point and an empty list stay
                // set. The next add reuses them without calling Init.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // remove_OnLogonFailed looks only at this field, so this assignment decides which
                // remove can undo the registration.
                tmp.m_OnLogonFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Drops and unadvises the first matching OnLogonFailed entry. The connection is released
        /// only when the list would otherwise be left empty.
        /// </summary>
        public void remove_OnLogonFailed(_IICAClientEvents_OnLogonFailedEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Both the scan and a possible release happen under the monitor taken above.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: with entries [OnLogon a, OnLogonFailed b, OnLogonFailed b], cnt is
                    // 3. This call removes index 1 and leaves [OnLogon a, OnLogonFailed b].
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // An OnLogon entry is skipped here, because its OnLogonFailed field is
                            // null.
                            if (((tmp.m_OnLogonFailedDelegate != null) 
                                        && tmp.m_OnLogonFailedDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise takes the cookie from tmp, the local reference to the
                                // removed entry, since the list no longer holds it.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Runs only when the removed entry was the single one left.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // The increment runs only on a non-match. A match leaves through one
                            // of the two breaks.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnDisconnect handler. Each call advises its own sink, even for a handler
        /// that is already registered.
        /// </summary>
        public void add_OnDisconnect(_IICAClientEvents_OnDisconnectEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // m_ConnectionPoint is null only while no connection point is held. Init changes
                // that before the sink is advised.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // The sink is new on every call. The provider never looks for an existing
                // OnDisconnect registration before adding.
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // The out cookie from Advise is the only handle remove_OnDisconnect has for this
                // advisory.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnDisconnectDelegate = handler;
                // Appending puts this registration at the end, after all earlier ones of any
                // event.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnDisconnect registration matched by delegate equality. It does nothing when
        /// the list is null or empty.
        /// </summary>
        public void remove_OnDisconnect(_IICAClientEvents_OnDisconnectEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // When the list is null there is no connection point either, so nothing below
                // would have anything to act on.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: the list is [OnDisconnect d] and cnt is 1. A match at index 0
                    // empties it, and the connection point is released below.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Entries added through add_OnDisconnectFailed use a separate field
                            // and are not matched here.
                            if (((tmp.m_OnDisconnectDelegate != null) 
                                        && tmp.m_OnDisconnectDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // The cookie stored at add time goes back to the same connection
                                // point that issued it.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    // While entries are left, the list and the connection point
                                    // stay for later removals.
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // After this, the next add calls Init, which fetches a connection
                                // point and builds a fresh, empty list.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnPublishedApp handler. The first add after a full release fetches the
        /// connection point again.
        /// </summary>
        public void add_OnPublishedApp(_IICAClientEvents_OnPublishedAppEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Example: after the last entry of any event was removed, both fields are
                    // null. An add_OnPublishedApp now runs Init and starts a list of one.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // The connection point registers tmp and returns its cookie. The sink is listed
                // only if this call returns normally.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Only this field marks the entry as an OnPublishedApp registration.
                tmp.m_OnPublishedAppDelegate = handler;
                // The list now holds this entry alongside every other event's entries. Entries are
                // not grouped by event.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises the first sink whose m_OnPublishedAppDelegate equals handler. If that sink was
        /// the last entry, the COM reference is released.
        /// </summary>
        public void remove_OnPublishedApp(_IICAClientEvents_OnPublishedAppEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A removal on a provider that has never had a handler added, or has been fully
                // released, returns without a COM call.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    cnt = this.m_aEventSinkHelpers.Count;
                    // With cnt 0 the loop body is skipped entirely. With cnt 2, at most two
                    // entries are examined.
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Matching is by delegate equality, not identity. A separately created
                            // delegate for the same method and target still finds this entry.
                            if (((tmp.m_OnPublishedAppDelegate != null) 
                                        && tmp.m_OnPublishedAppDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // The cookie belongs to this entry alone, so only the matched
                                // sink's advisory ends.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Releasing comes after Unadvise, so the last advisory is ended
                                // before the wrapper's reference is given up.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // No element past index cnt minus 1 is read, because the loop test
                            // runs after each increment.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnPublishedAppFailed handler on a new sink with its own cookie.
        /// </summary>
        public void add_OnPublishedAppFailed(_IICAClientEvents_OnPublishedAppFailedEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // The lock is held from here until the finally. It covers the null check, Init,
                // Advise and the list add.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A fresh sink keeps this registration's cookie apart from any other
                // OnPublishedAppFailed handler's.
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // An exception here leaves the count as it was. After a fresh Init, the list stays
                // empty.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Setting m_OnPublishedAppFailedDelegate rather than m_OnPublishedAppDelegate
                // separates this registration from an OnPublishedApp one.
                tmp.m_OnPublishedAppFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one matching OnPublishedAppFailed entry. A duplicate registration stays until a
        /// second call removes it.
        /// </summary>
        public void remove_OnPublishedAppFailed(_IICAClientEvents_OnPublishedAppFailedEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: with [OnPublishedApp p, OnPublishedAppFailed f] and cnt 2, index 0
                    // is skipped because its OnPublishedAppFailed field is null, and index 1
                    // matches.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((tmp.m_OnPublishedAppFailedDelegate != null) 
                                        && tmp.m_OnPublishedAppFailedDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Only the matched cookie is unadvised. Other entries keep their
                                // advisories.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    // This break ends the call with cnt minus 1 entries still
                                    // listed.
                                    break;
                                }
                                // Example: cnt 1 means the list held only this entry. It is now
                                // empty, and the connection point is released.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // The scan keeps going past non-matching entries of any event type.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnICAFile handler. It sets only m_OnICAFileDelegate, so the other remove
        /// methods ignore this entry.
        /// </summary>
        public void add_OnICAFile(_IICAClientEvents_OnICAFileEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Init asks the container for the connection point of the _IICAClientEvents
                    // interface, and that one connection point serves every event type.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // Advise is called with the monitor held, so no removal on another thread can
                // release m_ConnectionPoint during the call.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // This entry can be removed only by remove_OnICAFile with an equal delegate.
                tmp.m_OnICAFileDelegate = handler;
                // Example: a provider that held two OnClick entries has a count of 3 after this
                // add.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Finds the first OnICAFile entry equal to handler, removes it from the list, then
        /// unadvises its cookie.
        /// </summary>
        public void remove_OnICAFile(_IICAClientEvents_OnICAFileEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // cnt counts registrations of all events. An OnICAFile removal on [OnClick a,
                    // OnICAFile b] sees cnt 2 and keeps the connection open.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // OnICAFileFailed entries use their own field and do not pass this
                            // test.
                            if (((tmp.m_OnICAFileDelegate != null) 
                                        && tmp.m_OnICAFileDelegate.Equals(handler)))
                            {
                                // After RemoveAt, the sink is still referenced through tmp, which
                                // Unadvise needs for its cookie.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Reached only when no entry of any event is left after this
                                // removal.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnICAFileFailed handler. If Advise throws, nothing is recorded and the
        /// lock is still released.
        /// </summary>
        public void add_OnICAFileFailed(_IICAClientEvents_OnICAFileFailedEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Enter waits for any add or remove already running on this instance to finish.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Only reached when no connection point is held. Otherwise the existing one is
                    // reused.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // The cookie written by Advise tells this sink's advisory apart from the others on
                // the same connection point.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Only m_OnICAFileFailedDelegate is set, so remove_OnICAFile leaves this entry
                // alone.
                tmp.m_OnICAFileFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes at most one OnICAFileFailed registration. The connection is released when no
        /// entries of any event remain.
        /// </summary>
        public void remove_OnICAFileFailed(_IICAClientEvents_OnICAFileFailedEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null list also means a null connection point, since both are cleared together.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: [OnICAFileFailed f, OnICAFileFailed f] with cnt 2. The first call
                    // removes index 0 and breaks. The second call sees cnt 1 and releases.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Equality requires the same delegate type, target and method. A
                            // handler for another event type never compares equal here.
                            if (((tmp.m_OnICAFileFailedDelegate != null) 
                                        && tmp.m_OnICAFileFailedDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // The list is empty only after this removal, so no registration of
                                // any event still depends on the connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnInitializing handler on a fresh sink, with the cookie kept for Unadvise.
        /// </summary>
        public void add_OnInitializing(_IICAClientEvents_OnInitializingEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // The monitor is on the provider object itself, the same one every other accessor
                // locks.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Init replaces the list with a new one. This happens only when neither a
                    // connection point nor a list is held.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // Until Advise returns, the sink is known only to this method.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnInitializingDelegate = handler;
                // The list count grows by one, and a later remove of any event sees it in cnt.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises the first sink whose m_OnInitializingDelegate equals handler. A null handler
        /// matches no entry.
        /// </summary>
        public void remove_OnInitializing(_IICAClientEvents_OnInitializingEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Nothing is scanned unless an add has run since the last full release.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: [OnConnecting c, OnInitializing i, OnInitialProp p] with cnt 3. The
                    // scan skips index 0, removes index 1 and leaves [OnConnecting c,
                    // OnInitialProp p].
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((tmp.m_OnInitializingDelegate != null) 
                                        && tmp.m_OnInitializingDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // This ends the advisory created by the matching
                                // add_OnInitializing call, identified by its stored cookie.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Setting the list to null makes every remove call do nothing
                                // until the next add.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Only a non-matching entry advances the index.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnConnecting handler. It runs Init first when the connection point has
        /// been released or never fetched.
        /// </summary>
        public void add_OnConnecting(_IICAClientEvents_OnConnectingEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Holding the monitor from here makes the null check and Init one step as seen by
                // other threads.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // The cookie is meaningful only to this connection point, and it is kept on the
                // sink beside the delegate.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnConnectingDelegate = handler;
                // Example: adding OnConnecting, OnConnect and OnConnectFailed handlers gives three
                // entries and three cookies on one connection point.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnConnecting registration. When the list held only that entry, the
        /// connection point and the list are both cleared.
        /// </summary>
        public void remove_OnConnecting(_IICAClientEvents_OnConnectingEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null list ends the call without reading Count.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // cnt is fixed for this call. Entries added after it by other threads would
                    // have to wait for the monitor anyway.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Only entries created by add_OnConnecting have this field set, so
                            // OnConnect entries are skipped.
                            if (((tmp.m_OnConnectingDelegate != null) 
                                        && tmp.m_OnConnectingDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // The entry is out of the list before this COM call.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Example: if the three-entry case is emptied one entry at a time,
                                // only the last removal, with cnt 1, reaches this release.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // An unmatched entry is left in place and the next one is read.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnInitialProp handler by advising a new sink and recording it.
        /// </summary>
        public void add_OnInitialProp(_IICAClientEvents_OnInitialPropEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // All accessors on this instance wait on this one monitor.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // One sink per handler, so each can be unadvised without touching the others.
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                // The cookie is copied onto the sink, because the local variable is gone once the
                // method returns.
                tmp.m_dwCookie = cookie;
                // Only this field ties the entry to remove_OnInitialProp.
                tmp.m_OnInitialPropDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Drops the first entry whose m_OnInitialPropDelegate equals handler and unadvises its
        /// cookie. Other entries are left alone.
        /// </summary>
        public void remove_OnInitialProp(_IICAClientEvents_OnInitialPropEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Without a list there is no registration to find, so the call returns after
                // releasing the monitor.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: [OnInitialProp p] gives cnt 1, so a match here takes the release
                    // path.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // A null field marks an entry of another event, and the null check
                            // keeps Equals from being called on it.
                            if (((tmp.m_OnInitialPropDelegate != null) 
                                        && tmp.m_OnInitialPropDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise runs with the monitor held, so no add can advise on
                                // this connection point while it runs.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    // With more entries left, the connection point is kept for
                                    // them.
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // The connection point is already released above, and both fields
                                // now read null.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnDisconnectFailed handler. Every call is a separate Advise with its own
        /// cookie.
        /// </summary>
        public void add_OnDisconnectFailed(_IICAClientEvents_OnDisconnectFailedEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // The lock also keeps two adds on different threads from both running Init.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Init runs at most once per held connection point, because the null check is
                    // made under the lock.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // On success the connection point holds tmp as a sink until Unadvise is called
                // with this cookie.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Entries from add_OnDisconnect leave this field null, so the two events are
                // removed independently.
                tmp.m_OnDisconnectFailedDelegate = handler;
                // Appending after Advise keeps the list to sinks that were accepted.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one matching OnDisconnectFailed entry. It does nothing once the list has been
        /// set to null by an earlier full release.
        /// </summary>
        public void remove_OnDisconnectFailed(_IICAClientEvents_OnDisconnectFailedEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A removal after the full release finds null here and makes no COM call.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: [OnDisconnect d, OnDisconnectFailed e] with cnt 2. Removing e
                    // matches index 1 and keeps d.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Only OnDisconnectFailed registrations can pass this test.
                            if (((tmp.m_OnDisconnectFailedDelegate != null) 
                                        && tmp.m_OnDisconnectFailedDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // The cookie ends the one advisory created for this sink.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Reached only when the removed entry left the list empty.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // The index advances past entries of other events and past
                            // OnDisconnectFailed entries holding other delegates.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnLogoffFailed handler. Only m_OnLogoffFailedDelegate is filled in on the
        /// sink.
        /// </summary>
        public void add_OnLogoffFailed(_IICAClientEvents_OnLogoffFailedEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Waits for any other accessor on this provider to finish first.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // A provider that has released its connection point gets a new one here.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // Advise is the only call here that gives the connection point a new sink.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Only m_OnLogoffFailedDelegate is set, so remove_OnLogoffFailed is the one remove
                // that can match it.
                tmp.m_OnLogoffFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises the first OnLogoffFailed sink equal to handler. The connection stays open
        /// while other entries remain.
        /// </summary>
        public void remove_OnLogoffFailed(_IICAClientEvents_OnLogoffFailedEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The list and the connection point are null together, so this check also covers
                // the connection point.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: [OnLogoffFailed f, OnLogon g, OnLogoffFailed f] with cnt 3. This
                    // call removes index 0 and leaves [OnLogon g, OnLogoffFailed f].
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // The delegate comparison runs only after the null check, so entries
                            // of other events never reach Equals.
                            if (((tmp.m_OnLogoffFailedDelegate != null) 
                                        && tmp.m_OnLogoffFailedDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // The cookie came from the add that created this sink.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Example: cnt 1 means this was the last registration, so the
                                // connection point is given up now.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Advances only on a non-match, since a match always breaks out.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnChannelDataReceived handler on its own sink and adds it to the shared
        /// list.
        /// </summary>
        public void add_OnChannelDataReceived(_IICAClientEvents_OnChannelDataReceivedEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // The lock serializes this add against removals that might release the connection
                // point.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // Each registration gets its own sink, even when the handler is already listed.
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // If Advise throws, the exception propagates and nothing is listed.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // The delegate goes into m_OnChannelDataReceivedDelegate, the only field
                // remove_OnChannelDataReceived compares.
                tmp.m_OnChannelDataReceivedDelegate = handler;
                // The new entry goes after all existing ones, whatever their event.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes at most one OnChannelDataReceived registration, matched with Delegate.Equals.
        /// </summary>
        public void remove_OnChannelDataReceived(_IICAClientEvents_OnChannelDataReceivedEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Nothing to remove when no list is held.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: two OnChannelDataReceived entries with equal handlers give cnt 2.
                    // One call removes index 0 and keeps the other.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Entries of other events hold null in this field and are skipped.
                            if (((tmp.m_OnChannelDataReceivedDelegate != null) 
                                        && tmp.m_OnChannelDataReceivedDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise uses the removed entry's cookie, so other registrations
                                // keep their advisories.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    // Leaves with the connection point still held for the
                                    // remaining entries.
                                    break;
                                }
                                // Reached only when cnt was 1.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Moves to the next entry.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnWindowSized handler. The first add after a full release builds a new
        /// list through Init.
        /// </summary>
        public void add_OnWindowSized(_IICAClientEvents_OnWindowSizedEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // The monitor is held for the rest of the method.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Example: after a remove emptied the list, both fields are null. This add
                    // runs Init and creates a list of one.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // The cookie Advise returns belongs to this sink alone.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Only this field is set on the new sink.
                tmp.m_OnWindowSizedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Finds the first sink whose m_OnWindowSizedDelegate equals handler, then removes and
        /// unadvises it. The connection is released if it was the last entry.
        /// </summary>
        public void remove_OnWindowSized(_IICAClientEvents_OnWindowSizedEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A fully released provider has a null list here.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // cnt counts entries of all events, and it decides whether this removal
                    // releases the connection.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // A new delegate for the same method and target still matches, because
                            // Equals compares those rather than identity.
                            if (((tmp.m_OnWindowSizedDelegate != null) 
                                        && tmp.m_OnWindowSizedDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // The cookie belongs to the removed sink.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Example: [OnWindowSized s] with cnt 1. After the removal nothing
                                // remains, so the connection point is released.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Moves on past a non-matching entry.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnWindowMoved handler with a new sink and cookie.
        /// </summary>
        public void add_OnWindowMoved(_IICAClientEvents_OnWindowMovedEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Other accessors on this instance block until the finally releases the monitor.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A fresh sink per call means the same handler added twice is advised twice.
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // This runs before any list change, so a throw leaves the list as it was.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // m_OnWindowMovedDelegate is what remove_OnWindowMoved compares against.
                tmp.m_OnWindowMovedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnWindowMoved registration. Adding the same handler twice needs two
        /// removals.
        /// </summary>
        public void remove_OnWindowMoved(_IICAClientEvents_OnWindowMovedEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Returns at once when no registrations exist.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: [OnWindowMoved m, OnWindowMoved m] with cnt 2. The first call
                    // removes index 0 and breaks, leaving one entry and the connection.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // A null field means the entry belongs to another event.
                            if (((tmp.m_OnWindowMovedDelegate != null) 
                                        && tmp.m_OnWindowMovedDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // The cookie is read from tmp, which still refers to the removed
                                // sink.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Only the last remaining entry leads here.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // The index moves to the next entry.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnWindowCreated handler. The cookie from Advise is stored on the sink
        /// before the entry is listed.
        /// </summary>
        public void add_OnWindowCreated(_IICAClientEvents_OnWindowCreatedEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // The lock covers every read and write of the two shared fields below.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Init runs only without a held connection point, so entries never span two
                    // connection points.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // Advise gives this sink a cookie of its own.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Only m_OnWindowCreatedDelegate is set, which keeps this entry out of other
                // events' removals.
                tmp.m_OnWindowCreatedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises the first matching OnWindowCreated entry. It changes nothing when no entry
        /// matches.
        /// </summary>
        public void remove_OnWindowCreated(_IICAClientEvents_OnWindowCreatedEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null list means no connection point is held either.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: [OnWindowCreated c, OnWindowDestroyed d] with cnt 2. Removing c
                    // matches index 0 and leaves d at index 0.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Delegate equality covers both the target and the method.
                            if (((tmp.m_OnWindowCreatedDelegate != null) 
                                        && tmp.m_OnWindowCreatedDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // This ends the advisory for the matched sink only.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Reached only when cnt was 1.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Non-matching entries are passed over.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnWindowDestroyed handler on a separate sink.
        /// </summary>
        public void add_OnWindowDestroyed(_IICAClientEvents_OnWindowDestroyedEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // The monitor serializes this add with every remove on the provider.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // One sink holds exactly one registration.
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // A throw here skips the list add, so the count is unchanged.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // remove_OnWindowDestroyed compares only this field.
                tmp.m_OnWindowDestroyedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnWindowDestroyed registration. Once the list is empty, the connection point
        /// is released and the list is set to null.
        /// </summary>
        public void remove_OnWindowDestroyed(_IICAClientEvents_OnWindowDestroyedEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // No list means nothing has been added since the last release.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: cnt 1 and a match means this removal takes the release path.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Entries of other events are skipped by the null test.
                            if (((tmp.m_OnWindowDestroyedDelegate != null) 
                                        && tmp.m_OnWindowDestroyedDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // The cookie passed here was issued for this sink by the current
                                // connection point.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Runs once the list has been emptied by this removal.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // The scan continues to the next index.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnWindowDocked handler. It sets only m_OnWindowDockedDelegate.
        /// </summary>
        public void add_OnWindowDocked(_IICAClientEvents_OnWindowDockedEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // The lock stops the connection point from being released mid-add.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Init gets a connection point when none is held.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // Advise returns the cookie that remove_OnWindowDocked later hands to Unadvise.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Entries from add_OnWindowUndocked use a different field and do not match this
                // event's removal.
                tmp.m_OnWindowDockedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Drops the first sink whose m_OnWindowDockedDelegate equals handler and unadvises its
        /// cookie.
        /// </summary>
        public void remove_OnWindowDocked(_IICAClientEvents_OnWindowDockedEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null means no registration of any event exists.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: [OnWindowDocked a, OnWindowUndocked b], cnt 2. Removing a matches
                    // index 0 and leaves b, and the connection point is kept.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // OnWindowUndocked entries leave this field null.
                            if (((tmp.m_OnWindowDockedDelegate != null) 
                                        && tmp.m_OnWindowDockedDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Uses the cookie saved on the removed sink.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // The release happens only after the final entry is gone.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Moves past an entry that did not match.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnWindowUndocked handler by advising and recording a new sink.
        /// </summary>
        public void add_OnWindowUndocked(_IICAClientEvents_OnWindowUndockedEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Other accessors wait until this add has listed its sink.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // The sink is new, so the cookie it receives is not shared with any listed entry.
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // On failure the exception leaves after the finally and no entry is added.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Only this delegate field is filled in on the sink.
                tmp.m_OnWindowUndockedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes at most one OnWindowUndocked registration. Entries for other events never match
        /// here.
        /// </summary>
        public void remove_OnWindowUndocked(_IICAClientEvents_OnWindowUndockedEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Skips everything when no list is held.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // cnt fixes how many entries the scan may read.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Equals on a null handler is false, so a null removal matches
                            // nothing.
                            if (((tmp.m_OnWindowUndockedDelegate != null) 
                                        && tmp.m_OnWindowUndockedDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Only the matched advisory ends here.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Reached when the list held just this one entry.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // The index advances past the non-matching entry.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnWindowMinimized handler, running Init first if no connection is held.
        /// </summary>
        public void add_OnWindowMinimized(_IICAClientEvents_OnWindowMinimizedEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // The same monitor as in every other accessor of this provider.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // A connection point released by an earlier removal is replaced here, not
                    // reused.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // The cookie out of Advise is stored on the sink just below.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // m_OnWindowMinimizedDelegate is the one field remove_OnWindowMinimized checks.
                tmp.m_OnWindowMinimizedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises the first OnWindowMinimized sink equal to handler. The connection is released
        /// only on the last entry.
        /// </summary>
        public void remove_OnWindowMinimized(_IICAClientEvents_OnWindowMinimizedEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Without a list there is nothing to unadvise.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: [OnWindowMinimized n, OnWindowMaximized x, OnWindowMinimized n]
                    // with cnt 3. This call removes index 0 and leaves two entries.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // OnWindowMaximized entries have this field null and never match.
                            if (((tmp.m_OnWindowMinimizedDelegate != null) 
                                        && tmp.m_OnWindowMinimizedDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise is keyed by the removed sink's cookie.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Only an empty list leads to this release.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Next entry.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnWindowMaximized handler on its own sink with its own cookie.
        /// </summary>
        public void add_OnWindowMaximized(_IICAClientEvents_OnWindowMaximizedEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Locks the provider for the whole add.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Runs only when no connection point is held.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // A throw here leaves the list and the count unchanged.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Only this field marks the entry as an OnWindowMaximized registration.
                tmp.m_OnWindowMaximizedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one matching OnWindowMaximized entry. A null or unknown handler changes nothing.
        /// </summary>
        public void remove_OnWindowMaximized(_IICAClientEvents_OnWindowMaximizedEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null means the provider holds no registrations.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: cnt 2 with a match at index 1. After RemoveAt one entry remains,
                    // and the break keeps the connection.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Entries of other events hold null here.
                            if (((tmp.m_OnWindowMaximizedDelegate != null) 
                                        && tmp.m_OnWindowMaximizedDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Stops the advisory tied to this one sink.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Reached only from cnt 1.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Advances on a non-match.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnWindowRestored handler. Repeated calls with the same handler stack
        /// separate sinks.
        /// </summary>
        public void add_OnWindowRestored(_IICAClientEvents_OnWindowRestoredEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Every add and remove on this instance shares this monitor.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A new sink per call, so each registration can be removed on its own.
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // The cookie identifies this advisory for later removal.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // remove_OnWindowRestored matches entries only on this field.
                tmp.m_OnWindowRestoredDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first OnWindowRestored registration whose delegate equals handler, then
        /// unadvises it.
        /// </summary>
        public void remove_OnWindowRestored(_IICAClientEvents_OnWindowRestoredEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Nothing is held, so nothing can be removed.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: [OnWindowRestored r] with cnt 1. A match removes it and goes on to
                    // release the connection point.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Equal delegates match even when they are separate delegate objects.
                            if (((tmp.m_OnWindowRestoredDelegate != null) 
                                        && tmp.m_OnWindowRestoredDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // The removed sink's cookie is handed back to the connection
                                // point.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Reached only when the list is now empty.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // The scan moves on.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnWindowFullscreened handler. Only m_OnWindowFullscreenedDelegate is set
        /// on the new sink.
        /// </summary>
        public void add_OnWindowFullscreened(_IICAClientEvents_OnWindowFullscreenedEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Held until the finally.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Init creates the list this add appends to.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // The cookie from Advise is unique to this sink's advisory.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Only m_OnWindowFullscreenedDelegate is set, so only remove_OnWindowFullscreened
                // can match this entry.
                tmp.m_OnWindowFullscreenedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises one matching OnWindowFullscreened sink. If that empties the list, the
        /// connection point is released.
        /// </summary>
        public void remove_OnWindowFullscreened(_IICAClientEvents_OnWindowFullscreenedEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Returns right away on a null list.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: [OnWindowHidden h, OnWindowFullscreened f] with cnt 2. Removing f
                    // matches index 1, keeps h and keeps the connection.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Entries of other events fail the null check.
                            if (((tmp.m_OnWindowFullscreenedDelegate != null) 
                                        && tmp.m_OnWindowFullscreenedDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // The cookie stored at add time ends this sink's advisory.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Only the final remaining entry reaches this.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Moves past a non-matching entry.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnWindowHidden handler by advising a new sink under the lock.
        /// </summary>
        public void add_OnWindowHidden(_IICAClientEvents_OnWindowHiddenEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // The monitor keeps this add from overlapping any remove.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Init runs only when no connection point is held.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // Advise is called before the list changes.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Only m_OnWindowHiddenDelegate identifies this registration.
                tmp.m_OnWindowHiddenDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes at most one OnWindowHidden registration. It does nothing when the list is null.
        /// </summary>
        public void remove_OnWindowHidden(_IICAClientEvents_OnWindowHiddenEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null list means there is nothing to scan.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // cnt covers entries of every event.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Only OnWindowHidden entries pass the null check.
                            if (((tmp.m_OnWindowHiddenDelegate != null) 
                                        && tmp.m_OnWindowHiddenDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // The matched sink's cookie is unadvised.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Example: cnt 1 means this removal empties the list and releases
                                // the connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Next index.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnWindowDisplayed handler and keeps its Advise cookie on the sink.
        /// </summary>
        public void add_OnWindowDisplayed(_IICAClientEvents_OnWindowDisplayedEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // All accessors share this lock.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // After a full release, Init fetches a connection point again.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // A throw from Advise skips the assignments and the list add below.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // The remove for this event looks only at m_OnWindowDisplayedDelegate.
                tmp.m_OnWindowDisplayedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Finds the first entry whose m_OnWindowDisplayedDelegate equals handler, removes it, and
        /// unadvises it.
        /// </summary>
        public void remove_OnWindowDisplayed(_IICAClientEvents_OnWindowDisplayedEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Nothing has been added since the last release if this is null.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: [OnWindowDisplayed d, OnWindowHidden h] with cnt 2. Removing d
                    // matches index 0, and h moves to index 0.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Entries of other events hold null here.
                            if (((tmp.m_OnWindowDisplayedDelegate != null) 
                                        && tmp.m_OnWindowDisplayedDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise uses the cookie kept on the removed sink.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Only reached once the list is empty.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Moves on to the next entry.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnWindowCloseRequest handler on a fresh sink.
        /// </summary>
        public void add_OnWindowCloseRequest(_IICAClientEvents_OnWindowCloseRequestEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // The same monitor as every other accessor of this provider.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A fresh sink receives its own cookie from Advise.
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // If this throws, nothing is listed.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Only this field is set, so remove_OnWindowCloseRequest is the one remove that
                // can match the entry.
                tmp.m_OnWindowCloseRequestDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnWindowCloseRequest registration. The connection stays open while entries
        /// for any other event remain.
        /// </summary>
        public void remove_OnWindowCloseRequest(_IICAClientEvents_OnWindowCloseRequestEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null list ends the call.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: [OnWindowCloseRequest q, OnDisconnect d] with cnt 2. Removing q
                    // leaves d listed and the connection held.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // OnDisconnect entries hold null here and are skipped.
                            if (((tmp.m_OnWindowCloseRequestDelegate != null) 
                                        && tmp.m_OnWindowCloseRequestDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Ends this sink's advisory by its cookie.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Reached only when cnt was 1.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Skips a non-matching entry.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnDisconnectSessions handler. A failed Advise leaves the list unchanged.
        /// </summary>
        public void add_OnDisconnectSessions(_IICAClientEvents_OnDisconnectSessionsEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // The lock covers the whole add.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Init sets both shared fields when no connection point is held.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // The connection point returns a cookie for this sink.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Entries from add_OnDisconnectSessionsFailed use another field, so the two events
                // are kept apart.
                tmp.m_OnDisconnectSessionsDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises the first sink whose m_OnDisconnectSessionsDelegate equals handler.
        /// </summary>
        public void remove_OnDisconnectSessions(_IICAClientEvents_OnDisconnectSessionsEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Returns when nothing is registered.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // cnt counts all registrations, of every event.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Only OnDisconnectSessions entries pass here.
                            if (((tmp.m_OnDisconnectSessionsDelegate != null) 
                                        && tmp.m_OnDisconnectSessionsDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvises only the matched sink.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Example: cnt 1 and a match leave the list empty, so the
                                // connection point is released.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Next entry.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnDisconnectSessionsFailed handler with its own cookie.
        /// </summary>
        public void add_OnDisconnectSessionsFailed(_IICAClientEvents_OnDisconnectSessionsFailedEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Other accessors wait on this monitor.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Fetches a connection point if none is held.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // Advise runs before any list change.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Only m_OnDisconnectSessionsFailedDelegate is set on this sink.
                tmp.m_OnDisconnectSessionsFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one matching OnDisconnectSessionsFailed entry. It clears both fields when that
        /// entry was the last.
        /// </summary>
        public void remove_OnDisconnectSessionsFailed(_IICAClientEvents_OnDisconnectSessionsFailedEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null means no registrations.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: [OnDisconnectSessions s, OnDisconnectSessionsFailed t] with cnt 2.
                    // Removing t matches index 1 and keeps s.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // OnDisconnectSessions entries hold null here.
                            if (((tmp.m_OnDisconnectSessionsFailedDelegate != null) 
                                        && tmp.m_OnDisconnectSessionsFailedDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // The cookie belongs to the removed sink.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Only the last entry leads here.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Moves on.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnLogoffSessions handler. It sets only m_OnLogoffSessionsDelegate.
        /// </summary>
        public void add_OnLogoffSessions(_IICAClientEvents_OnLogoffSessionsEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // The lock is held until the finally.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Init runs only when no connection point is held.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // On success the sink is advised and gets a cookie.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // remove_OnLogoffSessions checks only this field.
                tmp.m_OnLogoffSessionsDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes at most one OnLogoffSessions registration, matched by delegate equality.
        /// </summary>
        public void remove_OnLogoffSessions(_IICAClientEvents_OnLogoffSessionsEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null list means nothing to remove.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: [OnLogoffSessions l] with cnt 1. A match leads to the release
                    // below.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Equal delegates match regardless of which delegate object was
                            // passed.
                            if (((tmp.m_OnLogoffSessionsDelegate != null) 
                                        && tmp.m_OnLogoffSessionsDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise uses the stored cookie.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Reached once the list is empty.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Advances past non-matches.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnLogoffSessionsFailed handler by advising a new sink.
        /// </summary>
        public void add_OnLogoffSessionsFailed(_IICAClientEvents_OnLogoffSessionsFailedEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Shares the monitor with every other accessor.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Runs Init only without a connection point.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // A throw here leaves the list unchanged.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Only this field marks the entry as OnLogoffSessionsFailed.
                tmp.m_OnLogoffSessionsFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Drops and unadvises the first matching OnLogoffSessionsFailed entry. Unmatched handlers
        /// leave everything as it was.
        /// </summary>
        public void remove_OnLogoffSessionsFailed(_IICAClientEvents_OnLogoffSessionsFailedEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null list, no work.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: [OnLogoffSessions a, OnLogoffSessionsFailed b] with cnt 2. Removing
                    // b matches index 1 and keeps a.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Entries of other events fail the null check.
                            if (((tmp.m_OnLogoffSessionsFailedDelegate != null) 
                                        && tmp.m_OnLogoffSessionsFailedDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Ends the matched sink's advisory.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Only reached when cnt was 1.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Next index.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnSessionSwitch handler. The first add after a release fetches the
        /// connection point again.
        /// </summary>
        public void add_OnSessionSwitch(_IICAClientEvents_OnSessionSwitchEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // The lock spans the rest of the add.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // A released connection point is fetched again here.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // Advise gives this sink its own cookie.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Only m_OnSessionSwitchDelegate is filled in.
                tmp.m_OnSessionSwitchDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnSessionSwitch registration. The COM reference is released only when no
        /// entries remain.
        /// </summary>
        public void remove_OnSessionSwitch(_IICAClientEvents_OnSessionSwitchEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Returns at once with no registrations.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // cnt counts entries of all events.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Only OnSessionSwitch entries can match.
                            if (((tmp.m_OnSessionSwitchDelegate != null) 
                                        && tmp.m_OnSessionSwitchDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // The removed sink's cookie is unadvised.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Example: cnt 1 means this was the only registration, so the
                                // connection point goes now.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Moves on.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnSessionEventPending handler on its own sink.
        /// </summary>
        public void add_OnSessionEventPending(_IICAClientEvents_OnSessionEventPendingEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Waits for other accessors on this instance.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Init runs only when no connection point is held.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // If Advise throws, no entry is listed.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // remove_OnSessionEventPending compares only this field.
                tmp.m_OnSessionEventPendingDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises the first sink whose m_OnSessionEventPendingDelegate equals handler.
        /// Duplicates need one call each.
        /// </summary>
        public void remove_OnSessionEventPending(_IICAClientEvents_OnSessionEventPendingEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null list ends the call.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: two equal OnSessionEventPending entries give cnt 2. One call
                    // removes index 0 and keeps the second.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Entries of other events hold null here.
                            if (((tmp.m_OnSessionEventPendingDelegate != null) 
                                        && tmp.m_OnSessionEventPendingDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise uses the removed sink's cookie.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Only after the final entry is removed.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Next entry.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnSessionAttach handler and records the sink with its cookie.
        /// </summary>
        public void add_OnSessionAttach(_IICAClientEvents_OnSessionAttachEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // The lock covers the shared fields.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Fetches a connection point when none is held.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // The cookie from Advise is kept on the sink.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Only this field is set. Entries from add_OnSessionDetach use a different one.
                tmp.m_OnSessionAttachDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes at most one OnSessionAttach registration. It does nothing on an empty or null
        /// list.
        /// </summary>
        public void remove_OnSessionAttach(_IICAClientEvents_OnSessionAttachEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null list means there are no registrations.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: [OnSessionAttach a, OnSessionDetach d] with cnt 2. Removing a
                    // leaves d and keeps the connection.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // OnSessionDetach entries hold null here.
                            if (((tmp.m_OnSessionAttachDelegate != null) 
                                        && tmp.m_OnSessionAttachDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Ends this sink's advisory.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Reached only with cnt 1.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Skips non-matching entries.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnSessionDetach handler. Only m_OnSessionDetachDelegate is filled in.
        /// </summary>
        public void add_OnSessionDetach(_IICAClientEvents_OnSessionDetachEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // All accessors share this monitor.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Init runs when no connection point is held.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // A throw leaves the list unchanged.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Only m_OnSessionDetachDelegate is set.
                tmp.m_OnSessionDetachDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Finds and unadvises the first OnSessionDetach entry equal to handler.
        /// </summary>
        public void remove_OnSessionDetach(_IICAClientEvents_OnSessionDetachEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Returns when nothing is registered.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // cnt covers all events' entries.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Only OnSessionDetach entries pass this test.
                            if (((tmp.m_OnSessionDetachDelegate != null) 
                                        && tmp.m_OnSessionDetachDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvises the matched sink.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Example: cnt 1 and a match empty the list, so the connection
                                // point is released.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Next index.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnCGPWarn handler on a new sink with a fresh cookie.
        /// </summary>
        public void add_OnCGPWarn(_IICAClientEvents_OnCGPWarnEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Held until the finally.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Init fetches a connection point when none is held.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // Advise gives this sink its cookie.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Only this field is set, so remove_OnCGPWarn is the one remove that can match the
                // entry.
                tmp.m_OnCGPWarnDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one matching OnCGPWarn entry. The connection point is released if the list is
        /// left empty.
        /// </summary>
        public void remove_OnCGPWarn(_IICAClientEvents_OnCGPWarnEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null list ends the call.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: [OnCGPWarn w, OnCGPUnwarn u] with cnt 2. Removing w matches index 0
                    // and keeps u.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // OnCGPUnwarn entries hold null here.
                            if (((tmp.m_OnCGPWarnDelegate != null) 
                                        && tmp.m_OnCGPWarnDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Ends the matched advisory.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Only with the list now empty.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Moves on.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnCGPUnwarn handler, calling Init first when no connection is held.
        /// </summary>
        public void add_OnCGPUnwarn(_IICAClientEvents_OnCGPUnwarnEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // The same monitor as every accessor.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Runs only when no connection point is held.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // A throw here means no entry is added.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // remove_OnCGPUnwarn compares only this field.
                tmp.m_OnCGPUnwarnDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises the first sink whose m_OnCGPUnwarnDelegate equals handler.
        /// </summary>
        public void remove_OnCGPUnwarn(_IICAClientEvents_OnCGPUnwarnEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Nothing to do without a list.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: [OnCGPUnwarn u] with cnt 1. A match removes it and releases the
                    // connection point.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Entries of other events fail the null check.
                            if (((tmp.m_OnCGPUnwarnDelegate != null) 
                                        && tmp.m_OnCGPUnwarnDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise uses the stored cookie.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Reached only when cnt was 1.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Next entry.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnCGPDisconnect handler. Each call adds one entry to the shared list.
        /// </summary>
        public void add_OnCGPDisconnect(_IICAClientEvents_OnCGPDisconnectEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // The lock covers Init, Advise and the add.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Init runs when no connection point is held.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // The cookie returned here is kept for remove_OnCGPDisconnect.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Only m_OnCGPDisconnectDelegate is set.
                tmp.m_OnCGPDisconnectDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes at most one OnCGPDisconnect registration. Entries for other events are passed
        /// over.
        /// </summary>
        public void remove_OnCGPDisconnect(_IICAClientEvents_OnCGPDisconnectEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Returns on a null list.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: [OnCGPDisconnect x, OnCGPReconnect y] with cnt 2. Removing x leaves
                    // y and keeps the connection.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // OnCGPReconnect entries hold null here.
                            if (((tmp.m_OnCGPDisconnectDelegate != null) 
                                        && tmp.m_OnCGPDisconnectDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Ends this sink's advisory.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Only from cnt 1.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Next index.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnCGPReconnect handler by advising its own sink.
        /// </summary>
        public void add_OnCGPReconnect(_IICAClientEvents_OnCGPReconnectEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Shares the provider's monitor.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Fetches a connection point if none is held.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // If Advise throws, the list is unchanged.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Only this field ties the entry to remove_OnCGPReconnect.
                tmp.m_OnCGPReconnectDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first matching OnCGPReconnect entry and unadvises its cookie. A null handler
        /// never matches.
        /// </summary>
        public void remove_OnCGPReconnect(_IICAClientEvents_OnCGPReconnectEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null list, no registrations.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // cnt counts entries of every event.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Only OnCGPReconnect entries can match.
                            if (((tmp.m_OnCGPReconnectDelegate != null) 
                                        && tmp.m_OnCGPReconnectDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvises the removed sink by its cookie.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Example: cnt 1 means this removal empties the list, so the
                                // connection point is released.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Moves on.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnACRReconnected handler. It sets only m_OnACRReconnectedDelegate on the
        /// sink.
        /// </summary>
        public void add_OnACRReconnected(_IICAClientEvents_OnACRReconnectedEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Held until the finally.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Init runs only without a connection point.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // Advise issues this sink's cookie.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Entries from add_OnACRReconnectFailed use another field, so they are removed
                // separately.
                tmp.m_OnACRReconnectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnACRReconnected registration. The connection is released when this was the
        /// final entry.
        /// </summary>
        public void remove_OnACRReconnected(_IICAClientEvents_OnACRReconnectedEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null list ends the call.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: [OnACRReconnected r, OnACRReconnectFailed f] with cnt 2. Removing r
                    // matches index 0 and keeps f.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // OnACRReconnectFailed entries hold null here.
                            if (((tmp.m_OnACRReconnectedDelegate != null) 
                                        && tmp.m_OnACRReconnectedDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Ends the matched sink's advisory.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Only after the last entry is removed.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Next entry.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers one OnACRReconnectFailed handler with a new sink and cookie.
        /// </summary>
        public void add_OnACRReconnectFailed(_IICAClientEvents_OnACRReconnectFailedEventHandler handler)
        {
            _IICAClientEvents_SinkHelper tmp;
            int cookie;
            bool lockTaken = false;
            try
            {
                // The same monitor as every other accessor.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    // Fetches a connection point when none is held.
                    this.Init();
                }
                tmp = new _IICAClientEvents_SinkHelper();
                cookie = 0;
                // A throw here adds nothing to the list.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Only m_OnACRReconnectFailedDelegate is set on this sink.
                tmp.m_OnACRReconnectFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises the first sink whose m_OnACRReconnectFailedDelegate equals handler. It changes
        /// nothing if no entry matches.
        /// </summary>
        public void remove_OnACRReconnectFailed(_IICAClientEvents_OnACRReconnectFailedEventHandler handler)
        {
            int i;
            int cnt;
            _IICAClientEvents_SinkHelper tmp;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Returns when nothing is registered.
                if ((this.m_aEventSinkHelpers != null))
                {
                    i = 0;
                    // Example: [OnACRReconnectFailed f] with cnt 1. A match removes it and
                    // releases the connection point.
                    cnt = this.m_aEventSinkHelpers.Count;
                    if ((0 < cnt))
                    {
                        do
                        {
                            tmp = ((_IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Entries of other events fail the null check.
                            if (((tmp.m_OnACRReconnectFailedDelegate != null) 
                                        && tmp.m_OnACRReconnectFailedDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise uses the removed sink's cookie.
                                this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                // Reached only when the list is now empty.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Advances past a non-matching entry.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The cast asks the container for IConnectionPointContainer and throws if it is not
        /// supported. No connection point is looked up here. That waits for the first add.
        /// </summary>
        public _IICAClientEvents_EventProvider(object container)
        {
            // Only the container reference is set here. The connection point and the list are
            // first filled in by Init on the first add.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Teardown on request. It may be called while handlers are still registered.
        /// </summary>
        public void Dispose()
        {
            // This runs the teardown directly, then tells the GC not to finalize this instance.
            this.Teardown();
            // SuppressFinalize stops the runtime from calling a finalizer on this instance later.
            // It does nothing to the COM objects or the listed sinks.
            System.GC.SuppressFinalize(this);
        }
    }
}
