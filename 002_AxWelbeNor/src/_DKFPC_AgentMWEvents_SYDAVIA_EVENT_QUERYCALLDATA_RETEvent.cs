/*
 * Holds nResult, nCallID and the string sCallData, which is stored as passed, unparsed and
 * possibly null.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUERYCALLDATA_RETEvent
    {
public uint nResult;
public ulong nCallID;
public string sCallData;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUERYCALLDATA_RETEvent(uint nResult, ulong nCallID, string sCallData)
    {
        this.nResult = nResult;
        this.nCallID = nCallID;
        this.sCallData = sCallData;
    }
    }
}
