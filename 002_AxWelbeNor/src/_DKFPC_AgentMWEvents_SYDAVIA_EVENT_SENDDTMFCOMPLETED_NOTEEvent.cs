/*
 * Keeps only the ulong nCallID, taken as is from the constructor.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEvent
    {
public ulong nCallID;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEvent(ulong nCallID)
    {
        this.nCallID = nCallID;
    }
    }
}
