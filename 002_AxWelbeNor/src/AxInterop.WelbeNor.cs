/*
 * Hosts an ActiveX agent control inside a Windows Forms AxHost and relays the control's
 * notifications to .NET handlers through typed argument objects. Each RaiseOn method takes a
 * sender and an argument object and, if a delegate is stored for that event, calls it with both
 * values unchanged; otherwise it does nothing. The argument classes are plain carriers: each
 * constructor copies its parameters into public fields of the same names without checking them,
 * and handlers read those fields directly. The class is partial, and every delegate a RaiseOn
 * method reads is a member of this same class.
 */
namespace AxWelbeNor {
    using System;
    using System.Windows.Forms;
    using System.Security.Permissions;
    using bool16 = System.Int16;
    using AxHost = System.Windows.Forms.AxHost;
    
    
    public partial class AxSYDAVIA_AgentMW : System.Windows.Forms.AxHost {

        /// <summary>
        /// Passes sender and e unchanged to the delegate held in
        /// _SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RET. When several handlers are attached, the multicast
        /// delegate calls them in the order they were added, and all of them get the same e. If one
        /// handler throws, the exception leaves this method at once and the handlers after it do
        /// not run.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_SIGNLSTEPJOINCONF_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RETEvent e) {
            // A delegate member with no handlers attached is null, and calling it would throw
            // NullReferenceException. This check turns "no subscribers" into a silent drop: the
            // notification is not stored, so a handler attached later never sees it.
            if ((this._SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RET != null)) {
                this._SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RET(sender, e);
            }
        }
        
