namespace WelbeNor {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Coclass interface of the agent middleware component: its methods and its events together.
    /// </summary>
    [ComImport()]
    [Guid("1B019753-B5CF-4414-A3B0-6AE7DB12FE71")]
    [CoClass(typeof(SYDAVIA_AgentMWClass))]
    public interface SYDAVIA_AgentMW : _DKFPC_AgentMW, _DKFPC_AgentMWEvents_Event {
    }
}
