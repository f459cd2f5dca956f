/*
 * Wraps one uint nResult in a public field set by the constructor.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_APPROVEREST_RETEvent
    {
public uint nResult;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_APPROVEREST_RETEvent(uint nResult)
    {
        this.nResult = nResult;
    }
    }
}