        /// <summary>
        /// sender is forwarded exactly as the caller passed it and is not replaced with this
        /// control. Handlers therefore see whatever object the caller chose, which need not be this
        /// AxHost instance.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_TRANSFEROUT_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFEROUT_RETEvent e) {
            if ((this._SYDAVIA_EVENT_TRANSFEROUT_RET != null)) {
                this._SYDAVIA_EVENT_TRANSFEROUT_RET(sender, e);
            }
        }
        
        /// <summary>
        /// This method returns void and reports nothing back, as do all the RaiseOn methods here. A
        /// caller cannot tell whether any handler ran or whether the event was dropped because
        /// _SYDAVIA_EVENT_TRANSFERAGENTGROUP_RET was null.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_TRANSFERAGENTGROUP_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENTGROUP_RETEvent e) {
            if ((this._SYDAVIA_EVENT_TRANSFERAGENTGROUP_RET != null)) {
                this._SYDAVIA_EVENT_TRANSFERAGENTGROUP_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_TRANSFERAGENT_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENT_RETEvent e) {
            if ((this._SYDAVIA_EVENT_TRANSFERAGENT_RET != null)) {
                this._SYDAVIA_EVENT_TRANSFERAGENT_RET(sender, e);
            }
        }
        
        /// <summary>
        /// The handlers run synchronously on whatever thread calls this method, because the
        /// invocation is a direct delegate call. Nothing here switches to the thread that owns the
        /// control, so a handler that touches other controls must account for the calling thread
        /// itself.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_REQASSIST_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQASSIST_RETEvent e) {
            if ((this._SYDAVIA_EVENT_REQASSIST_RET != null)) {
                this._SYDAVIA_EVENT_REQASSIST_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_SNATCHCALL_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SNATCHCALL_RETEvent e) {
            if ((this._SYDAVIA_EVENT_SNATCHCALL_RET != null)) {
                this._SYDAVIA_EVENT_SNATCHCALL_RET(sender, e);
            }
        }
        
        /// <summary>
        /// This method and those after it up to INCOMINGCALL reads the member without the leading
        /// underscore that the earlier methods use. Because it is compared with null and invoked
        /// directly inside the class, SYDAVIA_EVENT_MANUALALLOCCALL_RET must be a delegate-typed
        /// member here. A handler has to be added to this same member to be reached.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_MANUALALLOCCALL_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MANUALALLOCCALL_RETEvent e) {
            if ((this.SYDAVIA_EVENT_MANUALALLOCCALL_RET != null)) {
                this.SYDAVIA_EVENT_MANUALALLOCCALL_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_SETCALLDATA_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETCALLDATA_RETEvent e) {
            if ((this.SYDAVIA_EVENT_SETCALLDATA_RET != null)) {
                this.SYDAVIA_EVENT_SETCALLDATA_RET(sender, e);
            }
        }
        
        /// <summary>
        /// The same test-then-invoke shape applies here. The member named in the null check is the
        /// one that is invoked, so the check guards exactly the delegate that runs.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_QUERYCALLDATA_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUERYCALLDATA_RETEvent e) {
            if ((this.SYDAVIA_EVENT_QUERYCALLDATA_RET != null)) {
                this.SYDAVIA_EVENT_QUERYCALLDATA_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_PLAYVOICE_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_PLAYVOICE_RETEvent e) {
            if ((this.SYDAVIA_EVENT_PLAYVOICE_RET != null)) {
                this.SYDAVIA_EVENT_PLAYVOICE_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_STOPPLAYVOICE_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPPLAYVOICE_RETEvent e) {
            if ((this.SYDAVIA_EVENT_STOPPLAYVOICE_RET != null)) {
                this.SYDAVIA_EVENT_STOPPLAYVOICE_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_STARTRECORDFILE_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STARTRECORDFILE_RETEvent e) {
            if ((this.SYDAVIA_EVENT_STARTRECORDFILE_RET != null)) {
                this.SYDAVIA_EVENT_STARTRECORDFILE_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_STOPRECORDFILE_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPRECORDFILE_RETEvent e) {
            if ((this.SYDAVIA_EVENT_STOPRECORDFILE_RET != null)) {
                this.SYDAVIA_EVENT_STOPRECORDFILE_RET(sender, e);
            }
        }
        
        /// <summary>
        /// The argument object is not copied before dispatch. Every handler attached to
        /// SYDAVIA_EVENT_COLLECTDTMF_RET receives the same e reference the caller built.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_COLLECTDTMF_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_COLLECTDTMF_RETEvent e) {
            if ((this.SYDAVIA_EVENT_COLLECTDTMF_RET != null)) {
                this.SYDAVIA_EVENT_COLLECTDTMF_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_STOPCOLLECTDTMF_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPCOLLECTDTMF_RETEvent e) {
            if ((this.SYDAVIA_EVENT_STOPCOLLECTDTMF_RET != null)) {
                this.SYDAVIA_EVENT_STOPCOLLECTDTMF_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_SENDFAX_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAX_RETEvent e) {
            if ((this.SYDAVIA_EVENT_SENDFAX_RET != null)) {
                this.SYDAVIA_EVENT_SENDFAX_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_RECVFAX_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAX_RETEvent e) {
            if ((this.SYDAVIA_EVENT_RECVFAX_RET != null)) {
                this.SYDAVIA_EVENT_RECVFAX_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_INTERCEPTCALL_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_INTERCEPTCALL_RETEvent e) {
            if ((this.SYDAVIA_EVENT_INTERCEPTCALL_RET != null)) {
                this.SYDAVIA_EVENT_INTERCEPTCALL_RET(sender, e);
            }
        }
        
        /// <summary>
        /// The _NOTE methods follow the same forward-or-drop pattern as the _RET methods. They
        /// differ only in the delegate member they read and the argument type they accept.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_INCOMINGCALL_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_INCOMINGCALL_NOTEEvent e) {
            if ((this.SYDAVIA_EVENT_INCOMINGCALL_NOTE != null)) {
                this.SYDAVIA_EVENT_INCOMINGCALL_NOTE(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_RELEASEDCALL_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RELEASEDCALL_NOTEEvent e) {
            if ((this.SYDAVIA_EVENT_RELEASEDCALL_NOTE != null)) {
                this.SYDAVIA_EVENT_RELEASEDCALL_NOTE(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_ANSWEREDCALL_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWEREDCALL_NOTEEvent e) {
            if ((this.SYDAVIA_EVENT_ANSWEREDCALL_NOTE != null)) {
                this.SYDAVIA_EVENT_ANSWEREDCALL_NOTE(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTEEvent e) {
            if ((this.SYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTE != null)) {
                this.SYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTE(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTEEvent e) {
            if ((this.SYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTE != null)) {
                this.SYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTE(sender, e);
            }
        }
        
        /// <summary>
        /// From here to the end, the methods read underscore-prefixed members again, such as
        /// _SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE. Each method still reads only its own member, so
        /// attaching a handler to one event never causes it to fire for another.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEvent e) {
            if ((this._SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE != null)) {
                this._SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_RECVFAXCOMPLETED_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEvent e) {
            if ((this._SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTE != null)) {
                this._SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTE(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_AGENTONHELD_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEvent e) {
            if ((this._SYDAVIA_EVENT_AGENTONHELD_NOTE != null)) {
                this._SYDAVIA_EVENT_AGENTONHELD_NOTE(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_AGENTRETRIEVED_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEvent e) {
            if ((this._SYDAVIA_EVENT_AGENTRETRIEVED_NOTE != null)) {
                this._SYDAVIA_EVENT_AGENTRETRIEVED_NOTE(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_AGENTINTERCEPTED_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEvent e) {
            if ((this._SYDAVIA_EVENT_AGENTINTERCEPTED_NOTE != null)) {
                this._SYDAVIA_EVENT_AGENTINTERCEPTED_NOTE(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEvent e) {
            if ((this._SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTE != null)) {
                this._SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTE(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEvent e) {
            if ((this._SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTE != null)) {
                this._SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTE(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_CONNECTHOLD_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEvent e) {
            if ((this._SYDAVIA_EVENT_CONNECTHOLD_NOTE != null)) {
                this._SYDAVIA_EVENT_CONNECTHOLD_NOTE(sender, e);
            }
        }
        
        /// <summary>
        /// The argument type of each method is fixed by its signature. A caller cannot pass the
        /// argument object of one event into another event's RaiseOn method without a compile
        /// error.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_GETCALLINFOINQ_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEvent e) {
            if ((this._SYDAVIA_EVENT_GETCALLINFOINQ_RET != null)) {
                this._SYDAVIA_EVENT_GETCALLINFOINQ_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_SENDDTMF_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEvent e) {
            if ((this._SYDAVIA_EVENT_SENDDTMF_RET != null)) {
                this._SYDAVIA_EVENT_SENDDTMF_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEvent e) {
            if ((this._SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTE != null)) {
                this._SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTE(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_AUTOANSWERCALL_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEvent e) {
            if ((this._SYDAVIA_EVENT_AUTOANSWERCALL_NOTE != null)) {
                this._SYDAVIA_EVENT_AUTOANSWERCALL_NOTE(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_CALLOUTREQUEST_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEvent e) {
            if ((this._SYDAVIA_EVENT_CALLOUTREQUEST_RET != null)) {
                this._SYDAVIA_EVENT_CALLOUTREQUEST_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_AUTOCALLOUT_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEvent e) {
            if ((this._SYDAVIA_EVENT_AUTOCALLOUT_NOTE != null)) {
                this._SYDAVIA_EVENT_AUTOCALLOUT_NOTE(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_CALLOUTREQUEST_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEvent e) {
            if ((this._SYDAVIA_EVENT_CALLOUTREQUEST_NOTE != null)) {
                this._SYDAVIA_EVENT_CALLOUTREQUEST_NOTE(sender, e);
            }
        }
        
        /// <summary>
        /// The name carries neither the _RET nor the _NOTE suffix, but the dispatch is identical:
        /// forward sender and e if _SYDAVIA_EVENT_VDN_INFO is non-null, otherwise return.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_VDN_INFO(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEvent e) {
            if ((this._SYDAVIA_EVENT_VDN_INFO != null)) {
                this._SYDAVIA_EVENT_VDN_INFO(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_CCSRECORD_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CCSRECORD_NOTEEvent e) {
            if ((this._SYDAVIA_EVENT_CCSRECORD_NOTE != null)) {
                this._SYDAVIA_EVENT_CCSRECORD_NOTE(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_GET_CCSRECORD_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GET_CCSRECORD_RETEvent e) {
            if ((this._SYDAVIA_EVENT_GET_CCSRECORD_RET != null)) {
                this._SYDAVIA_EVENT_GET_CCSRECORD_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_BEGINMUTE_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BEGINMUTE_RETEvent e) {
            if ((this._SYDAVIA_EVENT_BEGINMUTE_RET != null)) {
                this._SYDAVIA_EVENT_BEGINMUTE_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_ENDMUTE_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDMUTE_RETEvent e) {
            if ((this._SYDAVIA_EVENT_ENDMUTE_RET != null)) {
                this._SYDAVIA_EVENT_ENDMUTE_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_SETBUSY_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETBUSY_RETEvent e) {
            if ((this._SYDAVIA_EVENT_SETBUSY_RET != null)) {
                this._SYDAVIA_EVENT_SETBUSY_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_SETIDLE_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETIDLE_RETEvent e) {
            if ((this._SYDAVIA_EVENT_SETIDLE_RET != null)) {
                this._SYDAVIA_EVENT_SETIDLE_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_REQUESTREST_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_RETEvent e) {
            if ((this._SYDAVIA_EVENT_REQUESTREST_RET != null)) {
                this._SYDAVIA_EVENT_REQUESTREST_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_REQUESTACW_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTACW_RETEvent e) {
            if ((this._SYDAVIA_EVENT_REQUESTACW_RET != null)) {
                this._SYDAVIA_EVENT_REQUESTACW_RET(sender, e);
            }
        }
        
        /// <summary>
        /// Any exception thrown by a handler of _SYDAVIA_EVENT_AGENTSTATUSINFO_RET is not caught
        /// here. It propagates to whoever called this method.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_AGENTSTATUSINFO_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSINFO_RETEvent e) {
            if ((this._SYDAVIA_EVENT_AGENTSTATUSINFO_RET != null)) {
                this._SYDAVIA_EVENT_AGENTSTATUSINFO_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_FORCEINSERT_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_RETEvent e) {
            if ((this._SYDAVIA_EVENT_FORCEINSERT_RET != null)) {
                this._SYDAVIA_EVENT_FORCEINSERT_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_MONITORAGENT_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENT_RETEvent e) {
            if ((this._SYDAVIA_EVENT_MONITORAGENT_RET != null)) {
                this._SYDAVIA_EVENT_MONITORAGENT_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_FORCERELEASE_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_RETEvent e) {
            if ((this._SYDAVIA_EVENT_FORCERELEASE_RET != null)) {
                this._SYDAVIA_EVENT_FORCERELEASE_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_FORCELOGOUT_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_RETEvent e) {
            if ((this._SYDAVIA_EVENT_FORCELOGOUT_RET != null)) {
                this._SYDAVIA_EVENT_FORCELOGOUT_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_FORCEIDLE_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_RETEvent e) {
            if ((this._SYDAVIA_EVENT_FORCEIDLE_RET != null)) {
                this._SYDAVIA_EVENT_FORCEIDLE_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_FORCEBUSY_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_RETEvent e) {
            if ((this._SYDAVIA_EVENT_FORCEBUSY_RET != null)) {
                this._SYDAVIA_EVENT_FORCEBUSY_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_FORCEBLOCK_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_RETEvent e) {
            if ((this._SYDAVIA_EVENT_FORCEBLOCK_RET != null)) {
                this._SYDAVIA_EVENT_FORCEBLOCK_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_APPROVEREST_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_APPROVEREST_RETEvent e) {
            if ((this._SYDAVIA_EVENT_APPROVEREST_RET != null)) {
                this._SYDAVIA_EVENT_APPROVEREST_RET(sender, e);
            }
        }
        
        /// <summary>
        /// This method does not inspect or validate e. A null e is passed through to the handlers,
        /// and it fails only if a handler dereferences it.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_MONITORAGENTDESKTOP_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENTDESKTOP_RETEvent e) {
            if ((this._SYDAVIA_EVENT_MONITORAGENTDESKTOP_RET != null)) {
                this._SYDAVIA_EVENT_MONITORAGENTDESKTOP_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_SENDMSGTOAGENT_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOAGENT_RETEvent e) {
            if ((this._SYDAVIA_EVENT_SENDMSGTOAGENT_RET != null)) {
                this._SYDAVIA_EVENT_SENDMSGTOAGENT_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_SENDMSGTOGROUP_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOGROUP_RETEvent e) {
            if ((this._SYDAVIA_EVENT_SENDMSGTOGROUP_RET != null)) {
                this._SYDAVIA_EVENT_SENDMSGTOGROUP_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RETEvent e) {
            if ((this._SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RET != null)) {
                this._SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RET(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_FORCEINSERT_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_NOTEEvent e) {
            if ((this._SYDAVIA_EVENT_FORCEINSERT_NOTE != null)) {
                this._SYDAVIA_EVENT_FORCEINSERT_NOTE(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_FORCEIDLE_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_NOTEEvent e) {
            if ((this._SYDAVIA_EVENT_FORCEIDLE_NOTE != null)) {
                this._SYDAVIA_EVENT_FORCEIDLE_NOTE(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_FORCELOGOUT_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_NOTEEvent e) {
            if ((this._SYDAVIA_EVENT_FORCELOGOUT_NOTE != null)) {
                this._SYDAVIA_EVENT_FORCELOGOUT_NOTE(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_FORCERELEASE_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_NOTEEvent e) {
            if ((this._SYDAVIA_EVENT_FORCERELEASE_NOTE != null)) {
                this._SYDAVIA_EVENT_FORCERELEASE_NOTE(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_FORCEBLOCK_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_NOTEEvent e) {
            if ((this._SYDAVIA_EVENT_FORCEBLOCK_NOTE != null)) {
                this._SYDAVIA_EVENT_FORCEBLOCK_NOTE(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_REQUESTREST_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_NOTEEvent e) {
            if ((this._SYDAVIA_EVENT_REQUESTREST_NOTE != null)) {
                this._SYDAVIA_EVENT_REQUESTREST_NOTE(sender, e);
            }
        }
        
        internal void RaiseOnSYDAVIA_EVENT_STARTREST_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STARTREST_NOTEEvent e) {
            if ((this._SYDAVIA_EVENT_STARTREST_NOTE != null)) {
                // This is the last dispatcher in the class. Like the others, it does nothing when
                // _SYDAVIA_EVENT_STARTREST_NOTE has no handlers attached.
                this._SYDAVIA_EVENT_STARTREST_NOTE(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Carries two strings for the NOTAGREEREST notification. Instances are reference objects with
    /// public mutable fields, so when one instance reaches several handlers, a change made by one
    /// handler is visible to every handler after it.
    /// </summary>
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_NOTAGREEREST_NOTEEvent {
        
        public string sSrcWorkNO;
        
        public string sCause;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_NOTAGREEREST_NOTEEvent(string sSrcWorkNO, string sCause) {
            // The parameters have the same names as the fields, so the this. qualifier is what
            // makes the assignment store into the field. Without it, each parameter would be
            // assigned to itself and the field would keep its default of null.
            this.sSrcWorkNO = sSrcWorkNO;
            this.sCause = sCause;
        }
    }
    
    /// <summary>
    /// Holds four strings for the AGENTONLINE notification. The constructor stores them in order
    /// with no trimming or null checks, so empty or null values reach handlers unchanged.
    /// </summary>
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONLINE_NOTEEvent {
        
        public string sSrcWorkNO;
        
        public string sAgentName;
        
        public string sAgentComputerName;
        
        /// <summary>
        /// The group IDs arrive as one string. This class does not split or parse it, so any
        /// handler that needs separate IDs must parse the string itself.
        /// </summary>
        public string sGroupIDList;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONLINE_NOTEEvent(string sSrcWorkNO, string sAgentName, string sAgentComputerName, string sGroupIDList) {
            this.sSrcWorkNO = sSrcWorkNO;
            this.sAgentName = sAgentName;
            this.sAgentComputerName = sAgentComputerName;
            this.sGroupIDList = sGroupIDList;
        }
    }
    
    /// <summary>
    /// Holds a uint ID together with a string work number for the AGENT0FFLINE notification. The
    /// constructor stores both as given and checks neither against the other.
    /// </summary>
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENT0FFLINE_NOTEEvent {
        
        public uint nSrcAgentID;
        
        public string sSrcWorkNO;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENT0FFLINE_NOTEEvent(uint nSrcAgentID, string sSrcWorkNO) {
            this.nSrcAgentID = nSrcAgentID;
            this.sSrcWorkNO = sSrcWorkNO;
        }
    }
    
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTEEvent {
        
        public uint nSrcAgentID;
        
        public string sSrcWorkNO;
        
        /// <summary>
        /// nStatus is stored as a raw uint. No mapping to named states happens in this class.
        /// </summary>
        public uint nStatus;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTEEvent(uint nSrcAgentID, string sSrcWorkNO, uint nStatus) {
            this.nSrcAgentID = nSrcAgentID;
            this.sSrcWorkNO = sSrcWorkNO;
            this.nStatus = nStatus;
        }
    }
    
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTEEvent {
        
        public uint nStatus;
        
        /// <summary>
        /// nACWTime is kept as a raw uint next to nStatus. This class gives it no unit and applies
        /// no conversion.
        /// </summary>
        public uint nACWTime;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTEEvent(uint nStatus, uint nACWTime) {
            this.nStatus = nStatus;
            this.nACWTime = nACWTime;
        }
    }
    
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSG_NOTEEvent {
        
        public string sSrcWorkNO;
        
        public string sMsgContext;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSG_NOTEEvent(string sSrcWorkNO, string sMsgContext) {
            this.sSrcWorkNO = sSrcWorkNO;
            this.sMsgContext = sMsgContext;
        }
    }
    
    /// <summary>
    /// This class is the same as the RECVAGENTMSG arguments plus a nGroupID field. A handler
    /// written for the plain message does not receive this type.
    /// </summary>
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTEEvent {
        
        public string sSrcWorkNO;
        
        public string sMsgContext;
        
        public uint nGroupID;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTEEvent(string sSrcWorkNO, string sMsgContext, uint nGroupID) {
            this.sSrcWorkNO = sSrcWorkNO;
            this.sMsgContext = sMsgContext;
            this.nGroupID = nGroupID;
        }
    }
    
    /// <summary>
    /// Both values are uint, so a count can never be negative. Subtracting a larger count from a
    /// smaller one wraps in an unchecked context; for example, 3u - 5u gives 4294967294.
    /// </summary>
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RETEvent {
        
        public uint nQueueID;
        
        public uint nAgentCount;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RETEvent(uint nQueueID, uint nAgentCount) {
            this.nQueueID = nQueueID;
            this.nAgentCount = nAgentCount;
        }
    }
    
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETEvent {
        
        public uint nQueueID;
        
        public uint nCallCount;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETEvent(uint nQueueID, uint nCallCount) {
            this.nQueueID = nQueueID;
            this.nCallCount = nCallCount;
        }
    }
    
    /// <summary>
    /// Carries only a result code, with no queue or group ID. A handler cannot tell which watch
    /// request the result belongs to from this object alone.
    /// </summary>
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_WATCHGROUPSTATUS_RETEvent {
        
        public uint nResult;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_WATCHGROUPSTATUS_RETEvent(uint nResult) {
            this.nResult = nResult;
        }
    }
    
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_NOTEEvent {
        
        public string sSrcWorkNO;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_NOTEEvent(string sSrcWorkNO) {
            this.sSrcWorkNO = sSrcWorkNO;
        }
    }
    
    /// <summary>
    /// Every field is a string, including sTime. The time is kept as text and nothing here parses
    /// it, so ordering or comparing calls by time needs the handler to parse it first.
    /// </summary>
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETMISSCALL_RETEvent {
        
        public string sWorkNO;
        
        public string sACDSplitName;
        
        public string sCaller;
        
        public string sCalled;
        
        public string sExtNum;
        
        public string sTime;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETMISSCALL_RETEvent(string sWorkNO, string sACDSplitName, string sCaller, string sCalled, string sExtNum, string sTime) {
            this.sWorkNO = sWorkNO;
            this.sACDSplitName = sACDSplitName;
            this.sCaller = sCaller;
            this.sCalled = sCalled;
            this.sExtNum = sExtNum;
            this.sTime = sTime;
        }
    }
    
    /// <summary>
    /// The five counts after nQueueID are separate uint values with no relation enforced between
    /// them. For example, nCurrentCallOutCount is not checked against nCallOutTaskCount.
    /// </summary>
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CLEARAUTOCALLOUT_RETEvent {
        
        public uint nQueueID;
        
        public uint nAgentQueueCount;
        
        public uint nCallQueueCount;
        
        public uint nCallOutTaskCount;
        
        public uint nCurrentCallOutCount;
        
        public uint nVDNOnLineCallCount;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CLEARAUTOCALLOUT_RETEvent(uint nQueueID, uint nAgentQueueCount, uint nCallQueueCount, uint nCallOutTaskCount, uint nCurrentCallOutCount, uint nVDNOnLineCallCount) {
            this.nQueueID = nQueueID;
            this.nAgentQueueCount = nAgentQueueCount;
            this.nCallQueueCount = nCallQueueCount;
            this.nCallOutTaskCount = nCallOutTaskCount;
            this.nCurrentCallOutCount = nCurrentCallOutCount;
            this.nVDNOnLineCallCount = nVDNOnLineCallCount;
        }
    }
    
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTEEvent {
        
        public string sCalled;
        
        public uint nQueueID;
        
        public string sDstAgent;
        
        /// <summary>
        /// nTag is a 64-bit ulong, so it can hold values above uint.MaxValue (4294967295).
        /// Assigning it to a uint needs an explicit cast, which truncates in an unchecked context:
        /// 4294967296 becomes 0.
        /// </summary>
        public ulong nTag;
        
        public uint nAgentQueueCount;
        
        public uint nCallQueueCount;
        
        public uint nCallOutTaskCount;
        
        public uint nCurrentCallOutCount;
        
        public uint nVDNOnLineCallCount;
        
        public uint nResult;
        
        public uint nCause;
        
        /// <summary>
        /// The constructor takes eleven positional parameters, seven of them uint. Swapping two
        /// uint arguments still compiles and silently stores the values in the wrong fields, so
        /// callers must keep the exact order.
        /// </summary>
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTEEvent(string sCalled, uint nQueueID, string sDstAgent, ulong nTag, uint nAgentQueueCount, uint nCallQueueCount, uint nCallOutTaskCount, uint nCurrentCallOutCount, uint nVDNOnLineCallCount, uint nResult, uint nCause) {
            this.sCalled = sCalled;
            this.nQueueID = nQueueID;
            this.sDstAgent = sDstAgent;
            this.nTag = nTag;
            this.nAgentQueueCount = nAgentQueueCount;
            this.nCallQueueCount = nCallQueueCount;
            this.nCallOutTaskCount = nCallOutTaskCount;
            this.nCurrentCallOutCount = nCurrentCallOutCount;
            this.nVDNOnLineCallCount = nVDNOnLineCallCount;
            this.nResult = nResult;
            this.nCause = nCause;
        }
    }
    
    /// <summary>
    /// Mixes a uint result code with agent name, rights string, VDN ID and auto-answer value. All
    /// five are stored as given, whatever the result code is.
    /// </summary>
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGIN_RETEvent {
        
        public uint nResult;
        
        public string sAgentName;
        
        public string sRightList;
        
        public uint nVDNID;
        
        /// <summary>
        /// nAutoAnswer is a uint rather than a bool. Any non-zero value is kept as it is, with no
        /// normalisation to 0 or 1.
        /// </summary>
        public uint nAutoAnswer;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGIN_RETEvent(uint nResult, string sAgentName, string sRightList, uint nVDNID, uint nAutoAnswer) {
            this.nResult = nResult;
            this.sAgentName = sAgentName;
            this.sRightList = sRightList;
            this.nVDNID = nVDNID;
            this.nAutoAnswer = nAutoAnswer;
        }
    }
    
    /// <summary>
    /// Pairs an ID and a name with a uint level. Neither ID nor level is range-checked here.
    /// </summary>
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SKILLINFOEvent {
        
        public uint nID;
        
        public string sSkillName;
        
        public uint nSkillLevel;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SKILLINFOEvent(uint nID, string sSkillName, uint nSkillLevel) {
            this.nID = nID;
            this.sSkillName = sSkillName;
            this.nSkillLevel = nSkillLevel;
        }
    }
    
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GROUPINFOEvent {
        
        public uint nID;
        
        public string sGroupName;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GROUPINFOEvent(uint nID, string sGroupName) {
            this.nID = nID;
            this.sGroupName = sGroupName;
        }
    }
    
    /// <summary>
    /// Links a queue to a skill and a group only by uint IDs. This class does not verify that those
    /// IDs exist in any SKILLINFO or GROUPINFO object.
    /// </summary>
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUEUEINFOEvent {
        
        public uint nID;
        
        public string sQueueName;
        
        public uint nSkillID;
        
        public uint nGroupID;
        
        /// <summary>
        /// nAutoSignIn is a signed 16-bit short, with a range of -32768 to 32767. Unlike the uint
        /// fields around it, it can hold negative values.
        /// </summary>
        public short nAutoSignIn;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUEUEINFOEvent(uint nID, string sQueueName, uint nSkillID, uint nGroupID, short nAutoSignIn) {
            this.nID = nID;
            this.sQueueName = sQueueName;
            this.nSkillID = nSkillID;
            this.nGroupID = nGroupID;
            this.nAutoSignIn = nAutoSignIn;
        }
    }
    
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGOUT_RETEvent {
        
        /// <summary>
        /// This nResult is a signed short, while the LOGIN and WATCHGROUPSTATUS results are uint.
        /// Code that handles results from all of them in one place must convert between the two
        /// types.
        /// </summary>
        public short nResult;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGOUT_RETEvent(short nResult) {
            this.nResult = nResult;
        }
    }
    
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNIN_RETEvent {
        
        /// <summary>
        /// Pairs a short result with a uint queue ID. The queue ID is stored even when the result
        /// reports a failure, so handlers should check nResult before relying on nQueueID.
        /// </summary>
        public short nResult;
        
        public uint nQueueID;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNIN_RETEvent(short nResult, uint nQueueID) {
            this.nResult = nResult;
            this.nQueueID = nQueueID;
        }
    }
}
