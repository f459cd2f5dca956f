/*
 * Tests that events fed into the control's event sink reach the handlers attached to an
 * AxSYDAVIA_AgentMW wrapper, and that a detached handler stops running. Multicaster builds the
 * sink by reflection and hands the host wrapper to its constructor, so every sink call goes to
 * that one wrapper. The first test covers each event storage style and checks the arguments the
 * handlers see and the order they run in. The second adds a handler, fires, removes it and fires
 * again.
 */
using System;
using System.Reflection;
using AxWelbeNor;
using Xunit;

namespace BackEnd.Tests
{
    // An event of the control goes: the control calls the multicaster (the sink of
    // _DKFPC_AgentMWEvents), which calls the wrapper's RaiseOn method, which invokes the handlers
    // added to the wrapper's event.
    public class AxWelbeNorTests
    {
        static WelbeNor._DKFPC_AgentMWEvents Multicaster(AxSYDAVIA_AgentMW host)
        {
            // The type is looked up by its full name in the wrapper's assembly. If the name does
            // not match, GetType returns null and CreateInstance throws.
            Type type = typeof(AxSYDAVIA_AgentMW).Assembly.GetType("AxWelbeNor.AxSYDAVIA_AgentMWEventMulticaster");
            // NonPublic is in the flags so a constructor that is not public is still found. The
            // one argument is the host whose raisers the sink calls.
            return (WelbeNor._DKFPC_AgentMWEvents)Activator.CreateInstance(type,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { host }, null);
        }

        [Fact]
        public void ControlEventsReachTheWrappersHandlersInEveryStorageStyle()
        {
            using (var host = new AxSYDAVIA_AgentMW())
            {
                var sink = Multicaster(host);
                var seen = new System.Collections.Generic.List<string>();
                // accessor event raised from AxSYDAVIA_AgentMW.MethodsSinkAndRaisers.cs (field _SYDAVIA_EVENT_LOGIN_RET)
                host.SYDAVIA_EVENT_LOGIN_RET += (s, e) => seen.Add("login " + e.sAgentName + " " + e.nVDNID);
                // accessor event raised from AxInterop.WelbeNor.cs (field _SYDAVIA_EVENT_SETBUSY_RET)
                host.SYDAVIA_EVENT_SETBUSY_RET += (s, e) => seen.Add("busy " + e.nResult);
                // field-like event raised from AxSYDAVIA_AgentMW.MethodsSinkAndRaisers.cs
                host.SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTE += (s, e) => seen.Add("self " + e.nStatus);
                // field-like event raised from AxInterop.WelbeNor.cs
                host.SYDAVIA_EVENT_INCOMINGCALL_NOTE += (s, e) => seen.Add("in " + e.sCaller + " " + e.nCallID);
                // parameterless event
                host.SYDAVIA_EVENT_DISCONNECT_NOTE += (s, e) => seen.Add("disconnect");

                // The second argument is the agent name and the fourth is the VDN id, giving
                // "login Agent 7".
                sink.SYDAVIA_EVENT_LOGIN_RET(0, "Agent", "", 7, 0);
                sink.SYDAVIA_EVENT_SETBUSY_RET(3);
                sink.SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTE(2, 0);
                // The first argument is the call id 42 and the fourth is the caller number.
                sink.SYDAVIA_EVENT_INCOMINGCALL_NOTE(42, 0, 0, "13800000000", "8001", "", "", 0, 0, 0);
                sink.SYDAVIA_EVENT_DISCONNECT_NOTE();

                // The comparison covers order too, so each handler must run inside its own sink
                // call.
                Assert.Equal(new[] { "login Agent 7", "busy 3", "self 2", "in 13800000000 42", "disconnect" }, seen);
            }
        }

        [Fact]
        public void RemovedHandlerIsNoLongerCalled()
        {
            using (var host = new AxSYDAVIA_AgentMW())
            {
                var sink = Multicaster(host);
                int calls = 0;
                AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUT_RETEventHandler handler = (s, e) => calls++;
                host.SYDAVIA_EVENT_CALLOUT_RET += handler;
                sink.SYDAVIA_EVENT_CALLOUT_RET(0, 1, 2, 3, 4);
                host.SYDAVIA_EVENT_CALLOUT_RET -= handler;
                sink.SYDAVIA_EVENT_CALLOUT_RET(0, 1, 2, 3, 4);
                // One call proves the second raise found no handler left.
                Assert.Equal(1, calls);
            }
        }
    }
}
