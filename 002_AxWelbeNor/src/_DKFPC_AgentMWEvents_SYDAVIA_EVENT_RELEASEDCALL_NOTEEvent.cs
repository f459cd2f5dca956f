/*
 * Stores the ulong nCallID with two uints, nCause and nOperatorType. Because those two share a
 * type, swapping them still compiles.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RELEASEDCALL_NOTEEvent
    {
public ulong nCallID;
public uint nCause;
public uint nOperatorType;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RELEASEDCALL_NOTEEvent(ulong nCallID, uint nCause, uint nOperatorType)
    {
        this.nCallID = nCallID;
        this.nCause = nCause;
        this.nOperatorType = nOperatorType;
    }
    }
}
