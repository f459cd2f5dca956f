/*
 * Declares a handler type whose callback receives only a single unsigned 32-bit result value.
 */
namespace WelbeNor
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_WATCHGROUPSTATUS_RETEventHandler(uint nResult);
}
