/*
 * Pairs a string with a ulong in public fields, both assigned straight from the constructor
 * arguments without checks.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEvent
    {
public string sSrcWorkNO;
public ulong nCallID;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEvent(string sSrcWorkNO, ulong nCallID)
    {
        this.sSrcWorkNO = sSrcWorkNO;
        this.nCallID = nCallID;
    }
    }
}
