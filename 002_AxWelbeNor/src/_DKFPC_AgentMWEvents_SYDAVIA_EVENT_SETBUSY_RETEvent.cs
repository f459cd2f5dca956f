/*
 * Holds one uint nResult that the constructor sets without checks.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETBUSY_RETEvent
    {
public uint nResult;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETBUSY_RETEvent(uint nResult)
    {
        this.nResult = nResult;
    }
    }
}
