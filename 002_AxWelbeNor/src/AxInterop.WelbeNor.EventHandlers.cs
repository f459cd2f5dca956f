/*
 * Declares the handler signatures for a family of events: each public delegate returns void and
 * takes an object sender plus one event-argument type whose name matches the delegate's name
 * without its EventHandler suffix. Code that exposes events uses these types to declare them, and
 * subscribers attach methods with the same two-parameter shape. Control passes from whatever
 * raises an event through each attached method in turn, and data travels only in the second
 * argument. No state is held here, and these declarations impose no call order.
 */
namespace AxWelbeNor
{
    /// <summary>
    /// The event part of this name is spelled with the digit zero after AGENT, and it sorts first
    /// because that digit comes before every letter. Searches, reflection lookups by name and any
    /// code that builds the name as a string must use that exact spelling. As with every delegate
    /// here, the second parameter carries the full AxWelbeNor qualifier, which resolves to this
    /// same namespace. Moving these types to another namespace therefore means editing each
    /// parameter type as well as the enclosing block.
    /// </summary>
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENT0FFLINE_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENT0FFLINE_NOTEEvent e);
    
    /// <summary>
    /// Because the return type is void, a multicast instance built with += calls each attached
    /// method in the order it was added and collects no results. The only way a handler can pass
    /// information back to the raiser is through the object it receives as e, if that type permits
    /// it. An exception thrown by one handler propagates out of Invoke, and the handlers after it
    /// in the list are not run.
    /// </summary>
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINFOEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINFOEvent e);
    
    /// <summary>
    /// A delegate field or event of this type with no subscribers holds null, so code that raises
    /// it must test for null or use ?.Invoke, because invoking a null delegate throws
    /// NullReferenceException. Removing with -= a handler that was never added leaves the list
    /// unchanged and does not throw.
    /// </summary>
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONLINE_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONLINE_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEvent e);
    
    /// <summary>
    /// This type and the STATUSUPDATE_NOTE one below share a signature shape but are separate
    /// delegate types with separate argument types, so a method written for one cannot be
    /// subscribed through the other. C# does not convert between delegate types even when their
    /// parameter lists match, and a method group must be converted to each type separately.
    /// </summary>
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSINFO_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSINFO_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWERCALL_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWERCALL_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWEREDCALL_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWEREDCALL_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_APPROVEREST_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_APPROVEREST_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BEGINMUTE_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_BEGINMUTE_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLAGENT_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLAGENT_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEvent e);
    
    /// <summary>
    /// Entries follow the ordinal order of the event part of the name, which is why CALLOUTREQUEST
    /// comes before CALLOUT_RET: the letter R sorts below the underscore. Placing a new delegate by
    /// the same rule keeps finding entries by eye predictable, but the compiler does not depend on
    /// the order.
    /// </summary>
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUT_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUT_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CCSRECORD_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CCSRECORD_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CLEARAUTOCALLOUT_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CLEARAUTOCALLOUT_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_COLLECTDTMF_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_COLLECTDTMF_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALL_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALL_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECT_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECT_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDMUTE_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDMUTE_RETEvent e);
    
    /// <summary>
    /// From here the FORCE entries come in pairs ending in _NOTE and _RET. Each member of a pair is
    /// its own public type bound to its own argument type. Subscribing to both therefore takes two
    /// methods, or one method whose second parameter accepts both argument types, which depends on
    /// how those argument types are declared.
    /// </summary>
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_RETEvent e);
    
    /// <summary>
    /// The sender parameter is typed object, so a handler that needs the raising instance must cast
    /// it. A wrong cast fails only at run time, with InvalidCastException, because the delegate
    /// itself places no constraint on what is passed.
    /// </summary>
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETMISSCALL_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETMISSCALL_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RETEvent e);
    
    /// <summary>
    /// GET_CCSRECORD_RET follows GETSIGNINAGENTCOUNTINQUEUE_RET because the underscore after GET
    /// sorts above the letter S in ordinal comparison. It is a different type from the
    /// CCSRECORD_NOTE delegate further up, even though both share the CCSRECORD stem.
    /// </summary>
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GET_CCSRECORD_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_GET_CCSRECORD_RETEvent e);
    
    /// <summary>
    /// Some names, this one among them, end in neither _RET nor _NOTE. The suffix is only part of
    /// the identifier and changes nothing about how the delegate is declared or invoked.
    /// </summary>
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GROUPINFOEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_GROUPINFOEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_HOLDCALL_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_HOLDCALL_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_INCOMINGCALL_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_INCOMINGCALL_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_INTERCEPTCALL_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_INTERCEPTCALL_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_JOINCONF_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_JOINCONF_RETEvent e);
    
    /// <summary>
    /// All these delegates are public, so assemblies outside this one can name them. Renaming one,
    /// or changing its parameter list, breaks every event declaration and every handler method
    /// compiled against it.
    /// </summary>
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGIN_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGIN_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGOUT_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGOUT_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MANUALALLOCCALL_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_MANUALALLOCCALL_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENTDESKTOP_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENTDESKTOP_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENT_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENT_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_NOTAGREEREST_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_NOTAGREEREST_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_PLAYVOICE_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_PLAYVOICE_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUERYCALLDATA_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUERYCALLDATA_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUEUEINFOEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUEUEINFOEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSG_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSG_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAX_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAX_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RELEASECALL_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_RELEASECALL_RETEvent e);
    
    /// <summary>
    /// RELEASECALL_RET and RELEASEDCALL_NOTE differ by one letter in the stem as well as in the
    /// suffix, and the compiler treats them as unrelated types. A method written for one is
    /// rejected for the other because its second parameter type does not match.
    /// </summary>
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RELEASEDCALL_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_RELEASEDCALL_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQASSIST_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQASSIST_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTACW_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTACW_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RETRIEVEHOLD_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_RETRIEVEHOLD_RETEvent e);
    
    /// <summary>
    /// Handlers run synchronously on whichever thread invokes the delegate. Nothing in these
    /// declarations moves calls to another thread, so a handler that touches thread-bound state
    /// must arrange that itself.
    /// </summary>
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAX_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAX_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOAGENT_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOAGENT_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOGROUP_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOGROUP_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETBUSY_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETBUSY_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETCALLDATA_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETCALLDATA_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETIDLE_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETIDLE_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNIN_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNIN_RETEvent e);
    
    /// <summary>
    /// The SIGNLSTEPJOINCONF spelling is kept exactly as written, so any code that refers to this
    /// type or its argument type by name must match it letter for letter.
    /// </summary>
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNOUT_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNOUT_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SKILLINFOEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SKILLINFOEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SNATCHCALL_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SNATCHCALL_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STARTRECORDFILE_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_STARTRECORDFILE_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STARTREST_NOTEEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_STARTREST_NOTEEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPCOLLECTDTMF_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPCOLLECTDTMF_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPPLAYVOICE_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPPLAYVOICE_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPRECORDFILE_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPRECORDFILE_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENTGROUP_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENTGROUP_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENT_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENT_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFEROUT_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFEROUT_RETEvent e);
    
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEvent e);
    
    /// <summary>
    /// The last entry closes the ordinal sequence. A delegate added after it should keep the
    /// sender-plus-typed-argument pattern so that handlers for every event in the set can be
    /// written the same way.
    /// </summary>
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_WATCHGROUPSTATUS_RETEventHandler(object sender, AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_WATCHGROUPSTATUS_RETEvent e);
}
