/*
 * Declares a late-bound COM view of an agent-side telephony control. The runtime supplies every
 * body and dispatches each call by its DispId through IDispatch, so no managed code runs here. Its
 * operations connect to a server, log an agent in and out of queues, act on calls identified by
 * 64-bit call IDs, and let a supervisor act on other agents by work number. Most operations return
 * a numeric code, which SYDAVIA_QueryErrorValue and SYDAVIA_QueryCauseValue turn into text.
 */
namespace WelbeNor
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// ComImport with InterfaceIsIDispatch binds each member by its DispId, not by its position, so
	/// declaration order does not matter. Every DispId and the Guid must still match the registered
	/// component exactly, or calls reach the wrong member or fail.
	/// </summary>
	[Guid("1B019753-B5CF-4414-A3B0-6AE7DB12FE71"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
	public interface _DKFPC_AgentMW
	{
		/// <summary>
		/// -552 is the standard OLE DISPID_ABOUTBOX, the ID an ActiveX control uses for its About
		/// dialog.
		/// </summary>
		[DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AboutBox();
		/// <summary>
		/// Unlike the uint codes returned by most operations, this one returns a signed int.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int SYDAVIA_Start();
		/// <summary>
		/// Setter for the value that GetRecvMsgTimeOut (DispId 3) reads; the receive thread count
		/// has the same Set/Get pairing at DispIds 4 and 5.
		/// </summary>
		[DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetRecvMsgTimeOut(int RecvMsgTimeOut);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
		int GetRecvMsgTimeOut();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
		void SetRecvMsgThreadCount(int RecvMsgThreadCount);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
		int GetRecvMsgThreadCount();
		/// <summary>
		/// The level is a 16-bit short, so a caller holding an int must narrow it, and anything
		/// outside -32768..32767 cannot be expressed.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
		void SetAgentComLogLevel(short AgentComLogLevel);
		/// <summary>
		/// All six arguments are positional BSTRs of the same type, so swapping two of them still
		/// compiles. A null managed string is marshalled as a null BSTR rather than an empty one.
		/// </summary>
		[DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_Login([MarshalAs(UnmanagedType.BStr)] string pVDNName, [MarshalAs(UnmanagedType.BStr)] string WorkNO, [MarshalAs(UnmanagedType.BStr)] string PassWord, [MarshalAs(UnmanagedType.BStr)] string ExtensionNum1, [MarshalAs(UnmanagedType.BStr)] string ExtensionNum2, [MarshalAs(UnmanagedType.BStr)] string ComputerName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
		uint SYDAVIA_Logout();
		/// <summary>
		/// SignIn and SignOut take the same 32-bit queue ID; the queue statistics queries near the
		/// end use the same ID type.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
		uint SYDAVIA_SignIn(uint nQueueID);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
		uint SYDAVIA_SignOut(uint nQueueID);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
		uint SYDAVIA_GetAgentsInfo(uint nGroupID);
		/// <summary>
		/// Most operations return a uint code rather than throwing, because PreserveSig keeps the
		/// raw result; callers must check it themselves, and can turn it into text with
		/// SYDAVIA_QueryErrorValue.
		/// </summary>
		[DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_AnswerCall(ulong nCallID);
		/// <summary>
		/// DispId 14 is declared before ReleaseCall's 13, which is harmless because binding is by
		/// ID. bNoMusic is passed as a 16-bit integer, not a .NET bool.
		/// </summary>
		[DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_HoldCall(ulong nCallID, short bNoMusic, [MarshalAs(UnmanagedType.BStr)] string pWaitMusic);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
		uint SYDAVIA_ReleaseCall(ulong nCallID, uint nCause);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
		uint SYDAVIA_RetrieveHold(ulong nCallID);
		/// <summary>
		/// The IDs mix hex and decimal: 0x10 is 16 and 0x12 is 18, so this and CallOut surround
		/// SYDAVIA_CallAgent at 0x11 (17), which is declared much further down.
		/// </summary>
		[DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_ConnectHold(ulong nCallID);
		/// <summary>
		/// nTag is a 64-bit value and nVDNID a 32-bit one; neither can be swapped with the other
		/// without a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12)]
		uint SYDAVIA_CallOut([MarshalAs(UnmanagedType.BStr)] string pCalledNo, uint nQueueID, [MarshalAs(UnmanagedType.BStr)] string pPrivateInfo, ulong nTag, uint nVDNID);
		[DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_ConfCall(uint nConfSize, [MarshalAs(UnmanagedType.BStr)] string pCalled, [MarshalAs(UnmanagedType.BStr)] string pDstWorkNO, ulong nTag, uint nVDNID);
		/// <summary>
		/// Both arguments are 64-bit call IDs: the call to add comes first and the conference call
		/// second. Narrowing either to uint would lose the upper half.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
		uint SYDAVIA_JoinConf(ulong nCallID, ulong nConfCallID);
		[DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_SinglStepJoinConf([MarshalAs(UnmanagedType.BStr)] string pCalled, ulong nConfCallID);
		/// <summary>
		/// nTransferType and nConnectMode are 16-bit shorts. SYDAVIA_TransferAgent takes the same
		/// pair plus private info, and SYDAVIA_TransferToQueue takes only the type.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16)]
		uint SYDAVIA_TransferOut(ulong nCallID, [MarshalAs(UnmanagedType.BStr)] string pCalled, short nTransferType, short nConnectMode);
		[DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_TransferToQueue(ulong nCallID, uint nQueueID, short nTransferType, [MarshalAs(UnmanagedType.BStr)] string pPrivateInfo);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18)]
		uint SYDAVIA_TransferAgent(ulong nCallID, [MarshalAs(UnmanagedType.BStr)] string pDstWorkNO, short nTransferType, short nConnectMode, [MarshalAs(UnmanagedType.BStr)] string pPrivateInfo);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b)]
		uint SYDAVIA_ManualAllocCall(ulong nCallID);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x22)]
		uint SYDAVIA_SetCallData(ulong nCallID, [MarshalAs(UnmanagedType.BStr)] string pCallData);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x23)]
		uint SYDAVIA_QueryCallData(ulong nCallID);
		/// <summary>
		/// nTermgChar is a signed byte, so a terminator such as '#' is passed as (sbyte)'#', which
		/// is 35. Only characters below 128 fit without wrapping negative.
		/// </summary>
		[DispId(0x24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_PlayVoice(ulong nCallID, uint nMaxDigits, sbyte nTermgChar, uint nCompletionTimer, [MarshalAs(UnmanagedType.BStr)] string pPlayContent, short nMixPlay);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x25)]
		uint SYDAVIA_StopPlayVoice(ulong nCallID, uint nCollectDTMF);
		/// <summary>
		/// TermgChar here has the same sbyte limit as in PlayVoice and CollectDTMF.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x26)]
		uint SYDAVIA_StartRecordFile(ulong nCallID, sbyte TermgChar, [MarshalAs(UnmanagedType.BStr)] string pFileName, uint nRecordTime, short nMixRecord);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x27)]
		uint SYDAVIA_StopRecordFile(ulong nCallID);
		[DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_CollectDTMF(ulong nCallID, uint nMaxDigits, sbyte nTermgChar, uint nCompletionTimer, short nMixCollect);
		[DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_StopCollectDTMF(ulong nCallID);
		/// <summary>
		/// Five string arguments follow the call ID in a fixed order; the compiler cannot catch a
		/// swap between them.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2a)]
		uint SYDAVIA_SendFax(ulong nCallID, [MarshalAs(UnmanagedType.BStr)] string pFileName, [MarshalAs(UnmanagedType.BStr)] string pSenderIdent, [MarshalAs(UnmanagedType.BStr)] string pSubAddress, [MarshalAs(UnmanagedType.BStr)] string pPageHeaderInfo, [MarshalAs(UnmanagedType.BStr)] string pIdentifier);
		[DispId(0x2b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_RecvFax(ulong nCallID, [MarshalAs(UnmanagedType.BStr)] string pFileName);
		[DispId(0x3e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_SendDTMF(ulong nCallID, [MarshalAs(UnmanagedType.BStr)] string pDTMF);
		/// <summary>
		/// 0x44 is 68. The call counts are 32-bit, but nTag is 64-bit, like the tag in CallOut and
		/// ConfCall.
		/// </summary>
		[DispId(0x44), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_CallOutRequest([MarshalAs(UnmanagedType.BStr)] string pCalled, [MarshalAs(UnmanagedType.BStr)] string pCaller, uint nQueueID, [MarshalAs(UnmanagedType.BStr)] string pDstWorkNO, uint nCallOutType, uint nAutoCallOut, ulong nTag);
		/// <summary>
		/// 0x6c is 108, well above every other ID here. The time range is passed as two strings, so
		/// their format is not checked on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6c)]
		uint SYDAVIA_GetCCSRecord(uint CCS_CDR_Filter, ulong nID, [MarshalAs(UnmanagedType.BStr)] string Caller, [MarshalAs(UnmanagedType.BStr)] string Called, [MarshalAs(UnmanagedType.BStr)] string ExtNum, [MarshalAs(UnmanagedType.BStr)] string StartTime, [MarshalAs(UnmanagedType.BStr)] string EndTime);
		/// <summary>
		/// 0x11 (17) sits numerically between ConnectHold and CallOut, even though it is declared
		/// here.
		/// </summary>
		[DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_CallAgent([MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
		[DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_Assist([MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
		[DispId(0x1a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_SnatchCall([MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
		/// <summary>
		/// BeginMute and EndMute take no arguments, so they act only on the logged-in agent's own
		/// session.
		/// </summary>
		[DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_BeginMute();
		[DispId(0x1d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_EndMute();
		/// <summary>
		/// SetBusy and SetIdle (DispIds 30 and 31) likewise take no arguments and change only the
		/// agent's own state.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
		uint SYDAVIA_SetBusy();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1f)]
		uint SYDAVIA_SetIdle();
		/// <summary>
		/// The leader's work number comes first, followed by a numeric AUX code, free text and a
		/// 32-bit time.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x20)]
		uint SYDAVIA_RequestRest([MarshalAs(UnmanagedType.BStr)] string pLeaderWorkNO, uint nAUXCode, [MarshalAs(UnmanagedType.BStr)] string pAUXContext, uint nAUXTime);
		[DispId(0x21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_RequestACW(uint nACWTime);
		[DispId(0x2c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_GetGroupStatus(uint nGroupID);
		/// <summary>
		/// From here to SYDAVIA_ForceAgentBlock, each supervisor operation takes only the target
		/// agent's work number as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2d)]
		uint SYDAVIA_ForceInsertAgentCall([MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2e)]
		uint SYDAVIA_MonitorAgent([MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
		[DispId(0x2f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_ForceReleaseAgentCall([MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x30)]
		uint SYDAVIA_InterceptAgentCall([MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x31)]
		uint SYDAVIA_ForceAgentLogOut([MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
		[DispId(50), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_ForceAgentIdle([MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
		[DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_ForceAgentBusy([MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x34)]
		uint SYDAVIA_ForceAgentBlock([MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
		/// <summary>
		/// Unlike the force operations above, approval also carries a 32-bit time and a context
		/// string.
		/// </summary>
		[DispId(0x35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_ApproveAgentRest([MarshalAs(UnmanagedType.BStr)] string pDstWorkNO, uint nTime, [MarshalAs(UnmanagedType.BStr)] string pContext);
		[DispId(0x36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_MonitorAgentDesktop([MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
		[DispId(0x37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_SendMsgToAgent([MarshalAs(UnmanagedType.BStr)] string pDstWorkNO, [MarshalAs(UnmanagedType.BStr)] string pMsgContext);
		/// <summary>
		/// The group counterpart of SendMsgToAgent addresses its target by 32-bit group ID instead
		/// of a work number.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x38)]
		uint SYDAVIA_SendMsgToGroup(uint nGroupID, [MarshalAs(UnmanagedType.BStr)] string pMsgContext);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x39)]
		uint SYDAVIA_SetOnHookTransferWorkNO([MarshalAs(UnmanagedType.BStr)] string pDstWorkNO);
		/// <summary>
		/// Each of these four queue queries takes only the queue ID and returns a uint.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3a)]
		uint SYDAVIA_GetSignInAgentCountInQueue(uint nQueueID);
		[DispId(0x3b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_GetIdleAgentCountInQueue(uint nQueueID);
		[DispId(60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_GetCallCountInQueue(uint nQueueID);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3d)]
		uint SYDAVIA_GetCallInfoInQueue(uint nQueueID);
		/// <summary>
		/// 0x3f is 63, one above SendDTMF at 0x3e.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f)]
		uint SYDAVIA_WatchGroupStatus(uint nGroupID);
		/// <summary>
		/// No return value, unlike SYDAVIA_CloseConnect which returns int; stopping gives the
		/// caller no status to check.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x40)]
		void SYDAVIA_Stop();
		/// <summary>
		/// Returns a signed int, like SYDAVIA_Start, rather than the uint used by the call
		/// operations.
		/// </summary>
		[DispId(0x41), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int SYDAVIA_CloseConnect();
		/// <summary>
		/// Returns void, so a failed connection is not reported through the return value. The port
		/// is a signed 32-bit int and the password is passed as a plain BSTR.
		/// </summary>
		[DispId(0x42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SYDAVIA_ConnectServer([MarshalAs(UnmanagedType.BStr)] string pServerIP, int ServerPort, [MarshalAs(UnmanagedType.BStr)] string pConnectPasswd);
		/// <summary>
		/// Maps a uint result code from the operations above to a BSTR, marshalled as a managed
		/// string. IsChinese is a 16-bit unsigned flag, not a bool.
		/// </summary>
		[DispId(0x43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string SYDAVIA_QueryErrorValue(uint ErrorCode, ushort IsChinese);
		/// <summary>
		/// Same shape as QueryErrorValue, but it maps cause values rather than operation result
		/// codes.
		/// </summary>
		[DispId(0x45), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string SYDAVIA_QueryCauseValue(uint Cause, ushort IsChinese);
		/// <summary>
		/// A 32-bit filter is followed by six positional strings; as with GetCCSRecord, their
		/// formats are not checked on the managed side.
		/// </summary>
		[DispId(70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		uint SYDAVIA_GetMissCall(uint nMissCallFilter, [MarshalAs(UnmanagedType.BStr)] string pDstWorkNO, [MarshalAs(UnmanagedType.BStr)] string pACDSplitName, [MarshalAs(UnmanagedType.BStr)] string pCaller, [MarshalAs(UnmanagedType.BStr)] string pCalled, [MarshalAs(UnmanagedType.BStr)] string pExtNum, [MarshalAs(UnmanagedType.BStr)] string pTime);
		/// <summary>
		/// 0x47 is 71, the highest ID after 0x6c. It takes the same 32-bit queue ID as
		/// CallOutRequest's nQueueID.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x47)]
		uint SYDAVIA_ClearAutoCallOut(uint nQueueID);
	}
}
