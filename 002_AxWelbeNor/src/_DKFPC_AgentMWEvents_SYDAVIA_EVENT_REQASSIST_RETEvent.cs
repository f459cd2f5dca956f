/*
 * Holds two ulong values, nHeldCallID and nAssistCallID, plus sDstWorkNO and nResult, all assigned
 * unchanged. Here nResult is the last constructor parameter rather than the first.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQASSIST_RETEvent
    {
public ulong nHeldCallID;
public ulong nAssistCallID;
public string sDstWorkNO;
public uint nResult;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQASSIST_RETEvent(ulong nHeldCallID, ulong nAssistCallID, string sDstWorkNO, uint nResult)
    {
        this.nHeldCallID = nHeldCallID;
        this.nAssistCallID = nAssistCallID;
        this.sDstWorkNO = sDstWorkNO;
        this.nResult = nResult;
    }
    }
}
