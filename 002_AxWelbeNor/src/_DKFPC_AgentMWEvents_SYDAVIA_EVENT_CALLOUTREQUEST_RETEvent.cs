/*
 * Holds seven values that the constructor assigns unchanged into public fields.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEvent
    {
/// <summary>
/// nResult and the two queue counts are signed int and can hold negative values. The counts after
/// them are uint and nTag is a ulong.
/// </summary>
public int nResult;
public int nAgentQueueCount;
public int nCallQueueCount;
public uint nCallOutTaskCount;
public uint nCurrentCallOutCount;
public uint nVDNOnLineCallCount;
public ulong nTag;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEvent(int nResult, int nAgentQueueCount, int nCallQueueCount, uint nCallOutTaskCount, uint nCurrentCallOutCount, uint nVDNOnLineCallCount, ulong nTag)
    {
        this.nResult = nResult;
        this.nAgentQueueCount = nAgentQueueCount;
        this.nCallQueueCount = nCallQueueCount;
        this.nCallOutTaskCount = nCallOutTaskCount;
        this.nCurrentCallOutCount = nCurrentCallOutCount;
        this.nVDNOnLineCallCount = nVDNOnLineCallCount;
        this.nTag = nTag;
    }
    }
}
