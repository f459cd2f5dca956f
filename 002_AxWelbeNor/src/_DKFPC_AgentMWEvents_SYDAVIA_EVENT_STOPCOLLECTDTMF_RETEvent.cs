/*
 * Holds nResult and nCallID exactly as received; the constructor checks neither value.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPCOLLECTDTMF_RETEvent
    {
public uint nResult;
public ulong nCallID;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPCOLLECTDTMF_RETEvent(uint nResult, ulong nCallID)
    {
        this.nResult = nResult;
        this.nCallID = nCallID;
    }
    }
}
