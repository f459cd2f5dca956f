/*
 * Holds two strings around a ulong nAgentCallID in public fields. The constructor assigns each
 * argument unchanged and accepts null strings.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEvent
    {
public string sSrcWorkNO;
public ulong nAgentCallID;
public string sSrcExtNum;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEvent(string sSrcWorkNO, ulong nAgentCallID, string sSrcExtNum)
    {
        this.sSrcWorkNO = sSrcWorkNO;
        this.nAgentCallID = nAgentCallID;
        this.sSrcExtNum = sSrcExtNum;
    }
    }
}
