/*
 * Has the same fields as _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEvent, except
 * that sDstWorkNO takes the place of sCalled. The constructor assigns all five fields unchanged.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEvent
    {
public uint nResult;
public string sDstWorkNO;
public ulong nCallID;
public uint nCause;
public ulong nTag;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEvent(uint nResult, string sDstWorkNO, ulong nCallID, uint nCause, ulong nTag)
    {
        this.nResult = nResult;
        this.sDstWorkNO = sDstWorkNO;
        this.nCallID = nCallID;
        this.nCause = nCause;
        this.nTag = nTag;
    }
    }
}
