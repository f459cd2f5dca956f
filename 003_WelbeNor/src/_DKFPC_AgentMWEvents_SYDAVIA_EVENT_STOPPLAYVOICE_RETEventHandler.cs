/*
 * Declares a handler signature that takes an unsigned 32-bit value followed by an unsigned 64-bit
 * value.
 */
namespace WelbeNor
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPPLAYVOICE_RETEventHandler(uint nResult, ulong nCallID);
}
