/*
 * Holds only a uint nResult, assigned directly by the constructor.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_RETEvent
    {
public uint nResult;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_RETEvent(uint nResult)
    {
        this.nResult = nResult;
    }
    }
}
