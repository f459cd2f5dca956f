/*
 * Holds a single uint nResult assigned directly in the constructor.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_RETEvent
    {
public uint nResult;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_RETEvent(uint nResult)
    {
        this.nResult = nResult;
    }
    }
}
