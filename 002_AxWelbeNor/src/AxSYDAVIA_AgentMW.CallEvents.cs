/*
 * Declares the public events of the AxSYDAVIA_AgentMW ActiveX host control. Each event is typed by
 * its own delegate, so every handler must match that event's signature. Nothing here raises the
 * events. Code that calls them and code that subscribes to them both go through these
 * declarations.
 */
namespace AxWelbeNor {
    using System.Windows.Forms;
    
    
    public partial class AxSYDAVIA_AgentMW : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Each of these is a field-like event: it stays null until a handler is added with +=.
        /// When it is invoked, the handlers run in the order they were added.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MANUALALLOCCALL_RETEventHandler SYDAVIA_EVENT_MANUALALLOCCALL_RET;
        
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETCALLDATA_RETEventHandler SYDAVIA_EVENT_SETCALLDATA_RET;
        
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUERYCALLDATA_RETEventHandler SYDAVIA_EVENT_QUERYCALLDATA_RET;
        
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_PLAYVOICE_RETEventHandler SYDAVIA_EVENT_PLAYVOICE_RET;
        
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPPLAYVOICE_RETEventHandler SYDAVIA_EVENT_STOPPLAYVOICE_RET;
        
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STARTRECORDFILE_RETEventHandler SYDAVIA_EVENT_STARTRECORDFILE_RET;
        
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPRECORDFILE_RETEventHandler SYDAVIA_EVENT_STOPRECORDFILE_RET;
        
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_COLLECTDTMF_RETEventHandler SYDAVIA_EVENT_COLLECTDTMF_RET;
        
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPCOLLECTDTMF_RETEventHandler SYDAVIA_EVENT_STOPCOLLECTDTMF_RET;
        
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAX_RETEventHandler SYDAVIA_EVENT_SENDFAX_RET;
        
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAX_RETEventHandler SYDAVIA_EVENT_RECVFAX_RET;
        
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_INTERCEPTCALL_RETEventHandler SYDAVIA_EVENT_INTERCEPTCALL_RET;
        
        /// <summary>
        /// Like the events above, this one has a delegate type of its own, so a handler written for
        /// another event fits here only if its parameters match.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_INCOMINGCALL_NOTEEventHandler SYDAVIA_EVENT_INCOMINGCALL_NOTE;
        
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RELEASEDCALL_NOTEEventHandler SYDAVIA_EVENT_RELEASEDCALL_NOTE;
        
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWEREDCALL_NOTEEventHandler SYDAVIA_EVENT_ANSWEREDCALL_NOTE;
        
        /// <summary>
        /// Raised when playback ends on its own, separate from the result of a stop request
        /// reported by SYDAVIA_EVENT_STOPPLAYVOICE_RET.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTEEventHandler SYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTE;
        
        /// <summary>
        /// Using -= on a handler that was never added leaves the event unchanged, and removing the
        /// last handler sets it back to null.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTEEventHandler SYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTE;
    }
}
