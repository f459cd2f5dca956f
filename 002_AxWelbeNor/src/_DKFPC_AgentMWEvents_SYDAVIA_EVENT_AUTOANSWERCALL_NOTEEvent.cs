/*
 * Holds two ulong values, nCallID and nAgentCallID, assigned from the constructor arguments in
 * order without checks.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEvent
    {
public ulong nCallID;
public ulong nAgentCallID;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEvent(ulong nCallID, ulong nAgentCallID)
    {
        this.nCallID = nCallID;
        this.nAgentCallID = nAgentCallID;
    }
    }
}
