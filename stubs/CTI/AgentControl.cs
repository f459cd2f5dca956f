// Plain stand-in for the CTI vendor's ActiveX agent control and the CTI server/PBX behind it,
// which can't be had here. It takes the calls the program makes, returns at once, and reports
// each outcome afterwards as the matching _DKFPC_AgentMWEvents event on the thread that created
// it (the UI thread), to the sinks advised on its connection point. The calls it holds are the
// ones that went through it; the PBX's side is started by the public methods in AgentControl.Pbx.cs.
// No server is contacted: ConnectServer's address is not used.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using WelbeNor;

namespace CTI
{
    public partial class AgentControl : _DKFPC_AgentMW, IConnectionPointContainer, IConnectionPoint
    {
        // The agent's own states, as SELFSTATUSUPDATE_NOTE carries them.
        public const uint Busy = 0x002, Idle = 0x020, Ringing = 0x040, CallingOut = 0x080, Talking = 0x100;
        // Result codes; QueryErrorValue names them.
        public const uint NotConnected = 1, NotLoggedIn = 2, NoSuchCall = 3, BadNumber = 4;
        static readonly string[,] Errors = { { "成功", "Success" }, { "未连接服务器", "Not connected to the server" },
            { "坐席未登录", "Agent not logged in" }, { "呼叫不存在", "No such call" }, { "号码无效", "Invalid number" } };

        // A window of the thread that creates the control carries its events, as a COM control's come on
        // its apartment's thread (Mono's WindowsFormsSynchronizationContext posts to the first UI thread
        // of the process, whichever thread asks).
        readonly Control ui = new Control();
        readonly List<_DKFPC_AgentMWEvents> sinks = new List<_DKFPC_AgentMWEvents>();
        bool started, connected, loggedIn, busy;
        uint status;
        string workNO = "", ext1 = "", ext2 = "";

        public AgentControl()
        {
            _ = ui.Handle;
        }

        // Posts one event to every sink; nothing is delivered once the control is stopped.
        void Raise(Action<_DKFPC_AgentMWEvents> notify)
        {
            ui.BeginInvoke((MethodInvoker)(() => { if (started) foreach (var sink in sinks) notify(sink); }));
        }

        void SetStatus(uint s)
        {
            status = s;
            Raise(e => e.SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTE(s, 0));
        }

        public int SYDAVIA_Start()
        {
            started = true;
            return 0;
        }

        public void SYDAVIA_Stop()
        {
            started = connected = loggedIn = false;
        }

        public void SYDAVIA_ConnectServer(string pServerIP, int ServerPort, string pConnectPasswd)
        {
            connected = true;
            Raise(e => e.SYDAVIA_EVENT_CONNECT_RET(0));
        }

        public int SYDAVIA_CloseConnect()
        {
            connected = loggedIn = false;
            Raise(e => e.SYDAVIA_EVENT_DISCONNECT_NOTE());
            return 0;
        }

        public uint SYDAVIA_Login(string pVDNName, string WorkNO, string PassWord, string ExtensionNum1, string ExtensionNum2, string ComputerName)
        {
            uint r = connected ? 0 : NotConnected;
            // the one VDN the server has
            uint vdn = r == 0 ? 1u : 0;
            string name = agents.Find(a => a.WorkNO == WorkNO)?.Name ?? WorkNO;
            Raise(e => e.SYDAVIA_EVENT_LOGIN_RET(r, name, "", vdn, 0));
            if (r != 0) return r;
            loggedIn = true;
            busy = false;
            workNO = WorkNO;
            ext1 = ExtensionNum1;
            ext2 = ExtensionNum2;
            foreach (var g in agents.GroupBy(a => a.GroupID))
                Raise(e => e.SYDAVIA_EVENT_GROUPINFO(g.Key, g.First().GroupName));
            SetStatus(Idle);
            return 0;
        }

        public uint SYDAVIA_Logout()
        {
            short r = (short)(loggedIn ? 0 : NotLoggedIn);
            loggedIn = false;
            Raise(e => e.SYDAVIA_EVENT_LOGOUT_RET(r));
            return (uint)r;
        }

        public string SYDAVIA_QueryErrorValue(uint ErrorCode, ushort IsChinese)
        {
            int lang = IsChinese != 0 ? 0 : 1;
            string text = ErrorCode < Errors.GetLength(0) ? Errors[ErrorCode, lang] : lang == 0 ? "未知错误" : "Unknown error";
            return text + " (" + ErrorCode + ")";
        }

        public uint SYDAVIA_GetAgentsInfo(uint nGroupID)
        {
            if (!loggedIn) return NotLoggedIn;
            foreach (var a in agents.Where(a => a.GroupID == nGroupID))
                Raise(e => e.SYDAVIA_EVENT_AGENTINFO(a.WorkNO, a.Name, Idle, "", a.GroupID, a.GroupName));
            Raise(e => e.SYDAVIA_EVENT_AGENTINFOSENDCOMPLETE_NOTE());
            return 0;
        }

        // pPrivateInfo carries the replacement caller number; without one the call shows the extension.
        public uint SYDAVIA_CallOut(string pCalledNo, uint nQueueID, string pPrivateInfo, ulong nTag, uint nVDNID)
        {
            uint r = !loggedIn ? NotLoggedIn : pCalledNo.Trim() == "" ? BadNumber : 0;
            ulong id = 0, agentLeg = 0;
            if (r == 0)
            {
                id = NewCall(pPrivateInfo != "" ? pPrivateInfo : ext1, pCalledNo, ext1, false).ID;
                agentLeg = ++lastID;
                SetStatus(CallingOut);
            }
            Raise(e => e.SYDAVIA_EVENT_CALLOUT_RET(r, id, agentLeg, 0, nTag));
            return r;
        }

