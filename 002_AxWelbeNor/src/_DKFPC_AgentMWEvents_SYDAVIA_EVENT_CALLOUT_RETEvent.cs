/*
 * Stores nResult, nCause and three ulong values, nCalledCallID, nAgentCallID and nTag, exactly as
 * passed to the constructor. Nothing relates or validates them.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUT_RETEvent
    {
public uint nResult;
public ulong nCalledCallID;
public ulong nAgentCallID;
public uint nCause;
public ulong nTag;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUT_RETEvent(uint nResult, ulong nCalledCallID, ulong nAgentCallID, uint nCause, ulong nTag)
    {
        this.nResult = nResult;
        this.nCalledCallID = nCalledCallID;
        this.nAgentCallID = nAgentCallID;
        this.nCause = nCause;
        this.nTag = nTag;
    }
    }
}
