/*
 * Stores nResult with two ulong values, nCallID and nConfCallID. Because those two share a type,
 * swapping them at construction compiles.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RETEvent
    {
public uint nResult;
public ulong nCallID;
public ulong nConfCallID;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RETEvent(uint nResult, ulong nCallID, ulong nConfCallID)
    {
        this.nResult = nResult;
        this.nCallID = nCallID;
        this.nConfCallID = nConfCallID;
    }
    }
}
