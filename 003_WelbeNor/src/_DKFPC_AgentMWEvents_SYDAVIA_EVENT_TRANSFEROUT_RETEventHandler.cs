/*
 * Declares a handler type whose callback gets a second 64-bit value after the first call value.
 */
namespace WelbeNor
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFEROUT_RETEventHandler(uint nResult, ulong nCallID, ulong nNewCallID);
}
