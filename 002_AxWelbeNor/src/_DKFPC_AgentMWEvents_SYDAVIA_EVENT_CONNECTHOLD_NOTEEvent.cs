/*
 * Holds eight values in public fields, each assigned unchanged from the matching constructor
 * argument.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEvent
    {
public ulong nCallID;
/// <summary>
/// nCallLineType is a signed short and can hold negative values. The strings caller and called lack
/// the s prefix that the other two strings carry.
/// </summary>
public short nCallLineType;
public string caller;
public string called;
public string sTrunkGroup;
public string sPrivateInfo;
public uint nGroupID;
public uint nSkillID;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEvent(ulong nCallID, short nCallLineType, string caller, string called, string sTrunkGroup, string sPrivateInfo, uint nGroupID, uint nSkillID)
    {
        this.nCallID = nCallID;
        this.nCallLineType = nCallLineType;
        this.caller = caller;
        this.called = called;
        this.sTrunkGroup = sTrunkGroup;
        this.sPrivateInfo = sPrivateInfo;
        this.nGroupID = nGroupID;
        this.nSkillID = nSkillID;
    }
    }
}
