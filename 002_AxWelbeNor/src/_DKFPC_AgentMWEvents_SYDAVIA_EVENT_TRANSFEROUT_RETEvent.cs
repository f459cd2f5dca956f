/*
 * Holds nResult plus two ulong values, nCallID and nNewCallID. The constructor assigns all three
 * and does not relate the two identifiers.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFEROUT_RETEvent
    {
public uint nResult;
public ulong nCallID;
public ulong nNewCallID;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFEROUT_RETEvent(uint nResult, ulong nCallID, ulong nNewCallID)
    {
        this.nResult = nResult;
        this.nCallID = nCallID;
        this.nNewCallID = nNewCallID;
    }
    }
}
