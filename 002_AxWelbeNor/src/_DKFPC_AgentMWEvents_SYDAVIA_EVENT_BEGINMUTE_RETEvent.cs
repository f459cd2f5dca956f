/*
 * Holds a lone uint nResult that the constructor assigns as received.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BEGINMUTE_RETEvent
    {
public uint nResult;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BEGINMUTE_RETEvent(uint nResult)
    {
        this.nResult = nResult;
    }
    }
}
