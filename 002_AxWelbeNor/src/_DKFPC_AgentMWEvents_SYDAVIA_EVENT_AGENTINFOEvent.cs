/*
 * Carries six values in public fields, each assigned from the constructor argument of the same
 * name with no validation. The fields stay writable afterwards, and null strings are stored as
 * given.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINFOEvent
    {
public string sWorkNO;
public string sAgentName;
public uint nStatus;
public string sComputerName;
public uint nGroupID;
public string sGroupName;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINFOEvent(string sWorkNO, string sAgentName, uint nStatus, string sComputerName, uint nGroupID, string sGroupName)
    {
        this.sWorkNO = sWorkNO;
        this.sAgentName = sAgentName;
        this.nStatus = nStatus;
        this.sComputerName = sComputerName;
        this.nGroupID = nGroupID;
        this.sGroupName = sGroupName;
    }
    }
}
