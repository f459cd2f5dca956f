/*
 * Holds nResult and nCallID in public fields that the constructor fills directly.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SNATCHCALL_RETEvent
    {
public uint nResult;
public ulong nCallID;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SNATCHCALL_RETEvent(uint nResult, ulong nCallID)
    {
        this.nResult = nResult;
        this.nCallID = nCallID;
    }
    }
}
