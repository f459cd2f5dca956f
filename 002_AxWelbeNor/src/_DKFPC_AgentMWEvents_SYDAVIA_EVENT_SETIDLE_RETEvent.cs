/*
 * Wraps a lone uint nResult, assigned as given by the constructor.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETIDLE_RETEvent
    {
public uint nResult;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETIDLE_RETEvent(uint nResult)
    {
        this.nResult = nResult;
    }
    }
}
