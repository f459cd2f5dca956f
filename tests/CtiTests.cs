using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AxWelbeNor;
using CTI;
using Xunit;

namespace BackEnd.Tests
{
    // The wrapper on a shown Form, as frmMain holds it. Off Windows the wrapper creates the control
    // class that App.config names for the CLSID (the CTI stand-in) and advises its multicaster on the
    // control's connection point; each call returns at once and its events arrive on the UI thread.
    public class CtiTests
    {
        sealed class Host : IDisposable
        {
            public readonly Form Form = new Form();
            public readonly AxSYDAVIA_AgentMW Ax = new AxSYDAVIA_AgentMW();
            public readonly List<string> Seen = new List<string>();
            public readonly string[] Opened;
            readonly int uiThread = Thread.CurrentThread.ManagedThreadId;

            public Host()
            {
                ((ISupportInitialize)Ax).BeginInit();
                Form.Controls.Add(Ax);
                ((ISupportInitialize)Ax).EndInit();
                Form.Load += (s, e) => Seen.Add("load");
                Form.Shown += (s, e) => Seen.Add("shown");
                Ax.SYDAVIA_EVENT_CONNECT_RET += (s, e) => Add("connect " + e.nResult);
                Ax.SYDAVIA_EVENT_LOGIN_RET += (s, e) => Add("login " + e.nResult + " " + e.sAgentName + " " + e.nVDNID);
                Ax.SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTE += (s, e) => Add("status " + e.nStatus.ToString("x"));
                Ax.SYDAVIA_EVENT_CALLOUT_RET += (s, e) => Add("callout " + e.nResult + " " + e.nCalledCallID + " " + e.nTag);
                Ax.SYDAVIA_EVENT_ANSWEREDCALL_NOTE += (s, e) => Add("answered " + e.nCallID);
                Ax.SYDAVIA_EVENT_RELEASEDCALL_NOTE += (s, e) => Add("released " + e.nCallID);
                Ax.SYDAVIA_EVENT_INCOMINGCALL_NOTE += (s, e) => Add("incoming " + e.nCallID + " " + e.sCaller + " " + e.sCalled + " " + e.callType);
                Ax.SYDAVIA_EVENT_GETMISSCALL_RET += (s, e) => Add("missed " + e.sWorkNO + " " + e.sCaller + " " + e.sExtNum);
                Ax.SYDAVIA_EVENT_SETBUSY_RET += (s, e) => Add("busy " + e.nResult);
                Ax.SYDAVIA_EVENT_SETIDLE_RET += (s, e) => Add("idle " + e.nResult);
                Ax.SYDAVIA_EVENT_CALLCHANGEINQ_NOTE += (s, e) => Add("waiting " + e.nCallCount);
                Ax.SYDAVIA_EVENT_CCSRECORD_NOTE += (s, e) => Add("ccs " + e.pSTN_CallID + " " + e.sCaller + ">" + e.sCalled + " " + e.callFlag + " " + e.sExtNum);
                Ax.SYDAVIA_EVENT_GET_CCSRECORD_RET += (s, e) => Add("ccs done " + e.count + " " + e.maxID + " " + e.result);
                Ax.SYDAVIA_EVENT_LOGOUT_RET += (s, e) => Add("logout " + e.nResult);
                Ax.SYDAVIA_EVENT_DISCONNECT_NOTE += (s, e) => Add("disconnect");
                Form.Show();
                Opened = Pump();
            }

            // Events must come on the thread that holds the form.
            void Add(string what)
            {
                Seen.Add(Thread.CurrentThread.ManagedThreadId == uiThread ? what : what + " (other thread)");
            }

            public AgentControl Pbx
            {
                get { return (AgentControl)typeof(AxSYDAVIA_AgentMW).GetField("ocx", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Ax); }
            }

            // Lets the posted events run, then hands back what came and forgets it.
            public string[] Pump()
            {
                for (int i = 0; i < 5; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(2);
                }
                string[] seen = Seen.ToArray();
                Seen.Clear();
                return seen;
            }

            public void LogIn()
            {
                Ax.SYDAVIA_Start();
                Ax.SYDAVIA_ConnectServer("127.0.0.1", 0, "sydavia");
                Ax.SYDAVIA_Login("Company", "8001", "pw", "801", "", "PC");
                Pump();
            }

            public void Dispose()
            {
                Form.Close();
                Form.Dispose();
            }
        }

