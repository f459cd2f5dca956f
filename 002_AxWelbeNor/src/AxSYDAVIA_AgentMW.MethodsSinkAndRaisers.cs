/*
 * Wraps an ActiveX control hosted through AxHost, exposing its methods to .NET callers and passing
 * its events on to .NET handlers. Every public method follows one pattern: it checks that the ocx
 * interface has been set, throws InvalidActiveXStateException if it has not, and otherwise
 * forwards its arguments unchanged to the same-named member of ocx, returning that member's result
 * as is. AttachInterfaces fills ocx from GetOcx, and CreateSink then connects an
 * AxSYDAVIA_AgentMWEventMulticaster to the control's _DKFPC_AgentMWEvents connection point,
 * keeping the cookie that DetachSink later disconnects. The internal RaiseOn methods each forward
 * a sender and arguments to one event's subscribers, and do nothing when it has none.
 */
namespace AxWelbeNor
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Windows.Forms.Design;
    
    
    public partial class AxSYDAVIA_AgentMW : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// Forwards nCallID to the control and returns the control's uint unchanged; the wrapper
        /// does not validate the ID, so any 64-bit value, zero included, reaches the control.
        /// </summary>
        public virtual uint SYDAVIA_QueryCallData(ulong nCallID)
        {
            // Before AttachInterfaces succeeds ocx is null, and this check turns a call made then
            // into an InvalidActiveXStateException naming the method and the MethodInvoke kind
            // instead of a NullReferenceException. Every method in the class repeats this guard
            // with its own name.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_QueryCallData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The result is not interpreted here: success and failure values belong to the
            // control, and SYDAVIA_QueryErrorValue accepts a uint code of the same type.
            uint retVal =  this.ocx.SYDAVIA_QueryCallData(nCallID);
            return retVal;
        }
        
        /// <summary>
        /// nTermgChar is an sbyte, so a C# char must be cast before the call, for example
        /// (sbyte)'#' gives 35; characters above 127 do not fit in the -128 to 127 range without
        /// wrapping.
        /// </summary>
        public virtual uint SYDAVIA_PlayVoice(ulong nCallID, uint nMaxDigits, sbyte nTermgChar, uint nCompletionTimer, string pPlayContent, short nMixPlay)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_PlayVoice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Arguments go to the control in declared order; a null pPlayContent is passed on
            // rather than rejected, and nMixPlay travels as a 16-bit short, not a bool.
            uint retVal =  this.ocx.SYDAVIA_PlayVoice(nCallID, nMaxDigits, nTermgChar, nCompletionTimer, pPlayContent, nMixPlay);
            return retVal;
        }
        
        /// <summary>
        /// nCollectDTMF is a uint handed straight to the control; the wrapper attaches no meaning
        /// to its values.
        /// </summary>
        public virtual uint SYDAVIA_StopPlayVoice(ulong nCallID, uint nCollectDTMF)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_StopPlayVoice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_StopPlayVoice(nCallID, nCollectDTMF);
            return retVal;
        }
        
        /// <summary>
        /// Same sbyte terminator rule as SYDAVIA_PlayVoice, though the parameter is named termgChar
        /// here; pFileName is passed as a plain string with no path checks, and nRecordTime is not
        /// range-checked.
        /// </summary>
        public virtual uint SYDAVIA_StartRecordFile(ulong nCallID, sbyte termgChar, string pFileName, uint nRecordTime, short nMixRecord)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_StartRecordFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_StartRecordFile(nCallID, termgChar, pFileName, nRecordTime, nMixRecord);
            return retVal;
        }
        
        /// <summary>
        /// Takes only the call ID, so nothing in this wrapper links it to an earlier
        /// SYDAVIA_StartRecordFile call; any pairing is up to the control.
        /// </summary>
        public virtual uint SYDAVIA_StopRecordFile(ulong nCallID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_StopRecordFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_StopRecordFile(nCallID);
            return retVal;
        }
        
        /// <summary>
        /// Shares the nMaxDigits, nTermgChar and nCompletionTimer types of SYDAVIA_PlayVoice
        /// without the play content; nMixCollect is a short flag forwarded unchanged.
        /// </summary>
        public virtual uint SYDAVIA_CollectDTMF(ulong nCallID, uint nMaxDigits, sbyte nTermgChar, uint nCompletionTimer, short nMixCollect)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_CollectDTMF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_CollectDTMF(nCallID, nMaxDigits, nTermgChar, nCompletionTimer, nMixCollect);
            return retVal;
        }
        
        /// <summary>
        /// Forwards only the call ID and returns the control's uint as is.
        /// </summary>
        public virtual uint SYDAVIA_StopCollectDTMF(ulong nCallID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_StopCollectDTMF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_StopCollectDTMF(nCallID);
            return retVal;
        }
        
        /// <summary>
        /// All five strings are forwarded as given, nulls and empty strings included, so the caller
        /// must supply whatever values the control expects.
        /// </summary>
        public virtual uint SYDAVIA_SendFax(ulong nCallID, string pFileName, string pSenderIdent, string pSubAddress, string pPageHeaderInfo, string pIdentifier)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_SendFax", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_SendFax(nCallID, pFileName, pSenderIdent, pSubAddress, pPageHeaderInfo, pIdentifier);
            return retVal;
        }
        
        /// <summary>
        /// pFileName is handed to the control unchanged; the wrapper neither creates nor checks the
        /// file.
        /// </summary>
        public virtual uint SYDAVIA_RecvFax(ulong nCallID, string pFileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_RecvFax", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_RecvFax(nCallID, pFileName);
            return retVal;
        }
        
        /// <summary>
        /// pDTMF is passed as one string, so a multi-digit sequence goes to the control in a single
        /// call rather than digit by digit.
        /// </summary>
        public virtual uint SYDAVIA_SendDTMF(ulong nCallID, string pDTMF)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_SendDTMF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_SendDTMF(nCallID, pDTMF);
            return retVal;
        }
        
        /// <summary>
        /// Unlike the call-level methods above, this takes no call ID; it passes two number
        /// strings, a queue ID, a target string, two uint options and a ulong nTag, all unchanged
        /// and in this order.
        /// </summary>
        public virtual uint SYDAVIA_CallOutRequest(string pCalled, string pCaller, uint nQueueID, string pDstWorkNO, uint nCallOutType, uint nAutoCallOut, ulong nTag)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_CallOutRequest", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_CallOutRequest(pCalled, pCaller, nQueueID, pDstWorkNO, nCallOutType, nAutoCallOut, nTag);
            return retVal;
        }
        
        /// <summary>
        /// startTime and endTime are strings rather than DateTime values, so the caller must format
        /// them; the wrapper does no parsing, and cCS_CDR_Filter and nID are forwarded as raw
        /// numbers.
        /// </summary>
        public virtual uint SYDAVIA_GetCCSRecord(uint cCS_CDR_Filter, ulong nID, string caller, string called, string extNum, string startTime, string endTime)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_GetCCSRecord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_GetCCSRecord(cCS_CDR_Filter, nID, caller, called, extNum, startTime, endTime);
            return retVal;
        }
        
        /// <summary>
        /// This and the methods that follow with a single pDstWorkNO string forward it unchanged;
        /// an empty or null string reaches the control, which decides what to return.
        /// </summary>
        public virtual uint SYDAVIA_CallAgent(string pDstWorkNO)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_CallAgent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_CallAgent(pDstWorkNO);
            return retVal;
        }
        
        /// <summary>
        /// Single string argument forwarded to the control; the uint result is returned without
        /// inspection.
        /// </summary>
        public virtual uint SYDAVIA_Assist(string pDstWorkNO)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_Assist", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_Assist(pDstWorkNO);
            return retVal;
        }
        
        /// <summary>
        /// Same shape as SYDAVIA_Assist: one pDstWorkNO string in, the control's uint out.
        /// </summary>
        public virtual uint SYDAVIA_SnatchCall(string pDstWorkNO)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_SnatchCall", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_SnatchCall(pDstWorkNO);
            return retVal;
        }
        
        /// <summary>
        /// Takes no arguments, so the wrapper identifies no call here; SYDAVIA_EndMute below is the
        /// other half of the pair at the control level.
        /// </summary>
        public virtual uint SYDAVIA_BeginMute()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_BeginMute", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_BeginMute();
            return retVal;
        }
        
        public virtual uint SYDAVIA_EndMute()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_EndMute", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_EndMute();
            return retVal;
        }
        
        /// <summary>
        /// SYDAVIA_SetBusy and SYDAVIA_SetIdle take no arguments and only pass through the
        /// control's uint result.
        /// </summary>
        public virtual uint SYDAVIA_SetBusy()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_SetBusy", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_SetBusy();
            return retVal;
        }
        
        public virtual uint SYDAVIA_SetIdle()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_SetIdle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_SetIdle();
            return retVal;
        }
        
        /// <summary>
        /// The rest request passes a target string, a uint code, a context string and a uint time;
        /// nAUXTime is not range-checked here.
        /// </summary>
        public virtual uint SYDAVIA_RequestRest(string pLeaderWorkNO, uint nAUXCode, string pAUXContext, uint nAUXTime)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_RequestRest", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_RequestRest(pLeaderWorkNO, nAUXCode, pAUXContext, nAUXTime);
            return retVal;
        }
        
        /// <summary>
        /// nACWTime goes to the control as is, so zero or very large values are not filtered by the
        /// wrapper.
        /// </summary>
        public virtual uint SYDAVIA_RequestACW(uint nACWTime)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_RequestACW", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_RequestACW(nACWTime);
            return retVal;
        }
        
        /// <summary>
        /// Takes a uint group ID; SYDAVIA_WatchGroupStatus further down accepts the same argument
        /// type.
        /// </summary>
        public virtual uint SYDAVIA_GetGroupStatus(uint nGroupID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_GetGroupStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_GetGroupStatus(nGroupID);
            return retVal;
        }
        
        /// <summary>
        /// This group of methods taking one pDstWorkNO, up to SYDAVIA_ForceAgentBlock, differs only
        /// in which member of ocx receives the string.
        /// </summary>
        public virtual uint SYDAVIA_ForceInsertAgentCall(string pDstWorkNO)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_ForceInsertAgentCall", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_ForceInsertAgentCall(pDstWorkNO);
            return retVal;
        }
        
        /// <summary>
        /// Forwards the target string and returns the control's uint.
        /// </summary>
        public virtual uint SYDAVIA_MonitorAgent(string pDstWorkNO)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_MonitorAgent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_MonitorAgent(pDstWorkNO);
            return retVal;
        }
        
        /// <summary>
        /// Forwards the target string and returns the control's uint without interpretation.
        /// </summary>
        public virtual uint SYDAVIA_ForceReleaseAgentCall(string pDstWorkNO)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_ForceReleaseAgentCall", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_ForceReleaseAgentCall(pDstWorkNO);
            return retVal;
        }
        
        public virtual uint SYDAVIA_InterceptAgentCall(string pDstWorkNO)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_InterceptAgentCall", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_InterceptAgentCall(pDstWorkNO);
            return retVal;
        }
        
        /// <summary>
        /// The wrapper places no limit on which target string may be passed; any checks on the
        /// request happen outside this class.
        /// </summary>
        public virtual uint SYDAVIA_ForceAgentLogOut(string pDstWorkNO)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_ForceAgentLogOut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_ForceAgentLogOut(pDstWorkNO);
            return retVal;
        }
        
        public virtual uint SYDAVIA_ForceAgentIdle(string pDstWorkNO)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_ForceAgentIdle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_ForceAgentIdle(pDstWorkNO);
            return retVal;
        }
        
        public virtual uint SYDAVIA_ForceAgentBusy(string pDstWorkNO)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_ForceAgentBusy", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_ForceAgentBusy(pDstWorkNO);
            return retVal;
        }
        
        /// <summary>
        /// Last of the single-string forced-state calls; same guard and pass-through as the others.
        /// </summary>
        public virtual uint SYDAVIA_ForceAgentBlock(string pDstWorkNO)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_ForceAgentBlock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_ForceAgentBlock(pDstWorkNO);
            return retVal;
        }
        
        /// <summary>
        /// Passes the target string, a uint nTime and a context string in that order; none of them
        /// is validated here.
        /// </summary>
        public virtual uint SYDAVIA_ApproveAgentRest(string pDstWorkNO, uint nTime, string pContext)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_ApproveAgentRest", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_ApproveAgentRest(pDstWorkNO, nTime, pContext);
            return retVal;
        }
        
        /// <summary>
        /// Forwards one pDstWorkNO string and returns the control's uint unchanged.
        /// </summary>
        public virtual uint SYDAVIA_MonitorAgentDesktop(string pDstWorkNO)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_MonitorAgentDesktop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_MonitorAgentDesktop(pDstWorkNO);
            return retVal;
        }
        
        /// <summary>
        /// Message text in pMsgContext is passed as given, with no length or content checks.
        /// </summary>
        public virtual uint SYDAVIA_SendMsgToAgent(string pDstWorkNO, string pMsgContext)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_SendMsgToAgent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_SendMsgToAgent(pDstWorkNO, pMsgContext);
            return retVal;
        }
        
        /// <summary>
        /// Same as SYDAVIA_SendMsgToAgent but addressed by a uint group ID instead of a string.
        /// </summary>
        public virtual uint SYDAVIA_SendMsgToGroup(uint nGroupID, string pMsgContext)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_SendMsgToGroup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_SendMsgToGroup(nGroupID, pMsgContext);
            return retVal;
        }
        
        /// <summary>
        /// One string is forwarded; passing an empty string is not handled specially by the
        /// wrapper.
        /// </summary>
        public virtual uint SYDAVIA_SetOnHookTransferWorkNO(string pDstWorkNO)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_SetOnHookTransferWorkNO", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_SetOnHookTransferWorkNO(pDstWorkNO);
            return retVal;
        }
        
        /// <summary>
        /// This and the next three queue methods take a uint nQueueID and return the control's uint
        /// as is; the code does not show whether that value is the requested data or a status code.
        /// </summary>
        public virtual uint SYDAVIA_GetSignInAgentCountInQueue(uint nQueueID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_GetSignInAgentCountInQueue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_GetSignInAgentCountInQueue(nQueueID);
            return retVal;
        }
        
        public virtual uint SYDAVIA_GetIdleAgentCountInQueue(uint nQueueID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_GetIdleAgentCountInQueue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_GetIdleAgentCountInQueue(nQueueID);
            return retVal;
        }
        
        public virtual uint SYDAVIA_GetCallCountInQueue(uint nQueueID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_GetCallCountInQueue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_GetCallCountInQueue(nQueueID);
            return retVal;
        }
        
        /// <summary>
        /// Same queue-ID pass-through as the count methods above it.
        /// </summary>
        public virtual uint SYDAVIA_GetCallInfoInQueue(uint nQueueID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_GetCallInfoInQueue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_GetCallInfoInQueue(nQueueID);
            return retVal;
        }
        
        /// <summary>
        /// Takes the same uint group ID as SYDAVIA_GetGroupStatus and forwards it unchanged.
        /// </summary>
        public virtual uint SYDAVIA_WatchGroupStatus(uint nGroupID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_WatchGroupStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_WatchGroupStatus(nGroupID);
            return retVal;
        }
        
        /// <summary>
        /// Returns void, so unlike most methods here the caller gets no status value back; only the
        /// null guard can report a problem.
        /// </summary>
        public virtual void SYDAVIA_Stop()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_Stop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SYDAVIA_Stop();
        }
        
        /// <summary>
        /// Returns an int rather than a uint, so negative values from the control reach the caller
        /// unchanged.
        /// </summary>
        public virtual int SYDAVIA_CloseConnect()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_CloseConnect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  this.ocx.SYDAVIA_CloseConnect();
            return retVal;
        }
        
        /// <summary>
        /// Returns nothing, so the outcome of the connection attempt is not available from this
        /// call; serverPort is an int and is not range-checked, and pConnectPasswd is passed on as
        /// a plain string.
        /// </summary>
        public virtual void SYDAVIA_ConnectServer(string pServerIP, int serverPort, string pConnectPasswd)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_ConnectServer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SYDAVIA_ConnectServer(pServerIP, serverPort, pConnectPasswd);
        }
        
        /// <summary>
        /// isChinese is a ushort, not a bool, so the caller chooses the numeric value; the returned
        /// string comes straight from the control and may be null or empty.
        /// </summary>
        public virtual string SYDAVIA_QueryErrorValue(uint errorCode, ushort isChinese)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_QueryErrorValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  this.ocx.SYDAVIA_QueryErrorValue(errorCode, isChinese);
            return retVal;
        }
        
        /// <summary>
        /// Same shape as SYDAVIA_QueryErrorValue, but takes a cause value instead of an error code.
        /// </summary>
        public virtual string SYDAVIA_QueryCauseValue(uint cause, ushort isChinese)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_QueryCauseValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  this.ocx.SYDAVIA_QueryCauseValue(cause, isChinese);
            return retVal;
        }
        
        /// <summary>
        /// The filter is a raw uint and all six strings, including pTime, are forwarded unformatted
        /// and unvalidated.
        /// </summary>
        public virtual uint SYDAVIA_GetMissCall(uint nMissCallFilter, string pDstWorkNO, string pACDSplitName, string pCaller, string pCalled, string pExtNum, string pTime)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_GetMissCall", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_GetMissCall(nMissCallFilter, pDstWorkNO, pACDSplitName, pCaller, pCalled, pExtNum, pTime);
            return retVal;
        }
        
        /// <summary>
        /// Forwards the queue ID and returns the control's uint as is.
        /// </summary>
        public virtual uint SYDAVIA_ClearAutoCallOut(uint nQueueID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SYDAVIA_ClearAutoCallOut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.SYDAVIA_ClearAutoCallOut(nQueueID);
            return retVal;
        }
        
        /// <summary>
        /// Sets up event delivery from the control to this wrapper. AxHost runs it after
        /// AttachInterfaces has set ocx, because the cookie needs the live control object; any
        /// exception during setup is discarded, which leaves method calls usable but sends no
        /// events to the RaiseOn methods.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster receives this instance so it can reach this wrapper when the
                // control fires an event.
                this.eventMulticaster = new AxSYDAVIA_AgentMWEventMulticaster(this);
                // Subscribes the multicaster to the control's _DKFPC_AgentMWEvents connection
                // point; the constructor throws if the connection cannot be made, and the stored
                // cookie is what DetachSink later uses to unsubscribe.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(WelbeNor._DKFPC_AgentMWEvents));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Undoes CreateSink; if CreateSink failed and cookie is null, the resulting exception is
        /// caught and discarded like any other, so detaching never throws to AxHost.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Fetches the control's object through GetOcx and casts it to _DKFPC_AgentMW; if the cast
        /// throws, ocx stays null and every public method above raises
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((WelbeNor._DKFPC_AgentMW)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// The RaiseOn methods are internal, so only code in this assembly can fire them; each
        /// copies nothing, and sender and e reach handlers unchanged, so sender is whatever the
        /// caller supplied.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_NOTAGREEREST_NOTE(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_NOTAGREEREST_NOTEEvent e)
        {
			// Checking for null first makes raising an event with no subscribers a no-op instead
			// of a NullReferenceException.
			if (this.SYDAVIA_EVENT_NOTAGREEREST_NOTE != null)
			{
				this.SYDAVIA_EVENT_NOTAGREEREST_NOTE(sender, e);
			}
        }
        
        /// <summary>
        /// This event carries System.EventArgs, so handlers get no data beyond the fact that it
        /// fired.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_RESTTIMEOUT_NOTE(object sender, System.EventArgs e)
        {
			if (this.SYDAVIA_EVENT_RESTTIMEOUT_NOTE != null)
			{
				this.SYDAVIA_EVENT_RESTTIMEOUT_NOTE(sender, e);
			}
        }
        
        /// <summary>
        /// Another data-less event: handlers receive plain System.EventArgs.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_ENDTEXTPROCESS_NOTE(object sender, System.EventArgs e)
        {
			if (this.SYDAVIA_EVENT_ENDTEXTPROCESS_NOTE != null)
			{
				this.SYDAVIA_EVENT_ENDTEXTPROCESS_NOTE(sender, e);
			}
        }
        
        /// <summary>
        /// Typed arguments pass through as given; the wrapper reads none of their fields.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_AGENTONLINE_NOTE(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONLINE_NOTEEvent e)
        {
			if (this.SYDAVIA_EVENT_AGENTONLINE_NOTE != null)
			{
				this.SYDAVIA_EVENT_AGENTONLINE_NOTE(sender, e);
			}
        }
        
        /// <summary>
        /// The event and argument type names contain a zero in AGENT0FFLINE, and they must be used
        /// exactly as written when subscribing.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_AGENT0FFLINE_NOTE(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENT0FFLINE_NOTEEvent e)
        {
			if (this.SYDAVIA_EVENT_AGENT0FFLINE_NOTE != null)
			{
				this.SYDAVIA_EVENT_AGENT0FFLINE_NOTE(sender, e);
			}
        }
        
        /// <summary>
        /// Forwards the status update arguments to subscribers unchanged.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTE(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTEEvent e)
        {
			if (this.SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTE != null)
			{
				this.SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTE(sender, e);
			}
        }
        
        /// <summary>
        /// Same pattern for the SELFSTATUSUPDATE event: null check, then direct invocation.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_SELFSTATUSUPDATE_NOTE(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTEEvent e)
        {
			if (this.SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTE != null)
			{
				this.SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTE(sender, e);
			}
        }
        
        /// <summary>
        /// Forwards the message arguments as received; no filtering by sender or content.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_RECVAGENTMSG_NOTE(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSG_NOTEEvent e)
        {
			if (this.SYDAVIA_EVENT_RECVAGENTMSG_NOTE != null)
			{
				this.SYDAVIA_EVENT_RECVAGENTMSG_NOTE(sender, e);
			}
        }
        
        /// <summary>
        /// Group-message counterpart of the method above, with its own argument type.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTE(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTEEvent e)
        {
			if (this.SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTE != null)
			{
				this.SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTE(sender, e);
			}
        }
        
        /// <summary>
        /// Nothing in this class connects this event to the SYDAVIA_GetSignInAgentCountInQueue
        /// call; it fires only when the multicaster calls this method.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RET(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RETEvent e)
        {
			if (this.SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RET != null)
			{
				this.SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RET(sender, e);
			}
        }
        
        /// <summary>
        /// From here on the checked fields carry a leading underscore; the null check and
        /// invocation must both use that field.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RET(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETEvent e)
        {
			if (this._SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RET != null)
			{
				this._SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RET(sender, e);
			}
        }
        
        /// <summary>
        /// Same underscore-field pattern: check, then invoke with the original sender and
        /// arguments.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_GETCALLCOUNTINQ_RET(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETEvent e)
        {
			if (this._SYDAVIA_EVENT_GETCALLCOUNTINQ_RET != null)
			{
				this._SYDAVIA_EVENT_GETCALLCOUNTINQ_RET(sender, e);
			}
        }
        
        /// <summary>
        /// Forwards the queue-change arguments unchanged to subscribers.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_CALLCHANGEINQ_NOTE(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEEvent e)
        {
			if (this._SYDAVIA_EVENT_CALLCHANGEINQ_NOTE != null)
			{
				this._SYDAVIA_EVENT_CALLCHANGEINQ_NOTE(sender, e);
			}
        }
        
        /// <summary>
        /// Same pattern for the watch-group-status event.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_WATCHGROUPSTATUS_RET(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_WATCHGROUPSTATUS_RETEvent e)
        {
			if (this._SYDAVIA_EVENT_WATCHGROUPSTATUS_RET != null)
			{
				this._SYDAVIA_EVENT_WATCHGROUPSTATUS_RET(sender, e);
			}
        }
        
        /// <summary>
        /// Handlers for this event run only if CreateSink connected successfully, since that is the
        /// only path set up here for the control to reach the multicaster.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_CONNECT_RET(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECT_RETEvent e)
        {
			if (this._SYDAVIA_EVENT_CONNECT_RET != null)
			{
				this._SYDAVIA_EVENT_CONNECT_RET(sender, e);
			}
        }
        
        /// <summary>
        /// Forwards the forced-busy arguments as received.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_FORCEBUSY_NOTE(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_NOTEEvent e)
        {
			if (this._SYDAVIA_EVENT_FORCEBUSY_NOTE != null)
			{
				this._SYDAVIA_EVENT_FORCEBUSY_NOTE(sender, e);
			}
        }
        
        /// <summary>
        /// Data-less event: subscribers get System.EventArgs.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_AGENTINFOSENDCOMPLETE_NOTE(object sender, System.EventArgs e)
        {
			if (this._SYDAVIA_EVENT_AGENTINFOSENDCOMPLETE_NOTE != null)
			{
				this._SYDAVIA_EVENT_AGENTINFOSENDCOMPLETE_NOTE(sender, e);
			}
        }
        
        /// <summary>
        /// Also data-less; raised with plain System.EventArgs.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_CALLINQSENDCOMPLETE_NOTE(object sender, System.EventArgs e)
        {
			if (this._SYDAVIA_EVENT_CALLINQSENDCOMPLETE_NOTE != null)
			{
				this._SYDAVIA_EVENT_CALLINQSENDCOMPLETE_NOTE(sender, e);
			}
        }
        
        /// <summary>
        /// Forwards the typed miss-call arguments to subscribers without reading them.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_GETMISSCALL_RET(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETMISSCALL_RETEvent e)
        {
			if (this._SYDAVIA_EVENT_GETMISSCALL_RET != null)
			{
				this._SYDAVIA_EVENT_GETMISSCALL_RET(sender, e);
			}
        }
        
        /// <summary>
        /// Data-less completion event carrying System.EventArgs.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_MISSCALLSENDCOMPLETE_NOTE(object sender, System.EventArgs e)
        {
			if (this._SYDAVIA_EVENT_MISSCALLSENDCOMPLETE_NOTE != null)
			{
				this._SYDAVIA_EVENT_MISSCALLSENDCOMPLETE_NOTE(sender, e);
			}
        }
        
        /// <summary>
        /// Same pattern for the clear-auto-call-out event.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_CLEARAUTOCALLOUT_RET(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CLEARAUTOCALLOUT_RETEvent e)
        {
			if (this._SYDAVIA_EVENT_CLEARAUTOCALLOUT_RET != null)
			{
				this._SYDAVIA_EVENT_CLEARAUTOCALLOUT_RET(sender, e);
			}
        }
        
        /// <summary>
        /// Forwards the batch call-out arguments unchanged.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTE(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTEEvent e)
        {
			if (this._SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTE != null)
			{
				this._SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTE(sender, e);
			}
        }
        
        /// <summary>
        /// Same underscore-field check and invoke as the other typed events.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_LOGIN_RET(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGIN_RETEvent e)
        {
			if (this._SYDAVIA_EVENT_LOGIN_RET != null)
			{
				this._SYDAVIA_EVENT_LOGIN_RET(sender, e);
			}
        }
        
        /// <summary>
        /// Data-less event: handlers must rely on the event itself, since System.EventArgs holds
        /// nothing.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_DISCONNECT_NOTE(object sender, System.EventArgs e)
        {
			if (this._SYDAVIA_EVENT_DISCONNECT_NOTE != null)
			{
				this._SYDAVIA_EVENT_DISCONNECT_NOTE(sender, e);
			}
        }
        
        /// <summary>
        /// The skill, group and queue info events that follow each have their own argument type and
        /// are forwarded unchanged.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_SKILLINFO(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SKILLINFOEvent e)
        {
			if (this._SYDAVIA_EVENT_SKILLINFO != null)
			{
				this._SYDAVIA_EVENT_SKILLINFO(sender, e);
			}
        }
        
        internal void RaiseOnSYDAVIA_EVENT_GROUPINFO(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_GROUPINFOEvent e)
        {
			if (this._SYDAVIA_EVENT_GROUPINFO != null)
			{
				this._SYDAVIA_EVENT_GROUPINFO(sender, e);
			}
        }
        
        internal void RaiseOnSYDAVIA_EVENT_QUEUEINFO(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUEUEINFOEvent e)
        {
			if (this._SYDAVIA_EVENT_QUEUEINFO != null)
			{
				this._SYDAVIA_EVENT_QUEUEINFO(sender, e);
			}
        }
        
        /// <summary>
        /// Same pattern for the logout event.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_LOGOUT_RET(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGOUT_RETEvent e)
        {
			if (this._SYDAVIA_EVENT_LOGOUT_RET != null)
			{
				this._SYDAVIA_EVENT_LOGOUT_RET(sender, e);
			}
        }
        
        /// <summary>
        /// Same pattern for the sign-in event.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_SIGNIN_RET(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNIN_RETEvent e)
        {
			if (this._SYDAVIA_EVENT_SIGNIN_RET != null)
			{
				this._SYDAVIA_EVENT_SIGNIN_RET(sender, e);
			}
        }
        
        /// <summary>
        /// Same pattern for the sign-out event.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_SIGNOUT_RET(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNOUT_RETEvent e)
        {
			if (this._SYDAVIA_EVENT_SIGNOUT_RET != null)
			{
				this._SYDAVIA_EVENT_SIGNOUT_RET(sender, e);
			}
        }
        
        /// <summary>
        /// Forwards the agent info arguments unchanged.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_AGENTINFO(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINFOEvent e)
        {
			if (this._SYDAVIA_EVENT_AGENTINFO != null)
			{
				this._SYDAVIA_EVENT_AGENTINFO(sender, e);
			}
        }
        
        /// <summary>
        /// This and the remaining call-related events use the same check-then-invoke pattern, each
        /// with its own typed arguments.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_ANSWERCALL_RET(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWERCALL_RETEvent e)
        {
			if (this._SYDAVIA_EVENT_ANSWERCALL_RET != null)
			{
				this._SYDAVIA_EVENT_ANSWERCALL_RET(sender, e);
			}
        }
        
        internal void RaiseOnSYDAVIA_EVENT_RELEASECALL_RET(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_RELEASECALL_RETEvent e)
        {
			if (this._SYDAVIA_EVENT_RELEASECALL_RET != null)
			{
				this._SYDAVIA_EVENT_RELEASECALL_RET(sender, e);
			}
        }
        
        internal void RaiseOnSYDAVIA_EVENT_HOLDCALL_RET(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_HOLDCALL_RETEvent e)
        {
			if (this._SYDAVIA_EVENT_HOLDCALL_RET != null)
			{
				this._SYDAVIA_EVENT_HOLDCALL_RET(sender, e);
			}
        }
        
        /// <summary>
        /// Forwards the arguments for RETRIEVEHOLD unchanged.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_RETRIEVEHOLD_RET(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_RETRIEVEHOLD_RETEvent e)
        {
			if (this._SYDAVIA_EVENT_RETRIEVEHOLD_RET != null)
			{
				this._SYDAVIA_EVENT_RETRIEVEHOLD_RET(sender, e);
			}
        }
        
        internal void RaiseOnSYDAVIA_EVENT_CONNECTHOLD_RET(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_RETEvent e)
        {
			if (this._SYDAVIA_EVENT_CONNECTHOLD_RET != null)
			{
				this._SYDAVIA_EVENT_CONNECTHOLD_RET(sender, e);
			}
        }
        
        /// <summary>
        /// Forwards the arguments for CALLAGENT unchanged.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_CALLAGENT_RET(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLAGENT_RETEvent e)
        {
			if (this._SYDAVIA_EVENT_CALLAGENT_RET != null)
			{
				this._SYDAVIA_EVENT_CALLAGENT_RET(sender, e);
			}
        }
        
        internal void RaiseOnSYDAVIA_EVENT_CALLOUT_RET(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUT_RETEvent e)
        {
			if (this._SYDAVIA_EVENT_CALLOUT_RET != null)
			{
				this._SYDAVIA_EVENT_CALLOUT_RET(sender, e);
			}
        }
        
        /// <summary>
        /// Forwards the arguments for CONFCALL unchanged.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_CONFCALL_RET(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALL_RETEvent e)
        {
			if (this._SYDAVIA_EVENT_CONFCALL_RET != null)
			{
				this._SYDAVIA_EVENT_CONFCALL_RET(sender, e);
			}
        }
        
        /// <summary>
        /// Last raiser in the class; same null check and direct invocation as the others.
        /// </summary>
        internal void RaiseOnSYDAVIA_EVENT_JOINCONF_RET(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_JOINCONF_RETEvent e)
        {
			if (this._SYDAVIA_EVENT_JOINCONF_RET != null)
			{
				this._SYDAVIA_EVENT_JOINCONF_RET(sender, e);
			}
        }
    }
}
