/*
 * Stores ten values as public fields, assigning each constructor argument unchanged.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_INTERCEPTCALL_RETEvent
    {
public uint nResult;
public ulong nAgentCallID;
public short nCallLineType;
public ulong nCallID;
public string sCaller;
public string sCalled;
public string sTrunkGroup;
public string sPrivateInfo;
public uint nGroupID;
public uint nSkillID;

/// <summary>
/// nAgentCallID comes second and nCallID fourth, with the short nCallLineType between them. The
/// four strings sCaller, sCalled, sTrunkGroup and sPrivateInfo are consecutive, so swapped
/// arguments of the same type compile silently.
/// </summary>
public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_INTERCEPTCALL_RETEvent(uint nResult, ulong nAgentCallID, short nCallLineType, ulong nCallID, string sCaller, string sCalled, string sTrunkGroup, string sPrivateInfo, uint nGroupID, uint nSkillID)
    {
        this.nResult = nResult;
        this.nAgentCallID = nAgentCallID;
        this.nCallLineType = nCallLineType;
        this.nCallID = nCallID;
        this.sCaller = sCaller;
        this.sCalled = sCalled;
        this.sTrunkGroup = sTrunkGroup;
        this.sPrivateInfo = sPrivateInfo;
        this.nGroupID = nGroupID;
        this.nSkillID = nSkillID;
    }
    }
}
