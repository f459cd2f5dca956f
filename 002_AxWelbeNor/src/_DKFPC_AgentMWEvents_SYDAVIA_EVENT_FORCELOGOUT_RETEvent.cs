/*
 * Holds one public uint nResult filled in by the constructor.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_RETEvent
    {
public uint nResult;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_RETEvent(uint nResult)
    {
        this.nResult = nResult;
    }
    }
}
