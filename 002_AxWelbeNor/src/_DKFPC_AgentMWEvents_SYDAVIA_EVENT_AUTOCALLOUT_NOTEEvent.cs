/*
 * Bundles eleven values in public fields, each assigned unchanged from the constructor argument of
 * the same name, with no validation of any field.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEvent
    {
public ulong nAgentCallID;
public ulong nCallID;
public string sCalled;
public uint nQueueID;
public string sPrivateInfo;
public uint nResult;
public uint nCause;
public string trunkGroup;
public uint groupID;
public uint skillID;
public uint vDNID;

/// <summary>
/// Callers must keep this positional order. Swapping nCallID and nAgentCallID, or nQueueID and
/// nResult, still compiles because each pair shares a type.
/// </summary>
public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEvent(ulong nAgentCallID, ulong nCallID, string sCalled, uint nQueueID, string sPrivateInfo, uint nResult, uint nCause, string trunkGroup, uint groupID, uint skillID, uint vDNID)
    {
        this.nAgentCallID = nAgentCallID;
        this.nCallID = nCallID;
        this.sCalled = sCalled;
        this.nQueueID = nQueueID;
        this.sPrivateInfo = sPrivateInfo;
        this.nResult = nResult;
        this.nCause = nCause;
        this.trunkGroup = trunkGroup;
        this.groupID = groupID;
        this.skillID = skillID;
        this.vDNID = vDNID;
    }
    }
}
