/*
 * Stores a single uint nResult passed to the constructor unchanged.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_RETEvent
    {
public uint nResult;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_RETEvent(uint nResult)
    {
        this.nResult = nResult;
    }
    }
}
