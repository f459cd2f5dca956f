/*
 * Stores nResult, sCalled, nCallID, nCause and nTag in public fields as the constructor receives
 * them. nResult and nCause are both uint, so swapping them still compiles.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEvent
    {
public uint nResult;
public string sCalled;
public ulong nCallID;
public uint nCause;
public ulong nTag;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEvent(uint nResult, string sCalled, ulong nCallID, uint nCause, ulong nTag)
    {
        this.nResult = nResult;
        this.sCalled = sCalled;
        this.nCallID = nCallID;
        this.nCause = nCause;
        this.nTag = nTag;
    }
    }
}
