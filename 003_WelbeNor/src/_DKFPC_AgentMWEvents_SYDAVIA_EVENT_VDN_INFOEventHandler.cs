/*
 * Declares a handler type that takes only one unsigned 32-bit status value and no call value.
 */
namespace WelbeNor
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler(uint VDNStatus);
}
