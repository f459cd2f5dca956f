/*
 * Carries a single uint nResult, assigned unchanged when the constructor runs.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_RETEvent
    {
public uint nResult;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_RETEvent(uint nResult)
    {
        this.nResult = nResult;
    }
    }
}
