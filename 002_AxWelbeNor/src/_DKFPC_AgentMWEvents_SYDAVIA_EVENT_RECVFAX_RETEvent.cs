/*
 * Pairs nResult with nCallID in public fields that the constructor assigns directly.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAX_RETEvent
    {
public uint nResult;
public ulong nCallID;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAX_RETEvent(uint nResult, ulong nCallID)
    {
        this.nResult = nResult;
        this.nCallID = nCallID;
    }
    }
}
