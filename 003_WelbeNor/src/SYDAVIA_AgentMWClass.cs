/*
 * Exposes a COM agent component to .NET as a class whose members are all extern stubs with no
 * managed body, each carrying the dispatch id the component publishes for it. The members cover
 * setup (start and stop, receive timeout, receive thread count, log level, server connection), the
 * agent's own session, call handling and transfer, voice, recording, DTMF and fax on a call,
 * supervisor actions aimed at another agent by work number, queue and group queries, and text
 * lookups for codes. Most methods return a uint status instead of throwing. Notifications come
 * back through the events declared at the end, which are subscribed through the event interface
 * the class implements.
 */
namespace WelbeNor {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Because the class is ComImport with no bodies, creating it asks COM for the component
    /// registered under the Guid below. If that registration is missing, construction throws a
    /// COMException. ClassInterfaceType.None stops the runtime from generating a class interface,
    /// so COM clients see only the implemented interfaces. The ComSourceInterfaces string lists the
    /// event interface names, each followed by a null character, with a second null ending the
    /// list.
    /// </summary>
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C8B90124-D55E-416E-A861-0AF0B4AAECF2")]
    [ComSourceInterfaces("WelbeNor._DKFPC_AgentMWEvents\0\0")]
    [ComImport()]
    public class SYDAVIA_AgentMWClass : _DKFPC_AgentMW, SYDAVIA_AgentMW, _DKFPC_AgentMWEvents_Event {
        
        /// <summary>
        /// Uses a negative, reserved dispatch id instead of the positive numbers of the SYDAVIA_
        /// members. PreserveSig here and on every member means the native signature is used as
        /// declared, so results come back as values rather than as exceptions converted from
        /// HRESULTs.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// Returns an int status rather than the uint codes used by the call and agent methods.
        /// Call this before the other SYDAVIA_ methods that depend on the component being started.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SYDAVIA_Start();
        
        /// <summary>
        /// The managed side does no range check, so zero or negative values reach the component
        /// unchanged. GetRecvMsgTimeOut reads the setting back.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetRecvMsgTimeOut(int RecvMsgTimeOut);
        
        /// <summary>
        /// Returns the setting as a plain int, not a status code, so it can confirm what
        /// SetRecvMsgTimeOut stored.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetRecvMsgTimeOut();
        
        /// <summary>
        /// Takes a plain int passed through without checks. Setting it alongside the other
        /// configuration calls around SYDAVIA_Start keeps the configuration in one place.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetRecvMsgThreadCount(int RecvMsgThreadCount);
        
        /// <summary>
        /// Returns the thread count as a plain int rather than a status code.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetRecvMsgThreadCount();
        
        /// <summary>
        /// The log level is a 16-bit short, so an int constant must be cast, and values outside
        /// -32768 to 32767 do not fit.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetAgentComLogLevel(short AgentComLogLevel);
        
        /// <summary>
        /// All string arguments are marshalled as BSTR; the native side receives a copy per call.
        /// The uint result is a status code that SYDAVIA_QueryErrorValue can turn into text.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_Login(
            [MarshalAs(UnmanagedType.BStr)] string pVDNName, 
            [MarshalAs(UnmanagedType.BStr)] string WorkNO, 
            [MarshalAs(UnmanagedType.BStr)] string PassWord, 
            [MarshalAs(UnmanagedType.BStr)] string ExtensionNum1, 
            [MarshalAs(UnmanagedType.BStr)] string ExtensionNum2, 
            [MarshalAs(UnmanagedType.BStr)] string ComputerName);
        
        /// <summary>
        /// Takes no arguments, so the component decides which session on this object ends,
        /// presumably the one SYDAVIA_Login opened.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_Logout();
        
        /// <summary>
        /// Sign-in is per queue id. An agent joining several queues needs one call per nQueueID,
        /// and SYDAVIA_SignOut takes the same id to undo it.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_SignIn(uint nQueueID);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_SignOut(uint nQueueID);
        
        /// <summary>
        /// Only a status code comes back. No agent data is returned or written to an out parameter,
        /// so the information itself has to arrive some other way, such as through the events
        /// below.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_GetAgentsInfo(uint nGroupID);
        
        /// <summary>
        /// Call ids are 64-bit ulong in every call method, while queue and group ids are 32-bit
        /// uint. Keep ids taken from the component as ulong so none are truncated.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_AnswerCall(ulong nCallID);
        
