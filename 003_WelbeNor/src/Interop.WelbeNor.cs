/*
 * Lets .NET delegates subscribe to events raised through a COM connection point, which is looked
 * up in m_ConnectionPointContainer by a fixed interface ID. Each add_ method lazily connects
 * through Init, wraps its delegate in a new _DKFPC_AgentMWEvents_SinkHelper, and calls Advise to
 * register that helper as a COM sink. It keeps the returned cookie on the helper. Each remove_
 * method searches the shared helper list for the first helper whose delegate for that event equals
 * the one given, then calls Unadvise with its cookie. When the last helper of any kind is removed,
 * the connection point is released and both fields go back to null, so the next add reconnects.
 * Every add and remove runs under a Monitor lock on this, so the list, the connection point and
 * Init are never touched by two of these methods at once.
 */
namespace WelbeNor {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    
    
    /// <summary>
    ///   Implements connection point logic for managing list of connects/disconnects from sink interfaces serviced by callback events
    /// </summary>
    internal sealed partial class _DKFPC_AgentMWEvents_EventProvider : _DKFPC_AgentMWEvents_Event, System.IDisposable {
        
        // Container the connection point is looked up in
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        // List to manage sinks
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no live connection. Every add_ method treats null as the signal to call Init,
        /// and removing the last helper resets it to null after releasing the COM object. One
        /// connection point is shared by all event kinds, so one Advise/Unadvise channel serves
        /// every handler type.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        // Initialization of connection point data structures
        private void  Init() {
            // Runs only under the caller's lock and only while m_ConnectionPoint is null.
            // m_ConnectionPointContainer must already be set, or the lookup below throws a
            // NullReferenceException.
            IConnectionPoint tmpConnectionPoint = null;
            // The interface ID is built from 16 raw bytes with the Guid(byte[]) constructor, which
            // throws unless the array is exactly 16 bytes long. It names the outgoing interface
            // whose connection point is wanted.
            System.Guid tmpIID = new System.Guid(new byte[] {0,
                    64,
                    157,
                    184,
                    254,
                    42,
                    144,
                    66,
                    183,
                    229,
                    186,
                    33,
                    176,
                    169,
                    53,
                    132});
            // With the ComTypes interface, a failure HRESULT such as an unsupported IID is raised
            // as an exception. In that case m_ConnectionPoint stays null, no list is created, and
            // the next add_ call tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            // The connection point is stored only after the lookup returns, so a failed lookup
            // leaves the provider disconnected rather than half-set.
            m_ConnectionPoint = ((IConnectionPoint)(tmpConnectionPoint));
            // A fresh list is created each time a connection is made. Because removal nulls the
            // list and the connection point together, both are either live or null at once.
            m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Subscribes one delegate. Each call makes its own helper and its own Advise, even for a
        /// delegate that is already registered, so adding the same handler twice gives two sinks
        /// and two callbacks per event.
        /// </summary>
        public void add_SYDAVIA_EVENT_NOTAGREEREST_NOTE(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_NOTAGREEREST_NOTEEventHandler value) {
            // The flag is set to true by Monitor.Enter only once the lock is really held. The
            // finally block below uses it so that it never calls Exit on a lock it did not take.
            bool lockTaken = false;
            try {
                // Locking on this serializes every add_ and remove_ in the class, because they all
                // share m_ConnectionPoint and m_aEventSinkHelpers.
                Monitor.Enter(this, ref lockTaken);
                // Connects lazily on the first subscription, or again after the last helper was
                // removed and the connection was dropped.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                // The shown add methods set only one delegate field on each helper, the one for
                // the event being subscribed. That is what lets each remove_ method tell its own
                // helpers apart from the others in the shared list.
                _DKFPC_AgentMWEvents_SinkHelper helper = new _DKFPC_AgentMWEvents_SinkHelper();
                int cookie = 0;
                // Advise hands the helper to the COM source as a sink and returns a cookie that
                // identifies this one registration. If Advise throws, the helper is never added to
                // the list and the lock is still released.
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie must be kept so the matching remove_ can pass it to Unadvise. Without
                // it, the sink could not be detached.
                helper.m_dwCookie = cookie;
                helper.m_SYDAVIA_EVENT_NOTAGREEREST_NOTEDelegate = value;
                // The helper is listed only after Advise succeeds, so every entry in the list has
                // a valid cookie.
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Releases the lock on both normal and exceptional exit, but only if Enter
                // actually acquired it.
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one registration of the given delegate. It does nothing if there is no live
        /// list or if no helper holds an equal delegate for this event.
        /// </summary>
        public void remove_SYDAVIA_EVENT_NOTAGREEREST_NOTE(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_NOTAGREEREST_NOTEEventHandler value) {
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                // A null list means nothing was ever subscribed, or the last helper was already
                // removed, so there is nothing to search.
                if ((m_aEventSinkHelpers != null)) {
                    int i = 0;
                    // Count is taken once before the loop. This holds up even though RemoveAt
                    // shrinks the list, because the loop breaks right after the first removal.
                    int count = m_aEventSinkHelpers.Count;
                    for (; (i < count); i = (i + 1)) {
                        _DKFPC_AgentMWEvents_SinkHelper helper = ((_DKFPC_AgentMWEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Delegate Equals matches the same method on the same target, so a new
                        // delegate built from the same method and instance still finds the helper.
                        // Helpers made for other events have no delegate in this field and are
                        // skipped.
                        if (((helper.m_SYDAVIA_EVENT_NOTAGREEREST_NOTEDelegate != null) 
                                    && helper.m_SYDAVIA_EVENT_NOTAGREEREST_NOTEDelegate.Equals(value) != false)) {
                            // Removal from the list comes before Unadvise. If Unadvise throws, the
                            // helper is already gone from the list and the release step below does
                            // not run.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise with the stored cookie tells the COM source to stop calling
                            // this helper.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The check uses the size before removal, counted across all event
                            // kinds. For example, with one helper for this event and one for
                            // SYDAVIA_EVENT_AGENTONLINE_NOTE, count is 2 and the connection stays;
                            // removing the other one later sees count 1 and drops the connection.
                            if ((count == 1)) {
                                // ReleaseComObject drops the runtime callable wrapper's reference
                                // to the connection point. Both fields are then nulled so the next
                                // add_ runs Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed per call. A delegate added twice
                            // needs two remove calls.
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same subscribe path as the other add_ methods, storing the delegate in the
        /// SYDAVIA_EVENT_RESTTIMEOUT_NOTE field of a new helper.
        /// </summary>
        public void add_SYDAVIA_EVENT_RESTTIMEOUT_NOTE(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_RESTTIMEOUT_NOTEEventHandler value) {
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                // Init runs only when no connection is live, whichever event kind was subscribed
                // first.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKFPC_AgentMWEvents_SinkHelper helper = new _DKFPC_AgentMWEvents_SinkHelper();
                int cookie = 0;
                // The cookie from this Advise is what the remove method for this event later
                // passes to Unadvise.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SYDAVIA_EVENT_RESTTIMEOUT_NOTEDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first helper whose SYDAVIA_EVENT_RESTTIMEOUT_NOTE delegate equals the one
        /// given. Helpers for any other event are left alone.
        /// </summary>
        public void remove_SYDAVIA_EVENT_RESTTIMEOUT_NOTE(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_RESTTIMEOUT_NOTEEventHandler value) {
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    int i = 0;
                    int count = m_aEventSinkHelpers.Count;
                    for (; (i < count); i = (i + 1)) {
                        _DKFPC_AgentMWEvents_SinkHelper helper = ((_DKFPC_AgentMWEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // The null check is needed because most helpers in the shared list were
                        // made for a different event and have nothing in this field.
                        if (((helper.m_SYDAVIA_EVENT_RESTTIMEOUT_NOTEDelegate != null) 
                                    && helper.m_SYDAVIA_EVENT_RESTTIMEOUT_NOTEDelegate.Equals(value) != false)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The connection is torn down only when this was the only helper left
                            // in the whole list.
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
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a SYDAVIA_EVENT_ENDTEXTPROCESS_NOTE handler with its own helper and Advise
        /// cookie, under the shared lock.
        /// </summary>
        public void add_SYDAVIA_EVENT_ENDTEXTPROCESS_NOTE(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDTEXTPROCESS_NOTEEventHandler value) {
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKFPC_AgentMWEvents_SinkHelper helper = new _DKFPC_AgentMWEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SYDAVIA_EVENT_ENDTEXTPROCESS_NOTEDelegate = value;
                // The list keeps the helper, and with it the delegate, reachable for as long as it
                // stays subscribed.
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first registration of the given SYDAVIA_EVENT_ENDTEXTPROCESS_NOTE handler.
        /// If the handler was never added, the list is unchanged.
        /// </summary>
        public void remove_SYDAVIA_EVENT_ENDTEXTPROCESS_NOTE(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDTEXTPROCESS_NOTEEventHandler value) {
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    int i = 0;
                    int count = m_aEventSinkHelpers.Count;
                    for (; (i < count); i = (i + 1)) {
                        _DKFPC_AgentMWEvents_SinkHelper helper = ((_DKFPC_AgentMWEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_SYDAVIA_EVENT_ENDTEXTPROCESS_NOTEDelegate != null) 
                                    && helper.m_SYDAVIA_EVENT_ENDTEXTPROCESS_NOTEDelegate.Equals(value) != false)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: a single helper left means count is 1, so after Unadvise
                            // the connection point is released and the list is set to null.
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
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a SYDAVIA_EVENT_AGENTONLINE_NOTE handler. The first add on a disconnected provider
        /// also performs the connection point lookup.
        /// </summary>
        public void add_SYDAVIA_EVENT_AGENTONLINE_NOTE(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONLINE_NOTEEventHandler value) {
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKFPC_AgentMWEvents_SinkHelper helper = new _DKFPC_AgentMWEvents_SinkHelper();
                int cookie = 0;
                // Advise runs while the lock is held, so a concurrent remove cannot release the
                // connection point partway through.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SYDAVIA_EVENT_AGENTONLINE_NOTEDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Finds and detaches the first SYDAVIA_EVENT_AGENTONLINE_NOTE helper with an equal
        /// delegate.
        /// </summary>
        public void remove_SYDAVIA_EVENT_AGENTONLINE_NOTE(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONLINE_NOTEEventHandler value) {
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    int i = 0;
                    int count = m_aEventSinkHelpers.Count;
                    for (; (i < count); i = (i + 1)) {
                        _DKFPC_AgentMWEvents_SinkHelper helper = ((_DKFPC_AgentMWEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_SYDAVIA_EVENT_AGENTONLINE_NOTEDelegate != null) 
                                    && helper.m_SYDAVIA_EVENT_AGENTONLINE_NOTEDelegate.Equals(value) != false)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Other event kinds still listed keep the connection alive, because
                            // the count covers every helper.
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
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a SYDAVIA_EVENT_AGENT0FFLINE_NOTE handler, a name used as it stands, in the
        /// same way as the other add_ methods.
        /// </summary>
        public void add_SYDAVIA_EVENT_AGENT0FFLINE_NOTE(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENT0FFLINE_NOTEEventHandler value) {
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKFPC_AgentMWEvents_SinkHelper helper = new _DKFPC_AgentMWEvents_SinkHelper();
                int cookie = 0;
                // Each Advise yields a distinct cookie per registration, so duplicate handlers can
                // be detached one at a time.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SYDAVIA_EVENT_AGENT0FFLINE_NOTEDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one SYDAVIA_EVENT_AGENT0FFLINE_NOTE registration, matching by delegate equality.
        /// </summary>
        public void remove_SYDAVIA_EVENT_AGENT0FFLINE_NOTE(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENT0FFLINE_NOTEEventHandler value) {
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    int i = 0;
                    int count = m_aEventSinkHelpers.Count;
                    for (; (i < count); i = (i + 1)) {
                        _DKFPC_AgentMWEvents_SinkHelper helper = ((_DKFPC_AgentMWEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_SYDAVIA_EVENT_AGENT0FFLINE_NOTEDelegate != null) 
                                    && helper.m_SYDAVIA_EVENT_AGENT0FFLINE_NOTEDelegate.Equals(value) != false)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Dropping the last helper releases the connection point and clears
                            // both fields together.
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
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTE handler through a fresh helper and its own
        /// sink registration.
        /// </summary>
        public void add_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTE(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTEEventHandler value) {
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKFPC_AgentMWEvents_SinkHelper helper = new _DKFPC_AgentMWEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTEDelegate = value;
                // The helper is appended at the end, so removals find the earliest registration of
                // an equal delegate first.
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Detaches the earliest matching SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTE helper.
        /// </summary>
        public void remove_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTE(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTEEventHandler value) {
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    int i = 0;
                    int count = m_aEventSinkHelpers.Count;
                    for (; (i < count); i = (i + 1)) {
                        _DKFPC_AgentMWEvents_SinkHelper helper = ((_DKFPC_AgentMWEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTEDelegate != null) 
                                    && helper.m_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTEDelegate.Equals(value) != false)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Release happens only when this removal empties the shared list.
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
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTE handler, connecting lazily if needed.
        /// </summary>
        public void add_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTE(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTEEventHandler value) {
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKFPC_AgentMWEvents_SinkHelper helper = new _DKFPC_AgentMWEvents_SinkHelper();
                int cookie = 0;
                // If the COM source rejects the sink, the exception leaves the list unchanged.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTEDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTE registration. It does nothing when
        /// disconnected or when there is no match.
        /// </summary>
        public void remove_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTE(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTEEventHandler value) {
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    int i = 0;
                    int count = m_aEventSinkHelpers.Count;
                    for (; (i < count); i = (i + 1)) {
                        _DKFPC_AgentMWEvents_SinkHelper helper = ((_DKFPC_AgentMWEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTEDelegate != null) 
                                    && helper.m_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTEDelegate.Equals(value) != false)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with three helpers listed, count is 3, so this branch is
                            // skipped and the connection stays open for the remaining two.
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
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a SYDAVIA_EVENT_RECVAGENTMSG_NOTE handler with its own cookie.
        /// </summary>
        public void add_SYDAVIA_EVENT_RECVAGENTMSG_NOTE(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSG_NOTEEventHandler value) {
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKFPC_AgentMWEvents_SinkHelper helper = new _DKFPC_AgentMWEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this field is filled. That keeps this helper from matching removals for
                // SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTE or any other event.
                helper.m_SYDAVIA_EVENT_RECVAGENTMSG_NOTEDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first SYDAVIA_EVENT_RECVAGENTMSG_NOTE helper with an equal delegate.
        /// </summary>
        public void remove_SYDAVIA_EVENT_RECVAGENTMSG_NOTE(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSG_NOTEEventHandler value) {
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    int i = 0;
                    int count = m_aEventSinkHelpers.Count;
                    for (; (i < count); i = (i + 1)) {
                        _DKFPC_AgentMWEvents_SinkHelper helper = ((_DKFPC_AgentMWEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_SYDAVIA_EVENT_RECVAGENTMSG_NOTEDelegate != null) 
                                    && helper.m_SYDAVIA_EVENT_RECVAGENTMSG_NOTEDelegate.Equals(value) != false)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The whole-list count decides teardown, not a count per event.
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
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTE handler under the shared lock.
        /// </summary>
        public void add_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTE(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTEEventHandler value) {
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKFPC_AgentMWEvents_SinkHelper helper = new _DKFPC_AgentMWEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate is stored in this event's field on the new helper.
                helper.m_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTEDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTE registration, matched by delegate
        /// equality.
        /// </summary>
        public void remove_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTE(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTEEventHandler value) {
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    int i = 0;
                    int count = m_aEventSinkHelpers.Count;
                    for (; (i < count); i = (i + 1)) {
                        _DKFPC_AgentMWEvents_SinkHelper helper = ((_DKFPC_AgentMWEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTEDelegate != null) 
                                    && helper.m_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTEDelegate.Equals(value) != false)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The connection is released and both fields are nulled only when this
                            // helper was the last one listed.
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
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RET handler, with a fresh Advise per
        /// call.
        /// </summary>
        public void add_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RET(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RETEventHandler value) {
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKFPC_AgentMWEvents_SinkHelper helper = new _DKFPC_AgentMWEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // This delegate is kept only in this event's field of the helper.
                helper.m_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RETDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Detaches the first helper holding an equal SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RET
        /// delegate.
        /// </summary>
        public void remove_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RET(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RETEventHandler value) {
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    int i = 0;
                    int count = m_aEventSinkHelpers.Count;
                    for (; (i < count); i = (i + 1)) {
                        _DKFPC_AgentMWEvents_SinkHelper helper = ((_DKFPC_AgentMWEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RETDelegate != null) 
                                    && helper.m_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RETDelegate.Equals(value) != false)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // If this was the only helper left, the connection point is released
                            // so a later add_ reconnects through Init.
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
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RET handler, reconnecting first if the
        /// provider was emptied earlier.
        /// </summary>
        public void add_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RET(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETEventHandler value) {
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKFPC_AgentMWEvents_SinkHelper helper = new _DKFPC_AgentMWEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate goes into this event's field, so only the remove for this event can
                // match it.
                helper.m_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RET registration, or nothing if there is
        /// no match.
        /// </summary>
        public void remove_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RET(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETEventHandler value) {
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    int i = 0;
                    int count = m_aEventSinkHelpers.Count;
                    for (; (i < count); i = (i + 1)) {
                        _DKFPC_AgentMWEvents_SinkHelper helper = ((_DKFPC_AgentMWEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETDelegate != null) 
                                    && helper.m_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETDelegate.Equals(value) != false)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Teardown happens only when the shared list held this single helper.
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
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a SYDAVIA_EVENT_GETCALLCOUNTINQ_RET handler in the same lock, connect, Advise and
        /// list order as the other add_ methods.
        /// </summary>
        public void add_SYDAVIA_EVENT_GETCALLCOUNTINQ_RET(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETEventHandler value) {
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKFPC_AgentMWEvents_SinkHelper helper = new _DKFPC_AgentMWEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The cookie has already been stored on the helper just above, before the delegate
                // and before the helper is listed.
                helper.m_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first helper with an equal SYDAVIA_EVENT_GETCALLCOUNTINQ_RET delegate and
        /// unadvises its cookie.
        /// </summary>
        public void remove_SYDAVIA_EVENT_GETCALLCOUNTINQ_RET(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETEventHandler value) {
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    int i = 0;
                    int count = m_aEventSinkHelpers.Count;
                    for (; (i < count); i = (i + 1)) {
                        _DKFPC_AgentMWEvents_SinkHelper helper = ((_DKFPC_AgentMWEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETDelegate != null) 
                                    && helper.m_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETDelegate.Equals(value) != false)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The last helper leaving closes the shared connection for every event
                            // kind.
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
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a SYDAVIA_EVENT_CALLCHANGEINQ_NOTE handler, connecting lazily through Init when no
        /// connection is live.
        /// </summary>
        public void add_SYDAVIA_EVENT_CALLCHANGEINQ_NOTE(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEEventHandler value) {
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKFPC_AgentMWEvents_SinkHelper helper = new _DKFPC_AgentMWEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this event's delegate field is set on the helper.
                helper.m_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one SYDAVIA_EVENT_CALLCHANGEINQ_NOTE registration. A handler added several times
        /// needs as many removals.
        /// </summary>
        public void remove_SYDAVIA_EVENT_CALLCHANGEINQ_NOTE(_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEEventHandler value) {
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    int i = 0;
                    int count = m_aEventSinkHelpers.Count;
                    for (; (i < count); i = (i + 1)) {
                        _DKFPC_AgentMWEvents_SinkHelper helper = ((_DKFPC_AgentMWEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEDelegate != null) 
                                    && helper.m_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEDelegate.Equals(value) != false)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: count 1 means the list ends up empty, so the connection
                            // point is released and both fields return to null.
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
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
    }
}
