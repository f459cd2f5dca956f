/*
 * Stores nQueueID, sCaller, nCallID and nBeingQueueTime as given to the constructor.
 * nBeingQueueTime is a ulong whose unit this code does not fix.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEvent
    {
public uint nQueueID;
public string sCaller;
public ulong nCallID;
public ulong nBeingQueueTime;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEvent(uint nQueueID, string sCaller, ulong nCallID, ulong nBeingQueueTime)
    {
        this.nQueueID = nQueueID;
        this.sCaller = sCaller;
        this.nCallID = nCallID;
        this.nBeingQueueTime = nBeingQueueTime;
    }
    }
}
