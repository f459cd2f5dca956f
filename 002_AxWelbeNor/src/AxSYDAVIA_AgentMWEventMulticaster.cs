/*
 * Turns each callback of the WelbeNor event interface into an event on one AxSYDAVIA_AgentMW
 * instance. Every method follows the same two steps. First it builds an event-arguments object,
 * either the matching _DKFPC_AgentMWEvents_…Event type filled with the callback's parameters in
 * signature order, or a new System.EventArgs when the callback has no data. Then it calls the
 * parent's RaiseOn method with the same suffix. The parent reference, captured once by the
 * constructor, is the only state, so the object must be built with its parent before any callback
 * can be delivered.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxWelbeNor
{
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface. COM callers can
    /// reach this object only through the interfaces it implements, here the event interface named
    /// on the next line, so adding extra public members here does not expose them to COM.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxSYDAVIA_AgentMWEventMulticaster : WelbeNor._DKFPC_AgentMWEvents
    {
        /// <summary>
        /// Target of every callback: it is both the object whose RaiseOn method is called and the
        /// sender passed to that method. It is assigned only in the constructor.
        /// </summary>
        private AxSYDAVIA_AgentMW parent;

        /// <summary>
        /// Stores the parent without a null check. With a null parent, construction succeeds, but
        /// every later callback throws NullReferenceException at its raise call, after the event
        /// arguments have already been built.
        /// </summary>
        public AxSYDAVIA_AgentMWEventMulticaster(AxSYDAVIA_AgentMW parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Two strings go to the args constructor in signature order. The method is virtual, so a
        /// subclass override that does not call base stops this callback from reaching the parent's
        /// event.
        /// </summary>
        public virtual void SYDAVIA_EVENT_NOTAGREEREST_NOTE(string sSrcWorkNO, string sCause)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_NOTAGREEREST_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_NOTAGREEREST_NOTEEvent(sSrcWorkNO, sCause);
             
            // No try/catch surrounds the raise, so an exception thrown during it propagates out of
            // this callback to whatever invoked it; the same holds for every method below.
            parent.RaiseOnSYDAVIA_EVENT_NOTAGREEREST_NOTE(parent, e);
        }

        /// <summary>
        /// No payload: a new System.EventArgs is created on every call instead of a shared
        /// instance, so two occurrences never hand handlers the same object.
        /// </summary>
        public virtual void SYDAVIA_EVENT_RESTTIMEOUT_NOTE()
        {
            System.EventArgs e = new System.EventArgs();
             
            // The parent, not this multicaster, is passed as sender, so handlers that inspect
            // sender see the control they subscribed to.
            parent.RaiseOnSYDAVIA_EVENT_RESTTIMEOUT_NOTE(parent, e);
        }

        /// <summary>
        /// Like the other data-less callbacks, the raise gets only the parent and an empty
        /// EventArgs, so handlers have nothing to tell one occurrence from another.
        /// </summary>
        public virtual void SYDAVIA_EVENT_ENDTEXTPROCESS_NOTE()
        {
            System.EventArgs e = new System.EventArgs();
             
            parent.RaiseOnSYDAVIA_EVENT_ENDTEXTPROCESS_NOTE(parent, e);
        }

        /// <summary>
        /// Four strings pass through in order; sGroupIDList stays a single string and is not split
        /// here, so any parsing is left to handlers.
        /// </summary>
        public virtual void SYDAVIA_EVENT_AGENTONLINE_NOTE(string sSrcWorkNO, string sAgentName, string sAgentComputerName, string sGroupIDList)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONLINE_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONLINE_NOTEEvent(sSrcWorkNO, sAgentName, sAgentComputerName, sGroupIDList);
             
            parent.RaiseOnSYDAVIA_EVENT_AGENTONLINE_NOTE(parent, e);
        }

        /// <summary>
        /// A uint ID comes first and the string work number second, the reverse of the online
        /// callback above, which starts with a string.
        /// </summary>
        public virtual void SYDAVIA_EVENT_AGENT0FFLINE_NOTE(uint nSrcAgentID, string sSrcWorkNO)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENT0FFLINE_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENT0FFLINE_NOTEEvent(nSrcAgentID, sSrcWorkNO);
             
            parent.RaiseOnSYDAVIA_EVENT_AGENT0FFLINE_NOTE(parent, e);
        }

        /// <summary>
        /// nSrcAgentID and nStatus are both uint, so exchanging them in the constructor call would
        /// still compile; argument order is what to check when editing.
        /// </summary>
        public virtual void SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTE(uint nSrcAgentID, string sSrcWorkNO, uint nStatus)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTEEvent(nSrcAgentID, sSrcWorkNO, nStatus);
             
            parent.RaiseOnSYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTE(parent, e);
        }

        /// <summary>
        /// Both uints are forwarded as received; no scaling or unit conversion is applied to
        /// nACWTime.
        /// </summary>
        public virtual void SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTE(uint nStatus, uint nACWTime)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTEEvent(nStatus, nACWTime);
             
            parent.RaiseOnSYDAVIA_EVENT_SELFSTATUSUPDATE_NOTE(parent, e);
        }

        /// <summary>
        /// sMsgContext is passed without trimming or a length check; an empty string or a null
        /// reference reaches handlers unchanged.
        /// </summary>
        public virtual void SYDAVIA_EVENT_RECVAGENTMSG_NOTE(string sSrcWorkNO, string sMsgContext)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSG_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSG_NOTEEvent(sSrcWorkNO, sMsgContext);
             
            parent.RaiseOnSYDAVIA_EVENT_RECVAGENTMSG_NOTE(parent, e);
        }

        /// <summary>
        /// Same as the agent message callback plus a trailing uint group ID, which becomes the
        /// third constructor argument.
        /// </summary>
        public virtual void SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTE(string sSrcWorkNO, string sMsgContext, uint nGroupID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTEEvent(sSrcWorkNO, sMsgContext, nGroupID);
             
            parent.RaiseOnSYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTE(parent, e);
        }

        /// <summary>
        /// nQueueID and nAgentCount share the uint type, so the queue ID must stay first; the
        /// compiler would not flag the two being swapped.
        /// </summary>
        public virtual void SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RET(uint nQueueID, uint nAgentCount)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RETEvent(nQueueID, nAgentCount);
             
            parent.RaiseOnSYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RET(parent, e);
        }

        /// <summary>
        /// Same two-uint shape as the sign-in count result, raised through its own args type and
        /// RaiseOn method.
        /// </summary>
        public virtual void SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RET(uint nQueueID, uint nAgentCount)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETEvent(nQueueID, nAgentCount);
             
            parent.RaiseOnSYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RET(parent, e);
        }

        /// <summary>
        /// Values are forwarded raw: for example, a call with (3, 0) passes queue 3 and count 0 to
        /// the constructor in that order.
        /// </summary>
        public virtual void SYDAVIA_EVENT_GETCALLCOUNTINQ_RET(uint nQueueID, uint nCallCount)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETEvent(nQueueID, nCallCount);
             
            parent.RaiseOnSYDAVIA_EVENT_GETCALLCOUNTINQ_RET(parent, e);
        }

        /// <summary>
        /// Shares the parameter list of the call count result above but uses its own args type and
        /// raise method.
        /// </summary>
        public virtual void SYDAVIA_EVENT_CALLCHANGEINQ_NOTE(uint nQueueID, uint nCallCount)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEEvent(nQueueID, nCallCount);
             
            parent.RaiseOnSYDAVIA_EVENT_CALLCHANGEINQ_NOTE(parent, e);
        }

        /// <summary>
        /// The single uint result is not examined here, so success and failure codes reach handlers
        /// the same way.
        /// </summary>
        public virtual void SYDAVIA_EVENT_WATCHGROUPSTATUS_RET(uint nResult)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_WATCHGROUPSTATUS_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_WATCHGROUPSTATUS_RETEvent(nResult);
             
            parent.RaiseOnSYDAVIA_EVENT_WATCHGROUPSTATUS_RET(parent, e);
        }

        /// <summary>
        /// For example, nResult 0 is wrapped and raised as 0; this class does not decide whether a
        /// value means success.
        /// </summary>
        public virtual void SYDAVIA_EVENT_CONNECT_RET(uint nResult)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECT_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECT_RETEvent(nResult);
             
            parent.RaiseOnSYDAVIA_EVENT_CONNECT_RET(parent, e);
        }

        /// <summary>
        /// The originating work number is the only payload and is forwarded without validation.
        /// </summary>
        public virtual void SYDAVIA_EVENT_FORCEBUSY_NOTE(string sSrcWorkNO)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_NOTEEvent(sSrcWorkNO);
             
            parent.RaiseOnSYDAVIA_EVENT_FORCEBUSY_NOTE(parent, e);
        }

        /// <summary>
        /// Empty-payload notice: handlers learn only that it happened.
        /// </summary>
        public virtual void SYDAVIA_EVENT_AGENTINFOSENDCOMPLETE_NOTE()
        {
            System.EventArgs e = new System.EventArgs();
             
            parent.RaiseOnSYDAVIA_EVENT_AGENTINFOSENDCOMPLETE_NOTE(parent, e);
        }

        /// <summary>
        /// There is no typed args class for this callback, only a fresh EventArgs.
        /// </summary>
        public virtual void SYDAVIA_EVENT_CALLINQSENDCOMPLETE_NOTE()
        {
            System.EventArgs e = new System.EventArgs();
             
            parent.RaiseOnSYDAVIA_EVENT_CALLINQSENDCOMPLETE_NOTE(parent, e);
        }

        /// <summary>
        /// Six strings, including sTime, pass through as text; nothing here parses the time or
        /// number fields, so their format is whatever the callback supplies.
        /// </summary>
        public virtual void SYDAVIA_EVENT_GETMISSCALL_RET(string sWorkNO, string sACDSplitName, string sCaller, string sCalled, string sExtNum, string sTime)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETMISSCALL_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETMISSCALL_RETEvent(sWorkNO, sACDSplitName, sCaller, sCalled, sExtNum, sTime);
             
            parent.RaiseOnSYDAVIA_EVENT_GETMISSCALL_RET(parent, e);
        }

        /// <summary>
        /// Data-less notice, raised with a new EventArgs and the parent as sender.
        /// </summary>
        public virtual void SYDAVIA_EVENT_MISSCALLSENDCOMPLETE_NOTE()
        {
            System.EventArgs e = new System.EventArgs();
             
            parent.RaiseOnSYDAVIA_EVENT_MISSCALLSENDCOMPLETE_NOTE(parent, e);
        }

        /// <summary>
        /// Six uint counters are forwarded in signature order. Because they all share one type, a
        /// reorder in the constructor call would silently swap their meanings.
        /// </summary>
        public virtual void SYDAVIA_EVENT_CLEARAUTOCALLOUT_RET(uint nQueueID, uint nAgentQueueCount, uint nCallQueueCount, uint nCallOutTaskCount, uint nCurrentCallOutCount, uint nVDNOnLineCallCount)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CLEARAUTOCALLOUT_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CLEARAUTOCALLOUT_RETEvent(nQueueID, nAgentQueueCount, nCallQueueCount, nCallOutTaskCount, nCurrentCallOutCount, nVDNOnLineCallCount);
             
            parent.RaiseOnSYDAVIA_EVENT_CLEARAUTOCALLOUT_RET(parent, e);
        }

        /// <summary>
        /// The widest callback here: 11 arguments of three types. nTag, the only ulong, sits
        /// fourth, and every value goes to the constructor in exactly this order.
        /// </summary>
        public virtual void SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTE(string sCalled, uint nQueueID, string sDstAgent, ulong nTag, uint nAgentQueueCount, uint nCallQueueCount, uint nCallOutTaskCount, uint nCurrentCallOutCount, uint nVDNOnLineCallCount, uint nResult, uint nCause)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTEEvent(sCalled, nQueueID, sDstAgent, nTag, nAgentQueueCount, nCallQueueCount, nCallOutTaskCount, nCurrentCallOutCount, nVDNOnLineCallCount, nResult, nCause);
             
            parent.RaiseOnSYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTE(parent, e);
        }

        /// <summary>
        /// nResult leads five values of mixed type; sRightList arrives as one string and is neither
        /// split nor checked.
        /// </summary>
        public virtual void SYDAVIA_EVENT_LOGIN_RET(uint nResult, string sAgentName, string sRightList, uint nVDNID, uint nAutoAnswer)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGIN_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGIN_RETEvent(nResult, sAgentName, sRightList, nVDNID, nAutoAnswer);
             
            parent.RaiseOnSYDAVIA_EVENT_LOGIN_RET(parent, e);
        }

        /// <summary>
        /// No arguments. The raise happens whether or not a connect result came before, because
        /// this class keeps no connection state.
        /// </summary>
        public virtual void SYDAVIA_EVENT_DISCONNECT_NOTE()
        {
            System.EventArgs e = new System.EventArgs();
             
            parent.RaiseOnSYDAVIA_EVENT_DISCONNECT_NOTE(parent, e);
        }

        /// <summary>
        /// Each call wraps one skill's three values and raises once; nothing here gathers several
        /// calls into a collection.
        /// </summary>
        public virtual void SYDAVIA_EVENT_SKILLINFO(uint nID, string sSkillName, uint nSkillLevel)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SKILLINFOEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SKILLINFOEvent(nID, sSkillName, nSkillLevel);
             
            parent.RaiseOnSYDAVIA_EVENT_SKILLINFO(parent, e);
        }

        /// <summary>
        /// A uint then a string; as with the skill callback, nothing is accumulated between calls.
        /// </summary>
        public virtual void SYDAVIA_EVENT_GROUPINFO(uint nID, string sGroupName)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GROUPINFOEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GROUPINFOEvent(nID, sGroupName);
             
            parent.RaiseOnSYDAVIA_EVENT_GROUPINFO(parent, e);
        }

        /// <summary>
        /// nAutoSignIn is a short while the IDs are uint; types reach the args constructor
        /// unchanged, so handlers read a 16-bit signed value there.
        /// </summary>
        public virtual void SYDAVIA_EVENT_QUEUEINFO(uint nID, string sQueueName, uint nSkillID, uint nGroupID, short nAutoSignIn)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUEUEINFOEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUEUEINFOEvent(nID, sQueueName, nSkillID, nGroupID, nAutoSignIn);
             
            parent.RaiseOnSYDAVIA_EVENT_QUEUEINFO(parent, e);
        }

        /// <summary>
        /// Unlike most results here, nResult is a short rather than a uint, so a negative value
        /// stays negative when it reaches the args object.
        /// </summary>
        public virtual void SYDAVIA_EVENT_LOGOUT_RET(short nResult)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGOUT_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGOUT_RETEvent(nResult);
             
            parent.RaiseOnSYDAVIA_EVENT_LOGOUT_RET(parent, e);
        }

        /// <summary>
        /// A short result and a uint queue ID, wrapped in the sign-in args type.
        /// </summary>
        public virtual void SYDAVIA_EVENT_SIGNIN_RET(short nResult, uint nQueueID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNIN_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNIN_RETEvent(nResult, nQueueID);
             
            parent.RaiseOnSYDAVIA_EVENT_SIGNIN_RET(parent, e);
        }

        /// <summary>
        /// Same parameter types and order as the sign-in result, but a different args type and
        /// raise call.
        /// </summary>
        public virtual void SYDAVIA_EVENT_SIGNOUT_RET(short nResult, uint nQueueID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNOUT_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNOUT_RETEvent(nResult, nQueueID);
             
            parent.RaiseOnSYDAVIA_EVENT_SIGNOUT_RET(parent, e);
        }

        /// <summary>
        /// Six values alternating strings and uints; nStatus and nGroupID are both uint in separate
        /// positions, so order must match the args constructor.
        /// </summary>
        public virtual void SYDAVIA_EVENT_AGENTINFO(string sWorkNO, string sAgentName, uint nStatus, string sComputerName, uint nGroupID, string sGroupName)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINFOEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINFOEvent(sWorkNO, sAgentName, nStatus, sComputerName, nGroupID, sGroupName);
             
            parent.RaiseOnSYDAVIA_EVENT_AGENTINFO(parent, e);
        }

        /// <summary>
        /// nCallID and nAgentCallID are both ulong, so exchanging them would compile yet give
        /// handlers swapped IDs; keep signature order.
        /// </summary>
        public virtual void SYDAVIA_EVENT_ANSWERCALL_RET(uint nResult, ulong nCallID, ulong nAgentCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWERCALL_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWERCALL_RETEvent(nResult, nCallID, nAgentCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_ANSWERCALL_RET(parent, e);
        }

        /// <summary>
        /// A result and then a 64-bit call ID; this uint-plus-ulong pair recurs in many
        /// call-control results below, each with its own args type and raise method.
        /// </summary>
        public virtual void SYDAVIA_EVENT_RELEASECALL_RET(uint nResult, ulong nCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RELEASECALL_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RELEASECALL_RETEvent(nResult, nCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_RELEASECALL_RET(parent, e);
        }

        /// <summary>
        /// Same shape as the release result. Nothing links a hold result to a later retrieve, since
        /// no per-call state is kept.
        /// </summary>
        public virtual void SYDAVIA_EVENT_HOLDCALL_RET(uint nResult, ulong nCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_HOLDCALL_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_HOLDCALL_RETEvent(nResult, nCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_HOLDCALL_RET(parent, e);
        }

        /// <summary>
        /// Forwarded regardless of any earlier hold result; a call ID this class has never seen is
        /// raised like any other.
        /// </summary>
        public virtual void SYDAVIA_EVENT_RETRIEVEHOLD_RET(uint nResult, ulong nCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RETRIEVEHOLD_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RETRIEVEHOLD_RETEvent(nResult, nCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_RETRIEVEHOLD_RET(parent, e);
        }

        /// <summary>
        /// Only a result and a call ID; the connect-hold note further down carries caller and trunk
        /// fields that this result lacks.
        /// </summary>
        public virtual void SYDAVIA_EVENT_CONNECTHOLD_RET(uint nResult, ulong nCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_RETEvent(nResult, nCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_CONNECTHOLD_RET(parent, e);
        }

        /// <summary>
        /// Five values: the two ulong IDs are separated by nCause, and the string destination work
        /// number sits second.
        /// </summary>
        public virtual void SYDAVIA_EVENT_CALLAGENT_RET(uint nResult, string sDstWorkNO, ulong nCallID, uint nCause, ulong nAgentCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLAGENT_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLAGENT_RETEvent(nResult, sDstWorkNO, nCallID, nCause, nAgentCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_CALLAGENT_RET(parent, e);
        }

        /// <summary>
        /// Three ulongs in one signature: for example, (0, 11, 22, 5, 99) passes nCalledCallID 11,
        /// nAgentCallID 22 and nTag 99 to the constructor in those positions.
        /// </summary>
        public virtual void SYDAVIA_EVENT_CALLOUT_RET(uint nResult, ulong nCalledCallID, ulong nAgentCallID, uint nCause, ulong nTag)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUT_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUT_RETEvent(nResult, nCalledCallID, nAgentCallID, nCause, nTag);
             
            parent.RaiseOnSYDAVIA_EVENT_CALLOUT_RET(parent, e);
        }

        /// <summary>
        /// Two uint counts then two ulongs; nTag and nConfCallID share a type, so only their
        /// position keeps them apart.
        /// </summary>
        public virtual void SYDAVIA_EVENT_CONFCALL_RET(uint nResult, uint nCallOutSuccessCount, uint nAnsweredCallCount, ulong nTag, ulong nConfCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALL_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALL_RETEvent(nResult, nCallOutSuccessCount, nAnsweredCallCount, nTag, nConfCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_CONFCALL_RET(parent, e);
        }

        /// <summary>
        /// Just a result and a call ID; a conference ID appears only in the single-step variant
        /// below.
        /// </summary>
        public virtual void SYDAVIA_EVENT_JOINCONF_RET(uint nResult, ulong nCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_JOINCONF_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_JOINCONF_RETEvent(nResult, nCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_JOINCONF_RET(parent, e);
        }

        /// <summary>
        /// Adds nConfCallID after nCallID, both ulong, forwarded in that order.
        /// </summary>
        public virtual void SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RET(uint nResult, ulong nCallID, ulong nConfCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RETEvent(nResult, nCallID, nConfCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_SIGNLSTEPJOINCONF_RET(parent, e);
        }

        /// <summary>
        /// Two ulong IDs follow the result, and their order carries into the args constructor.
        /// </summary>
        public virtual void SYDAVIA_EVENT_TRANSFEROUT_RET(uint nResult, ulong nCallID, ulong nNewCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFEROUT_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFEROUT_RETEvent(nResult, nCallID, nNewCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_TRANSFEROUT_RET(parent, e);
        }

        /// <summary>
        /// Only a result and a call ID; the targeted group is not part of this callback.
        /// </summary>
        public virtual void SYDAVIA_EVENT_TRANSFERAGENTGROUP_RET(uint nResult, ulong nCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENTGROUP_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENTGROUP_RETEvent(nResult, nCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_TRANSFERAGENTGROUP_RET(parent, e);
        }

        /// <summary>
        /// Carries no destination work number, unlike the assist result below.
        /// </summary>
        public virtual void SYDAVIA_EVENT_TRANSFERAGENT_RET(uint nResult, ulong nCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENT_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENT_RETEvent(nResult, nCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_TRANSFERAGENT_RET(parent, e);
        }

        /// <summary>
        /// The order differs from most results: nResult comes last, after two ulong IDs and a
        /// string, and the args constructor also receives it last.
        /// </summary>
        public virtual void SYDAVIA_EVENT_REQASSIST_RET(ulong nHeldCallID, ulong nAssistCallID, string sDstWorkNO, uint nResult)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQASSIST_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQASSIST_RETEvent(nHeldCallID, nAssistCallID, sDstWorkNO, nResult);
             
            parent.RaiseOnSYDAVIA_EVENT_REQASSIST_RET(parent, e);
        }

        /// <summary>
        /// A standard result-and-call-ID pair, wrapped and raised.
        /// </summary>
        public virtual void SYDAVIA_EVENT_SNATCHCALL_RET(uint nResult, ulong nCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SNATCHCALL_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SNATCHCALL_RETEvent(nResult, nCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_SNATCHCALL_RET(parent, e);
        }

        /// <summary>
        /// Same pair as the snatch result, with its own args type.
        /// </summary>
        public virtual void SYDAVIA_EVENT_MANUALALLOCCALL_RET(uint nResult, ulong nCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MANUALALLOCCALL_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MANUALALLOCCALL_RETEvent(nResult, nCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_MANUALALLOCCALL_RET(parent, e);
        }

        /// <summary>
        /// Only confirms the set operation; the data itself is not echoed back.
        /// </summary>
        public virtual void SYDAVIA_EVENT_SETCALLDATA_RET(uint nResult, ulong nCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETCALLDATA_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETCALLDATA_RETEvent(nResult, nCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_SETCALLDATA_RET(parent, e);
        }

        /// <summary>
        /// sCallData arrives as one string and is forwarded without parsing; an empty string or a
        /// null reference passes straight through.
        /// </summary>
        public virtual void SYDAVIA_EVENT_QUERYCALLDATA_RET(uint nResult, ulong nCallID, string sCallData)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUERYCALLDATA_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUERYCALLDATA_RETEvent(nResult, nCallID, sCallData);
             
            parent.RaiseOnSYDAVIA_EVENT_QUERYCALLDATA_RET(parent, e);
        }

        /// <summary>
        /// A result only; the play-completed note below is a separate callback with just a call ID
        /// and its own raise method.
        /// </summary>
        public virtual void SYDAVIA_EVENT_PLAYVOICE_RET(uint nResult, ulong nCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_PLAYVOICE_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_PLAYVOICE_RETEvent(nResult, nCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_PLAYVOICE_RET(parent, e);
        }

        /// <summary>
        /// Same shape as the play result, raised through the stop variant.
        /// </summary>
        public virtual void SYDAVIA_EVENT_STOPPLAYVOICE_RET(uint nResult, ulong nCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPPLAYVOICE_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPPLAYVOICE_RETEvent(nResult, nCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_STOPPLAYVOICE_RET(parent, e);
        }

        /// <summary>
        /// The start and stop record results share one shape; neither carries a file name or path.
        /// </summary>
        public virtual void SYDAVIA_EVENT_STARTRECORDFILE_RET(uint nResult, ulong nCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STARTRECORDFILE_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STARTRECORDFILE_RETEvent(nResult, nCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_STARTRECORDFILE_RET(parent, e);
        }

        /// <summary>
        /// Mirror of the start-record result with a different args type.
        /// </summary>
        public virtual void SYDAVIA_EVENT_STOPRECORDFILE_RET(uint nResult, ulong nCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPRECORDFILE_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPRECORDFILE_RETEvent(nResult, nCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_STOPRECORDFILE_RET(parent, e);
        }

        /// <summary>
        /// Carries no digits; a DTMF string appears only in the collect-completed note.
        /// </summary>
        public virtual void SYDAVIA_EVENT_COLLECTDTMF_RET(uint nResult, ulong nCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_COLLECTDTMF_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_COLLECTDTMF_RETEvent(nResult, nCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_COLLECTDTMF_RET(parent, e);
        }

        /// <summary>
        /// Result-and-call-ID pair for the stop variant.
        /// </summary>
        public virtual void SYDAVIA_EVENT_STOPCOLLECTDTMF_RET(uint nResult, ulong nCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPCOLLECTDTMF_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPCOLLECTDTMF_RETEvent(nResult, nCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_STOPCOLLECTDTMF_RET(parent, e);
        }

        /// <summary>
        /// No page count here; the fax-completed notes below add nPageCount.
        /// </summary>
        public virtual void SYDAVIA_EVENT_SENDFAX_RET(uint nResult, ulong nCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAX_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAX_RETEvent(nResult, nCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_SENDFAX_RET(parent, e);
        }

        /// <summary>
        /// Receive counterpart of the send-fax result with identical parameter types.
        /// </summary>
        public virtual void SYDAVIA_EVENT_RECVFAX_RET(uint nResult, ulong nCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAX_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAX_RETEvent(nResult, nCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_RECVFAX_RET(parent, e);
        }

        /// <summary>
        /// Ten values, with ulong call IDs in the second and fourth positions and a short line type
        /// between them, passed to the args constructor in that order.
        /// </summary>
        public virtual void SYDAVIA_EVENT_INTERCEPTCALL_RET(uint nResult, ulong nAgentCallID, short nCallLineType, ulong nCallID, string sCaller, string sCalled, string sTrunkGroup, string sPrivateInfo, uint nGroupID, uint nSkillID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_INTERCEPTCALL_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_INTERCEPTCALL_RETEvent(nResult, nAgentCallID, nCallLineType, nCallID, sCaller, sCalled, sTrunkGroup, sPrivateInfo, nGroupID, nSkillID);
             
            parent.RaiseOnSYDAVIA_EVENT_INTERCEPTCALL_RET(parent, e);
        }

        /// <summary>
        /// Ten values; callType is a uint like nOperatorType, nGroupID and nSkillID, so four
        /// same-typed fields depend on position alone.
        /// </summary>
        public virtual void SYDAVIA_EVENT_INCOMINGCALL_NOTE(ulong nCallID, uint nOperatorType, short nCallLineType, string sCaller, string sCalled, string sTrunkGroup, string sPrivateInfo, uint nGroupID, uint nSkillID, uint callType)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_INCOMINGCALL_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_INCOMINGCALL_NOTEEvent(nCallID, nOperatorType, nCallLineType, sCaller, sCalled, sTrunkGroup, sPrivateInfo, nGroupID, nSkillID, callType);
             
            parent.RaiseOnSYDAVIA_EVENT_INCOMINGCALL_NOTE(parent, e);
        }

        /// <summary>
        /// nCause and nOperatorType are both uint and forwarded raw, without interpretation here.
        /// </summary>
        public virtual void SYDAVIA_EVENT_RELEASEDCALL_NOTE(ulong nCallID, uint nCause, uint nOperatorType)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RELEASEDCALL_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RELEASEDCALL_NOTEEvent(nCallID, nCause, nOperatorType);
             
            parent.RaiseOnSYDAVIA_EVENT_RELEASEDCALL_NOTE(parent, e);
        }

        /// <summary>
        /// A ulong call ID and the sSubNum string, forwarded in that order.
        /// </summary>
        public virtual void SYDAVIA_EVENT_ANSWEREDCALL_NOTE(ulong nCallID, string sSubNum)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWEREDCALL_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWEREDCALL_NOTEEvent(nCallID, sSubNum);
             
            parent.RaiseOnSYDAVIA_EVENT_ANSWEREDCALL_NOTE(parent, e);
        }

        /// <summary>
        /// A single ulong call ID is the whole payload.
        /// </summary>
        public virtual void SYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTE(ulong nCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTEEvent(nCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTE(parent, e);
        }

        /// <summary>
        /// sDTMF is forwarded as one string without validation, so an empty string still raises the
        /// event.
        /// </summary>
        public virtual void SYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTE(ulong nCallID, string sDTMF)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTEEvent(nCallID, sDTMF);
             
            parent.RaiseOnSYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTE(parent, e);
        }

        /// <summary>
        /// For example, (0, 7, 3) passes result 0, call 7 and page count 3 into the args object.
        /// </summary>
        public virtual void SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE(uint nResult, ulong nCallID, uint nPageCount)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEvent(nResult, nCallID, nPageCount);
             
            parent.RaiseOnSYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE(parent, e);
        }

        /// <summary>
        /// Receive mirror of the send-completed note, with identical parameter types and order.
        /// </summary>
        public virtual void SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTE(uint nResult, ulong nCallID, uint nPageCount)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEvent(nResult, nCallID, nPageCount);
             
            parent.RaiseOnSYDAVIA_EVENT_RECVFAXCOMPLETED_NOTE(parent, e);
        }

        /// <summary>
        /// One ulong call ID, wrapped and raised.
        /// </summary>
        public virtual void SYDAVIA_EVENT_AGENTONHELD_NOTE(ulong nCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEvent(nCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_AGENTONHELD_NOTE(parent, e);
        }

        /// <summary>
        /// Two strings around a ulong; sSrcWorkNO and sSrcExtNum are first and third, so a swap
        /// would compile unnoticed.
        /// </summary>
        public virtual void SYDAVIA_EVENT_AGENTRETRIEVED_NOTE(string sSrcWorkNO, ulong nAgentCallID, string sSrcExtNum)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEvent(sSrcWorkNO, nAgentCallID, sSrcExtNum);
             
            parent.RaiseOnSYDAVIA_EVENT_AGENTRETRIEVED_NOTE(parent, e);
        }

        /// <summary>
        /// A string then a ulong, forwarded in order.
        /// </summary>
        public virtual void SYDAVIA_EVENT_AGENTINTERCEPTED_NOTE(string sSrcWorkNO, ulong nCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEvent(sSrcWorkNO, nCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_AGENTINTERCEPTED_NOTE(parent, e);
        }

        /// <summary>
        /// Five slots: result, string, ulong, uint, ulong, with sCalled in the position where the
        /// next callback has sDstWorkNO.
        /// </summary>
        public virtual void SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTE(uint nResult, string sCalled, ulong nCallID, uint nCause, ulong nTag)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEvent(nResult, sCalled, nCallID, nCause, nTag);
             
            parent.RaiseOnSYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTE(parent, e);
        }

        /// <summary>
        /// Same types and order as the called-result note above; only the args type and raise
        /// method differ.
        /// </summary>
        public virtual void SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTE(uint nResult, string sDstWorkNO, ulong nCallID, uint nCause, ulong nTag)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEvent(nResult, sDstWorkNO, nCallID, nCause, nTag);
             
            parent.RaiseOnSYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTE(parent, e);
        }

        /// <summary>
        /// caller and called lack the s prefix used elsewhere but are ordinary strings; all eight
        /// values are passed in order.
        /// </summary>
        public virtual void SYDAVIA_EVENT_CONNECTHOLD_NOTE(ulong nCallID, short nCallLineType, string caller, string called, string sTrunkGroup, string sPrivateInfo, uint nGroupID, uint nSkillID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEvent(nCallID, nCallLineType, caller, called, sTrunkGroup, sPrivateInfo, nGroupID, nSkillID);
             
            parent.RaiseOnSYDAVIA_EVENT_CONNECTHOLD_NOTE(parent, e);
        }

        /// <summary>
        /// nBeingQueueTime is a ulong forwarded raw, with no unit conversion or clamping.
        /// </summary>
        public virtual void SYDAVIA_EVENT_GETCALLINFOINQ_RET(uint nQueueID, string sCaller, ulong nCallID, ulong nBeingQueueTime)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEvent(nQueueID, sCaller, nCallID, nBeingQueueTime);
             
            parent.RaiseOnSYDAVIA_EVENT_GETCALLINFOINQ_RET(parent, e);
        }

        /// <summary>
        /// Send-DTMF result: a result and a call ID, with no digits echoed back.
        /// </summary>
        public virtual void SYDAVIA_EVENT_SENDDTMF_RET(uint nResult, ulong nCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEvent(nResult, nCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_SENDDTMF_RET(parent, e);
        }

        /// <summary>
        /// Only the call ID is carried; the sent digits are not included.
        /// </summary>
        public virtual void SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTE(ulong nCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEvent(nCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTE(parent, e);
        }

        /// <summary>
        /// Two ulong IDs in nCallID, nAgentCallID order, the same as in the answer-call result
        /// above.
        /// </summary>
        public virtual void SYDAVIA_EVENT_AUTOANSWERCALL_NOTE(ulong nCallID, ulong nAgentCallID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEvent(nCallID, nAgentCallID);
             
            parent.RaiseOnSYDAVIA_EVENT_AUTOANSWERCALL_NOTE(parent, e);
        }

        /// <summary>
        /// Unlike the other counter callbacks, nResult, nAgentQueueCount and nCallQueueCount are
        /// signed int here, while the other counts are uint and nTag is ulong. A negative int
        /// reaches handlers as negative rather than as a large unsigned number.
        /// </summary>
        public virtual void SYDAVIA_EVENT_CALLOUTREQUEST_RET(int nResult, int nAgentQueueCount, int nCallQueueCount, uint nCallOutTaskCount, uint nCurrentCallOutCount, uint nVDNOnLineCallCount, ulong nTag)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEvent(nResult, nAgentQueueCount, nCallQueueCount, nCallOutTaskCount, nCurrentCallOutCount, nVDNOnLineCallCount, nTag);
             
            parent.RaiseOnSYDAVIA_EVENT_CALLOUTREQUEST_RET(parent, e);
        }

        /// <summary>
        /// Eleven values; the last four use lower-case names but are forwarded like the rest, in
        /// signature order.
        /// </summary>
        public virtual void SYDAVIA_EVENT_AUTOCALLOUT_NOTE(ulong nAgentCallID, ulong nCallID, string sCalled, uint nQueueID, string sPrivateInfo, uint nResult, uint nCause, string trunkGroup, uint groupID, uint skillID, uint vDNID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEvent(nAgentCallID, nCallID, sCalled, nQueueID, sPrivateInfo, nResult, nCause, trunkGroup, groupID, skillID, vDNID);
             
            parent.RaiseOnSYDAVIA_EVENT_AUTOCALLOUT_NOTE(parent, e);
        }

        /// <summary>
        /// sCalled comes before sCaller here, the reverse of the incoming-call note. Both are
        /// strings, so a swap in the constructor call would not be caught.
        /// </summary>
        public virtual void SYDAVIA_EVENT_CALLOUTREQUEST_NOTE(ulong nAgentCallID, ulong nCallID, string sCalled, string sCaller, uint nQueueID, string sPrivateInfo)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEvent(nAgentCallID, nCallID, sCalled, sCaller, nQueueID, sPrivateInfo);
             
            parent.RaiseOnSYDAVIA_EVENT_CALLOUTREQUEST_NOTE(parent, e);
        }

        /// <summary>
        /// A single uint status, forwarded raw.
        /// </summary>
        public virtual void SYDAVIA_EVENT_VDN_INFO(uint vDNStatus)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEvent(vDNStatus);
             
            parent.RaiseOnSYDAVIA_EVENT_VDN_INFO(parent, e);
        }

        /// <summary>
        /// Seven values; sInitTime stays a string and talkDuration a uint, with no parsing or unit
        /// change before the raise.
        /// </summary>
        public virtual void SYDAVIA_EVENT_CCSRECORD_NOTE(ulong pSTN_CallID, string sCaller, string sCalled, string sInitTime, uint talkDuration, uint callFlag, string sExtNum)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CCSRECORD_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CCSRECORD_NOTEEvent(pSTN_CallID, sCaller, sCalled, sInitTime, talkDuration, callFlag, sExtNum);
             
            parent.RaiseOnSYDAVIA_EVENT_CCSRECORD_NOTE(parent, e);
        }

        /// <summary>
        /// count, maxID, result: the result comes last and maxID is a ulong; all three are passed
        /// unchanged.
        /// </summary>
        public virtual void SYDAVIA_EVENT_GET_CCSRECORD_RET(uint count, ulong maxID, uint result)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GET_CCSRECORD_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GET_CCSRECORD_RETEvent(count, maxID, result);
             
            parent.RaiseOnSYDAVIA_EVENT_GET_CCSRECORD_RET(parent, e);
        }

        /// <summary>
        /// A single uint result for the begin-mute request.
        /// </summary>
        public virtual void SYDAVIA_EVENT_BEGINMUTE_RET(uint nResult)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BEGINMUTE_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BEGINMUTE_RETEvent(nResult);
             
            parent.RaiseOnSYDAVIA_EVENT_BEGINMUTE_RET(parent, e);
        }

        /// <summary>
        /// Counterpart to begin-mute, with its own args type.
        /// </summary>
        public virtual void SYDAVIA_EVENT_ENDMUTE_RET(uint nResult)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDMUTE_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDMUTE_RETEvent(nResult);
             
            parent.RaiseOnSYDAVIA_EVENT_ENDMUTE_RET(parent, e);
        }

        /// <summary>
        /// Single-uint result; the agent's state itself is not tracked here.
        /// </summary>
        public virtual void SYDAVIA_EVENT_SETBUSY_RET(uint nResult)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETBUSY_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETBUSY_RETEvent(nResult);
             
            parent.RaiseOnSYDAVIA_EVENT_SETBUSY_RET(parent, e);
        }

        /// <summary>
        /// Same shape as the busy result, with its own args type.
        /// </summary>
        public virtual void SYDAVIA_EVENT_SETIDLE_RET(uint nResult)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETIDLE_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETIDLE_RETEvent(nResult);
             
            parent.RaiseOnSYDAVIA_EVENT_SETIDLE_RET(parent, e);
        }

        /// <summary>
        /// Result only; the rest-related details appear in the rest request note further down.
        /// </summary>
        public virtual void SYDAVIA_EVENT_REQUESTREST_RET(uint nResult)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_RETEvent(nResult);
             
            parent.RaiseOnSYDAVIA_EVENT_REQUESTREST_RET(parent, e);
        }

        /// <summary>
        /// A single uint result, wrapped and raised.
        /// </summary>
        public virtual void SYDAVIA_EVENT_REQUESTACW_RET(uint nResult)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTACW_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTACW_RETEvent(nResult);
             
            parent.RaiseOnSYDAVIA_EVENT_REQUESTACW_RET(parent, e);
        }

        /// <summary>
        /// nAgentID, nStatus and nGroupID are uint in positions two, four and five, interleaved
        /// with strings.
        /// </summary>
        public virtual void SYDAVIA_EVENT_AGENTSTATUSINFO_RET(string sWorkNO, uint nAgentID, string sAgentName, uint nStatus, uint nGroupID)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSINFO_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSINFO_RETEvent(sWorkNO, nAgentID, sAgentName, nStatus, nGroupID);
             
            parent.RaiseOnSYDAVIA_EVENT_AGENTSTATUSINFO_RET(parent, e);
        }

        /// <summary>
        /// Opens a run of single-uint result callbacks; each differs only in its args type and
        /// raise method.
        /// </summary>
        public virtual void SYDAVIA_EVENT_FORCEINSERT_RET(uint nResult)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_RETEvent(nResult);
             
            parent.RaiseOnSYDAVIA_EVENT_FORCEINSERT_RET(parent, e);
        }

        /// <summary>
        /// Result only; the monitored agent is not identified in this callback.
        /// </summary>
        public virtual void SYDAVIA_EVENT_MONITORAGENT_RET(uint nResult)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENT_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENT_RETEvent(nResult);
             
            parent.RaiseOnSYDAVIA_EVENT_MONITORAGENT_RET(parent, e);
        }

        /// <summary>
        /// A single uint result, forwarded unchanged.
        /// </summary>
        public virtual void SYDAVIA_EVENT_FORCERELEASE_RET(uint nResult)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_RETEvent(nResult);
             
            parent.RaiseOnSYDAVIA_EVENT_FORCERELEASE_RET(parent, e);
        }

        /// <summary>
        /// Same single-result shape.
        /// </summary>
        public virtual void SYDAVIA_EVENT_FORCELOGOUT_RET(uint nResult)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_RETEvent(nResult);
             
            parent.RaiseOnSYDAVIA_EVENT_FORCELOGOUT_RET(parent, e);
        }

        /// <summary>
        /// Same single-result shape.
        /// </summary>
        public virtual void SYDAVIA_EVENT_FORCEIDLE_RET(uint nResult)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_RETEvent(nResult);
             
            parent.RaiseOnSYDAVIA_EVENT_FORCEIDLE_RET(parent, e);
        }

        /// <summary>
        /// Distinct from the force-busy note above, which carries a work number instead of a
        /// result.
        /// </summary>
        public virtual void SYDAVIA_EVENT_FORCEBUSY_RET(uint nResult)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_RETEvent(nResult);
             
            parent.RaiseOnSYDAVIA_EVENT_FORCEBUSY_RET(parent, e);
        }

        /// <summary>
        /// A single uint result, wrapped and raised.
        /// </summary>
        public virtual void SYDAVIA_EVENT_FORCEBLOCK_RET(uint nResult)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_RETEvent(nResult);
             
            parent.RaiseOnSYDAVIA_EVENT_FORCEBLOCK_RET(parent, e);
        }

        /// <summary>
        /// Result only; which request was approved is not carried.
        /// </summary>
        public virtual void SYDAVIA_EVENT_APPROVEREST_RET(uint nResult)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_APPROVEREST_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_APPROVEREST_RETEvent(nResult);
             
            parent.RaiseOnSYDAVIA_EVENT_APPROVEREST_RET(parent, e);
        }

        /// <summary>
        /// A single uint result, forwarded unchanged.
        /// </summary>
        public virtual void SYDAVIA_EVENT_MONITORAGENTDESKTOP_RET(uint nResult)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENTDESKTOP_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENTDESKTOP_RETEvent(nResult);
             
            parent.RaiseOnSYDAVIA_EVENT_MONITORAGENTDESKTOP_RET(parent, e);
        }

        /// <summary>
        /// Result only; the message text is not echoed back.
        /// </summary>
        public virtual void SYDAVIA_EVENT_SENDMSGTOAGENT_RET(uint nResult)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOAGENT_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOAGENT_RETEvent(nResult);
             
            parent.RaiseOnSYDAVIA_EVENT_SENDMSGTOAGENT_RET(parent, e);
        }

        /// <summary>
        /// Group counterpart of the agent message result, with the same single uint.
        /// </summary>
        public virtual void SYDAVIA_EVENT_SENDMSGTOGROUP_RET(uint nResult)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOGROUP_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOGROUP_RETEvent(nResult);
             
            parent.RaiseOnSYDAVIA_EVENT_SENDMSGTOGROUP_RET(parent, e);
        }

        /// <summary>
        /// Result only; the work number that was set is not echoed back.
        /// </summary>
        public virtual void SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RET(uint nResult)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RETEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RETEvent(nResult);
             
            parent.RaiseOnSYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RET(parent, e);
        }

        /// <summary>
        /// Each of the following force notes carries only the originating work number as a string,
        /// forwarded unchecked.
        /// </summary>
        public virtual void SYDAVIA_EVENT_FORCEINSERT_NOTE(string sSrcWorkNO)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_NOTEEvent(sSrcWorkNO);
             
            parent.RaiseOnSYDAVIA_EVENT_FORCEINSERT_NOTE(parent, e);
        }

        /// <summary>
        /// Same single-string shape as the force-insert note.
        /// </summary>
        public virtual void SYDAVIA_EVENT_FORCEIDLE_NOTE(string sSrcWorkNO)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_NOTEEvent(sSrcWorkNO);
             
            parent.RaiseOnSYDAVIA_EVENT_FORCEIDLE_NOTE(parent, e);
        }

        /// <summary>
        /// Same single-string shape.
        /// </summary>
        public virtual void SYDAVIA_EVENT_FORCELOGOUT_NOTE(string sSrcWorkNO)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_NOTEEvent(sSrcWorkNO);
             
            parent.RaiseOnSYDAVIA_EVENT_FORCELOGOUT_NOTE(parent, e);
        }

        /// <summary>
        /// Same single-string shape.
        /// </summary>
        public virtual void SYDAVIA_EVENT_FORCERELEASE_NOTE(string sSrcWorkNO)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_NOTEEvent(sSrcWorkNO);
             
            parent.RaiseOnSYDAVIA_EVENT_FORCERELEASE_NOTE(parent, e);
        }

        /// <summary>
        /// Same single-string shape.
        /// </summary>
        public virtual void SYDAVIA_EVENT_FORCEBLOCK_NOTE(string sSrcWorkNO)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_NOTEEvent(sSrcWorkNO);
             
            parent.RaiseOnSYDAVIA_EVENT_FORCEBLOCK_NOTE(parent, e);
        }

        /// <summary>
        /// Four values mixing string and uint; nAUXCode and nAUXTime are both uint in positions two
        /// and four, so their order keeps them apart.
        /// </summary>
        public virtual void SYDAVIA_EVENT_REQUESTREST_NOTE(string sSrcWorkNO, uint nAUXCode, string sAUXContext, uint nAUXTime)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_NOTEEvent(sSrcWorkNO, nAUXCode, sAUXContext, nAUXTime);
             
            parent.RaiseOnSYDAVIA_EVENT_REQUESTREST_NOTE(parent, e);
        }

        /// <summary>
        /// The only payload is nAUXTime, a uint forwarded raw, using the same build-then-raise
        /// steps as every other callback here.
        /// </summary>
        public virtual void SYDAVIA_EVENT_STARTREST_NOTE(uint nAUXTime)
        {
            _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STARTREST_NOTEEvent e = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STARTREST_NOTEEvent(nAUXTime);
             
            parent.RaiseOnSYDAVIA_EVENT_STARTREST_NOTE(parent, e);
        }
    }
}
