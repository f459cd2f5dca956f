/*
 * Stores nResult, nCallID and nPageCount from the constructor unchanged. nPageCount is a uint, so
 * it cannot be negative.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEvent
    {
public uint nResult;
public ulong nCallID;
public uint nPageCount;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEvent(uint nResult, ulong nCallID, uint nPageCount)
    {
        this.nResult = nResult;
        this.nCallID = nCallID;
        this.nPageCount = nPageCount;
    }
    }
}
