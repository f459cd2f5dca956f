/*
 * Wraps one uint nResult in a field the constructor sets.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDMUTE_RETEvent
    {
public uint nResult;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDMUTE_RETEvent(uint nResult)
    {
        this.nResult = nResult;
    }
    }
}
