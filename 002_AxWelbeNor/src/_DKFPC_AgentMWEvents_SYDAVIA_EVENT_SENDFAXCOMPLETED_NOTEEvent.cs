/*
 * Stores nResult, nCallID and the uint nPageCount unchanged. Its fields match those of the
 * RECVFAXCOMPLETED class one for one.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEvent
    {
public uint nResult;
public ulong nCallID;
public uint nPageCount;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEvent(uint nResult, ulong nCallID, uint nPageCount)
    {
        this.nResult = nResult;
        this.nCallID = nCallID;
        this.nPageCount = nPageCount;
    }
    }
}
