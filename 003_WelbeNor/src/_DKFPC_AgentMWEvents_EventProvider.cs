/*
 * Wraps a COM connection point container and ties the lifetime of its event sinks to this object.
 * The constructor keeps the container. Each event of _DKFPC_AgentMWEvents_Event is implemented
 * explicitly and hands its handler to the class's matching add_ or remove_ method. Dispose, or
 * else the finalizer, runs Release. Release reads the shared state m_ConnectionPoint and
 * m_aEventSinkHelpers under the object's own monitor, unadvises each helper, empties the list and
 * releases the connection point.
 */
namespace WelbeNor {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    
    
    internal sealed partial class _DKFPC_AgentMWEvents_EventProvider {
        
        /// <summary>
        /// For a COM object the cast runs QueryInterface and throws InvalidCastException when
        /// IConnectionPointContainer is not offered, so a wrong argument fails at construction.
        /// </summary>
        public _DKFPC_AgentMWEvents_EventProvider(object pointContainer) {
            m_ConnectionPointContainer = ((IConnectionPointContainer)(pointContainer));
        }
        
        /// <summary>
        /// Runs only when Dispose was never called. An exception escaping a finalizer ends the
        /// process, and Release's empty catch keeps that from happening.
        /// </summary>
        ~_DKFPC_AgentMWEvents_EventProvider() {
            Release();
        }
        
        public void Dispose() {
            Release();
            // Called after Release, so a disposed provider is not cleaned up a second time by the
            // finalizer; Release cannot throw, so this line is always reached.
            GC.SuppressFinalize(this);
        }
        
        // Unadvises every sink still connected and releases the connection point.
        private void Release() {
            // Monitor.Enter sets lockTaken only once the monitor is actually held, so finally
            // exits it only in that case, even if Enter itself is interrupted.
            bool lockTaken = false;
            try {
                Monitor.Enter(this, ref lockTaken);
                // Null means there is nothing connected yet; the helper list is then left as it
                // is.
                if ((m_ConnectionPoint != null)) {
                    foreach (_DKFPC_AgentMWEvents_SinkHelper helper in m_aEventSinkHelpers) {
                        // Unadvise needs the cookie held in the helper's m_dwCookie to detach that
                        // particular sink from the connection point.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Cleared after the loop rather than inside it, because changing a list while
                    // foreach walks it throws.
                    m_aEventSinkHelpers.Clear();
                    // Drops the wrapper's reference to the connection point once the sinks are
                    // detached; the container kept by the constructor is not released here.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Explicit implementation, so the event is reachable only through the interface; every
        /// event below repeats this pattern of forwarding the delegate to the matching add_ and
        /// remove_ method.
        /// </summary>
        event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_NOTAGREEREST_NOTEEventHandler _DKFPC_AgentMWEvents_Event.SYDAVIA_EVENT_NOTAGREEREST_NOTE {
            add { add_SYDAVIA_EVENT_NOTAGREEREST_NOTE(value); }
            remove { remove_SYDAVIA_EVENT_NOTAGREEREST_NOTE(value); }
        }
        
        event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RESTTIMEOUT_NOTEEventHandler _DKFPC_AgentMWEvents_Event.SYDAVIA_EVENT_RESTTIMEOUT_NOTE {
            add { add_SYDAVIA_EVENT_RESTTIMEOUT_NOTE(value); }
            remove { remove_SYDAVIA_EVENT_RESTTIMEOUT_NOTE(value); }
        }
        
        event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDTEXTPROCESS_NOTEEventHandler _DKFPC_AgentMWEvents_Event.SYDAVIA_EVENT_ENDTEXTPROCESS_NOTE {
            add { add_SYDAVIA_EVENT_ENDTEXTPROCESS_NOTE(value); }
            remove { remove_SYDAVIA_EVENT_ENDTEXTPROCESS_NOTE(value); }
        }
        
        event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONLINE_NOTEEventHandler _DKFPC_AgentMWEvents_Event.SYDAVIA_EVENT_AGENTONLINE_NOTE {
            add { add_SYDAVIA_EVENT_AGENTONLINE_NOTE(value); }
            remove { remove_SYDAVIA_EVENT_AGENTONLINE_NOTE(value); }
        }
        
        event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENT0FFLINE_NOTEEventHandler _DKFPC_AgentMWEvents_Event.SYDAVIA_EVENT_AGENT0FFLINE_NOTE {
            add { add_SYDAVIA_EVENT_AGENT0FFLINE_NOTE(value); }
            remove { remove_SYDAVIA_EVENT_AGENT0FFLINE_NOTE(value); }
        }
        
        event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTEEventHandler _DKFPC_AgentMWEvents_Event.SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTE {
            add { add_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTE(value); }
            remove { remove_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTE(value); }
        }
        
        event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTEEventHandler _DKFPC_AgentMWEvents_Event.SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTE {
            add { add_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTE(value); }
            remove { remove_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTE(value); }
        }
        
        event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSG_NOTEEventHandler _DKFPC_AgentMWEvents_Event.SYDAVIA_EVENT_RECVAGENTMSG_NOTE {
            add { add_SYDAVIA_EVENT_RECVAGENTMSG_NOTE(value); }
            remove { remove_SYDAVIA_EVENT_RECVAGENTMSG_NOTE(value); }
        }
        
        event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTEEventHandler _DKFPC_AgentMWEvents_Event.SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTE {
            add { add_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTE(value); }
            remove { remove_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTE(value); }
        }
        
        event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RETEventHandler _DKFPC_AgentMWEvents_Event.SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RET {
            add { add_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RET(value); }
            remove { remove_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RET(value); }
        }
        
        event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETEventHandler _DKFPC_AgentMWEvents_Event.SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RET {
            add { add_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RET(value); }
            remove { remove_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RET(value); }
        }
        
        event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETEventHandler _DKFPC_AgentMWEvents_Event.SYDAVIA_EVENT_GETCALLCOUNTINQ_RET {
            add { add_SYDAVIA_EVENT_GETCALLCOUNTINQ_RET(value); }
            remove { remove_SYDAVIA_EVENT_GETCALLCOUNTINQ_RET(value); }
        }
        
        event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEEventHandler _DKFPC_AgentMWEvents_Event.SYDAVIA_EVENT_CALLCHANGEINQ_NOTE {
            add { add_SYDAVIA_EVENT_CALLCHANGEINQ_NOTE(value); }
            remove { remove_SYDAVIA_EVENT_CALLCHANGEINQ_NOTE(value); }
        }
    }
}
