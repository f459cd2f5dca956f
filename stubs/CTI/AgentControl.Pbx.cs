// Plain stand-in for the CTI vendor's ActiveX agent control and the CTI server/PBX behind it,
// which can't be had here. This part is the PBX's and the server's side: the calls the control
// holds, the other agents, and the public methods a test or a try calls to make the PBX act
// (a customer rings an extension, a party answers or hangs up, calls wait in a queue, agents
// come and go). Call them on the thread that created the control.
using System;
using System.Collections.Generic;

namespace CTI
{
    public partial class AgentControl
    {
        class Call
        {
            public ulong ID;
            public string Caller, Called, Ext, WorkNO;
            public bool Incoming;
            public DateTime Start;
            public DateTime? Answer, End;
            // An incoming call that ended unanswered.
            public bool Missed { get { return Incoming && End != null && Answer == null; } }
            public uint TalkSeconds { get { return Answer == null ? 0 : (uint)((End ?? DateTime.Now) - Answer.Value).TotalSeconds; } }
        }

        class Agent
        {
            public string WorkNO, Name, GroupName;
            public uint GroupID;
        }

        readonly List<Call> calls = new List<Call>();
        readonly List<Agent> agents = new List<Agent>();
        readonly Dictionary<uint, uint> waiting = new Dictionary<uint, uint>();
        // Call ids go on from the clock, so that they don't repeat after a restart, as a server's don't.
        ulong lastID = (ulong)DateTime.Now.Ticks / 1000;
        uint tasks;

        Call NewCall(string caller, string called, string ext, bool incoming)
        {
            var c = new Call { ID = ++lastID, Caller = caller, Called = called, Ext = ext, Incoming = incoming, Start = DateTime.Now };
            c.WorkNO = Mine(c) ? workNO : "";
            calls.Add(c);
            return c;
        }

        // A call on the extension of the agent logged in through this control.
        bool Mine(Call c)
        {
            return loggedIn && c.Ext != "" && (c.Ext == ext1 || c.Ext == ext2);
        }

        Call Held(ulong id)
        {
            return calls.Find(c => c.ID == id && c.End == null && Mine(c));
        }

        /// <summary>
        /// A customer rings an extension ("" for the computer operator). The agent logged in at
        /// it through this control is told (INCOMINGCALL_NOTE, call type 1, and its phone rings);
        /// a call that ends unanswered is a missed call. Returns the new call id.
        /// </summary>
        public ulong IncomingCall(string caller, string extension)
        {
            var c = NewCall(caller, extension, extension, true);
            if (!Mine(c)) return c.ID;
            Raise(e => e.SYDAVIA_EVENT_INCOMINGCALL_NOTE(c.ID, 0, 0, caller, extension, "", "", 0, 0, 1));
            SetStatus(Ringing);
            return c.ID;
        }

        /// <summary>
        /// The other side picks up: the customer of a call-out, or the extension of an incoming
        /// call. The agent's call is then talking.
        /// </summary>
        public void Answer(ulong callID)
        {
            var c = calls.Find(x => x.ID == callID && x.End == null && x.Answer == null);
            c.Answer = DateTime.Now;
            if (!Mine(c)) return;
            Raise(e => e.SYDAVIA_EVENT_ANSWEREDCALL_NOTE(c.ID, c.Ext));
            SetStatus(Talking);
        }

        /// <summary>
        /// Either side hangs up; the agent's phone goes back to idle (or busy, when set busy).
        /// </summary>
        public void HangUp(ulong callID)
        {
            var c = calls.Find(x => x.ID == callID && x.End == null);
            c.End = DateTime.Now;
            if (!Mine(c)) return;
            Raise(e => e.SYDAVIA_EVENT_RELEASEDCALL_NOTE(c.ID, 0, 0));
            SetStatus(busy ? Busy : Idle);
        }

        /// <summary>
        /// The number of calls waiting in a queue changes (CALLCHANGEINQ_NOTE).
        /// </summary>
        public void CallsWaiting(uint queueID, uint count)
        {
            waiting[queueID] = count;
            if (connected) Raise(e => e.SYDAVIA_EVENT_CALLCHANGEINQ_NOTE(queueID, count));
        }

        /// <summary>
        /// Another agent logs in to the server in a group (AGENTONLINE_NOTE while this agent is logged in).
        /// </summary>
        public void AgentOnline(string workNO, string agentName, uint groupID, string groupName)
        {
            agents.Add(new Agent { WorkNO = workNO, Name = agentName, GroupID = groupID, GroupName = groupName });
            if (loggedIn) Raise(e => e.SYDAVIA_EVENT_AGENTONLINE_NOTE(workNO, agentName, "", groupID.ToString()));
        }

        /// <summary>
        /// That agent logs out (AGENT0FFLINE_NOTE while this agent is logged in).
        /// </summary>
        public void AgentOffline(string workNO)
        {
            agents.Remove(agents.Find(x => x.WorkNO == workNO));
            if (loggedIn) Raise(e => e.SYDAVIA_EVENT_AGENT0FFLINE_NOTE(0, workNO));
        }
    }
}
