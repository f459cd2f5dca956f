/*
 * Exposes a hosted ActiveX control to .NET callers through events and methods. Eleven notification
 * events each keep their subscribers in a private delegate field, and adding a subscriber goes
 * through a lock-free compare-and-swap loop so that concurrent adds never overwrite one another.
 * Each public method first checks that ocx is set. If it is null, the method throws
 * AxHost.InvalidActiveXStateException naming itself; otherwise it passes its arguments unchanged
 * to the member of the same name on ocx and returns whatever comes back. Any call made while ocx
 * is null therefore fails before anything reaches the control.
 */
using System;
using System.Threading;
using System.Windows.Forms;
namespace AxWelbeNor {
    public partial class AxSYDAVIA_AgentMW : System.Windows.Forms.AxHost {
        /// <summary>
        /// Backing stores for the events below, one field per event. Each holds the combined
        /// invocation list of the current subscribers, or null when none is attached. In this file
        /// they are written only through CombineEventHandler and RemoveEventHandler, never assigned
        /// directly.
        /// </summary>
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENTDESKTOP_RETEventHandler _SYDAVIA_EVENT_MONITORAGENTDESKTOP_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOAGENT_RETEventHandler _SYDAVIA_EVENT_SENDMSGTOAGENT_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOGROUP_RETEventHandler _SYDAVIA_EVENT_SENDMSGTOGROUP_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RETEventHandler _SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_NOTEEventHandler _SYDAVIA_EVENT_FORCEINSERT_NOTE;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_NOTEEventHandler _SYDAVIA_EVENT_FORCEIDLE_NOTE;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_NOTEEventHandler _SYDAVIA_EVENT_FORCELOGOUT_NOTE;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_NOTEEventHandler _SYDAVIA_EVENT_FORCERELEASE_NOTE;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_NOTEEventHandler _SYDAVIA_EVENT_FORCEBLOCK_NOTE;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_NOTEEventHandler _SYDAVIA_EVENT_REQUESTREST_NOTE;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STARTREST_NOTEEventHandler _SYDAVIA_EVENT_STARTREST_NOTE;
        /// <summary>
        /// Appends value to the delegate held in field without taking a lock, by retrying until no
        /// other thread has changed the field between the read and the write.
        /// </summary>
        private static void CombineEventHandler<T>(ref T field, T value) where T : class {
            // The field is read once before the loop; each retry reuses the value that
            // CompareExchange hands back, so no second read is needed.
            T current = field;
            T previous;
            do {
                previous = current;
                // Delegate.Combine returns value itself when previous is null, and returns
                // previous when value is null, so adding a null handler leaves the list as it was.
                // The casts go through object because T is constrained only to class; for a T that
                // is not a delegate type they would fail at run time.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
                // CompareExchange writes combined only if field still equals previous, and always
                // returns what field held. Example: field is null and threads adding A and B both
                // read null. The first swap stores A and returns null, so that loop ends. The
                // second swap returns A, which is not equal to null, so that thread retries with
                // previous = A and stores A+B.
                current = Interlocked.CompareExchange(ref field, combined, previous);
            } while (current != previous);
        }
        /// <summary>
        /// Every event's add accessor routes through CombineEventHandler and every remove accessor
        /// routes through RemoveEventHandler, each on its own backing field. A new event needs a
        /// field of its handler type plus the same two accessors.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENTDESKTOP_RETEventHandler SYDAVIA_EVENT_MONITORAGENTDESKTOP_RET {
            add { CombineEventHandler(ref _SYDAVIA_EVENT_MONITORAGENTDESKTOP_RET, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_MONITORAGENTDESKTOP_RET, value); }
        }
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOAGENT_RETEventHandler SYDAVIA_EVENT_SENDMSGTOAGENT_RET {
            add { CombineEventHandler(ref _SYDAVIA_EVENT_SENDMSGTOAGENT_RET, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_SENDMSGTOAGENT_RET, value); }
        }
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOGROUP_RETEventHandler SYDAVIA_EVENT_SENDMSGTOGROUP_RET {
            add { CombineEventHandler(ref _SYDAVIA_EVENT_SENDMSGTOGROUP_RET, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_SENDMSGTOGROUP_RET, value); }
        }
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RETEventHandler SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RET {
            add { CombineEventHandler(ref _SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RET, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RET, value); }
        }
        /// <summary>
        /// The _NOTE events below use exactly the same accessor mechanism as the _RET events above;
        /// only the handler type and the backing field differ.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_NOTEEventHandler SYDAVIA_EVENT_FORCEINSERT_NOTE {
            add { CombineEventHandler(ref _SYDAVIA_EVENT_FORCEINSERT_NOTE, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_FORCEINSERT_NOTE, value); }
        }
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_NOTEEventHandler SYDAVIA_EVENT_FORCEIDLE_NOTE {
            add { CombineEventHandler(ref _SYDAVIA_EVENT_FORCEIDLE_NOTE, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_FORCEIDLE_NOTE, value); }
        }
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_NOTEEventHandler SYDAVIA_EVENT_FORCELOGOUT_NOTE {
            add { CombineEventHandler(ref _SYDAVIA_EVENT_FORCELOGOUT_NOTE, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_FORCELOGOUT_NOTE, value); }
        }
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_NOTEEventHandler SYDAVIA_EVENT_FORCERELEASE_NOTE {
            add { CombineEventHandler(ref _SYDAVIA_EVENT_FORCERELEASE_NOTE, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_FORCERELEASE_NOTE, value); }
        }
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_NOTEEventHandler SYDAVIA_EVENT_FORCEBLOCK_NOTE {
            add { CombineEventHandler(ref _SYDAVIA_EVENT_FORCEBLOCK_NOTE, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_FORCEBLOCK_NOTE, value); }
        }
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_NOTEEventHandler SYDAVIA_EVENT_REQUESTREST_NOTE {
            add { CombineEventHandler(ref _SYDAVIA_EVENT_REQUESTREST_NOTE, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_REQUESTREST_NOTE, value); }
        }
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STARTREST_NOTEEventHandler SYDAVIA_EVENT_STARTREST_NOTE {
            add { CombineEventHandler(ref _SYDAVIA_EVENT_STARTREST_NOTE, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_STARTREST_NOTE, value); }
        }
        /// <summary>
        /// Every method in this file uses the same guard. The null check on ocx runs first, so a
        /// premature call reports this method's name with ActiveXInvokeKind.MethodInvoke instead of
        /// raising a NullReferenceException from the forwarded call.
        /// </summary>
        public virtual void AboutBox() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        /// <summary>
        /// The control's int result is returned as is. No success check or translation is applied
        /// here, so interpreting the value is left to the caller.
        /// </summary>
        public virtual int SYDAVIA_Start() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SYDAVIA_Start", ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.SYDAVIA_Start();
            return result;
        }
        /// <summary>
        /// No range check is made, so zero or negative timeouts reach the control unchanged;
        /// GetRecvMsgTimeOut reads the value back from the control, not from any field here.
        /// </summary>
        public virtual void SetRecvMsgTimeOut(int recvMsgTimeOut) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetRecvMsgTimeOut", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetRecvMsgTimeOut(recvMsgTimeOut);
        }
        /// <summary>
        /// Nothing is cached on this side, so each call goes to the control and reflects its
        /// current value.
        /// </summary>
        public virtual int GetRecvMsgTimeOut() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetRecvMsgTimeOut", ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.GetRecvMsgTimeOut();
            return result;
        }
        /// <summary>
        /// The thread count is forwarded without validation; a zero or negative count reaches the
        /// control unchanged.
        /// </summary>
        public virtual void SetRecvMsgThreadCount(int recvMsgThreadCount) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetRecvMsgThreadCount", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetRecvMsgThreadCount(recvMsgThreadCount);
        }
        /// <summary>
        /// This reads the value from the control rather than returning any copy kept here.
        /// </summary>
        public virtual int GetRecvMsgThreadCount() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetRecvMsgThreadCount", ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.GetRecvMsgThreadCount();
            return result;
        }
        /// <summary>
        /// The level is a short and is forwarded without conversion or range check.
        /// </summary>
        public virtual void SetAgentComLogLevel(short agentComLogLevel) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetAgentComLogLevel", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAgentComLogLevel(agentComLogLevel);
        }
        /// <summary>
        /// All six strings are forwarded as given, including null or empty ones. The wrapper keeps
        /// no login state, so a failed result does not stop later calls such as SYDAVIA_SignIn from
        /// being made.
        /// </summary>
        public virtual uint SYDAVIA_Login(string pVDNName, string workNO, string passWord, string extensionNum1, string extensionNum2, string computerName) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SYDAVIA_Login", ActiveXInvokeKind.MethodInvoke);
            }
            uint result = this.ocx.SYDAVIA_Login(pVDNName, workNO, passWord, extensionNum1, extensionNum2, computerName);
            return result;
        }
        /// <summary>
        /// Like every uint-returning method here, the result is passed back untouched; the wrapper
        /// raises no exception for a failure value.
        /// </summary>
        public virtual uint SYDAVIA_Logout() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SYDAVIA_Logout", ActiveXInvokeKind.MethodInvoke);
            }
            uint result = this.ocx.SYDAVIA_Logout();
            return result;
        }
        /// <summary>
        /// The queue identifier is forwarded as received; SYDAVIA_SignOut below takes the same kind
        /// of value.
        /// </summary>
        public virtual uint SYDAVIA_SignIn(uint nQueueID) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SYDAVIA_SignIn", ActiveXInvokeKind.MethodInvoke);
            }
            uint result = this.ocx.SYDAVIA_SignIn(nQueueID);
            return result;
        }
        public virtual uint SYDAVIA_SignOut(uint nQueueID) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SYDAVIA_SignOut", ActiveXInvokeKind.MethodInvoke);
            }
            uint result = this.ocx.SYDAVIA_SignOut(nQueueID);
            return result;
        }
        /// <summary>
        /// The group identifier goes to the control unchecked, and the uint result is returned
        /// unchanged.
        /// </summary>
        public virtual uint SYDAVIA_GetAgentsInfo(uint nGroupID) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SYDAVIA_GetAgentsInfo", ActiveXInvokeKind.MethodInvoke);
            }
            uint result = this.ocx.SYDAVIA_GetAgentsInfo(nGroupID);
            return result;
        }
        /// <summary>
        /// The 64-bit call identifier is passed through as received. The call-handling methods from
        /// here down all take it in the same form and do no lookup of their own.
        /// </summary>
        public virtual uint SYDAVIA_AnswerCall(ulong nCallID) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SYDAVIA_AnswerCall", ActiveXInvokeKind.MethodInvoke);
            }
            uint result = this.ocx.SYDAVIA_AnswerCall(nCallID);
            return result;
        }
        /// <summary>
        /// bNoMusic is a short rather than a bool and is forwarded as is, together with pWaitMusic,
        /// which may be null.
        /// </summary>
        public virtual uint SYDAVIA_HoldCall(ulong nCallID, short bNoMusic, string pWaitMusic) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SYDAVIA_HoldCall", ActiveXInvokeKind.MethodInvoke);
            }
            uint result = this.ocx.SYDAVIA_HoldCall(nCallID, bNoMusic, pWaitMusic);
            return result;
        }
        /// <summary>
        /// nCause is forwarded unchanged alongside the call identifier.
        /// </summary>
        public virtual uint SYDAVIA_ReleaseCall(ulong nCallID, uint nCause) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SYDAVIA_ReleaseCall", ActiveXInvokeKind.MethodInvoke);
            }
            uint result = this.ocx.SYDAVIA_ReleaseCall(nCallID, nCause);
            return result;
        }
        public virtual uint SYDAVIA_RetrieveHold(ulong nCallID) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SYDAVIA_RetrieveHold", ActiveXInvokeKind.MethodInvoke);
            }
            uint result = this.ocx.SYDAVIA_RetrieveHold(nCallID);
            return result;
        }
        public virtual uint SYDAVIA_ConnectHold(ulong nCallID) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SYDAVIA_ConnectHold", ActiveXInvokeKind.MethodInvoke);
            }
            uint result = this.ocx.SYDAVIA_ConnectHold(nCallID);
            return result;
        }
        /// <summary>
        /// The five arguments keep their order and types exactly as on the control. In particular,
        /// the 64-bit nTag is not narrowed.
        /// </summary>
        public virtual uint SYDAVIA_CallOut(string pCalledNo, uint nQueueID, string pPrivateInfo, ulong nTag, uint nVDNID) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SYDAVIA_CallOut", ActiveXInvokeKind.MethodInvoke);
            }
            uint result = this.ocx.SYDAVIA_CallOut(pCalledNo, nQueueID, pPrivateInfo, nTag, nVDNID);
            return result;
        }
        /// <summary>
        /// nConfSize is forwarded without a bounds check, so zero or very large sizes reach the
        /// control as given.
        /// </summary>
        public virtual uint SYDAVIA_ConfCall(uint nConfSize, string pCalled, string pDstWorkNO, ulong nTag, uint nVDNID) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SYDAVIA_ConfCall", ActiveXInvokeKind.MethodInvoke);
            }
            uint result = this.ocx.SYDAVIA_ConfCall(nConfSize, pCalled, pDstWorkNO, nTag, nVDNID);
            return result;
        }
        /// <summary>
        /// Both identifiers are 64-bit and are forwarded in the order received, nCallID first.
        /// </summary>
        public virtual uint SYDAVIA_JoinConf(ulong nCallID, ulong nConfCallID) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SYDAVIA_JoinConf", ActiveXInvokeKind.MethodInvoke);
            }
            uint result = this.ocx.SYDAVIA_JoinConf(nCallID, nConfCallID);
            return result;
        }
        /// <summary>
        /// This takes a called number string in place of a second call identifier, alongside the
        /// conference call identifier.
        /// </summary>
        public virtual uint SYDAVIA_SinglStepJoinConf(string pCalled, ulong nConfCallID) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SYDAVIA_SinglStepJoinConf", ActiveXInvokeKind.MethodInvoke);
            }
            uint result = this.ocx.SYDAVIA_SinglStepJoinConf(pCalled, nConfCallID);
            return result;
        }
        /// <summary>
        /// Both short mode arguments are forwarded without validation, so any value a caller
        /// supplies reaches the control.
        /// </summary>
        public virtual uint SYDAVIA_TransferOut(ulong nCallID, string pCalled, short nTransferType, short nConnectMode) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SYDAVIA_TransferOut", ActiveXInvokeKind.MethodInvoke);
            }
            uint result = this.ocx.SYDAVIA_TransferOut(nCallID, pCalled, nTransferType, nConnectMode);
            return result;
        }
        /// <summary>
        /// The queue identifier and transfer type pass through unchanged, and pPrivateInfo may be
        /// null or empty.
        /// </summary>
        public virtual uint SYDAVIA_TransferToQueue(ulong nCallID, uint nQueueID, short nTransferType, string pPrivateInfo) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SYDAVIA_TransferToQueue", ActiveXInvokeKind.MethodInvoke);
            }
            uint result = this.ocx.SYDAVIA_TransferToQueue(nCallID, nQueueID, nTransferType, pPrivateInfo);
            return result;
        }
        /// <summary>
        /// This mirrors SYDAVIA_TransferOut but targets pDstWorkNO and adds pPrivateInfo; the
        /// argument order matches the control's member exactly.
        /// </summary>
        public virtual uint SYDAVIA_TransferAgent(ulong nCallID, string pDstWorkNO, short nTransferType, short nConnectMode, string pPrivateInfo) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SYDAVIA_TransferAgent", ActiveXInvokeKind.MethodInvoke);
            }
            uint result = this.ocx.SYDAVIA_TransferAgent(nCallID, pDstWorkNO, nTransferType, nConnectMode, pPrivateInfo);
            return result;
        }
        /// <summary>
        /// As with the other forwarders, a null ocx throws before the identifier is used.
        /// </summary>
        public virtual uint SYDAVIA_ManualAllocCall(ulong nCallID) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SYDAVIA_ManualAllocCall", ActiveXInvokeKind.MethodInvoke);
            }
            uint result = this.ocx.SYDAVIA_ManualAllocCall(nCallID);
            return result;
        }
        /// <summary>
        /// pCallData is forwarded as an unmodified string, with no length or content check in this
        /// wrapper.
        /// </summary>
        public virtual uint SYDAVIA_SetCallData(ulong nCallID, string pCallData) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SYDAVIA_SetCallData", ActiveXInvokeKind.MethodInvoke);
            }
            uint result = this.ocx.SYDAVIA_SetCallData(nCallID, pCallData);
            return result;
        }
    }
}
