/*
 * Wraps one uint nResult, set by the constructor and left publicly writable.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTACW_RETEvent
    {
public uint nResult;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTACW_RETEvent(uint nResult)
    {
        this.nResult = nResult;
    }
    }
}
