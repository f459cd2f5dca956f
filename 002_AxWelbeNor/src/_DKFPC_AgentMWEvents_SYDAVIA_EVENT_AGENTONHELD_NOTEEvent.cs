/*
 * Wraps a single ulong nCallID in a public field assigned by the constructor.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEvent
    {
public ulong nCallID;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEvent(ulong nCallID)
    {
        this.nCallID = nCallID;
    }
    }
}
