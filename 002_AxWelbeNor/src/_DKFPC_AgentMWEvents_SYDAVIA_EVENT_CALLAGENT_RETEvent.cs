/*
 * Stores five constructor arguments unchanged in public fields. nCallID and nAgentCallID are both
 * ulong, and nResult and nCause are both uint, so swapping either pair at a call site still
 * compiles.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLAGENT_RETEvent
    {
public uint nResult;
public string sDstWorkNO;
public ulong nCallID;
public uint nCause;
public ulong nAgentCallID;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLAGENT_RETEvent(uint nResult, string sDstWorkNO, ulong nCallID, uint nCause, ulong nAgentCallID)
    {
        this.nResult = nResult;
        this.sDstWorkNO = sDstWorkNO;
        this.nCallID = nCallID;
        this.nCause = nCause;
        this.nAgentCallID = nAgentCallID;
    }
    }
}