        public uint SYDAVIA_SetBusy()
        {
            uint r = loggedIn ? 0 : NotLoggedIn;
            Raise(e => e.SYDAVIA_EVENT_SETBUSY_RET(r));
            if (r != 0) return r;
            busy = true;
            if (status == Idle) SetStatus(Busy);
            return 0;
        }

        public uint SYDAVIA_SetIdle()
        {
            uint r = loggedIn ? 0 : NotLoggedIn;
            Raise(e => e.SYDAVIA_EVENT_SETIDLE_RET(r));
            if (r != 0) return r;
            busy = false;
            if (status == Busy) SetStatus(Idle);
            return 0;
        }

        // Filter bits: 0x0001 selects the calls of a work number (that rang an agent logged in), 0x0010
        // those that rang an extension while no agent was logged in on it; 0x0000 gives all.
        public uint SYDAVIA_GetMissCall(uint nMissCallFilter, string pDstWorkNO, string pACDSplitName, string pCaller, string pCalled, string pExtNum, string pTime)
        {
            if (!loggedIn) return NotLoggedIn;
            foreach (var c in calls.Where(c => c.Missed && ((nMissCallFilter & 0x0001) == 0 || c.WorkNO == pDstWorkNO)
                && ((nMissCallFilter & 0x0010) == 0 || c.Ext == pExtNum && c.WorkNO == "")))
                Raise(e => e.SYDAVIA_EVENT_GETMISSCALL_RET(c.WorkNO, "", c.Caller, c.Called, c.Ext, Text(c.Start)));
            return 0;
        }

        // Starts a call task already uploaded; the reply counts what this control holds.
        public uint SYDAVIA_CallOutRequest(string pCalled, string pCaller, uint nQueueID, string pDstWorkNO, uint nCallOutType, uint nAutoCallOut, ulong nTag)
        {
            uint r = loggedIn ? 0 : NotLoggedIn;
            if (r == 0) tasks++;
            var live = calls.Where(c => c.End == null).ToList();
            Raise(e => e.SYDAVIA_EVENT_CALLOUTREQUEST_RET((int)r, agents.Count + 1, (int)waiting.Values.Sum(w => w), tasks,
                (uint)live.Count(c => !c.Incoming), (uint)live.Count, nTag));
            return r;
        }

        public uint SYDAVIA_StopPlayVoice(ulong nCallID, uint nCollectDTMF)
        {
            uint r = Held(nCallID) != null ? 0 : NoSuchCall;
            Raise(e => e.SYDAVIA_EVENT_STOPPLAYVOICE_RET(r, nCallID));
            return r;
        }

        // The call goes to the target extension and leaves this agent's phone.
        public uint SYDAVIA_TransferAgent(ulong nCallID, string pDstWorkNO, short nTransferType, short nConnectMode, string pPrivateInfo)
        {
            var c = Held(nCallID);
            uint r = c != null ? 0 : NoSuchCall;
            Raise(e => e.SYDAVIA_EVENT_TRANSFERAGENT_RET(r, nCallID));
            if (c == null) return r;
            c.Ext = pDstWorkNO;
            c.WorkNO = "";
            SetStatus(busy ? Busy : Idle);
            return 0;
        }

        // Picks up a call ringing at another extension (of the agent pDstWorkNO, or any when empty).
        public uint SYDAVIA_SnatchCall(string pDstWorkNO)
        {
            var c = calls.Find(x => x.Answer == null && x.End == null && x.Incoming && !Mine(x) && (pDstWorkNO == "" || x.WorkNO == pDstWorkNO));
            uint r = loggedIn && c != null ? 0 : loggedIn ? NoSuchCall : NotLoggedIn;
            Raise(e => e.SYDAVIA_EVENT_SNATCHCALL_RET(r, r == 0 ? c.ID : 0));
            if (r != 0) return r;
            c.Ext = ext1;
            c.WorkNO = workNO;
            c.Answer = DateTime.Now;
            SetStatus(Talking);
            return 0;
        }

        // Sends the calls held that began in the time range (and after nID), then the count. Times are
        // to the second, as the records give them.
        public uint SYDAVIA_GetCCSRecord(uint CCS_CDR_Filter, ulong nID, string Caller, string Called, string ExtNum, string StartTime, string EndTime)
        {
            uint r = loggedIn ? 0 : NotLoggedIn;
            string from = Text(DateTime.Parse(StartTime, CultureInfo.InvariantCulture)), to = Text(DateTime.Parse(EndTime, CultureInfo.InvariantCulture));
            var found = r != 0 ? new List<Call>() : calls.Where(c => c.ID > nID && string.CompareOrdinal(Text(c.Start), from) >= 0
                && string.CompareOrdinal(Text(c.Start), to) <= 0).ToList();
            foreach (var c in found)
                Raise(e => e.SYDAVIA_EVENT_CCSRECORD_NOTE(c.ID, c.Caller, c.Called, Text(c.Start), c.TalkSeconds, c.Incoming ? 1u : 0u, c.Ext));
            Raise(e => e.SYDAVIA_EVENT_GET_CCSRECORD_RET((uint)found.Count, found.Select(c => c.ID).DefaultIfEmpty(nID).Max(), r));
            return r;
        }

        static string Text(DateTime t)
        {
            return t.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        // The connection point of _DKFPC_AgentMWEvents, the only one the control has.
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DKFPC_AgentMWEvents).GUID) throw new COMException("No such connection point", unchecked((int)0x80040200));
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            sinks.Add((_DKFPC_AgentMWEvents)pUnkSink);
            pdwCookie = sinks.Count;
        }

        public void Unadvise(int dwCookie) => throw new NotSupportedException();
        public void GetConnectionInterface(out Guid pIID) => throw new NotSupportedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotSupportedException();
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
    }
}
