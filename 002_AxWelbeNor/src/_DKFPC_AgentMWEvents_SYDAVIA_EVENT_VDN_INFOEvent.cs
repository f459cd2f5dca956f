/*
 * Wraps one uint vDNStatus, assigned unchanged by the constructor.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEvent
    {
public uint vDNStatus;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEvent(uint vDNStatus)
    {
        this.vDNStatus = vDNStatus;
    }
    }
}
