// Plain stand-in for the CTI vendor's ActiveX agent control and the CTI server/PBX behind it,
// which can't be had here. These are the members of the control's interface that the program
// never calls; each throws NotSupportedException.
using System;

namespace CTI
{
    public partial class AgentControl
    {
        /// <summary>
        /// Here AboutBox throws like the rest, whereas on an ActiveX control it is the stock method
        /// that shows the control's About box.
        /// </summary>
        public void AboutBox() => throw new NotSupportedException();
        public void SetRecvMsgTimeOut(int RecvMsgTimeOut) => throw new NotSupportedException();
        public int GetRecvMsgTimeOut() => throw new NotSupportedException();
        public void SetRecvMsgThreadCount(int RecvMsgThreadCount) => throw new NotSupportedException();
        public int GetRecvMsgThreadCount() => throw new NotSupportedException();
        public void SetAgentComLogLevel(short AgentComLogLevel) => throw new NotSupportedException();
        public uint SYDAVIA_SignIn(uint nQueueID) => throw new NotSupportedException();
        public uint SYDAVIA_SignOut(uint nQueueID) => throw new NotSupportedException();
        public uint SYDAVIA_AnswerCall(ulong nCallID) => throw new NotSupportedException();
        public uint SYDAVIA_HoldCall(ulong nCallID, short bNoMusic, string pWaitMusic) => throw new NotSupportedException();
        public uint SYDAVIA_ReleaseCall(ulong nCallID, uint nCause) => throw new NotSupportedException();
        public uint SYDAVIA_RetrieveHold(ulong nCallID) => throw new NotSupportedException();
        public uint SYDAVIA_ConnectHold(ulong nCallID) => throw new NotSupportedException();
        public uint SYDAVIA_ConfCall(uint nConfSize, string pCalled, string pDstWorkNO, ulong nTag, uint nVDNID) => throw new NotSupportedException();
        public uint SYDAVIA_JoinConf(ulong nCallID, ulong nConfCallID) => throw new NotSupportedException();
        public uint SYDAVIA_SinglStepJoinConf(string pCalled, ulong nConfCallID) => throw new NotSupportedException();
        public uint SYDAVIA_TransferOut(ulong nCallID, string pCalled, short nTransferType, short nConnectMode) => throw new NotSupportedException();
        public uint SYDAVIA_TransferToQueue(ulong nCallID, uint nQueueID, short nTransferType, string pPrivateInfo) => throw new NotSupportedException();
        public uint SYDAVIA_ManualAllocCall(ulong nCallID) => throw new NotSupportedException();
        public uint SYDAVIA_SetCallData(ulong nCallID, string pCallData) => throw new NotSupportedException();
        public uint SYDAVIA_QueryCallData(ulong nCallID) => throw new NotSupportedException();
        public uint SYDAVIA_PlayVoice(ulong nCallID, uint nMaxDigits, sbyte nTermgChar, uint nCompletionTimer, string pPlayContent, short nMixPlay) => throw new NotSupportedException();
        public uint SYDAVIA_StartRecordFile(ulong nCallID, sbyte TermgChar, string pFileName, uint nRecordTime, short nMixRecord) => throw new NotSupportedException();
        public uint SYDAVIA_StopRecordFile(ulong nCallID) => throw new NotSupportedException();
        public uint SYDAVIA_CollectDTMF(ulong nCallID, uint nMaxDigits, sbyte nTermgChar, uint nCompletionTimer, short nMixCollect) => throw new NotSupportedException();
        public uint SYDAVIA_StopCollectDTMF(ulong nCallID) => throw new NotSupportedException();
        public uint SYDAVIA_SendFax(ulong nCallID, string pFileName, string pSenderIdent, string pSubAddress, string pPageHeaderInfo, string pIdentifier) => throw new NotSupportedException();
        public uint SYDAVIA_RecvFax(ulong nCallID, string pFileName) => throw new NotSupportedException();
        public uint SYDAVIA_SendDTMF(ulong nCallID, string pDTMF) => throw new NotSupportedException();
        public uint SYDAVIA_CallAgent(string pDstWorkNO) => throw new NotSupportedException();
        public uint SYDAVIA_Assist(string pDstWorkNO) => throw new NotSupportedException();
        public uint SYDAVIA_BeginMute() => throw new NotSupportedException();
        public uint SYDAVIA_EndMute() => throw new NotSupportedException();
        public uint SYDAVIA_RequestRest(string pLeaderWorkNO, uint nAUXCode, string pAUXContext, uint nAUXTime) => throw new NotSupportedException();
        public uint SYDAVIA_RequestACW(uint nACWTime) => throw new NotSupportedException();
        public uint SYDAVIA_GetGroupStatus(uint nGroupID) => throw new NotSupportedException();
        public uint SYDAVIA_ForceInsertAgentCall(string pDstWorkNO) => throw new NotSupportedException();
        public uint SYDAVIA_MonitorAgent(string pDstWorkNO) => throw new NotSupportedException();
        public uint SYDAVIA_ForceReleaseAgentCall(string pDstWorkNO) => throw new NotSupportedException();
        public uint SYDAVIA_InterceptAgentCall(string pDstWorkNO) => throw new NotSupportedException();
        public uint SYDAVIA_ForceAgentLogOut(string pDstWorkNO) => throw new NotSupportedException();
        public uint SYDAVIA_ForceAgentIdle(string pDstWorkNO) => throw new NotSupportedException();
        public uint SYDAVIA_ForceAgentBusy(string pDstWorkNO) => throw new NotSupportedException();
        public uint SYDAVIA_ForceAgentBlock(string pDstWorkNO) => throw new NotSupportedException();
        public uint SYDAVIA_ApproveAgentRest(string pDstWorkNO, uint nTime, string pContext) => throw new NotSupportedException();
        public uint SYDAVIA_MonitorAgentDesktop(string pDstWorkNO) => throw new NotSupportedException();
        public uint SYDAVIA_SendMsgToAgent(string pDstWorkNO, string pMsgContext) => throw new NotSupportedException();
        public uint SYDAVIA_SendMsgToGroup(uint nGroupID, string pMsgContext) => throw new NotSupportedException();
        public uint SYDAVIA_SetOnHookTransferWorkNO(string pDstWorkNO) => throw new NotSupportedException();
        public uint SYDAVIA_GetSignInAgentCountInQueue(uint nQueueID) => throw new NotSupportedException();
        public uint SYDAVIA_GetIdleAgentCountInQueue(uint nQueueID) => throw new NotSupportedException();
        public uint SYDAVIA_GetCallCountInQueue(uint nQueueID) => throw new NotSupportedException();
        public uint SYDAVIA_GetCallInfoInQueue(uint nQueueID) => throw new NotSupportedException();
        public uint SYDAVIA_WatchGroupStatus(uint nGroupID) => throw new NotSupportedException();
        public string SYDAVIA_QueryCauseValue(uint Cause, ushort IsChinese) => throw new NotSupportedException();
        public uint SYDAVIA_ClearAutoCallOut(uint nQueueID) => throw new NotSupportedException();
    }
}
