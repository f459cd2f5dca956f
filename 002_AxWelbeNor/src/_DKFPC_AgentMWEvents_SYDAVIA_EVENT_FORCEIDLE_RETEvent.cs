/*
 * Keeps one uint nResult, set by the constructor without checks.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_RETEvent
    {
public uint nResult;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_RETEvent(uint nResult)
    {
        this.nResult = nResult;
    }
    }
}
