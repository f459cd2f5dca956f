/*
 * Has the same parameters as the stop-play handler, but C# delegate types with matching signatures
 * still don't convert implicitly into each other.
 */
namespace WelbeNor
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPRECORDFILE_RETEventHandler(uint nResult, ulong nCallID);
}
