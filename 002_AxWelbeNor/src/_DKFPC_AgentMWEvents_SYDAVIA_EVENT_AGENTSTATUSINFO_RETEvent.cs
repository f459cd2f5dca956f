/*
 * Stores five constructor arguments in public fields of the same names, with no validation or
 * conversion. nStatus and nGroupID are unsigned, so they cannot hold negative values.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSINFO_RETEvent
    {
public string sWorkNO;
public uint nAgentID;
public string sAgentName;
public uint nStatus;
public uint nGroupID;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSINFO_RETEvent(string sWorkNO, uint nAgentID, string sAgentName, uint nStatus, uint nGroupID)
    {
        this.sWorkNO = sWorkNO;
        this.nAgentID = nAgentID;
        this.sAgentName = sAgentName;
        this.nStatus = nStatus;
        this.nGroupID = nGroupID;
    }
    }
}
