/*
 * Relays event calls made through the _DKFPC_AgentMWEvents interface to delegates that other code
 * stores in public fields on the helper. The sealed class holds one delegate field per event, plus
 * an int field that starts at 0. Each interface method reads only the field that shares its event
 * name. When that field is not null, the method invokes it with the arguments exactly as received,
 * with no conversion, checking or buffering. Events keep no state between calls and have no
 * required order, so handlers can be attached, replaced or cleared per event at any time. Only
 * code in the same assembly can create an instance, because the constructor is internal.
 */
namespace WelbeNor
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM clients
    /// reach this object only through the interfaces it implements, such as _DKFPC_AgentMWEvents.
    /// TypeLibTypeFlags.FHidden marks the type as hidden in type library browsers. Neither
    /// attribute changes what the methods do when they are called from managed code.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DKFPC_AgentMWEvents_SinkHelper : _DKFPC_AgentMWEvents
    {
        /// <summary>
        /// Public int that starts at 0. No member of this class reads or changes it, so its value
        /// is whatever outside code assigns.
        /// </summary>
        public int m_dwCookie = 0;

        /// <summary>
        /// Every event has a field like this one, typed by its own delegate and starting as null.
        /// While the field is null, the matching method does nothing. Assign a delegate, or combine
        /// several with +=, to have them invoked. Example: after field = A; field += B;, a call
        /// with ("7", "x") runs A("7", "x") and then B("7", "x").
        /// </summary>
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_NOTAGREEREST_NOTEEventHandler m_SYDAVIA_EVENT_NOTAGREEREST_NOTEDelegate = null;

        /// <summary>
        /// Parameterless events use delegate types with no arguments, so a handler attached here
        /// learns only that the event occurred.
        /// </summary>
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RESTTIMEOUT_NOTEEventHandler m_SYDAVIA_EVENT_RESTTIMEOUT_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDTEXTPROCESS_NOTEEventHandler m_SYDAVIA_EVENT_ENDTEXTPROCESS_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONLINE_NOTEEventHandler m_SYDAVIA_EVENT_AGENTONLINE_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENT0FFLINE_NOTEEventHandler m_SYDAVIA_EVENT_AGENT0FFLINE_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTEEventHandler m_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTEEventHandler m_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSG_NOTEEventHandler m_SYDAVIA_EVENT_RECVAGENTMSG_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTEEventHandler m_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTEDelegate = null;

        /// <summary>
        /// Fields for _RET events hold handlers that receive a result value (usually dwSuccess)
        /// together with any data. The helper passes that value through and never branches on it.
        /// </summary>
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RETEventHandler m_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETEventHandler m_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETEventHandler m_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEEventHandler m_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_WATCHGROUPSTATUS_RETEventHandler m_SYDAVIA_EVENT_WATCHGROUPSTATUS_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECT_RETEventHandler m_SYDAVIA_EVENT_CONNECT_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_NOTEEventHandler m_SYDAVIA_EVENT_FORCEBUSY_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINFOSENDCOMPLETE_NOTEEventHandler m_SYDAVIA_EVENT_AGENTINFOSENDCOMPLETE_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLINQSENDCOMPLETE_NOTEEventHandler m_SYDAVIA_EVENT_CALLINQSENDCOMPLETE_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETMISSCALL_RETEventHandler m_SYDAVIA_EVENT_GETMISSCALL_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MISSCALLSENDCOMPLETE_NOTEEventHandler m_SYDAVIA_EVENT_MISSCALLSENDCOMPLETE_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CLEARAUTOCALLOUT_RETEventHandler m_SYDAVIA_EVENT_CLEARAUTOCALLOUT_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTEEventHandler m_SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTEDelegate = null;

        /// <summary>
        /// Because the field is public, any code holding the helper can overwrite it with a plain
        /// assignment. That replaces every handler attached earlier, whereas += and -= add or
        /// remove a single one.
        /// </summary>
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGIN_RETEventHandler m_SYDAVIA_EVENT_LOGIN_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_DISCONNECT_NOTEEventHandler m_SYDAVIA_EVENT_DISCONNECT_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SKILLINFOEventHandler m_SYDAVIA_EVENT_SKILLINFODelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GROUPINFOEventHandler m_SYDAVIA_EVENT_GROUPINFODelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUEUEINFOEventHandler m_SYDAVIA_EVENT_QUEUEINFODelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGOUT_RETEventHandler m_SYDAVIA_EVENT_LOGOUT_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNIN_RETEventHandler m_SYDAVIA_EVENT_SIGNIN_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNOUT_RETEventHandler m_SYDAVIA_EVENT_SIGNOUT_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINFOEventHandler m_SYDAVIA_EVENT_AGENTINFODelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWERCALL_RETEventHandler m_SYDAVIA_EVENT_ANSWERCALL_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RELEASECALL_RETEventHandler m_SYDAVIA_EVENT_RELEASECALL_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_HOLDCALL_RETEventHandler m_SYDAVIA_EVENT_HOLDCALL_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RETRIEVEHOLD_RETEventHandler m_SYDAVIA_EVENT_RETRIEVEHOLD_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_RETEventHandler m_SYDAVIA_EVENT_CONNECTHOLD_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLAGENT_RETEventHandler m_SYDAVIA_EVENT_CALLAGENT_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUT_RETEventHandler m_SYDAVIA_EVENT_CALLOUT_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALL_RETEventHandler m_SYDAVIA_EVENT_CONFCALL_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_JOINCONF_RETEventHandler m_SYDAVIA_EVENT_JOINCONF_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RETEventHandler m_SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFEROUT_RETEventHandler m_SYDAVIA_EVENT_TRANSFEROUT_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENTGROUP_RETEventHandler m_SYDAVIA_EVENT_TRANSFERAGENTGROUP_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENT_RETEventHandler m_SYDAVIA_EVENT_TRANSFERAGENT_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQASSIST_RETEventHandler m_SYDAVIA_EVENT_REQASSIST_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SNATCHCALL_RETEventHandler m_SYDAVIA_EVENT_SNATCHCALL_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MANUALALLOCCALL_RETEventHandler m_SYDAVIA_EVENT_MANUALALLOCCALL_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETCALLDATA_RETEventHandler m_SYDAVIA_EVENT_SETCALLDATA_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUERYCALLDATA_RETEventHandler m_SYDAVIA_EVENT_QUERYCALLDATA_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_PLAYVOICE_RETEventHandler m_SYDAVIA_EVENT_PLAYVOICE_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPPLAYVOICE_RETEventHandler m_SYDAVIA_EVENT_STOPPLAYVOICE_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STARTRECORDFILE_RETEventHandler m_SYDAVIA_EVENT_STARTRECORDFILE_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPRECORDFILE_RETEventHandler m_SYDAVIA_EVENT_STOPRECORDFILE_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_COLLECTDTMF_RETEventHandler m_SYDAVIA_EVENT_COLLECTDTMF_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPCOLLECTDTMF_RETEventHandler m_SYDAVIA_EVENT_STOPCOLLECTDTMF_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAX_RETEventHandler m_SYDAVIA_EVENT_SENDFAX_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAX_RETEventHandler m_SYDAVIA_EVENT_RECVFAX_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_INTERCEPTCALL_RETEventHandler m_SYDAVIA_EVENT_INTERCEPTCALL_RETDelegate = null;

        /// <summary>
        /// The call-related fields, such as this one, are wired the same way as the agent fields.
        /// Subscribing to one event has no effect on any other field.
        /// </summary>
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_INCOMINGCALL_NOTEEventHandler m_SYDAVIA_EVENT_INCOMINGCALL_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RELEASEDCALL_NOTEEventHandler m_SYDAVIA_EVENT_RELEASEDCALL_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWEREDCALL_NOTEEventHandler m_SYDAVIA_EVENT_ANSWEREDCALL_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTEEventHandler m_SYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTEEventHandler m_SYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler m_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler m_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler m_SYDAVIA_EVENT_AGENTONHELD_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler m_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler m_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler m_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler m_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler m_SYDAVIA_EVENT_CONNECTHOLD_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler m_SYDAVIA_EVENT_GETCALLINFOINQ_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler m_SYDAVIA_EVENT_SENDDTMF_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler m_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler m_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler m_SYDAVIA_EVENT_CALLOUTREQUEST_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler m_SYDAVIA_EVENT_AUTOCALLOUT_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler m_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler m_SYDAVIA_EVENT_VDN_INFODelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CCSRECORD_NOTEEventHandler m_SYDAVIA_EVENT_CCSRECORD_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GET_CCSRECORD_RETEventHandler m_SYDAVIA_EVENT_GET_CCSRECORD_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BEGINMUTE_RETEventHandler m_SYDAVIA_EVENT_BEGINMUTE_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDMUTE_RETEventHandler m_SYDAVIA_EVENT_ENDMUTE_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETBUSY_RETEventHandler m_SYDAVIA_EVENT_SETBUSY_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETIDLE_RETEventHandler m_SYDAVIA_EVENT_SETIDLE_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_RETEventHandler m_SYDAVIA_EVENT_REQUESTREST_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTACW_RETEventHandler m_SYDAVIA_EVENT_REQUESTACW_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSINFO_RETEventHandler m_SYDAVIA_EVENT_AGENTSTATUSINFO_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_RETEventHandler m_SYDAVIA_EVENT_FORCEINSERT_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENT_RETEventHandler m_SYDAVIA_EVENT_MONITORAGENT_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_RETEventHandler m_SYDAVIA_EVENT_FORCERELEASE_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_RETEventHandler m_SYDAVIA_EVENT_FORCELOGOUT_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_RETEventHandler m_SYDAVIA_EVENT_FORCEIDLE_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_RETEventHandler m_SYDAVIA_EVENT_FORCEBUSY_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_RETEventHandler m_SYDAVIA_EVENT_FORCEBLOCK_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_APPROVEREST_RETEventHandler m_SYDAVIA_EVENT_APPROVEREST_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENTDESKTOP_RETEventHandler m_SYDAVIA_EVENT_MONITORAGENTDESKTOP_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOAGENT_RETEventHandler m_SYDAVIA_EVENT_SENDMSGTOAGENT_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOGROUP_RETEventHandler m_SYDAVIA_EVENT_SENDMSGTOGROUP_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RETEventHandler m_SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RETDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_NOTEEventHandler m_SYDAVIA_EVENT_FORCEINSERT_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_NOTEEventHandler m_SYDAVIA_EVENT_FORCEIDLE_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_NOTEEventHandler m_SYDAVIA_EVENT_FORCELOGOUT_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_NOTEEventHandler m_SYDAVIA_EVENT_FORCERELEASE_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_NOTEEventHandler m_SYDAVIA_EVENT_FORCEBLOCK_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_NOTEEventHandler m_SYDAVIA_EVENT_REQUESTREST_NOTEDelegate = null;

        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STARTREST_NOTEEventHandler m_SYDAVIA_EVENT_STARTREST_NOTEDelegate = null;

        /// <summary>
        /// The empty body leaves every delegate field null and the int field at 0. An instance
        /// therefore ignores all events until outside code assigns handlers.
        /// </summary>
        internal _DKFPC_AgentMWEvents_SinkHelper()
        {
        }

        /// <summary>
        /// Forwards both strings unchanged, in the order received. Null strings are passed on as
        /// null, because nothing here inspects them.
        /// </summary>
        public void SYDAVIA_EVENT_NOTAGREEREST_NOTE(string strAgentNum, string strNotAgreeRestReason)
        {
            // This null check makes an unsubscribed event a no-op. Without it, invoking a null
            // delegate field would throw NullReferenceException back to whoever raised the event.
            if (this.m_SYDAVIA_EVENT_NOTAGREEREST_NOTEDelegate != null)
            {
                // If the delegate holds several targets, they run in the order they were added. An
                // exception from one target skips the rest and propagates out of this method to
                // its caller.
                this.m_SYDAVIA_EVENT_NOTAGREEREST_NOTEDelegate(strAgentNum, strNotAgreeRestReason);
            }
        }

        /// <summary>
        /// No arguments reach the delegate. The only information a handler gets is that the call
        /// happened.
        /// </summary>
        public void SYDAVIA_EVENT_RESTTIMEOUT_NOTE()
        {
            if (this.m_SYDAVIA_EVENT_RESTTIMEOUT_NOTEDelegate != null)
            {
                // Runs synchronously on the caller's thread. The method returns only after every
                // attached handler has finished.
                this.m_SYDAVIA_EVENT_RESTTIMEOUT_NOTEDelegate();
            }
        }

        /// <summary>
        /// Same parameterless pattern as the rest-timeout method. A null field makes the call
        /// return immediately.
        /// </summary>
        public void SYDAVIA_EVENT_ENDTEXTPROCESS_NOTE()
        {
            if (this.m_SYDAVIA_EVENT_ENDTEXTPROCESS_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_ENDTEXTPROCESS_NOTEDelegate();
            }
        }

        /// <summary>
        /// The four strings arrive and leave in the same order. Because all four are strings, the
        /// compiler would not catch a reordering here, and handlers would silently get swapped
        /// values.
        /// </summary>
        public void SYDAVIA_EVENT_AGENTONLINE_NOTE(string strAgentNum, string strAgentLevel, string strAgentStatus, string strLoginTime)
        {
            if (this.m_SYDAVIA_EVENT_AGENTONLINE_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_AGENTONLINE_NOTEDelegate(strAgentNum, strAgentLevel, strAgentStatus, strLoginTime);
            }
        }

        /// <summary>
        /// dwIsKickedOut is forwarded as a raw uint. Any meaning of particular values is left
        /// entirely to the handler.
        /// </summary>
        public void SYDAVIA_EVENT_AGENT0FFLINE_NOTE(uint dwIsKickedOut, string strAgentNum)
        {
            if (this.m_SYDAVIA_EVENT_AGENT0FFLINE_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_AGENT0FFLINE_NOTEDelegate(dwIsKickedOut, strAgentNum);
            }
        }

        /// <summary>
        /// The argument order dwSkillGroupID, strAgentNum, dwAgentStatus must match the delegate
        /// type's parameter list. The compiler enforces this because the types differ in position.
        /// </summary>
        public void SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTE(uint dwSkillGroupID, string strAgentNum, uint dwAgentStatus)
        {
            if (this.m_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTEDelegate(dwSkillGroupID, strAgentNum, dwAgentStatus);
            }
        }

        /// <summary>
        /// Unlike the agent status update method, this one carries no agent number, only the group
        /// id and the status value.
        /// </summary>
        public void SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTE(uint dwSkillGroupID, uint dwAgentStatus)
        {
            if (this.m_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTEDelegate(dwSkillGroupID, dwAgentStatus);
            }
        }

        /// <summary>
        /// The sender id and message text pass through unchanged. Empty strings and null strings
        /// both reach the handler as they came.
        /// </summary>
        public void SYDAVIA_EVENT_RECVAGENTMSG_NOTE(string strSendAgentID, string strRecvMSG)
        {
            if (this.m_SYDAVIA_EVENT_RECVAGENTMSG_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_RECVAGENTMSG_NOTEDelegate(strSendAgentID, strRecvMSG);
            }
        }

        /// <summary>
        /// Carries the same sender and message pair as the single-agent message event, with
        /// dwSkillGroupID appended as the third argument.
        /// </summary>
        public void SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTE(string strSendAgentID, string strRecvMSG, uint dwSkillGroupID)
        {
            if (this.m_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTEDelegate(strSendAgentID, strRecvMSG, dwSkillGroupID);
            }
        }

        /// <summary>
        /// The helper does not test dwSuccess, so handlers run for failed results too and must
        /// check the value themselves. dwCount is forwarded even when the result reports failure.
        /// </summary>
        public void SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RET(uint dwSuccess, uint dwCount)
        {
            if (this.m_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RETDelegate(dwSuccess, dwCount);
            }
        }

        /// <summary>
        /// Same shape as the sign-in count result: a result value followed by one uint count, both
        /// forwarded unchanged.
        /// </summary>
        public void SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RET(uint dwSuccess, uint dwIdleCount)
        {
            if (this.m_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETDelegate(dwSuccess, dwIdleCount);
            }
        }

        /// <summary>
        /// dwCallCountInQ is a uint, so it can never be negative. Its value reaches the handler
        /// without any range check.
        /// </summary>
        public void SYDAVIA_EVENT_GETCALLCOUNTINQ_RET(uint dwSuccess, uint dwCallCountInQ)
        {
            if (this.m_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETDelegate(dwSuccess, dwCallCountInQ);
            }
        }

        /// <summary>
        /// Notification rather than result: there is no success value, only the group id and the
        /// wait count.
        /// </summary>
        public void SYDAVIA_EVENT_CALLCHANGEINQ_NOTE(uint dwSkillGroupID, uint dwWaitCount)
        {
            if (this.m_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEDelegate(dwSkillGroupID, dwWaitCount);
            }
        }

        /// <summary>
        /// The only argument is dwSkillGroupID. This _RET event has no success flag to check.
        /// </summary>
        public void SYDAVIA_EVENT_WATCHGROUPSTATUS_RET(uint dwSkillGroupID)
        {
            if (this.m_SYDAVIA_EVENT_WATCHGROUPSTATUS_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_WATCHGROUPSTATUS_RETDelegate(dwSkillGroupID);
            }
        }

        /// <summary>
        /// The single uint dwSuccess is the whole payload. A value of 0 is forwarded like any
        /// other.
        /// </summary>
        public void SYDAVIA_EVENT_CONNECT_RET(uint dwSuccess)
        {
            if (this.m_SYDAVIA_EVENT_CONNECT_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_CONNECT_RETDelegate(dwSuccess);
            }
        }

        /// <summary>
        /// Forwards the reason string as given. Null or empty reasons are not replaced with a
        /// default.
        /// </summary>
        public void SYDAVIA_EVENT_FORCEBUSY_NOTE(string strForceBusyReason)
        {
            if (this.m_SYDAVIA_EVENT_FORCEBUSY_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_FORCEBUSY_NOTEDelegate(strForceBusyReason);
            }
        }

        /// <summary>
        /// Parameterless. Handlers receive no count or list, only the fact that the call was made.
        /// </summary>
        public void SYDAVIA_EVENT_AGENTINFOSENDCOMPLETE_NOTE()
        {
            if (this.m_SYDAVIA_EVENT_AGENTINFOSENDCOMPLETE_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_AGENTINFOSENDCOMPLETE_NOTEDelegate();
            }
        }

        /// <summary>
        /// Same parameterless pattern as the agent info completion method, on its own separate
        /// field.
        /// </summary>
        public void SYDAVIA_EVENT_CALLINQSENDCOMPLETE_NOTE()
        {
            if (this.m_SYDAVIA_EVENT_CALLINQSENDCOMPLETE_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_CALLINQSENDCOMPLETE_NOTEDelegate();
            }
        }

        /// <summary>
        /// Six strings are forwarded positionally. As with the online notice, swapping any two
        /// would compile and silently mislabel the values for handlers.
        /// </summary>
        public void SYDAVIA_EVENT_GETMISSCALL_RET(string strCallDate, string strCallTime, string strOriginalAgent, string strOriginalIVR, string strInboundDevice, string strCallerNum)
        {
            if (this.m_SYDAVIA_EVENT_GETMISSCALL_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_GETMISSCALL_RETDelegate(strCallDate, strCallTime, strOriginalAgent, strOriginalIVR, strInboundDevice, strCallerNum);
            }
        }

        /// <summary>
        /// Parameterless companion field, handled the same way. A null field makes the call a
        /// no-op.
        /// </summary>
        public void SYDAVIA_EVENT_MISSCALLSENDCOMPLETE_NOTE()
        {
            if (this.m_SYDAVIA_EVENT_MISSCALLSENDCOMPLETE_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_MISSCALLSENDCOMPLETE_NOTEDelegate();
            }
        }

        /// <summary>
        /// Forwards dwSuccess and five uint counters with no arithmetic or range checks. Both 0 and
        /// uint.MaxValue reach the handler exactly as received.
        /// </summary>
        public void SYDAVIA_EVENT_CLEARAUTOCALLOUT_RET(uint dwSuccess, uint dwNoBatchCount, uint dwNormalBatchCount, uint dwWaitCallCount, uint dwCallAttemptCount, uint dwCallConnectCount)
        {
            if (this.m_SYDAVIA_EVENT_CLEARAUTOCALLOUT_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_CLEARAUTOCALLOUT_RETDelegate(dwSuccess, dwNoBatchCount, dwNormalBatchCount, dwWaitCallCount, dwCallAttemptCount, dwCallConnectCount);
            }
        }

        /// <summary>
        /// Forwards eleven arguments, keeping each value's type. The ulong uiCallID is not
        /// narrowed, so a call id above uint.MaxValue, such as 5000000000, reaches the handler
        /// intact.
        /// </summary>
        public void SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTE(string strExtBatchName, uint dwExtBatchNo, string strTelNo, ulong uiCallID, uint dwReturnReason, uint dwAmdResult, uint dwLocalBatchNo, uint dwNoBatchCount, uint dwNormalBatchCount, uint dwWaitCallCount, uint dwCallConnectCount)
        {
            if (this.m_SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTEDelegate(strExtBatchName, dwExtBatchNo, strTelNo, uiCallID, dwReturnReason, dwAmdResult, dwLocalBatchNo, dwNoBatchCount, dwNormalBatchCount, dwWaitCallCount, dwCallConnectCount);
            }
        }

        /// <summary>
        /// Success value, agent strings, group id and wait count pass through in this order. The
        /// helper does not check dwSuccess before forwarding the agent data.
        /// </summary>
        public void SYDAVIA_EVENT_LOGIN_RET(uint dwSuccess, string strAgentNum, string strAgentLevel, uint dwSkillGroupID, uint dwWaitCount)
        {
            if (this.m_SYDAVIA_EVENT_LOGIN_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_LOGIN_RETDelegate(dwSuccess, strAgentNum, strAgentLevel, dwSkillGroupID, dwWaitCount);
            }
        }

        /// <summary>
        /// Parameterless. If no handler is attached, the call is simply dropped and nothing records
        /// that it happened.
        /// </summary>
        public void SYDAVIA_EVENT_DISCONNECT_NOTE()
        {
            if (this.m_SYDAVIA_EVENT_DISCONNECT_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_DISCONNECT_NOTEDelegate();
            }
        }

        /// <summary>
        /// Group id, name and group number are forwarded unchanged. Two uint values sit on either
        /// side of the string, so their order is checked only by the delegate's parameter types,
        /// which are identical.
        /// </summary>
        public void SYDAVIA_EVENT_SKILLINFO(uint dwSkillGroupID, string strSkillGroupName, uint dwSkillGroupNO)
        {
            if (this.m_SYDAVIA_EVENT_SKILLINFODelegate != null)
            {
                this.m_SYDAVIA_EVENT_SKILLINFODelegate(dwSkillGroupID, strSkillGroupName, dwSkillGroupNO);
            }
        }

        /// <summary>
        /// dwGroupId and strGroupName are passed through. No lookup or caching of group names
        /// happens in the helper.
        /// </summary>
        public void SYDAVIA_EVENT_GROUPINFO(uint dwGroupId, string strGroupName)
        {
            if (this.m_SYDAVIA_EVENT_GROUPINFODelegate != null)
            {
                this.m_SYDAVIA_EVENT_GROUPINFODelegate(dwGroupId, strGroupName);
            }
        }

        /// <summary>
        /// dwLastCallTime is a short here, not a uint, and is handed on as a short. Its range is
        /// therefore -32768 to 32767.
        /// </summary>
        public void SYDAVIA_EVENT_QUEUEINFO(uint dwSkillGroupID, string strSkillGroupName, uint dwPriority, uint dwWaitCount, short dwLastCallTime)
        {
            if (this.m_SYDAVIA_EVENT_QUEUEINFODelegate != null)
            {
                this.m_SYDAVIA_EVENT_QUEUEINFODelegate(dwSkillGroupID, strSkillGroupName, dwPriority, dwWaitCount, dwLastCallTime);
            }
        }

        /// <summary>
        /// dwSuccess is a short in this event, unlike the uint dwSuccess of most other _RET
        /// methods. Handler code moved between these events must take the matching type.
        /// </summary>
        public void SYDAVIA_EVENT_LOGOUT_RET(short dwSuccess)
        {
            if (this.m_SYDAVIA_EVENT_LOGOUT_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_LOGOUT_RETDelegate(dwSuccess);
            }
        }

        /// <summary>
        /// The success value is again a short, followed by a uint group id. Both are forwarded
        /// unchanged.
        /// </summary>
        public void SYDAVIA_EVENT_SIGNIN_RET(short dwSuccess, uint dwSkillGroupID)
        {
            if (this.m_SYDAVIA_EVENT_SIGNIN_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_SIGNIN_RETDelegate(dwSuccess, dwSkillGroupID);
            }
        }

        /// <summary>
        /// Mirrors the sign-in result, with the same short and uint argument types, on a separate
        /// delegate field.
        /// </summary>
        public void SYDAVIA_EVENT_SIGNOUT_RET(short dwSuccess, uint dwSkillGroupID)
        {
            if (this.m_SYDAVIA_EVENT_SIGNOUT_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_SIGNOUT_RETDelegate(dwSuccess, dwSkillGroupID);
            }
        }

        /// <summary>
        /// Six mixed arguments are passed in order: three strings, then uint, string, uint, and a
        /// final string. Nothing here checks whether any of them are empty.
        /// </summary>
        public void SYDAVIA_EVENT_AGENTINFO(string strAgentNum, string strAgentLevel, uint dwSkillGroupID, string strLoginTime, uint dwAgentStatus, string strAgentDN)
        {
            if (this.m_SYDAVIA_EVENT_AGENTINFODelegate != null)
            {
                this.m_SYDAVIA_EVENT_AGENTINFODelegate(strAgentNum, strAgentLevel, dwSkillGroupID, strLoginTime, dwAgentStatus, strAgentDN);
            }
        }

        /// <summary>
        /// The call id and link handle are ulong values, forwarded without narrowing alongside the
        /// uint success value.
        /// </summary>
        public void SYDAVIA_EVENT_ANSWERCALL_RET(uint dwSuccess, ulong uiCallID, ulong uiLinkHandle)
        {
            if (this.m_SYDAVIA_EVENT_ANSWERCALL_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_ANSWERCALL_RETDelegate(dwSuccess, uiCallID, uiLinkHandle);
            }
        }

        /// <summary>
        /// A success value and a ulong call id. The helper does not remember call ids, so each
        /// event stands alone.
        /// </summary>
        public void SYDAVIA_EVENT_RELEASECALL_RET(uint dwSuccess, ulong uiCallID)
        {
            if (this.m_SYDAVIA_EVENT_RELEASECALL_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_RELEASECALL_RETDelegate(dwSuccess, uiCallID);
            }
        }

        /// <summary>
        /// Same success and call id shape as the release result, on its own field.
        /// </summary>
        public void SYDAVIA_EVENT_HOLDCALL_RET(uint dwSuccess, ulong uiCallID)
        {
            if (this.m_SYDAVIA_EVENT_HOLDCALL_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_HOLDCALL_RETDelegate(dwSuccess, uiCallID);
            }
        }

        /// <summary>
        /// Forwards the same pair as the hold result, so handlers for the two can share one method
        /// signature.
        /// </summary>
        public void SYDAVIA_EVENT_RETRIEVEHOLD_RET(uint dwSuccess, ulong uiCallID)
        {
            if (this.m_SYDAVIA_EVENT_RETRIEVEHOLD_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_RETRIEVEHOLD_RETDelegate(dwSuccess, uiCallID);
            }
        }

        /// <summary>
        /// The second argument is named uiHoldCallID here, but it is typed ulong just like the call
        /// ids in the neighboring results.
        /// </summary>
        public void SYDAVIA_EVENT_CONNECTHOLD_RET(uint dwSuccess, ulong uiHoldCallID)
        {
            if (this.m_SYDAVIA_EVENT_CONNECTHOLD_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_CONNECTHOLD_RETDelegate(dwSuccess, uiHoldCallID);
            }
        }

        /// <summary>
        /// Mixes uint, string and ulong arguments. The two ulong values, uiOriginalCallID and
        /// uiSrcLinkHandle, keep their full width.
        /// </summary>
        public void SYDAVIA_EVENT_CALLAGENT_RET(uint dwSuccess, string strDestAgentID, ulong uiOriginalCallID, uint dwSkillGroupID, ulong uiSrcLinkHandle)
        {
            if (this.m_SYDAVIA_EVENT_CALLAGENT_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_CALLAGENT_RETDelegate(dwSuccess, strDestAgentID, uiOriginalCallID, dwSkillGroupID, uiSrcLinkHandle);
            }
        }

        /// <summary>
        /// Two call ids are passed, the original and the new one, plus a group id and a link
        /// handle. Their order must match the delegate, and the compiler cannot tell the two ulong
        /// call ids apart.
        /// </summary>
        public void SYDAVIA_EVENT_CALLOUT_RET(uint dwSuccess, ulong uiOriginalCallID, ulong uiNewCallID, uint dwSkillGroupID, ulong uiOriginLinkHandle)
        {
            if (this.m_SYDAVIA_EVENT_CALLOUT_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_CALLOUT_RETDelegate(dwSuccess, uiOriginalCallID, uiNewCallID, dwSkillGroupID, uiOriginLinkHandle);
            }
        }

        /// <summary>
        /// Three uint values come first, then two ulong call ids. dwTimeoutThreshold is forwarded
        /// without interpretation of its unit or range.
        /// </summary>
        public void SYDAVIA_EVENT_CONFCALL_RET(uint dwSuccess, uint dwTransferCallOption, uint dwTimeoutThreshold, ulong uiOriginalCallID, ulong uiNewCallID)
        {
            if (this.m_SYDAVIA_EVENT_CONFCALL_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_CONFCALL_RETDelegate(dwSuccess, dwTransferCallOption, dwTimeoutThreshold, uiOriginalCallID, uiNewCallID);
            }
        }

        /// <summary>
        /// A success value and a call id, forwarded together as they arrive.
        /// </summary>
        public void SYDAVIA_EVENT_JOINCONF_RET(uint dwSuccess, ulong uiCallID)
        {
            if (this.m_SYDAVIA_EVENT_JOINCONF_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_JOINCONF_RETDelegate(dwSuccess, uiCallID);
            }
        }

        /// <summary>
        /// Forwards the hold call id and the source link handle, both ulong, after the success
        /// value.
        /// </summary>
        public void SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RET(uint dwSuccess, ulong uiHoldCallID, ulong uiSrcLinkHandle)
        {
            if (this.m_SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RETDelegate(dwSuccess, uiHoldCallID, uiSrcLinkHandle);
            }
        }

        /// <summary>
        /// Original and new call ids are both ulong. Reordering them here would compile but hand
        /// handlers swapped ids.
        /// </summary>
        public void SYDAVIA_EVENT_TRANSFEROUT_RET(uint dwSuccess, ulong uiOriginalCallID, ulong uiNewCallID)
        {
            if (this.m_SYDAVIA_EVENT_TRANSFEROUT_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_TRANSFEROUT_RETDelegate(dwSuccess, uiOriginalCallID, uiNewCallID);
            }
        }

        /// <summary>
        /// Same success and call id pair as the other transfer result.
        /// </summary>
        public void SYDAVIA_EVENT_TRANSFERAGENTGROUP_RET(uint dwSuccess, ulong uiCallID)
        {
            if (this.m_SYDAVIA_EVENT_TRANSFERAGENTGROUP_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_TRANSFERAGENTGROUP_RETDelegate(dwSuccess, uiCallID);
            }
        }

        /// <summary>
        /// Same shape as the agent group transfer result, kept on a separate delegate field.
        /// </summary>
        public void SYDAVIA_EVENT_TRANSFERAGENT_RET(uint dwSuccess, ulong uiCallID)
        {
            if (this.m_SYDAVIA_EVENT_TRANSFERAGENT_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_TRANSFERAGENT_RETDelegate(dwSuccess, uiCallID);
            }
        }

        /// <summary>
        /// No success value leads this _RET event. Its first argument, uiSkillGroupID, is typed
        /// ulong, while the dwSkillGroupID parameters elsewhere in this class are uint.
        /// </summary>
        public void SYDAVIA_EVENT_REQASSIST_RET(ulong uiSkillGroupID, ulong uiOriginalCallID, string strHelpdeskAgentID, uint dwPriority)
        {
            if (this.m_SYDAVIA_EVENT_REQASSIST_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_REQASSIST_RETDelegate(uiSkillGroupID, uiOriginalCallID, strHelpdeskAgentID, dwPriority);
            }
        }

        /// <summary>
        /// A success value and a call id, forwarded unchanged.
        /// </summary>
        public void SYDAVIA_EVENT_SNATCHCALL_RET(uint dwSuccess, ulong uiCallID)
        {
            if (this.m_SYDAVIA_EVENT_SNATCHCALL_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_SNATCHCALL_RETDelegate(dwSuccess, uiCallID);
            }
        }

        /// <summary>
        /// The second argument is named uiCalledID rather than uiCallID, and it is still a ulong
        /// passed through as is.
        /// </summary>
        public void SYDAVIA_EVENT_MANUALALLOCCALL_RET(uint dwSuccess, ulong uiCalledID)
        {
            if (this.m_SYDAVIA_EVENT_MANUALALLOCCALL_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_MANUALALLOCCALL_RETDelegate(dwSuccess, uiCalledID);
            }
        }

        /// <summary>
        /// Reports only a success value and the call id. The data itself is not part of this event.
        /// </summary>
        public void SYDAVIA_EVENT_SETCALLDATA_RET(uint dwSuccess, ulong uiCallID)
        {
            if (this.m_SYDAVIA_EVENT_SETCALLDATA_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_SETCALLDATA_RETDelegate(dwSuccess, uiCallID);
            }
        }

        /// <summary>
        /// Adds strCallData after the call id. The string is forwarded without parsing, so any
        /// structure inside it is the handler's to decode.
        /// </summary>
        public void SYDAVIA_EVENT_QUERYCALLDATA_RET(uint dwSuccess, ulong uiCallID, string strCallData)
        {
            if (this.m_SYDAVIA_EVENT_QUERYCALLDATA_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_QUERYCALLDATA_RETDelegate(dwSuccess, uiCallID, strCallData);
            }
        }

        /// <summary>
        /// Voice and media results identify their target by a ulong link handle instead of a call
        /// id.
        /// </summary>
        public void SYDAVIA_EVENT_PLAYVOICE_RET(uint dwSuccess, ulong uiLinkHandle)
        {
            if (this.m_SYDAVIA_EVENT_PLAYVOICE_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_PLAYVOICE_RETDelegate(dwSuccess, uiLinkHandle);
            }
        }

        /// <summary>
        /// Same success and link handle pair as the play result.
        /// </summary>
        public void SYDAVIA_EVENT_STOPPLAYVOICE_RET(uint dwSuccess, ulong uiLinkHandle)
        {
            if (this.m_SYDAVIA_EVENT_STOPPLAYVOICE_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_STOPPLAYVOICE_RETDelegate(dwSuccess, uiLinkHandle);
            }
        }

        /// <summary>
        /// Forwards a success value and a link handle. The helper keeps no record of which handles
        /// are recording.
        /// </summary>
        public void SYDAVIA_EVENT_STARTRECORDFILE_RET(uint dwSuccess, ulong uiLinkHandle)
        {
            if (this.m_SYDAVIA_EVENT_STARTRECORDFILE_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_STARTRECORDFILE_RETDelegate(dwSuccess, uiLinkHandle);
            }
        }

        /// <summary>
        /// Same shape as the start-recording result, on its own field.
        /// </summary>
        public void SYDAVIA_EVENT_STOPRECORDFILE_RET(uint dwSuccess, ulong uiLinkHandle)
        {
            if (this.m_SYDAVIA_EVENT_STOPRECORDFILE_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_STOPRECORDFILE_RETDelegate(dwSuccess, uiLinkHandle);
            }
        }

        /// <summary>
        /// The result pairs a success value with a link handle. The collected digits arrive
        /// separately, through the collection-completed notice.
        /// </summary>
        public void SYDAVIA_EVENT_COLLECTDTMF_RET(uint dwSuccess, ulong uiLinkHandle)
        {
            if (this.m_SYDAVIA_EVENT_COLLECTDTMF_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_COLLECTDTMF_RETDelegate(dwSuccess, uiLinkHandle);
            }
        }

        /// <summary>
        /// Same success and link handle pair as the collection result.
        /// </summary>
        public void SYDAVIA_EVENT_STOPCOLLECTDTMF_RET(uint dwSuccess, ulong uiLinkHandle)
        {
            if (this.m_SYDAVIA_EVENT_STOPCOLLECTDTMF_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_STOPCOLLECTDTMF_RETDelegate(dwSuccess, uiLinkHandle);
            }
        }

        /// <summary>
        /// A success value and a link handle. Page counts come later, through the send-completed
        /// notice.
        /// </summary>
        public void SYDAVIA_EVENT_SENDFAX_RET(uint dwSuccess, ulong uiLinkHandle)
        {
            if (this.m_SYDAVIA_EVENT_SENDFAX_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_SENDFAX_RETDelegate(dwSuccess, uiLinkHandle);
            }
        }

        /// <summary>
        /// Mirrors the send-fax result for receiving.
        /// </summary>
        public void SYDAVIA_EVENT_RECVFAX_RET(uint dwSuccess, ulong uiLinkHandle)
        {
            if (this.m_SYDAVIA_EVENT_RECVFAX_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_RECVFAX_RETDelegate(dwSuccess, uiLinkHandle);
            }
        }

        /// <summary>
        /// Ten arguments are forwarded. wResult is a short, while uiCallID and uiRelCallID are
        /// ulong and keep their full width.
        /// </summary>
        public void SYDAVIA_EVENT_INTERCEPTCALL_RET(uint dwSuccess, ulong uiCallID, short wResult, ulong uiRelCallID, string strANINum, string strDNISNum, string strUniqueCallLeg, string strUniqueCallSession, uint dwCallReferenceID, uint dwServiceID)
        {
            if (this.m_SYDAVIA_EVENT_INTERCEPTCALL_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_INTERCEPTCALL_RETDelegate(dwSuccess, uiCallID, wResult, uiRelCallID, strANINum, strDNISNum, strUniqueCallLeg, strUniqueCallSession, dwCallReferenceID, dwServiceID);
            }
        }

        /// <summary>
        /// Ten arguments pass through in order, including the short wCallType and several strings.
        /// Nothing here filters calls by dwExType or any other value.
        /// </summary>
        public void SYDAVIA_EVENT_INCOMINGCALL_NOTE(ulong uiCallID, uint dwVDNDialogID, short wCallType, string strANINum, string strDNISNum, string strUniqueCallLeg, string strUniqueCallSession, uint dwCallReferenceID, uint dwServiceID, uint dwExType)
        {
            if (this.m_SYDAVIA_EVENT_INCOMINGCALL_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_INCOMINGCALL_NOTEDelegate(uiCallID, dwVDNDialogID, wCallType, strANINum, strDNISNum, strUniqueCallLeg, strUniqueCallSession, dwCallReferenceID, dwServiceID, dwExType);
            }
        }

        /// <summary>
        /// The final parameter is named exType rather than dwExType, but it is still a uint passed
        /// on unchanged.
        /// </summary>
        public void SYDAVIA_EVENT_RELEASEDCALL_NOTE(ulong uiCallID, uint dwReleaseCode, uint exType)
        {
            if (this.m_SYDAVIA_EVENT_RELEASEDCALL_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_RELEASEDCALL_NOTEDelegate(uiCallID, dwReleaseCode, exType);
            }
        }

        /// <summary>
        /// Forwards the call id and the session string as received.
        /// </summary>
        public void SYDAVIA_EVENT_ANSWEREDCALL_NOTE(ulong uiCallID, string strUniqueCallSession)
        {
            if (this.m_SYDAVIA_EVENT_ANSWEREDCALL_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_ANSWEREDCALL_NOTEDelegate(uiCallID, strUniqueCallSession);
            }
        }

        /// <summary>
        /// Only the link handle arrives. There is no result code for this completion.
        /// </summary>
        public void SYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTE(ulong uiLinkHandle)
        {
            if (this.m_SYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTEDelegate(uiLinkHandle);
            }
        }

        /// <summary>
        /// strDTMFCode is forwarded as the raw string received, with no validation of its
        /// characters or length.
        /// </summary>
        public void SYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTE(ulong uiLinkHandle, string strDTMFCode)
        {
            if (this.m_SYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTEDelegate(uiLinkHandle, strDTMFCode);
            }
        }

        /// <summary>
        /// dwResult comes first here, then the link handle and the page count. The order differs
        /// from the _RET methods, which put dwSuccess before the handle.
        /// </summary>
        public void SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE(uint dwResult, ulong uiLinkHandle, uint dwPageNum)
        {
            if (this.m_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEDelegate(dwResult, uiLinkHandle, dwPageNum);
            }
        }

        /// <summary>
        /// Same argument layout as the send-completed notice.
        /// </summary>
        public void SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTE(uint dwResult, ulong uiLinkHandle, uint dwPageNum)
        {
            if (this.m_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEDelegate(dwResult, uiLinkHandle, dwPageNum);
            }
        }

        /// <summary>
        /// Carries only the call id.
        /// </summary>
        public void SYDAVIA_EVENT_AGENTONHELD_NOTE(ulong uiCallID)
        {
            if (this.m_SYDAVIA_EVENT_AGENTONHELD_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_AGENTONHELD_NOTEDelegate(uiCallID);
            }
        }

        /// <summary>
        /// The agent id, call id and session string are forwarded in this order.
        /// </summary>
        public void SYDAVIA_EVENT_AGENTRETRIEVED_NOTE(string strAgtID, ulong uiCallID, string strUniqueCallSession)
        {
            if (this.m_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEDelegate(strAgtID, uiCallID, strUniqueCallSession);
            }
        }

        /// <summary>
        /// The agent id and call id are passed through unchanged.
        /// </summary>
        public void SYDAVIA_EVENT_AGENTINTERCEPTED_NOTE(string strAgtID, ulong uiCallID)
        {
            if (this.m_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEDelegate(strAgtID, uiCallID);
            }
        }

        /// <summary>
        /// Forwards the result, the called device string, two ulong ids and the timeout value.
        /// </summary>
        public void SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTE(uint dwResult, string strCalledDevice, ulong uiConfCalledID, uint dwTimeoutThreshold, ulong uiCallID)
        {
            if (this.m_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEDelegate(dwResult, strCalledDevice, uiConfCalledID, dwTimeoutThreshold, uiCallID);
            }
        }

        /// <summary>
        /// Same layout as the called-result notice, except that strTransferTarget takes the string
        /// position.
        /// </summary>
        public void SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTE(uint dwResult, string strTransferTarget, ulong uiConfCalledID, uint dwTimeoutThreshold, ulong uiCallID)
        {
            if (this.m_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEDelegate(dwResult, strTransferTarget, uiConfCalledID, dwTimeoutThreshold, uiCallID);
            }
        }

        /// <summary>
        /// Eight arguments are forwarded. wResult is a short, as in the intercept result, and the
        /// strings follow the same order as in that method.
        /// </summary>
        public void SYDAVIA_EVENT_CONNECTHOLD_NOTE(ulong uiCallID, short wResult, string strANINum, string strDNISNum, string strUniqueCallLeg, string strUniqueCallSession, uint dwCallReferenceID, uint dwServiceID)
        {
            if (this.m_SYDAVIA_EVENT_CONNECTHOLD_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_CONNECTHOLD_NOTEDelegate(uiCallID, wResult, strANINum, strDNISNum, strUniqueCallLeg, strUniqueCallSession, dwCallReferenceID, dwServiceID);
            }
        }

        /// <summary>
        /// dwResult leads, followed by the session string and two ulong identifiers.
        /// </summary>
        public void SYDAVIA_EVENT_GETCALLINFOINQ_RET(uint dwResult, string strUniqueCallSession, ulong uiCallID, ulong uiLinkHandle)
        {
            if (this.m_SYDAVIA_EVENT_GETCALLINFOINQ_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_GETCALLINFOINQ_RETDelegate(dwResult, strUniqueCallSession, uiCallID, uiLinkHandle);
            }
        }

        /// <summary>
        /// A success value and a link handle, in the same pattern as the other media results.
        /// </summary>
        public void SYDAVIA_EVENT_SENDDTMF_RET(uint dwSuccess, ulong uiLinkHandle)
        {
            if (this.m_SYDAVIA_EVENT_SENDDTMF_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_SENDDTMF_RETDelegate(dwSuccess, uiLinkHandle);
            }
        }

        /// <summary>
        /// Only the link handle is passed, as in the play-completed notice.
        /// </summary>
        public void SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTE(ulong uiLinkHandle)
        {
            if (this.m_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEDelegate(uiLinkHandle);
            }
        }

        /// <summary>
        /// Both arguments are ulong. uiNotReadyTimer is forwarded without any unit conversion.
        /// </summary>
        public void SYDAVIA_EVENT_AUTOANSWERCALL_NOTE(ulong uiGroupID, ulong uiNotReadyTimer)
        {
            if (this.m_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEDelegate(uiGroupID, uiNotReadyTimer);
            }
        }

        /// <summary>
        /// The first three parameters are signed int, so negative values such as -1 reach the
        /// handler as -1. No sign conversion happens.
        /// </summary>
        public void SYDAVIA_EVENT_CALLOUTREQUEST_RET(int nCallReferID, int nSerialNo, int nSubSerialNo, uint dwCallRESULT, uint dwCallFAILREASON, uint dwIVRSerialNo, ulong uiMonitorID)
        {
            if (this.m_SYDAVIA_EVENT_CALLOUTREQUEST_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_CALLOUTREQUEST_RETDelegate(nCallReferID, nSerialNo, nSubSerialNo, dwCallRESULT, dwCallFAILREASON, dwIVRSerialNo, uiMonitorID);
            }
        }

        /// <summary>
        /// Forwards eleven arguments, mixing ulong, string and uint values in the order received.
        /// The helper does not increment or compare the counters.
        /// </summary>
        public void SYDAVIA_EVENT_AUTOCALLOUT_NOTE(ulong uiGroupID, ulong uiNotReadyTimer, string strSourceADDR, uint dwInterCallFlag, string strDestADDR, uint dwSerialNo, uint dwSubID, string strVoiceFileName, uint dwSendCounter, uint dwBusyCounter, uint dwNoAnswerCounter)
        {
            if (this.m_SYDAVIA_EVENT_AUTOCALLOUT_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_AUTOCALLOUT_NOTEDelegate(uiGroupID, uiNotReadyTimer, strSourceADDR, dwInterCallFlag, strDestADDR, dwSerialNo, dwSubID, strVoiceFileName, dwSendCounter, dwBusyCounter, dwNoAnswerCounter);
            }
        }

        /// <summary>
        /// Two ulong values, the list strings and dwWorkListSeq are forwarded. strIVRListSeq stays
        /// a string even though its partner sequence value is a uint.
        /// </summary>
        public void SYDAVIA_EVENT_CALLOUTREQUEST_NOTE(ulong uiSourceCallID, ulong uiDialSkillGroup, string strWorkList, string strIVRList, uint dwWorkListSeq, string strIVRListSeq)
        {
            if (this.m_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEDelegate(uiSourceCallID, uiDialSkillGroup, strWorkList, strIVRList, dwWorkListSeq, strIVRListSeq);
            }
        }

        /// <summary>
        /// Single uint argument, forwarded as is.
        /// </summary>
        public void SYDAVIA_EVENT_VDN_INFO(uint dwVDNDialogID)
        {
            if (this.m_SYDAVIA_EVENT_VDN_INFODelegate != null)
            {
                this.m_SYDAVIA_EVENT_VDN_INFODelegate(dwVDNDialogID);
            }
        }

        /// <summary>
        /// Seven arguments are passed through. dwRecTime and dwMemberType are raw uint values, and
        /// strOtherInfo is not parsed.
        /// </summary>
        public void SYDAVIA_EVENT_CCSRECORD_NOTE(ulong uiCallID, string strRecDevice, string strCallingNum, string strCalledNum, uint dwRecTime, uint dwMemberType, string strOtherInfo)
        {
            if (this.m_SYDAVIA_EVENT_CCSRECORD_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_CCSRECORD_NOTEDelegate(uiCallID, strRecDevice, strCallingNum, strCalledNum, dwRecTime, dwMemberType, strOtherInfo);
            }
        }

        /// <summary>
        /// dwResult, the call id and dwRecTime are forwarded in this order.
        /// </summary>
        public void SYDAVIA_EVENT_GET_CCSRECORD_RET(uint dwResult, ulong uiCallID, uint dwRecTime)
        {
            if (this.m_SYDAVIA_EVENT_GET_CCSRECORD_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_GET_CCSRECORD_RETDelegate(dwResult, uiCallID, dwRecTime);
            }
        }

        /// <summary>
        /// The success value is the whole payload. The paired end-mute result sits on a separate
        /// field, so handlers for the two are independent.
        /// </summary>
        public void SYDAVIA_EVENT_BEGINMUTE_RET(uint dwSuccess)
        {
            if (this.m_SYDAVIA_EVENT_BEGINMUTE_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_BEGINMUTE_RETDelegate(dwSuccess);
            }
        }

        /// <summary>
        /// Same single-uint shape as the begin-mute result.
        /// </summary>
        public void SYDAVIA_EVENT_ENDMUTE_RET(uint dwSuccess)
        {
            if (this.m_SYDAVIA_EVENT_ENDMUTE_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_ENDMUTE_RETDelegate(dwSuccess);
            }
        }

        /// <summary>
        /// Forwards the uint dwSuccess only. Any status change it implies is for handlers to apply.
        /// </summary>
        public void SYDAVIA_EVENT_SETBUSY_RET(uint dwSuccess)
        {
            if (this.m_SYDAVIA_EVENT_SETBUSY_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_SETBUSY_RETDelegate(dwSuccess);
            }
        }

        /// <summary>
        /// Same single success value as the busy result, on its own field.
        /// </summary>
        public void SYDAVIA_EVENT_SETIDLE_RET(uint dwSuccess)
        {
            if (this.m_SYDAVIA_EVENT_SETIDLE_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_SETIDLE_RETDelegate(dwSuccess);
            }
        }

        /// <summary>
        /// Single success value. Approval or refusal details come through other events, such as the
        /// rest-request and not-agree notices.
        /// </summary>
        public void SYDAVIA_EVENT_REQUESTREST_RET(uint dwSuccess)
        {
            if (this.m_SYDAVIA_EVENT_REQUESTREST_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_REQUESTREST_RETDelegate(dwSuccess);
            }
        }

        /// <summary>
        /// Single success value, forwarded unchanged.
        /// </summary>
        public void SYDAVIA_EVENT_REQUESTACW_RET(uint dwSuccess)
        {
            if (this.m_SYDAVIA_EVENT_REQUESTACW_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_REQUESTACW_RETDelegate(dwSuccess);
            }
        }

        /// <summary>
        /// Agent number, status, DN string and two group ids pass in order. dwSelfSkillGroupID and
        /// dwLocalGroupID are both uint, so swapping them would compile unnoticed.
        /// </summary>
        public void SYDAVIA_EVENT_AGENTSTATUSINFO_RET(string strAgentNum, uint dwAgentStatus, string strAgentDN, uint dwSelfSkillGroupID, uint dwLocalGroupID)
        {
            if (this.m_SYDAVIA_EVENT_AGENTSTATUSINFO_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_AGENTSTATUSINFO_RETDelegate(strAgentNum, dwAgentStatus, strAgentDN, dwSelfSkillGroupID, dwLocalGroupID);
            }
        }

        /// <summary>
        /// The force-style results each carry a single uint dwSuccess, and each has its own
        /// delegate field.
        /// </summary>
        public void SYDAVIA_EVENT_FORCEINSERT_RET(uint dwSuccess)
        {
            if (this.m_SYDAVIA_EVENT_FORCEINSERT_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_FORCEINSERT_RETDelegate(dwSuccess);
            }
        }

        /// <summary>
        /// Same single success value as the force-insert result.
        /// </summary>
        public void SYDAVIA_EVENT_MONITORAGENT_RET(uint dwSuccess)
        {
            if (this.m_SYDAVIA_EVENT_MONITORAGENT_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_MONITORAGENT_RETDelegate(dwSuccess);
            }
        }

        /// <summary>
        /// Single success value, forwarded without interpretation.
        /// </summary>
        public void SYDAVIA_EVENT_FORCERELEASE_RET(uint dwSuccess)
        {
            if (this.m_SYDAVIA_EVENT_FORCERELEASE_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_FORCERELEASE_RETDelegate(dwSuccess);
            }
        }

        /// <summary>
        /// Single success value. The separate force-logout notice carries the reason string.
        /// </summary>
        public void SYDAVIA_EVENT_FORCELOGOUT_RET(uint dwSuccess)
        {
            if (this.m_SYDAVIA_EVENT_FORCELOGOUT_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_FORCELOGOUT_RETDelegate(dwSuccess);
            }
        }

        /// <summary>
        /// Single success value, handled like the other force results.
        /// </summary>
        public void SYDAVIA_EVENT_FORCEIDLE_RET(uint dwSuccess)
        {
            if (this.m_SYDAVIA_EVENT_FORCEIDLE_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_FORCEIDLE_RETDelegate(dwSuccess);
            }
        }

        /// <summary>
        /// Same shape as the force-idle result. This is a different field from the force-busy
        /// notice declared near the top of the class.
        /// </summary>
        public void SYDAVIA_EVENT_FORCEBUSY_RET(uint dwSuccess)
        {
            if (this.m_SYDAVIA_EVENT_FORCEBUSY_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_FORCEBUSY_RETDelegate(dwSuccess);
            }
        }

        /// <summary>
        /// Single success value, forwarded unchanged.
        /// </summary>
        public void SYDAVIA_EVENT_FORCEBLOCK_RET(uint dwSuccess)
        {
            if (this.m_SYDAVIA_EVENT_FORCEBLOCK_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_FORCEBLOCK_RETDelegate(dwSuccess);
            }
        }

        /// <summary>
        /// Single success value.
        /// </summary>
        public void SYDAVIA_EVENT_APPROVEREST_RET(uint dwSuccess)
        {
            if (this.m_SYDAVIA_EVENT_APPROVEREST_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_APPROVEREST_RETDelegate(dwSuccess);
            }
        }

        /// <summary>
        /// Single success value, like the agent monitoring result, on its own field.
        /// </summary>
        public void SYDAVIA_EVENT_MONITORAGENTDESKTOP_RET(uint dwSuccess)
        {
            if (this.m_SYDAVIA_EVENT_MONITORAGENTDESKTOP_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_MONITORAGENTDESKTOP_RETDelegate(dwSuccess);
            }
        }

        /// <summary>
        /// Single success value for the agent message. Received messages arrive through the message
        /// notices instead.
        /// </summary>
        public void SYDAVIA_EVENT_SENDMSGTOAGENT_RET(uint dwSuccess)
        {
            if (this.m_SYDAVIA_EVENT_SENDMSGTOAGENT_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_SENDMSGTOAGENT_RETDelegate(dwSuccess);
            }
        }

        /// <summary>
        /// Same shape as the agent message result.
        /// </summary>
        public void SYDAVIA_EVENT_SENDMSGTOGROUP_RET(uint dwSuccess)
        {
            if (this.m_SYDAVIA_EVENT_SENDMSGTOGROUP_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_SENDMSGTOGROUP_RETDelegate(dwSuccess);
            }
        }

        /// <summary>
        /// Single success value. Nothing here stores the number that was set.
        /// </summary>
        public void SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RET(uint dwSuccess)
        {
            if (this.m_SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RETDelegate != null)
            {
                this.m_SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RETDelegate(dwSuccess);
            }
        }

        /// <summary>
        /// The reason string is forwarded as given. Null is not replaced with an empty string.
        /// </summary>
        public void SYDAVIA_EVENT_FORCEINSERT_NOTE(string strForceInsertReason)
        {
            if (this.m_SYDAVIA_EVENT_FORCEINSERT_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_FORCEINSERT_NOTEDelegate(strForceInsertReason);
            }
        }

        /// <summary>
        /// Same single-string pattern as the other force notices.
        /// </summary>
        public void SYDAVIA_EVENT_FORCEIDLE_NOTE(string strForceIdleReason)
        {
            if (this.m_SYDAVIA_EVENT_FORCEIDLE_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_FORCEIDLE_NOTEDelegate(strForceIdleReason);
            }
        }

        /// <summary>
        /// Forwards the logout reason only. The helper takes no action of its own on logout.
        /// </summary>
        public void SYDAVIA_EVENT_FORCELOGOUT_NOTE(string strForceLogoutReason)
        {
            if (this.m_SYDAVIA_EVENT_FORCELOGOUT_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_FORCELOGOUT_NOTEDelegate(strForceLogoutReason);
            }
        }

        /// <summary>
        /// Single reason string, passed through unchanged.
        /// </summary>
        public void SYDAVIA_EVENT_FORCERELEASE_NOTE(string strForceReleaseReason)
        {
            if (this.m_SYDAVIA_EVENT_FORCERELEASE_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_FORCERELEASE_NOTEDelegate(strForceReleaseReason);
            }
        }

        /// <summary>
        /// Single reason string, passed through unchanged.
        /// </summary>
        public void SYDAVIA_EVENT_FORCEBLOCK_NOTE(string strForceBlockReason)
        {
            if (this.m_SYDAVIA_EVENT_FORCEBLOCK_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_FORCEBLOCK_NOTEDelegate(strForceBlockReason);
            }
        }

        /// <summary>
        /// Agent number, timeout threshold, reason text and reason id are forwarded in order. The
        /// text and the id are passed independently, so the helper does not check that they agree.
        /// </summary>
        public void SYDAVIA_EVENT_REQUESTREST_NOTE(string strAgentNum, uint dwRestTimeoutThreshold, string strRestReason, uint dwRestReasonID)
        {
            if (this.m_SYDAVIA_EVENT_REQUESTREST_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_REQUESTREST_NOTEDelegate(strAgentNum, dwRestTimeoutThreshold, strRestReason, dwRestReasonID);
            }
        }

        /// <summary>
        /// Only the timeout threshold is passed. The helper starts no timer, so any countdown is up
        /// to the handler.
        /// </summary>
        public void SYDAVIA_EVENT_STARTREST_NOTE(uint dwRestTimeoutThreshold)
        {
            if (this.m_SYDAVIA_EVENT_STARTREST_NOTEDelegate != null)
            {
                this.m_SYDAVIA_EVENT_STARTREST_NOTEDelegate(dwRestTimeoutThreshold);
            }
        }
    }
}