        /// <summary>
        /// Dispatch id 14 is declared before ReleaseCall's 13. The number, not the position, ties
        /// each member to the component, so editing a DispId redirects late-bound calls. bNoMusic
        /// is a 16-bit flag, and pWaitMusic is passed as a BSTR alongside it.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_HoldCall(
            ulong nCallID, 
            short bNoMusic, 
            [MarshalAs(UnmanagedType.BStr)] string pWaitMusic);
        
        /// <summary>
        /// nCause is a caller-chosen 32-bit value. Which values the component accepts is decided
        /// natively, not here.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_ReleaseCall(ulong nCallID, uint nCause);
        
        /// <summary>
        /// Takes the same 64-bit nCallID that was given to SYDAVIA_HoldCall.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_RetrieveHold(ulong nCallID);
        
        /// <summary>
        /// Also keyed by the held call's 64-bit id, with no other arguments.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_ConnectHold(ulong nCallID);
        
        /// <summary>
        /// nTag is a 64-bit value the caller supplies with the request, and nVDNID is a separate
        /// 32-bit id. Both are passed through unchanged.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_CallOut(
            [MarshalAs(UnmanagedType.BStr)] string pCalledNo, 
            uint nQueueID, 
            [MarshalAs(UnmanagedType.BStr)] string pPrivateInfo, 
            ulong nTag, 
            uint nVDNID);
        
        /// <summary>
        /// nConfSize is an unsigned 32-bit count. A negative int cannot be passed without a cast,
        /// and under the default unchecked cast, -1 becomes 4294967295.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_ConfCall(
            uint nConfSize, 
            [MarshalAs(UnmanagedType.BStr)] string pCalled, 
            [MarshalAs(UnmanagedType.BStr)] string pDstWorkNO, 
            ulong nTag, 
            uint nVDNID);
        
        /// <summary>
        /// Both arguments are ulong call ids, so swapping them still compiles. The compiler cannot
        /// catch the wrong order.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_JoinConf(ulong nCallID, ulong nConfCallID);
        
        /// <summary>
        /// Unlike SYDAVIA_JoinConf, the party to add is given as a number string rather than as an
        /// existing call id.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_SinglStepJoinConf(
            [MarshalAs(UnmanagedType.BStr)] string pCalled, 
            ulong nConfCallID);
        
        /// <summary>
        /// Transfer type and connect mode are 16-bit shorts, here and in SYDAVIA_TransferAgent.
        /// SYDAVIA_TransferToQueue takes a transfer type but no connect mode.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_TransferOut(
            ulong nCallID, 
            [MarshalAs(UnmanagedType.BStr)] string pCalled, 
            short nTransferType, 
            short nConnectMode);
        
        /// <summary>
        /// The destination is a 32-bit queue id, and pPrivateInfo is sent as a BSTR with the
        /// transfer.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_TransferToQueue(
            ulong nCallID, 
            uint nQueueID, 
            short nTransferType, 
            [MarshalAs(UnmanagedType.BStr)] string pPrivateInfo);
        
        /// <summary>
        /// Combines the shorts of SYDAVIA_TransferOut with the pPrivateInfo string of
        /// SYDAVIA_TransferToQueue, and addresses the target by work number.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_TransferAgent(
            ulong nCallID, 
            [MarshalAs(UnmanagedType.BStr)] string pDstWorkNO, 
            short nTransferType, 
            short nConnectMode, 
            [MarshalAs(UnmanagedType.BStr)] string pPrivateInfo);
        
        /// <summary>
        /// Takes only the 64-bit call id and returns a status code.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_ManualAllocCall(ulong nCallID);
        
        /// <summary>
        /// pCallData is a free-form string, and the managed side imposes no length or format on it.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_SetCallData(
            ulong nCallID, 
            [MarshalAs(UnmanagedType.BStr)] string pCallData);
        
        /// <summary>
        /// Only a status code is returned. The call data itself is not handed back through this
        /// method.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_QueryCallData(ulong nCallID);
        
        /// <summary>
        /// The terminating character is a signed byte, so a char must be cast: '#' becomes 35,
        /// while a char above 127 wraps negative under the default unchecked cast. nMaxDigits and
        /// nCompletionTimer are unsigned, and nMixPlay is a 16-bit flag.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_PlayVoice(
            ulong nCallID, 
            uint nMaxDigits, 
            sbyte nTermgChar, 
            uint nCompletionTimer, 
            [MarshalAs(UnmanagedType.BStr)] string pPlayContent, 
            short nMixPlay);
        
        /// <summary>
        /// nCollectDTMF is a uint passed alongside the call id when playback stops.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_StopPlayVoice(ulong nCallID, uint nCollectDTMF);
        
        /// <summary>
        /// The terminating character parameter here is TermgChar, without the n prefix used
        /// elsewhere, but it has the same sbyte type as in SYDAVIA_PlayVoice and SYDAVIA_CollectDTMF.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_StartRecordFile(
            ulong nCallID, 
            sbyte TermgChar, 
            [MarshalAs(UnmanagedType.BStr)] string pFileName, 
            uint nRecordTime, 
            short nMixRecord);
        
        /// <summary>
        /// Takes only the call id, matching the one given to SYDAVIA_StartRecordFile.
        /// </summary>
        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_StopRecordFile(ulong nCallID);
        
        /// <summary>
        /// Shares the digit count, signed-byte terminator and timer parameters of
        /// SYDAVIA_PlayVoice, but has no content string. The same cast rule applies to nTermgChar.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_CollectDTMF(
            ulong nCallID, 
            uint nMaxDigits, 
            sbyte nTermgChar, 
            uint nCompletionTimer, 
            short nMixCollect);
        
        /// <summary>
        /// Takes only the call id, mirroring SYDAVIA_StopRecordFile.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_StopCollectDTMF(ulong nCallID);
        
        /// <summary>
        /// Five strings follow the call id. Each is marshalled separately as a BSTR, and their
        /// order matters because they share one type.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_SendFax(
            ulong nCallID, 
            [MarshalAs(UnmanagedType.BStr)] string pFileName, 
            [MarshalAs(UnmanagedType.BStr)] string pSenderIdent, 
            [MarshalAs(UnmanagedType.BStr)] string pSubAddress, 
            [MarshalAs(UnmanagedType.BStr)] string pPageHeaderInfo, 
            [MarshalAs(UnmanagedType.BStr)] string pIdentifier);
        
        /// <summary>
        /// Receiving needs only the call id and a target file name.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_RecvFax(
            ulong nCallID, 
            [MarshalAs(UnmanagedType.BStr)] string pFileName);
        
        /// <summary>
        /// pDTMF is sent as one string, so a digit sequence goes in a single call rather than one
        /// call per digit.
        /// </summary>
        [DispId(62)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_SendDTMF(
            ulong nCallID, 
            [MarshalAs(UnmanagedType.BStr)] string pDTMF);
        
        /// <summary>
        /// Takes nAutoCallOut as a uint. SYDAVIA_ClearAutoCallOut works per queue by nQueueID.
        /// </summary>
        [DispId(68)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_CallOutRequest(
            [MarshalAs(UnmanagedType.BStr)] string pCalled, 
            [MarshalAs(UnmanagedType.BStr)] string pCaller, 
            uint nQueueID, 
            [MarshalAs(UnmanagedType.BStr)] string pDstWorkNO, 
            uint nCallOutType, 
            uint nAutoCallOut, 
            ulong nTag);
        
        /// <summary>
        /// StartTime and EndTime are plain strings, so their format is whatever the component
        /// parses, and nothing here validates them. CCS_CDR_Filter and nID are numeric criteria
        /// passed alongside.
        /// </summary>
        [DispId(108)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_GetCCSRecord(
            uint CCS_CDR_Filter, 
            ulong nID, 
            [MarshalAs(UnmanagedType.BStr)] string Caller, 
            [MarshalAs(UnmanagedType.BStr)] string Called, 
            [MarshalAs(UnmanagedType.BStr)] string ExtNum, 
            [MarshalAs(UnmanagedType.BStr)] string StartTime, 
            [MarshalAs(UnmanagedType.BStr)] string EndTime);
        
        /// <summary>
        /// Dispatch id 17 sits among the agent-directed methods rather than with its numeric
        /// neighbours. Only the id matters for dispatch.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_CallAgent([MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
        
        /// <summary>
        /// Like most supervisor-style calls from here on, the target is named only by its work
        /// number string.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_Assist([MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
        
        /// <summary>
        /// Takes just the target work number and returns a status code.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_SnatchCall([MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
        
        /// <summary>
        /// Takes no call id, so muting applies to whatever the component considers current.
        /// SYDAVIA_EndMute reverses it.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_BeginMute();
        
        /// <summary>
        /// Ends the mute started by SYDAVIA_BeginMute and takes no arguments.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_EndMute();
        
        /// <summary>
        /// Changes the agent's own state, with SYDAVIA_SetIdle as the counterpart.
        /// SYDAVIA_ForceAgentBusy does the same to another agent.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_SetBusy();
        
        /// <summary>
        /// Counterpart of SYDAVIA_SetBusy, with no arguments.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_SetIdle();
        
        /// <summary>
        /// The request names a leader by work number, along with a numeric code, a text context and
        /// a duration. SYDAVIA_ApproveAgentRest carries a time and context back the other way.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_RequestRest(
            [MarshalAs(UnmanagedType.BStr)] string pLeaderWorkNO, 
            uint nAUXCode, 
            [MarshalAs(UnmanagedType.BStr)] string pAUXContext, 
            uint nAUXTime);
        
        /// <summary>
        /// nACWTime is an unsigned 32-bit duration. Its unit is set by the component.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_RequestACW(uint nACWTime);
        
        /// <summary>
        /// Returns a status only. SYDAVIA_WatchGroupStatus takes the same group id.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_GetGroupStatus(uint nGroupID);
        
        /// <summary>
        /// The target agent is identified only by the pDstWorkNO string, as in each Force, Monitor
        /// and Intercept method that follows.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_ForceInsertAgentCall(
            [MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
        
        /// <summary>
        /// Same single work-number argument as the other supervisor calls.
        /// </summary>
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_MonitorAgent(
            [MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
        
        /// <summary>
        /// Acts on the named agent's call, not on a call id, so the component resolves which call
        /// that is.
        /// </summary>
        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_ForceReleaseAgentCall(
            [MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
        
        /// <summary>
        /// Also resolves the target call from the work number alone.
        /// </summary>
        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_InterceptAgentCall(
            [MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
        
        /// <summary>
        /// Logs out another agent by work number, while SYDAVIA_Logout acts on this object's own
        /// session.
        /// </summary>
        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_ForceAgentLogOut(
            [MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
        
        /// <summary>
        /// Remote counterpart of SYDAVIA_SetIdle.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_ForceAgentIdle(
            [MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
        
        /// <summary>
        /// Remote counterpart of SYDAVIA_SetBusy.
        /// </summary>
        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_ForceAgentBusy(
            [MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
        
        /// <summary>
        /// Takes only the work number of the agent to block.
        /// </summary>
        [DispId(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_ForceAgentBlock(
            [MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
        
        /// <summary>
        /// Grants rest to the named agent, with nTime and pContext passed as given.
        /// </summary>
        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_ApproveAgentRest(
            [MarshalAs(UnmanagedType.BStr)] string pDstWorkNO, 
            uint nTime, 
            [MarshalAs(UnmanagedType.BStr)] string pContext);
        
        /// <summary>
        /// Same single work-number shape as SYDAVIA_MonitorAgent.
        /// </summary>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_MonitorAgentDesktop(
            [MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
        
        /// <summary>
        /// The message text goes to one agent by work number. The events declare a matching
        /// receive-message notification.
        /// </summary>
        [DispId(55)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_SendMsgToAgent(
            [MarshalAs(UnmanagedType.BStr)] string pDstWorkNO, 
            [MarshalAs(UnmanagedType.BStr)] string pMsgContext);
        
        /// <summary>
        /// Sends to a whole group by 32-bit id instead of a work number. A separate group-message
        /// event is declared below.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_SendMsgToGroup(uint nGroupID, [MarshalAs(UnmanagedType.BStr)] string pMsgContext);
        
        /// <summary>
        /// Takes a single work number and returns a status code.
        /// </summary>
        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_SetOnHookTransferWorkNO([MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
        
        /// <summary>
        /// The uint result is a status, not the count. An event with a matching name is declared at
        /// the end of the class.
        /// </summary>
        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_GetSignInAgentCountInQueue(uint nQueueID);
        
        /// <summary>
        /// As with the sign-in count, the return value is a status code, and a matching result
        /// event is declared.
        /// </summary>
        [DispId(59)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_GetIdleAgentCountInQueue(uint nQueueID);
        
        /// <summary>
        /// Returns a status. SYDAVIA_EVENT_GETCALLCOUNTINQ_RET is the event whose name pairs with
        /// this query.
        /// </summary>
        [DispId(60)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_GetCallCountInQueue(uint nQueueID);
        
        /// <summary>
        /// Returns only a status for the queue id given.
        /// </summary>
        [DispId(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_GetCallInfoInQueue(uint nQueueID);
        
        /// <summary>
        /// Takes the same group id as SYDAVIA_GetGroupStatus.
        /// </summary>
        [DispId(63)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_WatchGroupStatus(uint nGroupID);
        
        /// <summary>
        /// Returns nothing, unlike SYDAVIA_Start, which returns an int.
        /// </summary>
        [DispId(64)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SYDAVIA_Stop();
        
        /// <summary>
        /// Returns an int status, in the same family as SYDAVIA_Start rather than the uint codes.
        /// </summary>
        [DispId(65)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SYDAVIA_CloseConnect();
        
        /// <summary>
        /// Returns void, so a failed connection is not reported through the return value here.
        /// Host, port and connection password are passed as given.
        /// </summary>
        [DispId(66)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SYDAVIA_ConnectServer(
            [MarshalAs(UnmanagedType.BStr)] string pServerIP, 
            int ServerPort, 
            [MarshalAs(UnmanagedType.BStr)] string pConnectPasswd);
        
        /// <summary>
        /// The returned BSTR is converted to a managed string by the marshaller. The uint status
        /// codes of the other methods are the expected input, and IsChinese is a 16-bit value
        /// passed through.
        /// </summary>
        [DispId(67)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SYDAVIA_QueryErrorValue(uint ErrorCode, ushort IsChinese);
        
        /// <summary>
        /// Same pattern as SYDAVIA_QueryErrorValue, but for cause values such as the nCause passed to
        /// SYDAVIA_ReleaseCall.
        /// </summary>
        [DispId(69)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SYDAVIA_QueryCauseValue(uint Cause, ushort IsChinese);
        
        /// <summary>
        /// Takes a filter plus string criteria. pTime is a single string, unlike the start and end
        /// pair used by SYDAVIA_GetCCSRecord.
        /// </summary>
        [DispId(70)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_GetMissCall(
            uint nMissCallFilter, 
            [MarshalAs(UnmanagedType.BStr)] string pDstWorkNO, 
            [MarshalAs(UnmanagedType.BStr)] string pACDSplitName, 
            [MarshalAs(UnmanagedType.BStr)] string pCaller, 
            [MarshalAs(UnmanagedType.BStr)] string pCalled, 
            [MarshalAs(UnmanagedType.BStr)] string pExtNum, 
            [MarshalAs(UnmanagedType.BStr)] string pTime);
        
        /// <summary>
        /// Takes the queue id used when the request was made through SYDAVIA_CallOutRequest.
        /// </summary>
        [DispId(71)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint SYDAVIA_ClearAutoCallOut(uint nQueueID);
        
        /// <summary>
        /// Every event is extern. Adding or removing a handler is forwarded through the implemented
        /// event interface, and handlers run when the component raises the matching method of its
        /// source interface.
        /// </summary>
        public virtual extern event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_NOTAGREEREST_NOTEEventHandler SYDAVIA_EVENT_NOTAGREEREST_NOTE;
        
        /// <summary>
        /// Subscribed like every other event here. Handlers attached with += stay until removed
        /// with -=.
        /// </summary>
        public virtual extern event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RESTTIMEOUT_NOTEEventHandler SYDAVIA_EVENT_RESTTIMEOUT_NOTE;
        
        public virtual extern event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDTEXTPROCESS_NOTEEventHandler SYDAVIA_EVENT_ENDTEXTPROCESS_NOTE;
        
        public virtual extern event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONLINE_NOTEEventHandler SYDAVIA_EVENT_AGENTONLINE_NOTE;
        
        /// <summary>
        /// The name is used as declared, including its digit zero.
        /// </summary>
        public virtual extern event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENT0FFLINE_NOTEEventHandler SYDAVIA_EVENT_AGENT0FFLINE_NOTE;
        
        public virtual extern event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTEEventHandler SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTE;
        
        /// <summary>
        /// Pairs with the agent's own state changes, such as SYDAVIA_SetBusy and SYDAVIA_SetIdle,
        /// while SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTE is the other-agent counterpart.
        /// </summary>
        public virtual extern event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTEEventHandler SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTE;
        
        public virtual extern event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSG_NOTEEventHandler SYDAVIA_EVENT_RECVAGENTMSG_NOTE;
        
        /// <summary>
        /// The group counterpart of SYDAVIA_EVENT_RECVAGENTMSG_NOTE, paired with
        /// SYDAVIA_SendMsgToGroup.
        /// </summary>
        public virtual extern event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTEEventHandler SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTE;
        
        /// <summary>
        /// Its name pairs with SYDAVIA_GetSignInAgentCountInQueue, whose return value is only a
        /// status.
        /// </summary>
        public virtual extern event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RETEventHandler SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RET;
        
        /// <summary>
        /// Pairs by name with SYDAVIA_GetIdleAgentCountInQueue.
        /// </summary>
        public virtual extern event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETEventHandler SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RET;
        
        public virtual extern event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETEventHandler SYDAVIA_EVENT_GETCALLCOUNTINQ_RET;
        
        /// <summary>
        /// Notification of changes to calls in a queue. Unlike the _RET events above, it is not
        /// tied by name to one query method.
        /// </summary>
        public virtual extern event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEEventHandler SYDAVIA_EVENT_CALLCHANGEINQ_NOTE;
    }
}
