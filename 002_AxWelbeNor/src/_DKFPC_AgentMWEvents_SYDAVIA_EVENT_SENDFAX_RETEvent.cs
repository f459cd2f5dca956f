/*
 * Pairs nResult and nCallID, each assigned by the constructor with no validation.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAX_RETEvent
    {
public uint nResult;
public ulong nCallID;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAX_RETEvent(uint nResult, ulong nCallID)
    {
        this.nResult = nResult;
        this.nCallID = nCallID;
    }
    }
}
