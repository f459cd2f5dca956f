/*
 * Keeps a ulong nCallID and the string sDTMF exactly as given to the constructor.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTEEvent
    {
public ulong nCallID;
public string sDTMF;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTEEvent(ulong nCallID, string sDTMF)
    {
        this.nCallID = nCallID;
        this.sDTMF = sDTMF;
    }
    }
}