        [Fact]
        public void ShownFormRunsLoadAndShownAndTheControlsEventsReachTheWrappersHandlers()
        {
            using (var host = new Host())
            {
                Assert.Equal(new[] { "load", "shown" }, host.Opened);
                Assert.NotNull(host.Pbx);

                host.Ax.SYDAVIA_Start();
                host.Ax.SYDAVIA_Login("Company", "8001", "pw", "801", "", "PC");
                host.Ax.SYDAVIA_ConnectServer("127.0.0.1", 0, "sydavia");
                // Each call returns at once; its outcome comes afterwards.
                Assert.Empty(host.Seen);
                Assert.Equal(new[] { "login 1 8001 0", "connect 0" }, host.Pump());
                Assert.Contains("(1)", host.Ax.SYDAVIA_QueryErrorValue(1, 1));

                host.Ax.SYDAVIA_Login("Company", "8001", "pw", "801", "", "PC");
                Assert.Equal(new[] { "login 0 8001 1", "status 20" }, host.Pump());

                host.Ax.SYDAVIA_SetBusy();
                host.Ax.SYDAVIA_SetIdle();
                host.Pbx.CallsWaiting(1, 3);
                Assert.Equal(new[] { "busy 0", "status 2", "idle 0", "status 20", "waiting 3" }, host.Pump());

                host.Ax.SYDAVIA_Logout();
                host.Ax.SYDAVIA_CloseConnect();
                Assert.Equal(new[] { "logout 0", "disconnect" }, host.Pump());
                // Once stopped, the control reports nothing more.
                host.Ax.SYDAVIA_ConnectServer("127.0.0.1", 0, "sydavia");
                host.Ax.SYDAVIA_Stop();
                Assert.Empty(host.Pump());
            }
        }

        [Fact]
        public void DialledCallEchoesItsTagAndItsCalledIdCarriesTheCallsStatus()
        {
            using (var host = new Host())
            {
                host.Ax.SYDAVIA_Start();
                host.Ax.SYDAVIA_CallOut("13800000000", 0, "", 13800000000, 1);
                Assert.Equal(new[] { "callout 2 0 13800000000" }, host.Pump());

                host.LogIn();
                host.Ax.SYDAVIA_CallOut("13800000000", 0, "", 13800000000, 1);
                string[] seen = host.Pump();
                Assert.Equal("status 80", seen[0]);
                ulong id = ulong.Parse(seen[1].Split(' ')[2]);
                Assert.Equal("callout 0 " + id + " 13800000000", seen[1]);

                host.Pbx.Answer(id);
                host.Pbx.HangUp(id);
                Assert.Equal(new[] { "answered " + id, "status 100", "released " + id, "status 20" }, host.Pump());
            }
        }

        [Fact]
        public void UnansweredIncomingCallsAreMissedCallsThatTheFilterSelects()
        {
            using (var host = new Host())
            {
                host.LogIn();
                ulong mine = host.Pbx.IncomingCall("13911112222", "801");
                ulong other = host.Pbx.IncomingCall("02055556666", "802");
                ulong answered = host.Pbx.IncomingCall("13700000000", "801");
                Assert.Equal(new[] { "incoming " + mine + " 13911112222 801 1", "status 40",
                    "incoming " + answered + " 13700000000 801 1", "status 40" }, host.Pump());
                host.Pbx.Answer(answered);
                foreach (ulong id in new[] { mine, other, answered })
                    host.Pbx.HangUp(id);
                host.Pump();

                host.Ax.SYDAVIA_GetMissCall(0x0001, "8001", "", "", "", "", "");
                Assert.Equal(new[] { "missed 8001 13911112222 801" }, host.Pump());
                host.Ax.SYDAVIA_GetMissCall(0x0010, "", "", "", "", "802", "");
                Assert.Equal(new[] { "missed  02055556666 802" }, host.Pump());
                host.Ax.SYDAVIA_GetMissCall(0x0000, "", "", "", "", "", "");
                Assert.Equal(new[] { "missed 8001 13911112222 801", "missed  02055556666 802" }, host.Pump());
            }
        }

        [Fact]
        public void CallHistoryReportsEachHeldCallInTheTimeRangeThenTheCount()
        {
            using (var host = new Host())
            {
                host.LogIn();
                host.Ax.SYDAVIA_CallOut("13800000000", 0, "075588889999", 13800000000, 1);
                ulong dialled = ulong.Parse(host.Pump()[1].Split(' ')[2]);
                ulong incoming = host.Pbx.IncomingCall("13911112222", "801");
                host.Pump();

                string from = DateTime.Now.AddMinutes(-1).ToString("yyyy-MM-dd HH:mm:ss"), to = DateTime.Now.AddMinutes(1).ToString("yyyy-MM-dd HH:mm:ss");
                host.Ax.SYDAVIA_GetCCSRecord(24, 0, "", "", "", from, to);
                Assert.Equal(new[] { "ccs " + dialled + " 075588889999>13800000000 0 801", "ccs " + incoming + " 13911112222>801 1 801",
                    "ccs done 2 " + incoming + " 0" }, host.Pump());

                host.Ax.SYDAVIA_GetCCSRecord(24, 0, "", "", "", "2000-01-01 00:00:00", "2000-01-02 00:00:00");
                Assert.Equal(new[] { "ccs done 0 0 0" }, host.Pump());
            }
        }
    }
}
