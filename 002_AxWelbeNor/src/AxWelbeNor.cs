/*
 * Defines small event-argument holders, one class per event kind, each copying its constructor
 * parameters into public fields of the same name. Three carry a single uint nResult, and five
 * carry a single string sSrcWorkNO. One carries sSrcWorkNO with nAUXCode, sAUXContext and
 * nAUXTime, and the last carries only nAUXTime. The classes share no state and check no input, so
 * handlers see exactly what the raiser passed.
 */
namespace AxWelbeNor
{
    
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOAGENT_RETEvent
    {
        
        /// <summary>
        /// nResult is unsigned, so it cannot hold a negative value; it is stored as given, and
        /// nothing here maps it to success or failure.
        /// </summary>
        public uint nResult;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOAGENT_RETEvent(uint nResult)
        {
            this.nResult = nResult;
        }
    }
    
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOGROUP_RETEvent
    {
        
        /// <summary>
        /// The fields are public and not readonly, so any handler can overwrite them after
        /// construction, and later readers of the same object see the change.
        /// </summary>
        public uint nResult;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOGROUP_RETEvent(uint nResult)
        {
            this.nResult = nResult;
        }
    }
    
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RETEvent
    {
        
        public uint nResult;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RETEvent(uint nResult)
        {
            this.nResult = nResult;
        }
    }
    
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_NOTEEvent
    {
        
        /// <summary>
        /// No null or empty check is made, so a null passed to the constructor reaches readers as
        /// null.
        /// </summary>
        public string sSrcWorkNO;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_NOTEEvent(string sSrcWorkNO)
        {
            this.sSrcWorkNO = sSrcWorkNO;
        }
    }
    
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_NOTEEvent
    {
        
        public string sSrcWorkNO;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_NOTEEvent(string sSrcWorkNO)
        {
            this.sSrcWorkNO = sSrcWorkNO;
        }
    }

    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_NOTEEvent
    {
        
        public string sSrcWorkNO;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_NOTEEvent(string sSrcWorkNO)
        {
            this.sSrcWorkNO = sSrcWorkNO;
        }
    }
    
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_NOTEEvent
    {
        
        public string sSrcWorkNO;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_NOTEEvent(string sSrcWorkNO)
        {
            this.sSrcWorkNO = sSrcWorkNO;
        }
    }
    
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_NOTEEvent
    {
        
        public string sSrcWorkNO;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_NOTEEvent(string sSrcWorkNO)
        {
            this.sSrcWorkNO = sSrcWorkNO;
        }
    }
    
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_NOTEEvent
    {
        
        public string sSrcWorkNO;
        
        public uint nAUXCode;
        
        public string sAUXContext;
        
        public uint nAUXTime;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_NOTEEvent(string sSrcWorkNO, uint nAUXCode, string sAUXContext, uint nAUXTime)
        {
            // The this. prefix is required because each parameter hides the field of the same
            // name.
            this.sSrcWorkNO = sSrcWorkNO;
            this.nAUXCode = nAUXCode;
            this.sAUXContext = sAUXContext;
            this.nAUXTime = nAUXTime;
        }
    }
    
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STARTREST_NOTEEvent
    {
        
        /// <summary>
        /// Both rest events type nAUXTime as uint, and no unit for it is fixed in this code.
        /// </summary>
        public uint nAUXTime;
        
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STARTREST_NOTEEvent(uint nAUXTime)
        {
            this.nAUXTime = nAUXTime;
        }
    }
}
