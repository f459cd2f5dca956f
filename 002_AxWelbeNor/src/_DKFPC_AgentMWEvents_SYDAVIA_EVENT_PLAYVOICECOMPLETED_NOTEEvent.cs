/*
 * Holds just the ulong nCallID, assigned by the constructor without checks.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTEEvent
    {
public ulong nCallID;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTEEvent(ulong nCallID)
    {
        this.nCallID = nCallID;
    }
    }
}
