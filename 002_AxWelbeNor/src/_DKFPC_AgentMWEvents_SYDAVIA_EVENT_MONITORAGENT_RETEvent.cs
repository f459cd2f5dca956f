/*
 * Wraps a single uint nResult that the constructor assigns as received.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENT_RETEvent
    {
public uint nResult;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENT_RETEvent(uint nResult)
    {
        this.nResult = nResult;
    }
    }
}
