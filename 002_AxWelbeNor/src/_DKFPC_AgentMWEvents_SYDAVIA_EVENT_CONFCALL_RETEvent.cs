/*
 * Holds nResult, two uint counts and two ulong values, nTag and nConfCallID, all assigned
 * unchanged by the constructor. No relation between nCallOutSuccessCount and nAnsweredCallCount is
 * enforced.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALL_RETEvent
    {
public uint nResult;
public uint nCallOutSuccessCount;
public uint nAnsweredCallCount;
public ulong nTag;
public ulong nConfCallID;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALL_RETEvent(uint nResult, uint nCallOutSuccessCount, uint nAnsweredCallCount, ulong nTag, ulong nConfCallID)
    {
        this.nResult = nResult;
        this.nCallOutSuccessCount = nCallOutSuccessCount;
        this.nAnsweredCallCount = nAnsweredCallCount;
        this.nTag = nTag;
        this.nConfCallID = nConfCallID;
    }
    }
}
