/*
 * Declares a COM event interface that a COM object calls through IDispatch, with one method per
 * event. A class that implements it gets each notification as an ordinary method call. The runtime
 * routes each call by its DispId, so those numbers decide which method runs, not the member names
 * or their order in the file. Arguments are bound by position and converted to the declared types,
 * so each member's parameter count, order and types must match what the source sends for that
 * DispId. The methods return nothing and share no state.
 */
namespace WelbeNor
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface identifier by which COM recognises this interface when an
    /// implementing object is handed to it. InterfaceIsIDispatch makes the runtime expose that
    /// object through IDispatch and dispatch Invoke calls by DispId. ComImport marks the type as
    /// defined by COM, so it has no managed implementation of its own.
    /// </summary>
    [Guid("B89D4000-2AFE-4290-B7E5-BA21B0A93584")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _DKFPC_AgentMWEvents
    {
        
        /// <summary>
        /// Every member carries the same MethodImpl flags. PreserveSig keeps the signature exactly
        /// as declared instead of rewriting it around an HRESULT, and the void return leaves
        /// nothing for the caller to read. Here nResult is a 32-bit uint, whereas the logout,
        /// sign-in and sign-out events declare theirs as short.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void SYDAVIA_EVENT_LOGIN_RET(uint nResult, 
            [MarshalAs(UnmanagedType.BStr)] string sAgentName, 
            [MarshalAs(UnmanagedType.BStr)] string sRightList, 
            uint nVDNID, 
            uint nAutoAnswer);
        
        /// <summary>
        /// This event takes no arguments, so it carries nothing beyond the fact that DispId 3 was
        /// invoked.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void SYDAVIA_EVENT_DISCONNECT_NOTE();
        
        /// <summary>
        /// The skill ID and level arrive as uint values on either side of one BStr name. Positional
        /// binding means the name must stay the second parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void SYDAVIA_EVENT_SKILLINFO(uint nID, 
            [MarshalAs(UnmanagedType.BStr)] string sSkillName, 
            uint nSkillLevel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void SYDAVIA_EVENT_GROUPINFO(uint nID, 
            [MarshalAs(UnmanagedType.BStr)] string sGroupName);
        
        /// <summary>
        /// Unlike the uint IDs beside it, nAutoSignIn is a 16-bit short, so only values from -32768
        /// to 32767 can be represented there.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void SYDAVIA_EVENT_QUEUEINFO(uint nID, 
            [MarshalAs(UnmanagedType.BStr)] string sQueueName, 
            uint nSkillID, 
            uint nGroupID, 
            short nAutoSignIn);
        
        /// <summary>
        /// nResult is a short here, not uint as in most result events. A handler shared with those
        /// events therefore needs an explicit conversion, and the two types do not agree on values
        /// above 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void SYDAVIA_EVENT_LOGOUT_RET(short nResult);
        
        /// <summary>
        /// This event pairs a short result with a uint queue ID. The sign-out event below has the
        /// same two-parameter shape and can share a handler signature with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        void SYDAVIA_EVENT_SIGNIN_RET(short nResult, uint nQueueID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        void SYDAVIA_EVENT_SIGNOUT_RET(short nResult, uint nQueueID);
        
        /// <summary>
        /// Four BStr strings and two uint values are interleaved. Swapping two string parameters
        /// would still compile and marshal, but would hand each handler argument the wrong text.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        void SYDAVIA_EVENT_AGENTINFO(
            [MarshalAs(UnmanagedType.BStr)] string sWorkNO, 
            [MarshalAs(UnmanagedType.BStr)] string sAgentName, 
            uint nStatus, 
            [MarshalAs(UnmanagedType.BStr)] string sComputerName, 
            uint nGroupID, 
            [MarshalAs(UnmanagedType.BStr)] string sGroupName);
        
        /// <summary>
        /// Call identifiers in this interface are ulong, 64 bits wide. Keeping one in an int or
        /// uint in handler code loses the high bits: for example, 4294967296 stored in a uint
        /// becomes 0. nCallID and nAgentCallID are separate values and are not interchangeable.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        void SYDAVIA_EVENT_ANSWERCALL_RET(uint nResult, ulong nCallID, ulong nAgentCallID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        void SYDAVIA_EVENT_RELEASECALL_RET(uint nResult, ulong nCallID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        void SYDAVIA_EVENT_HOLDCALL_RET(uint nResult, ulong nCallID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        void SYDAVIA_EVENT_RETRIEVEHOLD_RET(uint nResult, ulong nCallID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        void SYDAVIA_EVENT_CONNECTHOLD_RET(uint nResult, ulong nCallID);
        
        /// <summary>
        /// Here a BStr, sDstWorkNO, sits between nResult and nCallID, so the order differs from the
        /// neighbouring call events. Because binding is positional, reordering the declaration
        /// would pass values to the wrong parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        void SYDAVIA_EVENT_CALLAGENT_RET(uint nResult, [MarshalAs(UnmanagedType.BStr)] string sDstWorkNO, ulong nCallID, uint nCause, ulong nAgentCallID);
        
        /// <summary>
        /// nTag is a ulong. The conference result, call-out request and batch call-out events also
        /// carry one, so handler code can keep a single 64-bit type for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        void SYDAVIA_EVENT_CALLOUT_RET(uint nResult, ulong nCalledCallID, ulong nAgentCallID, uint nCause, ulong nTag);
        
        /// <summary>
        /// Two uint counts come before the ulong nTag and nConfCallID. Only this event and the
        /// single-step join result also deliver a conference call ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        void SYDAVIA_EVENT_CONFCALL_RET(uint nResult, uint nCallOutSuccessCount, uint nAnsweredCallCount, ulong nTag, ulong nConfCallID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        void SYDAVIA_EVENT_JOINCONF_RET(uint nResult, ulong nCallID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        void SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RET(uint nResult, ulong nCallID, ulong nConfCallID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        void SYDAVIA_EVENT_TRANSFEROUT_RET(uint nResult, ulong nCallID, ulong nNewCallID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        void SYDAVIA_EVENT_TRANSFERAGENTGROUP_RET(uint nResult, ulong nCallID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        void SYDAVIA_EVENT_TRANSFERAGENT_RET(uint nResult, ulong nCallID);
        
        /// <summary>
        /// In this event nResult comes last rather than first, and sDstWorkNO is marshalled as
        /// LPWStr rather than BStr. Both must match the arguments the source sends for DispId 24.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        void SYDAVIA_EVENT_REQASSIST_RET(ulong nHeldCallID, ulong nAssistCallID, [MarshalAs(UnmanagedType.LPWStr)] string sDstWorkNO, uint nResult);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        void SYDAVIA_EVENT_SNATCHCALL_RET(uint nResult, ulong nCallID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        void SYDAVIA_EVENT_MANUALALLOCCALL_RET(uint nResult, ulong nCallID);
        
        /// <summary>
        /// Routing depends only on the DispId value, so 33 following 26 in this list has no effect
        /// on delivery.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        void SYDAVIA_EVENT_SETCALLDATA_RET(uint nResult, ulong nCallID);
        
        /// <summary>
        /// sCallData arrives as a single BStr. Nothing in this declaration parses it, so any
        /// structure inside it is left to the handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        void SYDAVIA_EVENT_QUERYCALLDATA_RET(uint nResult, ulong nCallID, [MarshalAs(UnmanagedType.BStr)] string sCallData);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        void SYDAVIA_EVENT_PLAYVOICE_RET(uint nResult, ulong nCallID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        void SYDAVIA_EVENT_STOPPLAYVOICE_RET(uint nResult, ulong nCallID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        void SYDAVIA_EVENT_STARTRECORDFILE_RET(uint nResult, ulong nCallID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        void SYDAVIA_EVENT_STOPRECORDFILE_RET(uint nResult, ulong nCallID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        void SYDAVIA_EVENT_COLLECTDTMF_RET(uint nResult, ulong nCallID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        void SYDAVIA_EVENT_STOPCOLLECTDTMF_RET(uint nResult, ulong nCallID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        void SYDAVIA_EVENT_SENDFAX_RET(uint nResult, ulong nCallID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        void SYDAVIA_EVENT_RECVFAX_RET(uint nResult, ulong nCallID);
        
        /// <summary>
        /// This event has ten positional parameters. sCaller, sCalled, sTrunkGroup and sPrivateInfo
        /// are four consecutive BStr strings, so a misordered declaration would marshal without
        /// error but deliver the wrong text.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        void SYDAVIA_EVENT_INTERCEPTCALL_RET(uint nResult, ulong nAgentCallID, short nCallLineType, ulong nCallID, [MarshalAs(UnmanagedType.BStr)] string sCaller, [MarshalAs(UnmanagedType.BStr)] string sCalled, [MarshalAs(UnmanagedType.BStr)] string sTrunkGroup, [MarshalAs(UnmanagedType.BStr)] string sPrivateInfo, uint nGroupID, uint nSkillID);
        
        /// <summary>
        /// This event shares the caller, called, trunk group, private info, group and skill
        /// sequence with the intercept and connect-hold events. It adds nOperatorType near the
        /// front and the uint CallType at the end, so its handler signature differs from theirs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(67)]
        void SYDAVIA_EVENT_INCOMINGCALL_NOTE(ulong nCallID, uint nOperatorType, short nCallLineType, [MarshalAs(UnmanagedType.BStr)] string sCaller, [MarshalAs(UnmanagedType.BStr)] string sCalled, [MarshalAs(UnmanagedType.BStr)] string sTrunkGroup, [MarshalAs(UnmanagedType.BStr)] string sPrivateInfo, uint nGroupID, uint nSkillID, uint CallType);
        
        /// <summary>
        /// The cause and operator type are uint values that follow the ulong call ID. No result
        /// code is passed with this event.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(68)]
        void SYDAVIA_EVENT_RELEASEDCALL_NOTE(ulong nCallID, uint nCause, uint nOperatorType);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(69)]
        void SYDAVIA_EVENT_ANSWEREDCALL_NOTE(ulong nCallID, [MarshalAs(UnmanagedType.BStr)] string sSubNum);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(70)]
        void SYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTE(ulong nCallID);
        
        /// <summary>
        /// sDTMF is delivered as one BStr string and is left unparsed by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(71)]
        void SYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTE(ulong nCallID, [MarshalAs(UnmanagedType.BStr)] string sDTMF);
        
        /// <summary>
        /// nPageCount is a uint delivered with the result and call ID. The receive-fax completion
        /// event below has the identical three-parameter shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(72)]
        void SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE(uint nResult, ulong nCallID, uint nPageCount);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(73)]
        void SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTE(uint nResult, ulong nCallID, uint nPageCount);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(76)]
        void SYDAVIA_EVENT_AGENTONHELD_NOTE(ulong nCallID);
        
        /// <summary>
        /// Both strings here are marshalled as LPWStr, like the assist result event and unlike the
        /// BStr strings elsewhere. A ulong agent call ID sits between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(77)]
        void SYDAVIA_EVENT_AGENTRETRIEVED_NOTE([MarshalAs(UnmanagedType.LPWStr)] string sSrcWorkNO, ulong nAgentCallID, [MarshalAs(UnmanagedType.LPWStr)] string sSrcExtNum);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(78)]
        void SYDAVIA_EVENT_AGENTINTERCEPTED_NOTE([MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO, ulong nCallID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(83)]
        void SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTE(uint nResult, [MarshalAs(UnmanagedType.BStr)] string sCalled, ulong nCallID, uint nCause, ulong nTag);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(84)]
        void SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTE(uint nResult, [MarshalAs(UnmanagedType.BStr)] string sDstWorkNO, ulong nCallID, uint nCause, ulong nTag);
        
        /// <summary>
        /// Caller and Called are named without the s prefix used elsewhere, but they marshal as
        /// BStr strings like the rest. Only their position determines what they receive.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(85)]
        void SYDAVIA_EVENT_CONNECTHOLD_NOTE(ulong nCallID, short nCallLineType, [MarshalAs(UnmanagedType.BStr)] string Caller, [MarshalAs(UnmanagedType.BStr)] string Called, [MarshalAs(UnmanagedType.BStr)] string sTrunkGroup, [MarshalAs(UnmanagedType.BStr)] string sPrivateInfo, uint nGroupID, uint nSkillID);
        
        /// <summary>
        /// nBeingQueueTime is a ulong. No unit is stated in this declaration, so handlers must take
        /// it as it arrives.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(89)]
        void SYDAVIA_EVENT_GETCALLINFOINQ_RET(uint nQueueID, [MarshalAs(UnmanagedType.BStr)] string sCaller, ulong nCallID, ulong nBeingQueueTime);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(91)]
        void SYDAVIA_EVENT_SENDDTMF_RET(uint nResult, ulong nCallID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(92)]
        void SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTE(ulong nCallID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(96)]
        void SYDAVIA_EVENT_AUTOANSWERCALL_NOTE(ulong nCallID, ulong nAgentCallID);
        
        /// <summary>
        /// nResult and the agent and call queue counts are signed int, while the other three counts
        /// are uint. The clear-auto-call-out event below declares all of its counts as uint, so
        /// handlers comparing the two sets of values need a conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(97)]
        void SYDAVIA_EVENT_CALLOUTREQUEST_RET(int nResult, int nAgentQueueCount, int nCallQueueCount, uint nCallOutTaskCount, uint nCurrentCallOutCount, uint nVDNOnLineCallCount, ulong nTag);
        
        /// <summary>
        /// This event has eleven positional parameters. The last four (TrunkGroup, GroupID, SkillID
        /// and VDNID) drop the n/s prefixes but still bind strictly by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(98)]
        void SYDAVIA_EVENT_AUTOCALLOUT_NOTE(ulong nAgentCallID, ulong nCallID, [MarshalAs(UnmanagedType.BStr)] string sCalled, uint nQueueID, [MarshalAs(UnmanagedType.BStr)] string sPrivateInfo, uint nResult, uint nCause, [MarshalAs(UnmanagedType.BStr)] string TrunkGroup, uint GroupID, uint SkillID, uint VDNID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(99)]
        void SYDAVIA_EVENT_CALLOUTREQUEST_NOTE(ulong nAgentCallID, ulong nCallID, [MarshalAs(UnmanagedType.BStr)] string sCalled, [MarshalAs(UnmanagedType.BStr)] string sCaller, uint nQueueID, [MarshalAs(UnmanagedType.BStr)] string sPrivateInfo);
        
        /// <summary>
        /// This event has a single uint status and no other context.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(102)]
        void SYDAVIA_EVENT_VDN_INFO(uint VDNStatus);
        
        /// <summary>
        /// sInitTime arrives as a BStr string rather than a date type, so any date parsing is up to
        /// the handler. TalkDuration and CallFlag are uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(109)]
        void SYDAVIA_EVENT_CCSRECORD_NOTE(ulong PSTN_CallID, [MarshalAs(UnmanagedType.BStr)] string sCaller, [MarshalAs(UnmanagedType.BStr)] string sCalled, [MarshalAs(UnmanagedType.BStr)] string sInitTime, uint TalkDuration, uint CallFlag, [MarshalAs(UnmanagedType.BStr)] string sExtNum);
        
        /// <summary>
        /// MaxID is a ulong between two uint values, and Result comes last here rather than first.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(110)]
        void SYDAVIA_EVENT_GET_CCSRECORD_RET(uint Count, ulong MaxID, uint Result);
        
        /// <summary>
        /// DispIds 27 to 32 are declared here, after 110. Because IDispatch routes by number, their
        /// place in the file changes nothing. Each of these six events carries only a uint result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        void SYDAVIA_EVENT_BEGINMUTE_RET(uint nResult);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        void SYDAVIA_EVENT_ENDMUTE_RET(uint nResult);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        void SYDAVIA_EVENT_SETBUSY_RET(uint nResult);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        void SYDAVIA_EVENT_SETIDLE_RET(uint nResult);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        void SYDAVIA_EVENT_REQUESTREST_RET(uint nResult);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        void SYDAVIA_EVENT_REQUESTACW_RET(uint nResult);
        
        /// <summary>
        /// This event carries no result code: three identifying values, a status and a group ID, in
        /// a fixed positional order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        void SYDAVIA_EVENT_AGENTSTATUSINFO_RET([MarshalAs(UnmanagedType.BStr)] string sWorkNO, uint nAgentID, [MarshalAs(UnmanagedType.BStr)] string sAgentName, uint nStatus, uint nGroupID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        void SYDAVIA_EVENT_FORCEINSERT_RET(uint nResult);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        void SYDAVIA_EVENT_MONITORAGENT_RET(uint nResult);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(46)]
        void SYDAVIA_EVENT_FORCERELEASE_RET(uint nResult);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        void SYDAVIA_EVENT_FORCELOGOUT_RET(uint nResult);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        void SYDAVIA_EVENT_FORCEIDLE_RET(uint nResult);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        void SYDAVIA_EVENT_FORCEBUSY_RET(uint nResult);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        void SYDAVIA_EVENT_FORCEBLOCK_RET(uint nResult);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        void SYDAVIA_EVENT_APPROVEREST_RET(uint nResult);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(53)]
        void SYDAVIA_EVENT_MONITORAGENTDESKTOP_RET(uint nResult);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(54)]
        void SYDAVIA_EVENT_SENDMSGTOAGENT_RET(uint nResult);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        void SYDAVIA_EVENT_SENDMSGTOGROUP_RET(uint nResult);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        void SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RET(uint nResult);
        
        /// <summary>
        /// This event and the other forced-action events that follow each pass only the source work
        /// number as a single BStr.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(57)]
        void SYDAVIA_EVENT_FORCEINSERT_NOTE([MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(58)]
        void SYDAVIA_EVENT_FORCEIDLE_NOTE([MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        void SYDAVIA_EVENT_FORCELOGOUT_NOTE([MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        void SYDAVIA_EVENT_FORCERELEASE_NOTE([MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(61)]
        void SYDAVIA_EVENT_FORCEBLOCK_NOTE([MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO);
        
        /// <summary>
        /// The AUX code and time are uint values on either side of the sAUXContext string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(62)]
        void SYDAVIA_EVENT_REQUESTREST_NOTE([MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO, uint nAUXCode, [MarshalAs(UnmanagedType.BStr)] string sAUXContext, uint nAUXTime);
        
        /// <summary>
        /// nAUXTime is the only argument, a uint; no work number accompanies it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(63)]
        void SYDAVIA_EVENT_STARTREST_NOTE(uint nAUXTime);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(64)]
        void SYDAVIA_EVENT_NOTAGREEREST_NOTE([MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO, [MarshalAs(UnmanagedType.BStr)] string sCause);
        
        /// <summary>
        /// Like the disconnect event, this one carries no arguments, and DispId 65 alone identifies
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(65)]
        void SYDAVIA_EVENT_RESTTIMEOUT_NOTE();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(66)]
        void SYDAVIA_EVENT_ENDTEXTPROCESS_NOTE();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(74)]
        void SYDAVIA_EVENT_AGENTONLINE_NOTE([MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO, [MarshalAs(UnmanagedType.BStr)] string sAgentName, [MarshalAs(UnmanagedType.BStr)] string sAgentComputerName, [MarshalAs(UnmanagedType.BStr)] string sGroupIDList);
        
        /// <summary>
        /// Dispatch uses DispId 75, so the spelling of this member's name does not affect which
        /// event arrives here. The uint agent ID precedes the work number string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(75)]
        void SYDAVIA_EVENT_AGENT0FFLINE_NOTE(uint nSrcAgentID, [MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(79)]
        void SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTE(uint nSrcAgentID, [MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO, uint nStatus);
        
        /// <summary>
        /// This event reports the caller's own status plus nACWTime, both as uint, with no work
        /// number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(80)]
        void SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTE(uint nStatus, uint nACWTime);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(81)]
        void SYDAVIA_EVENT_RECVAGENTMSG_NOTE([MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO, [MarshalAs(UnmanagedType.BStr)] string sMsgContext);
        
        /// <summary>
        /// This event differs from the single-agent message event only by the trailing uint
        /// nGroupID.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(82)]
        void SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTE([MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO, [MarshalAs(UnmanagedType.BStr)] string sMsgContext, uint nGroupID);
        
        /// <summary>
        /// This event and the three below it each deliver a uint queue ID followed by one uint
        /// count.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(86)]
        void SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RET(uint nQueueID, uint nAgentCount);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(87)]
        void SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RET(uint nQueueID, uint nAgentCount);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(88)]
        void SYDAVIA_EVENT_GETCALLCOUNTINQ_RET(uint nQueueID, uint nCallCount);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(90)]
        void SYDAVIA_EVENT_CALLCHANGEINQ_NOTE(uint nQueueID, uint nCallCount);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(93)]
        void SYDAVIA_EVENT_WATCHGROUPSTATUS_RET(uint nResult);
        
        /// <summary>
        /// This event passes a single uint result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(94)]
        void SYDAVIA_EVENT_CONNECT_RET(uint nResult);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(95)]
        void SYDAVIA_EVENT_FORCEBUSY_NOTE([MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO);
        
        /// <summary>
        /// This event takes no arguments, like the call-in-queue and missed-call completion events
        /// below.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(100)]
        void SYDAVIA_EVENT_AGENTINFOSENDCOMPLETE_NOTE();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(101)]
        void SYDAVIA_EVENT_CALLINQSENDCOMPLETE_NOTE();
        
        /// <summary>
        /// All six parameters are BStr strings, including sTime, so a misordered declaration would
        /// go unnoticed at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(104)]
        void SYDAVIA_EVENT_GETMISSCALL_RET([MarshalAs(UnmanagedType.BStr)] string sWorkNO, [MarshalAs(UnmanagedType.BStr)] string sACDSplitName, [MarshalAs(UnmanagedType.BStr)] string sCaller, [MarshalAs(UnmanagedType.BStr)] string sCalled, [MarshalAs(UnmanagedType.BStr)] string sExtNum, [MarshalAs(UnmanagedType.BStr)] string sTime);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(105)]
        void SYDAVIA_EVENT_MISSCALLSENDCOMPLETE_NOTE();
        
        /// <summary>
        /// Every count here is a uint, unlike the int counts in the call-out request result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(106)]
        void SYDAVIA_EVENT_CLEARAUTOCALLOUT_RET(uint nQueueID, uint nAgentQueueCount, uint nCallQueueCount, uint nCallOutTaskCount, uint nCurrentCallOutCount, uint nVDNOnLineCallCount);
        
        /// <summary>
        /// nTag is the only ulong among eleven parameters. The five counts match those of the
        /// clear-auto-call-out event, and nResult and nCause come last.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(107)]
        void SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTE([MarshalAs(UnmanagedType.BStr)] string sCalled, uint nQueueID, [MarshalAs(UnmanagedType.BStr)] string sDstAgent, ulong nTag, uint nAgentQueueCount, uint nCallQueueCount, uint nCallOutTaskCount, uint nCurrentCallOutCount, uint nVDNOnLineCallCount, uint nResult, uint nCause);
    }
}
