/*
 * Wraps a uint nResult that the constructor assigns as given.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_RETEvent
    {
public uint nResult;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_RETEvent(uint nResult)
    {
        this.nResult = nResult;
    }
    }
}
