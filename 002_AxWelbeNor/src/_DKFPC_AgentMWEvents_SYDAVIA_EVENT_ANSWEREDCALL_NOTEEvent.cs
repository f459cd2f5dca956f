/*
 * Keeps a ulong nCallID and a string sSubNum in public fields assigned directly by the
 * constructor.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWEREDCALL_NOTEEvent
    {
public ulong nCallID;
public string sSubNum;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWEREDCALL_NOTEEvent(ulong nCallID, string sSubNum)
    {
        this.nCallID = nCallID;
        this.sSubNum = sSubNum;
    }
    }
}
