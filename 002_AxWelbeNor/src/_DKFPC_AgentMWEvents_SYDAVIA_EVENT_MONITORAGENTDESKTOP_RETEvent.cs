/*
 * Holds only a uint nResult, assigned by the constructor with no checks.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENTDESKTOP_RETEvent
    {
public uint nResult;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENTDESKTOP_RETEvent(uint nResult)
    {
        this.nResult = nResult;
    }
    }
}
