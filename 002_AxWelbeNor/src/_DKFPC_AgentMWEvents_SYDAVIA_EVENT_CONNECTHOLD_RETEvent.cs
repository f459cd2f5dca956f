/*
 * Pairs nResult with the ulong nCallID. The constructor stores both as received, without
 * validation.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_RETEvent
    {
public uint nResult;
public ulong nCallID;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_RETEvent(uint nResult, ulong nCallID)
    {
        this.nResult = nResult;
        this.nCallID = nCallID;
    }
    }
}
