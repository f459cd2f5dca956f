/*
 * Declares the delegate signatures that handlers for the _DKFPC_AgentMWEvents events must match,
 * one delegate per event, each returning void and receiving the event's values as positional
 * parameters. None of these types holds state or calls another, so the order in which handlers run
 * is set entirely by whatever raises the events. A subscriber picks the delegate whose name
 * matches the event and supplies a method with exactly the same parameter types. The MarshalAs
 * attributes only take effect when a delegate crosses between managed and native code: strings go
 * as BSTR except in two delegates that use LPWStr. Every delegate is marked ComVisible(false), so
 * none is exposed when the assembly is registered for COM.
 */
using System.Runtime.InteropServices;

namespace WelbeNor
{
	/// <summary>
	/// The BStr attribute makes a native caller hand over sSrcWorkNO as a length-prefixed BSTR,
	/// which the marshaler turns into a .NET string before the handler runs; a purely managed
	/// invocation ignores it.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENT0FFLINE_NOTEEventHandler(uint nSrcAgentID, [MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO);
	/// <summary>
	/// The agent record arrives flattened into six positional values, and nStatus and nGroupID are
	/// bare uint with no enum, so handlers receive raw numbers and must interpret them themselves.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINFOEventHandler([MarshalAs(UnmanagedType.BStr)] string sWorkNO, [MarshalAs(UnmanagedType.BStr)] string sAgentName, uint nStatus, [MarshalAs(UnmanagedType.BStr)] string sComputerName, uint nGroupID, [MarshalAs(UnmanagedType.BStr)] string sGroupName);
	/// <summary>
	/// Like DISCONNECT_NOTE, ENDTEXTPROCESS_NOTE, RESTTIMEOUT_NOTE, CALLINQSENDCOMPLETE_NOTE and
	/// MISSCALLSENDCOMPLETE_NOTE, this delegate takes no parameters, so a handler learns only that
	/// the event was raised.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINFOSENDCOMPLETE_NOTEEventHandler();
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler([MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO, ulong nCallID);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler(ulong nCallID);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONLINE_NOTEEventHandler([MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO, [MarshalAs(UnmanagedType.BStr)] string sAgentName, [MarshalAs(UnmanagedType.BStr)] string sAgentComputerName, [MarshalAs(UnmanagedType.BStr)] string sGroupIDList);
	/// <summary>
	/// One of only two delegates marshaling strings as LPWStr, a null-terminated UTF-16 pointer,
	/// rather than BStr; the other is REQASSIST_RET. Switching either to BStr would make the
	/// marshaler read a length prefix that the native side does not supply.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler([MarshalAs(UnmanagedType.LPWStr)] string sSrcWorkNO, ulong nAgentCallID, [MarshalAs(UnmanagedType.LPWStr)] string sSrcExtNum);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSINFO_RETEventHandler([MarshalAs(UnmanagedType.BStr)] string sWorkNO, uint nAgentID, [MarshalAs(UnmanagedType.BStr)] string sAgentName, uint nStatus, uint nGroupID);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTEEventHandler(uint nSrcAgentID, [MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO, uint nStatus);
	/// <summary>
	/// nCallID comes before nAgentCallID here and in AUTOANSWERCALL_NOTE, but AUTOCALLOUT_NOTE and
	/// CALLOUTREQUEST_NOTE put nAgentCallID first. Both are ulong, so a handler that swaps them
	/// still compiles and silently mixes up the two ids.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWERCALL_RETEventHandler(uint nResult, ulong nCallID, ulong nAgentCallID);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWEREDCALL_NOTEEventHandler(ulong nCallID, [MarshalAs(UnmanagedType.BStr)] string sSubNum);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_APPROVEREST_RETEventHandler(uint nResult);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler(ulong nCallID, ulong nAgentCallID);
	/// <summary>
	/// Eleven parameters bound by position only; the unprefixed names TrunkGroup, GroupID, SkillID
	/// and VDNID have no effect on marshaling or on which value lands where.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler(ulong nAgentCallID, ulong nCallID, [MarshalAs(UnmanagedType.BStr)] string sCalled, uint nQueueID, [MarshalAs(UnmanagedType.BStr)] string sPrivateInfo, uint nResult, uint nCause, [MarshalAs(UnmanagedType.BStr)] string TrunkGroup, uint GroupID, uint SkillID, uint VDNID);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTEEventHandler([MarshalAs(UnmanagedType.BStr)] string sCalled, uint nQueueID, [MarshalAs(UnmanagedType.BStr)] string sDstAgent, ulong nTag, uint nAgentQueueCount, uint nCallQueueCount, uint nCallOutTaskCount, uint nCurrentCallOutCount, uint nVDNOnLineCallCount, uint nResult, uint nCause);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BEGINMUTE_RETEventHandler(uint nResult);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLAGENT_RETEventHandler(uint nResult, [MarshalAs(UnmanagedType.BStr)] string sDstWorkNO, ulong nCallID, uint nCause, ulong nAgentCallID);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEEventHandler(uint nQueueID, uint nCallCount);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLINQSENDCOMPLETE_NOTEEventHandler();
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler(ulong nAgentCallID, ulong nCallID, [MarshalAs(UnmanagedType.BStr)] string sCalled, [MarshalAs(UnmanagedType.BStr)] string sCaller, uint nQueueID, [MarshalAs(UnmanagedType.BStr)] string sPrivateInfo);
	/// <summary>
	/// nResult, nAgentQueueCount and nCallQueueCount are int here, while BATCHCALLOUTRESULT_NOTE
	/// and CLEARAUTOCALLOUT_RET declare the same-named counts as uint. Conversion from a method
	/// group needs identical value types, so a handler written with uint will not bind. Also, the
	/// bit pattern 0xFFFFFFFF reads as -1 through int but as 4294967295 through uint.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler(int nResult, int nAgentQueueCount, int nCallQueueCount, uint nCallOutTaskCount, uint nCurrentCallOutCount, uint nVDNOnLineCallCount, ulong nTag);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUT_RETEventHandler(uint nResult, ulong nCalledCallID, ulong nAgentCallID, uint nCause, ulong nTag);
	/// <summary>
	/// sInitTime arrives as a string rather than a DateTime, so any parsing is up to the handler;
	/// PSTN_CallID is a ulong like the other call ids.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CCSRECORD_NOTEEventHandler(ulong PSTN_CallID, [MarshalAs(UnmanagedType.BStr)] string sCaller, [MarshalAs(UnmanagedType.BStr)] string sCalled, [MarshalAs(UnmanagedType.BStr)] string sInitTime, uint TalkDuration, uint CallFlag, [MarshalAs(UnmanagedType.BStr)] string sExtNum);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CLEARAUTOCALLOUT_RETEventHandler(uint nQueueID, uint nAgentQueueCount, uint nCallQueueCount, uint nCallOutTaskCount, uint nCurrentCallOutCount, uint nVDNOnLineCallCount);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTEEventHandler(ulong nCallID, [MarshalAs(UnmanagedType.BStr)] string sDTMF);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_COLLECTDTMF_RETEventHandler(uint nResult, ulong nCallID);
	/// <summary>
	/// CONFCALLCALLEDRESULT_NOTE and the next delegate share the exact signature (uint, string,
	/// ulong, uint, ulong), so either handler method can be attached to the other's event without a
	/// compile error.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler(uint nResult, [MarshalAs(UnmanagedType.BStr)] string sCalled, ulong nCallID, uint nCause, ulong nTag);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler(uint nResult, [MarshalAs(UnmanagedType.BStr)] string sDstWorkNO, ulong nCallID, uint nCause, ulong nTag);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALL_RETEventHandler(uint nResult, uint nCallOutSuccessCount, uint nAnsweredCallCount, ulong nTag, ulong nConfCallID);
	/// <summary>
	/// nCallLineType is a 16-bit short, as in INCOMINGCALL_NOTE and INTERCEPTCALL_RET; a handler
	/// that declares it as int will not match the delegate.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler(ulong nCallID, short nCallLineType, [MarshalAs(UnmanagedType.BStr)] string Caller, [MarshalAs(UnmanagedType.BStr)] string Called, [MarshalAs(UnmanagedType.BStr)] string sTrunkGroup, [MarshalAs(UnmanagedType.BStr)] string sPrivateInfo, uint nGroupID, uint nSkillID);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_RETEventHandler(uint nResult, ulong nCallID);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECT_RETEventHandler(uint nResult);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_DISCONNECT_NOTEEventHandler();
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDMUTE_RETEventHandler(uint nResult);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDTEXTPROCESS_NOTEEventHandler();
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_NOTEEventHandler([MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_RETEventHandler(uint nResult);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_NOTEEventHandler([MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_RETEventHandler(uint nResult);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_NOTEEventHandler([MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_RETEventHandler(uint nResult);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_NOTEEventHandler([MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_RETEventHandler(uint nResult);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_NOTEEventHandler([MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_RETEventHandler(uint nResult);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_NOTEEventHandler([MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_RETEventHandler(uint nResult);
	/// <summary>
	/// GETCALLCOUNTINQ_RET has no result code, only the queue id and count, and its (uint, uint)
	/// shape is identical to CALLCHANGEINQ_NOTE, GETIDLEAGENTCOUNTINQ_RET and
	/// GETSIGNINAGENTCOUNTINQUEUE_RET.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETEventHandler(uint nQueueID, uint nCallCount);
	/// <summary>
	/// nBeingQueueTime is a 64-bit unsigned value, wider than the uint queue and count fields.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler(uint nQueueID, [MarshalAs(UnmanagedType.BStr)] string sCaller, ulong nCallID, ulong nBeingQueueTime);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETEventHandler(uint nQueueID, uint nAgentCount);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETMISSCALL_RETEventHandler([MarshalAs(UnmanagedType.BStr)] string sWorkNO, [MarshalAs(UnmanagedType.BStr)] string sACDSplitName, [MarshalAs(UnmanagedType.BStr)] string sCaller, [MarshalAs(UnmanagedType.BStr)] string sCalled, [MarshalAs(UnmanagedType.BStr)] string sExtNum, [MarshalAs(UnmanagedType.BStr)] string sTime);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RETEventHandler(uint nQueueID, uint nAgentCount);
	/// <summary>
	/// Result comes last here, after Count and MaxID, unlike most _RET delegates that start with
	/// nResult; handlers must read it from the third position.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GET_CCSRECORD_RETEventHandler(uint Count, ulong MaxID, uint Result);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GROUPINFOEventHandler(uint nID, [MarshalAs(UnmanagedType.BStr)] string sGroupName);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_HOLDCALL_RETEventHandler(uint nResult, ulong nCallID);
	/// <summary>
	/// nOperatorType appears here and as the last parameter of RELEASEDCALL_NOTE, while CallType
	/// lacks the prefix but still binds by position.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_INCOMINGCALL_NOTEEventHandler(ulong nCallID, uint nOperatorType, short nCallLineType, [MarshalAs(UnmanagedType.BStr)] string sCaller, [MarshalAs(UnmanagedType.BStr)] string sCalled, [MarshalAs(UnmanagedType.BStr)] string sTrunkGroup, [MarshalAs(UnmanagedType.BStr)] string sPrivateInfo, uint nGroupID, uint nSkillID, uint CallType);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_INTERCEPTCALL_RETEventHandler(uint nResult, ulong nAgentCallID, short nCallLineType, ulong nCallID, [MarshalAs(UnmanagedType.BStr)] string sCaller, [MarshalAs(UnmanagedType.BStr)] string sCalled, [MarshalAs(UnmanagedType.BStr)] string sTrunkGroup, [MarshalAs(UnmanagedType.BStr)] string sPrivateInfo, uint nGroupID, uint nSkillID);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_JOINCONF_RETEventHandler(uint nResult, ulong nCallID);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGIN_RETEventHandler(uint nResult, [MarshalAs(UnmanagedType.BStr)] string sAgentName, [MarshalAs(UnmanagedType.BStr)] string sRightList, uint nVDNID, uint nAutoAnswer);
	/// <summary>
	/// LOGOUT_RET, SIGNIN_RET and SIGNOUT_RET carry nResult as short, while most other _RET
	/// delegates use uint. Code that checks result codes across events therefore has to convert
	/// between the two types.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGOUT_RETEventHandler(short nResult);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MANUALALLOCCALL_RETEventHandler(uint nResult, ulong nCallID);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MISSCALLSENDCOMPLETE_NOTEEventHandler();
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENTDESKTOP_RETEventHandler(uint nResult);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENT_RETEventHandler(uint nResult);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_NOTAGREEREST_NOTEEventHandler([MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO, [MarshalAs(UnmanagedType.BStr)] string sCause);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTEEventHandler(ulong nCallID);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_PLAYVOICE_RETEventHandler(uint nResult, ulong nCallID);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUERYCALLDATA_RETEventHandler(uint nResult, ulong nCallID, [MarshalAs(UnmanagedType.BStr)] string sCallData);
	/// <summary>
	/// nAutoSignIn is a short rather than a bool, so the handler gets the raw number and decides
	/// what counts as on.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUEUEINFOEventHandler(uint nID, [MarshalAs(UnmanagedType.BStr)] string sQueueName, uint nSkillID, uint nGroupID, short nAutoSignIn);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTEEventHandler([MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO, [MarshalAs(UnmanagedType.BStr)] string sMsgContext, uint nGroupID);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSG_NOTEEventHandler([MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO, [MarshalAs(UnmanagedType.BStr)] string sMsgContext);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler(uint nResult, ulong nCallID, uint nPageCount);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAX_RETEventHandler(uint nResult, ulong nCallID);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RELEASECALL_RETEventHandler(uint nResult, ulong nCallID);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RELEASEDCALL_NOTEEventHandler(ulong nCallID, uint nCause, uint nOperatorType);
	/// <summary>
	/// Uses LPWStr for sDstWorkNO and places nResult last, after the held and assist call ids. A
	/// handler copied from the usual (uint nResult, ...) pattern will not match.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQASSIST_RETEventHandler(ulong nHeldCallID, ulong nAssistCallID, [MarshalAs(UnmanagedType.LPWStr)] string sDstWorkNO, uint nResult);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTACW_RETEventHandler(uint nResult);
	/// <summary>
	/// nAUXTime is a uint here and in STARTREST_NOTE, which carries only that one value.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_NOTEEventHandler([MarshalAs(UnmanagedType.BStr)] string sSrcWorkNO, uint nAUXCode, [MarshalAs(UnmanagedType.BStr)] string sAUXContext, uint nAUXTime);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_RETEventHandler(uint nResult);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RESTTIMEOUT_NOTEEventHandler();
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RETRIEVEHOLD_RETEventHandler(uint nResult, ulong nCallID);
	/// <summary>
	/// Reports the receiving agent's own nStatus and nACWTime with no agent id, whereas
	/// AGENTSTATUSUPDATE_NOTE names the source agent through nSrcAgentID and sSrcWorkNO.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTEEventHandler(uint nStatus, uint nACWTime);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler(ulong nCallID);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler(uint nResult, ulong nCallID);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler(uint nResult, ulong nCallID, uint nPageCount);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAX_RETEventHandler(uint nResult, ulong nCallID);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOAGENT_RETEventHandler(uint nResult);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOGROUP_RETEventHandler(uint nResult);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETBUSY_RETEventHandler(uint nResult);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETCALLDATA_RETEventHandler(uint nResult, ulong nCallID);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETIDLE_RETEventHandler(uint nResult);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RETEventHandler(uint nResult);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNIN_RETEventHandler(short nResult, uint nQueueID);
	/// <summary>
	/// Returns both nCallID and nConfCallID as ulong; CONFCALL_RET also returns nConfCallID,
	/// placing it after nTag.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RETEventHandler(uint nResult, ulong nCallID, ulong nConfCallID);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNOUT_RETEventHandler(short nResult, uint nQueueID);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SKILLINFOEventHandler(uint nID, [MarshalAs(UnmanagedType.BStr)] string sSkillName, uint nSkillLevel);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SNATCHCALL_RETEventHandler(uint nResult, ulong nCallID);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STARTRECORDFILE_RETEventHandler(uint nResult, ulong nCallID);
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STARTREST_NOTEEventHandler(uint nAUXTime);
	/// <summary>
	/// The (uint nResult, ulong nCallID) shape is shared with COLLECTDTMF_RET, PLAYVOICE_RET,
	/// HOLDCALL_RET, RELEASECALL_RET and several others. One method can therefore be attached to
	/// any of them, but nothing in its arguments says which event fired.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPCOLLECTDTMF_RETEventHandler(uint nResult, ulong nCallID);

}
