/*
 * Wraps the COM ActiveX control with the class id above as a Windows Forms control and exposes its
 * notifications as .NET events that a form can subscribe to.
 */
using System;
using System.Windows.Forms;
namespace AxWelbeNor
{
    [System.Windows.Forms.AxHost.ClsidAttribute("{c8b90124-d55e-416e-a861-0af0b4aaecf2}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public partial class AxSYDAVIA_AgentMW : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Starts null and holds the hosted control's interface once it is set.
        /// </summary>
        private WelbeNor._DKFPC_AgentMW ocx;
        private AxSYDAVIA_AgentMWEventMulticaster eventMulticaster;
        /// <summary>
        /// Starts null; this is the AxHost connection point cookie for the control's event source.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The class id given to the base constructor must match the ClsidAttribute so AxHost
        /// creates the same COM class.
        /// </summary>
        public AxSYDAVIA_AgentMW() : 
                base("c8b90124-d55e-416e-a861-0af0b4aaecf2")
        {
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Events with their own handler type carry event data, while RESTTIMEOUT and
        /// ENDTEXTPROCESS use plain EventHandler and carry only EventArgs.
        /// </summary>
        public event AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_NOTAGREEREST_NOTEEventHandler SYDAVIA_EVENT_NOTAGREEREST_NOTE;
        public event System.EventHandler SYDAVIA_EVENT_RESTTIMEOUT_NOTE;
        public event System.EventHandler SYDAVIA_EVENT_ENDTEXTPROCESS_NOTE;
        public event AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONLINE_NOTEEventHandler SYDAVIA_EVENT_AGENTONLINE_NOTE;
        public event AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENT0FFLINE_NOTEEventHandler SYDAVIA_EVENT_AGENT0FFLINE_NOTE;
        public event AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTEEventHandler SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTE;
        public event AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTEEventHandler SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTE;
        public event AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSG_NOTEEventHandler SYDAVIA_EVENT_RECVAGENTMSG_NOTE;
        public event AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTEEventHandler SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTE;
        public event AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RETEventHandler SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RET;
    }
}
