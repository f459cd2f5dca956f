/*
 * Holds count, maxID and result, which are lower-case and unprefixed, all assigned from the
 * constructor. maxID is the only ulong.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GET_CCSRECORD_RETEvent
    {
public uint count;
public ulong maxID;
public uint result;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GET_CCSRECORD_RETEvent(uint count, ulong maxID, uint result)
    {
        this.count = count;
        this.maxID = maxID;
        this.result = result;
    }
    }
}
