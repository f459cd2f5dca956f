/*
 * ComVisible(false) leaves this delegate out of the type library that COM clients see when the
 * assembly is exported.
 */
namespace WelbeNor
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENT_RETEventHandler(uint nResult, ulong nCallID);
}
