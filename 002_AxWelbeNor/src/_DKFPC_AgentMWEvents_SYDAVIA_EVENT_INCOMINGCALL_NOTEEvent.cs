/*
 * Holds ten values in public fields, each assigned unchanged by the constructor, with no null or
 * range checks.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_INCOMINGCALL_NOTEEvent
    {
public ulong nCallID;
public uint nOperatorType;
/// <summary>
/// nCallLineType is a signed short, while nOperatorType, nGroupID, nSkillID and callType are uint.
/// The four strings sit in one run, so swapping sCaller and sCalled compiles without warning.
/// </summary>
public short nCallLineType;
public string sCaller;
public string sCalled;
public string sTrunkGroup;
public string sPrivateInfo;
public uint nGroupID;
public uint nSkillID;
public uint callType;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_INCOMINGCALL_NOTEEvent(ulong nCallID, uint nOperatorType, short nCallLineType, string sCaller, string sCalled, string sTrunkGroup, string sPrivateInfo, uint nGroupID, uint nSkillID, uint callType)
    {
        this.nCallID = nCallID;
        this.nOperatorType = nOperatorType;
        this.nCallLineType = nCallLineType;
        this.sCaller = sCaller;
        this.sCalled = sCalled;
        this.sTrunkGroup = sTrunkGroup;
        this.sPrivateInfo = sPrivateInfo;
        this.nGroupID = nGroupID;
        this.nSkillID = nSkillID;
        this.callType = callType;
    }
    }
}
