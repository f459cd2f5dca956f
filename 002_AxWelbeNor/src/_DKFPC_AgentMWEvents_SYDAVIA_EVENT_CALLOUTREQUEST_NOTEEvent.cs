/*
 * Holds six values in public fields, assigned as given by the constructor. sCalled and sCaller are
 * adjacent string parameters, and nAgentCallID and nCallID are adjacent ulongs, so swapped
 * arguments compile without error.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEvent
    {
public ulong nAgentCallID;
public ulong nCallID;
public string sCalled;
public string sCaller;
public uint nQueueID;
public string sPrivateInfo;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEvent(ulong nAgentCallID, ulong nCallID, string sCalled, string sCaller, uint nQueueID, string sPrivateInfo)
    {
        this.nAgentCallID = nAgentCallID;
        this.nCallID = nCallID;
        this.sCalled = sCalled;
        this.sCaller = sCaller;
        this.nQueueID = nQueueID;
        this.sPrivateInfo = sPrivateInfo;
    }
    }
}
