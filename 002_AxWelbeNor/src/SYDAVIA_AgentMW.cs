/*
 * Four plain argument holders, each copying its constructor parameters unchecked into public
 * fields of the same names, so any value, including zero, is kept as given. They share no state
 * and need no call order.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETEvent
    {
        public uint nQueueID;
        public uint nAgentCount;
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETEvent(uint nQueueID, uint nAgentCount)
        {
            // The this prefix is needed because the parameters shadow the fields of the same name.
            this.nQueueID = nQueueID;
            this.nAgentCount = nAgentCount;
        }
    }
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEEvent
    {
        public uint nQueueID;
        public uint nCallCount;
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEEvent(uint nQueueID, uint nCallCount)
        {
            this.nQueueID = nQueueID;
            this.nCallCount = nCallCount;
        }
    }
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECT_RETEvent
    {
        public uint nResult;
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECT_RETEvent(uint nResult)
        {
            this.nResult = nResult;
        }
    }
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNOUT_RETEvent
    {
        /// <summary>
        /// Unlike the uint result of the connect event, this result is a signed short and can hold
        /// negative values.
        /// </summary>
        public short nResult;
        public uint nQueueID;
        public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNOUT_RETEvent(short nResult, uint nQueueID)
        {
            this.nResult = nResult;
            this.nQueueID = nQueueID;
        }
    }
}
