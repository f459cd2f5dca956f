/*
 * Declares a handler type taking a 32-bit unsigned value and then a 64-bit unsigned value,
 * excluded from COM.
 */
namespace WelbeNor
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENTGROUP_RETEventHandler(uint nResult, ulong nCallID);
}
