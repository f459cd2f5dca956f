/*
 * Holds a uint nResult and two ulong values. The constructor assigns them unchanged and does not
 * relate nCallID to nAgentCallID.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWERCALL_RETEvent
    {
public uint nResult;
public ulong nCallID;
public ulong nAgentCallID;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWERCALL_RETEvent(uint nResult, ulong nCallID, ulong nAgentCallID)
    {
        this.nResult = nResult;
        this.nCallID = nCallID;
        this.nAgentCallID = nAgentCallID;
    }
    }
}
