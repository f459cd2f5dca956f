/*
 * Drives the main agent window through whole telephone scenarios. Each test builds an Agent, which
 * logs user 8001 in on extension 6010 and starts frmMain; it then raises PBX events through the
 * AgentControl under the ActiveX wrapper, or calls the wrapper's event multicaster directly, pumps
 * the message loop so the handlers run, and asserts on frmMain's fields, status label, call list,
 * popped MDI pages and the message boxes that were caught. Controls and private fields are reached
 * by name through reflection, so renaming one in frmMain fails these tests only at run time.
 * Disposing an Agent closes both windows and pumps on, so late answers land in the test that
 * caused them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AxWelbeNor;
using CTI;
using Xunit;
using Y3呼叫中心坐席;
using Y3呼叫中心坐席.WebServces;
using static BackEnd.Tests.WebServiceTests;

namespace BackEnd.Tests
{
    // The main window's telephone jobs, through frmMain, the 002 wrapper and the CTI stand-in as the
    // program joins them, begun behind the licence check; the web service is the NService stand-in at
    // the address tests/App.config gives (the web side of the records is tested in WebServiceTests).
    public class FrmMainTests
    {
        // The program past the licence check: frmLogIn and the frmMain it made, given what 登录 sets
        // once the dongle (ABC.GetSetting), the user (ABC.CheckLogin) and the licence count pass, then
        // started as 登录 ends (MainStart), on extension 6010. Message boxes are closed and kept.
        // WebServiceAgentTests logs in once with it for all its tests.
        public sealed class Agent : IDisposable
        {
            /// <summary>
            /// Field initializers run in textual order, so the Licence and the box catcher exist
            /// before frmLogIn is constructed; Dispose releases them last.
            /// </summary>
            readonly Licence licence = new Licence();
            public readonly MessageBoxes Boxes = new MessageBoxes();
            public readonly frmLogIn Login = new frmLogIn();
            /// <summary>
            /// Main, Control and Pbx are not created here but read out of the login form, so the
            /// tests work on the very objects the program wired together.
            /// </summary>
            public readonly frmMain Main;
            public readonly AxSYDAVIA_AgentMW Control;
            public readonly AgentControl Pbx;

            public Agent() : this(true)
            {
            }

            /// <summary>
            /// With start false the user is logged in but MainStart is not called, so a test can
            /// act first: click before the extension is logged in, or have the PBX raise calls and
            /// agents before the window starts.
            /// </summary>
            internal Agent(bool start)
            {
                // The chain login form, frmMain, ActiveX wrapper, underlying control is followed
                // through the private fields _frmMain, SYDAVIA_AgentMW and ocx.
                Main = Field<frmMain>(Login, "_frmMain");
                Control = Field<AxSYDAVIA_AgentMW>(Main, "SYDAVIA_AgentMW");
                Pbx = Field<AgentControl>(Control, "ocx");
                try
                {
                    // The login window is shown so the tests can check that MainStart hides it and
                    // that logout shows it again.
                    Login.Show();
                    Field<TextBox>(Login, "txtUser").Text = "8001";
                    // Both extension fields get 6010, the extension the test calls ring; the tests
                    // expect the title, the popping and the missed-call lists to follow it.
                    Login._pbxTel1 = Login._pbxUser = "6010";
                    bool isUp;
                    int licences;
                    DateTime serverTime;
                    // CheckLogin writes straight into frmMain's isUpTel, isUpTelToCTI, isDownTel,
                    // strIVRName and isAllowDJ through its out parameters; isUp, the licence count
                    // and the server time are left unused.
                    Assert.True(ABC.CheckLogin("8001", Password, "6010", ClientVersion, ABC.ProcessorId, out isUp, out licences,
                        out serverTime, out Main.isUpTel, out Main.isUpTelToCTI, out Main.isDownTel, out Main.strIVRName, out Main.isAllowDJ));
                    // a user allowed to snatch calls
                    Main.isAllowDJ = true;
                    // frmMain gets the login form and the credentials as the login would hand
                    // them; the logout test expects this same form to be shown again.
                    Main._frmLogin = Login;
                    Main.StrUserID = "8001";
                    Main.StrPassword = Password;
                    if (start) Start();
                }
                catch
                {
                    // Without this a failed login or start would leave windows open and the
                    // licence and box catcher alive into the next test.
                    Dispose();
                    throw;
                }
            }

            public void Start()
            {
                // The CTI server's address and port; Pump then waits until the window is visible
                // and returns false if it never becomes so, which fails the assert.
                Main.MainStart("127.0.0.1", 12843);
                Assert.True(Pump(() => Main.Visible));
            }

            public T Get<T>(string field)
            {
                // Reads a private field of frmMain by name; the type given must match the field's
                // or the cast fails.
                return Field<T>(Main, field);
            }

            // A click on a button or menu item of the main window; a button the designer hides (that
            // PerformClick passes over) has its handler called.
            public void Click(string name)
            {
                object item = Get<object>(name);
                if (item is ToolStripItem) ((ToolStripItem)item).PerformClick();
                else if (((Button)item).Visible) ((Button)item).PerformClick();
                else typeof(frmMain).GetMethod(name + "_Click", Any).Invoke(Main, new object[] { item, EventArgs.Empty });
                // Pumping after every click lets the events and window messages the click queued
                // run before the test checks anything.
                Pump();
            }

            public void Dial(string number)
            {
                // textBox2 is the dial box and button4 the dial button.
                Get<TextBox>("textBox2").Text = number;
                Click("button4");
            }

            public string Status
            {
                // The text of this label is what the tests compare against each phone state.
                get { return Get<Label>("lblTelMsg").Text; }
            }

            // frmMain's call list: type, status, call id, called-call id, peer number, tag.
            public string[] Calls
            {
                get
                {
                    // Each entry is flattened to one string so a whole list is compared in order;
                    // a fresh dial, for example, reads "CALLOUT CALLING 0 0 13812345678
                    // 13812345678" while both ids are still 0.
                    return Get<IEnumerable>("m_CallInfoList").Cast<frmMain.SYDAVIA_CallInfo>()
                        .Select(c => c.Type + " " + c.Status + " " + c.CallID + " " + c.CalledCallID + " " + c.PeerObjectNO + " " + c.Tag).ToArray();
                }
            }

            // The customer pages popped for calls (their Tag is the call id).
            public Form[] Popped
            {
                // MDI children without a Tag are left out of the count.
                get { return Main.MdiChildren.Where(f => f.Tag != null).ToArray(); }
            }

            public void Dispose()
            {
                // A test that exits the program has already disposed Main, and Close on a disposed
                // form throws ObjectDisposedException.
                if (!Main.IsDisposed) Main.Close();
                Login.Dispose();
                // the web service's late answers (a failed record shows a box) stay with this test
                for (int i = 0; i < 15; i++) Pump();
                // The box catcher is released only after the pumping, so boxes raised by those
                // late answers are still caught and closed.
                Boxes.Dispose();
                licence.Dispose();
            }
        }

        [Fact]
        public void LoginShowsTheMainWindowHidesTheLoginWindowAndOpensTheCustomerPage()
        {
            // Agent(false) lets the window be checked both before and after MainStart.
            using (var agent = new Agent(false))
            {
                Assert.False(agent.Main.Visible);
                agent.Start();
                Assert.True(agent.Main.Visible);
                Assert.False(agent.Login.Visible);
                Assert.False(Field<TextBox>(agent.Login, "txtUser").Enabled);
                // The extension given at login shows in the title.
                Assert.Equal("友米CRM坐席 分机:6010", agent.Main.Text);
                // After start only the customer page is open, and no box was raised during the
                // whole login and start.
                Assert.Equal(new[] { "客户管理" }, agent.Main.MdiChildren.Select(f => f.Text));
                // the user's rights from the login check show their menus
                Assert.True(agent.Get<ToolStripMenuItem>("上传呼叫任务ToolStripMenuItem").Available);
                Assert.True(agent.Get<ToolStripMenuItem>("获取全部未接来电TToolStripMenuItem").Available);
                Assert.Equal("空闲[已签入]", agent.Status);
                Assert.Empty(agent.Boxes);
            }
        }

        [Fact]
        public void StatusLabelNamesEachPhoneStateAndRestartsItsElapsedTime()
        {
            using (var agent = new Agent())
            {
                // The timer must be running once the window has started.
                Assert.True(agent.Get<System.Windows.Forms.Timer>("timer1").Enabled);
                // a call without a caller number, answered before any number was dialled or popped
                ulong blank = agent.Pbx.IncomingCall("", "6010");
                agent.Pbx.Answer(blank);
                Pump();
                // A blank caller number still shows the brackets, with three stars in place of
                // digits.
                Assert.Equal("通话中...【***】", agent.Status);
                agent.Pbx.HangUp(blank);
                Pump();
                // _DateTimeNow is the moment the state last changed; it is read while idle and
                // compared after the ringing call to show the change reset it.
                DateTime idleSince = agent.Get<DateTime>("_DateTimeNow");
                // The pause keeps the next state change from falling on the same clock tick as
                // idleSince, so the strict comparison can hold.
                Thread.Sleep(20);
                ulong id = agent.Pbx.IncomingCall("13911112222", "6010");
                Pump();
                Assert.Equal("正在振铃...", agent.Status);
                Assert.True(agent.Get<DateTime>("_DateTimeNow") > idleSince);
                agent.Pbx.Answer(id);
                Pump();
                // The number is masked: for an 11-digit number the first 3 digits stay and the
                // other 8 become stars.
                Assert.Equal("通话中...【139********】", agent.Status);
                // A call in talk turns the label red.
                Assert.Equal(Color.Red, agent.Get<Label>("lblTelMsg").BackColor);
                agent.Pbx.HangUp(id);
                Pump();
                Assert.Equal("空闲[已签入]", agent.Status);
            }
        }

        [Fact]
        public void DialledNumberIsCalledOutWithTheReplacementCallerNumberWhileItsBoxIsShown()
        {
            using (var agent = new Agent())
            {
                agent.Dial("13812345678");
                Assert.Equal("外呼中...", agent.Status);
                // The first click shows txtZJ and the button then reads 默认主叫; while it is shown
                // the next dial presents the number typed there, and a second click hides it and
                // calls go out from the extension again.
                agent.Click("button3");
                Assert.Equal("默认主叫", agent.Get<Button>("button3").Text);
                agent.Get<TextBox>("txtZJ").Text = "075588889999";
                agent.Dial("13800000001");
                agent.Click("button3");
                Assert.Equal("更换主叫", agent.Get<Button>("button3").Text);
                agent.Dial("13800000002");

                // the PBX's record of the three calls: who the customer saw calling
                var callers = new List<string>();
                // The handler is attached before the history is fetched so every record note is
                // captured; Pump waits for the box that ends the fetch.
                agent.Control.SYDAVIA_EVENT_CCSRECORD_NOTE += (s, e) => callers.Add(e.sCalled + " from " + e.sCaller);
                agent.Main.ShowHQLH();
                Field<Button>(agent.Main.ActiveMdiChild, "btnGet").PerformClick();
                Pump(() => agent.Boxes.Count > 0);
                // The first and last calls show the extension as caller; only the middle one,
                // dialled while txtZJ was shown, shows the typed number.
                Assert.Equal(new[] { "13812345678 from 6010", "13800000001 from 075588889999", "13800000002 from 6010" }, callers);
            }
        }

        [Fact]
        public void CallListFindsADialByItsTagAndACallByEitherOfItsIds()
        {
            using (var agent = new Agent())
            {
                // DialogTel adds the entry at once, before the PBX answers: both ids are still 0
                // and the tag holds the dialled number.
                agent.Main.DialogTel("13812345678");
                Assert.Equal(new[] { "CALLOUT CALLING 0 0 13812345678 13812345678" }, agent.Calls);
                // Once the dial's result is handled, the entry found by its tag gets the
                // called-call id.
                Pump();
                ulong dialled = agent.Get<IEnumerable>("m_CallInfoList").Cast<frmMain.SYDAVIA_CallInfo>().Single().CalledCallID;
                Assert.Equal(new[] { "CALLOUT CALLING 0 " + dialled + " 13812345678 13812345678" }, agent.Calls);

                // a result whose tag no dial holds gets an entry of its own, without a number
                new AxSYDAVIA_AgentMWEventMulticaster(agent.Control).SYDAVIA_EVENT_CALLOUT_RET(0, 77, 78, 0, 8001);
                ulong incoming = agent.Pbx.IncomingCall("13911112222", "6010");
                agent.Pbx.Answer(dialled);
                Pump();
                // The answered dial now comes after the later entries, and once answered it takes
                // its id as call id as well while its tag falls to 0.
                Assert.Equal(new[] { "CALLOUT CALLING 0 77  8001", "INCOMINGCALL INCOMING " + incoming + " " + incoming + " 13911112222 0",
                    "CALLOUT TALKING " + dialled + " " + dialled + " 13812345678 0" }, agent.Calls);
                agent.Pbx.Answer(incoming);
                Pump();
                Assert.Equal("INCOMINGCALL TALKING " + incoming + " " + incoming + " 13911112222 0", agent.Calls.Last());
            }
        }

        [Fact]
        public void IncomingCallPopsItsCustomerPageOncePerCall()
        {
            using (var agent = new Agent())
            {
                ulong first = agent.Pbx.IncomingCall("13911112222", "6010");
                Pump();
                // _nCallID holds the id of the call just popped.
                Assert.Equal(first, agent.Get<ulong>("_nCallID"));
                // the same call told again opens no second page; another call from the number does
                new AxSYDAVIA_AgentMWEventMulticaster(agent.Control).SYDAVIA_EVENT_INCOMINGCALL_NOTE(first, 0, 0, "13911112222", "6010", "", "", 0, 0, 1);
                Pump();
                // With the first call hung up, a new call id from the same number pops a second
                // page.
                agent.Pbx.HangUp(first);
                ulong second = agent.Pbx.IncomingCall("13911112222", "6010");
                // a call to another extension is not this agent's
                agent.Pbx.IncomingCall("13700000000", "6020");
                Pump();
                // Exactly two pages: their title masks the number and their Tag is the call id.
                Assert.Equal(new[] { "客户来电【139********】 " + first, "客户来电【139********】 " + second },
                    agent.Popped.Select(f => f.Text + " " + f.Tag));
            }
        }

        [Fact]
        public void BusyButtonAsksForBusyThenIdleAndFollowsTheResult()
        {
            using (var agent = new Agent(false))
            {
                // Before MainStart the extension is not logged in, so the request is refused and
                // reported in a box.
                agent.Click("btnBusy");
                Assert.Equal(new[] { "免打扰操作失败！错误代码：请先登录分机！" }, agent.Boxes);
                agent.Start();

                var button = agent.Get<Button>("btnBusy");
                // Tag stays null until a result arrives; as the rest of the test shows, "1" then
                // stands for busy and "0" for idle.
                Assert.Null(button.Tag);
                agent.Click("btnBusy");
                Assert.Equal("取消免打扰", button.Text);
                Assert.Equal(Color.Red, button.ForeColor);
                Assert.Equal("示忙", agent.Status);
                agent.Click("btnBusy");
                Assert.Equal("示忙", button.Text);
                Assert.Equal("0", button.Tag);
                Assert.Equal("空闲[已签入]", agent.Status);

                // a refused request leaves the button in the state it was asked to leave
                var sink = new AxSYDAVIA_AgentMWEventMulticaster(agent.Control);
                // With result 2 each request is reported as failed, and the Tag goes to the state
                // the request was meant to leave: a refused idle leaves "1", a refused busy leaves
                // "0".
                sink.SYDAVIA_EVENT_SETIDLE_RET(2);
                Pump();
                Assert.Equal("1", button.Tag);
                sink.SYDAVIA_EVENT_SETBUSY_RET(2);
                Pump();
                Assert.Equal("0", button.Tag);
                // The boxes arrive in the order of the failures: the one before start, then the
                // refused idle, then the refused busy.
                Assert.Equal(new[] { "免打扰操作失败！错误代码：请先登录分机！", "取消免打扰失败！", "设置免打扰失败！" }, agent.Boxes);
            }
        }

        [Fact]
        public void MissedCallsOfTheAgentAndOfAllPopTheFirstThreeThenTheTipLeadsToTheCallHistory()
        {
            using (var agent = new Agent(false))
            {
                // before the login: one rings this extension, one another; then two ring the agent
                agent.Pbx.HangUp(agent.Pbx.IncomingCall("13900000001", "6010"));
                agent.Pbx.HangUp(agent.Pbx.IncomingCall("13900000002", "6020"));
                agent.Start();
                agent.Pbx.HangUp(agent.Pbx.IncomingCall("13900000003", "6010"));
                agent.Pbx.HangUp(agent.Pbx.IncomingCall("13900000004", "6010"));
                // The pages popped by the two calls after start are closed so the following counts
                // start from the pages the menus open.
                Pump();
                foreach (Form page in agent.Popped) page.Close();

                // this agent's: by work number and by extension
                agent.Click("未接来电WToolStripMenuItem");
                // Three of the four missed calls rang 6010, one before start and two after, so
                // three pages open and the tip stays hidden.
                Assert.Equal(3, agent.Get<int>("_MissTelQty"));
                Assert.Equal(3, agent.Popped.Length);
                Assert.False(agent.Get<Panel>("panel_MissTip").Visible);

                // all of them, counted afresh: the fourth shows the tip instead of a page
                agent.Click("获取全部未接来电TToolStripMenuItem");
                // All four are counted this time; the first three pop pages of their own on top of
                // the three open already (3 + 3 = 6).
                Assert.Equal(4, agent.Get<int>("_MissTelQty"));
                Assert.Equal(6, agent.Popped.Length);
                Assert.True(agent.Get<Panel>("panel_MissTip").Visible);
                Assert.Equal("获得了4个未接来电，请按确定进入【通话历史】查看更多内容。", agent.Get<Label>("lbl_MissTip").Text);
                // button1 is the tip's confirm button: it hides the panel and opens the call
                // history page.
                agent.Click("button1");
                Assert.False(agent.Get<Panel>("panel_MissTip").Visible);
                Assert.Equal("通话历史(&T)", agent.Main.ActiveMdiChild.Text);
                Assert.Empty(agent.Boxes);
            }
        }

        [Fact]
        public void WaitingCallCountShowsOnTheWaitButton()
        {
            using (var agent = new Agent())
            {
                var button = agent.Get<Button>("btnTelWaitNums");
                // The count given, 3, shows in brackets on the button in red; a count of 0 brings
                // back the bare caption.
                agent.Pbx.CallsWaiting(1, 3);
                Pump();
                Assert.Equal("来电等待[3]", button.Text);
                Assert.Equal(Color.Red, button.ForeColor);
                agent.Pbx.CallsWaiting(1, 0);
                Pump();
                Assert.Equal("来电等待", button.Text);
            }
        }

        [Fact]
        public void TransferStopPlayAndSnatchActOnTheCtiServersCalls()
        {
            using (var agent = new Agent())
            {
                var results = new List<string>();
                agent.Control.SYDAVIA_EVENT_TRANSFERAGENT_RET += (s, e) => results.Add("transfer " + e.nResult + " " + e.nCallID);
                agent.Control.SYDAVIA_EVENT_STOPPLAYVOICE_RET += (s, e) => results.Add("stop " + e.nResult + " " + e.nCallID);
                agent.Control.SYDAVIA_EVENT_SNATCHCALL_RET += (s, e) => results.Add("snatch " + e.nResult + " " + e.nCallID);

                // no incoming call yet: stop-play sends nothing; a transfer needs a target
                agent.Click("btnStopPlay");
                agent.Click("btnTranffic");
                // btnTranffic only shows the panel; button2 sends the transfer, which is refused
                // while textBox1 holds no extension.
                Assert.True(agent.Get<Panel>("panelTranffic").Visible);
                agent.Click("button2");
                Assert.Equal(new[] { "目标分机号码填写错误！" }, agent.Boxes);

                ulong id = agent.Pbx.IncomingCall("13911112222", "6010");
                agent.Pbx.Answer(id);
                Pump();
                // With an answered incoming call, stop-play and the transfer to 6011 act on it;
                // the transfer hides the panel and leaves the agent idle.
                agent.Click("btnStopPlay");
                agent.Get<TextBox>("textBox1").Text = "6011";
                agent.Click("button2");
                Assert.False(agent.Get<Panel>("panelTranffic").Visible);
                Assert.Equal("空闲[已签入]", agent.Status);

                // a call ringing at another extension is taken over
                ulong other = agent.Pbx.IncomingCall("13700000000", "6020");
                // btnDJ takes over the call ringing at 6020, which the agent may do because
                // isAllowDJ was set at login.
                agent.Click("btnDJ");
                // Only three results: the first stop-play and the refused transfer sent nothing to
                // the server.
                Assert.Equal(new[] { "stop 0 " + id, "transfer 0 " + id, "snatch 0 " + other }, results);
                Assert.StartsWith("通话中...", agent.Status);
            }
        }

        [Fact]
        public void CallTaskIsUploadedToTheBackEndThenStartedOnTheCtiServer()
        {
            using (var agent = new Agent())
            {
                agent.Click("上传呼叫任务ToolStripMenuItem");
                Form upload = agent.Main.ActiveMdiChild;
                // Numbers on separate lines are counted one each, so two lines upload two numbers.
                Field<TextBox>(upload, "txtTel").Text = "13800000011\r\n13800000012";
                Field<Button>(upload, "btnSave").PerformClick();
                Pump(() => agent.Boxes.Count > 0);
                Assert.Equal(new[] { "上传了2个号码。" }, agent.Boxes);

                var started = new List<string>();
                agent.Control.SYDAVIA_EVENT_CALLOUTREQUEST_RET += (s, e) => started.Add("started " + e.nResult);
                agent.Click("开启呼叫任务ToolStripMenuItem");
                Form start = agent.Main.ActiveMdiChild;
                // The task name is the IVR name CheckLogin returned for the user.
                Field<TextBox>(start, "txtTask").Text = agent.Main.strIVRName;
                Field<Button>(start, "btnStart").PerformClick();
                Pump();
                Assert.Equal(new[] { "started 0" }, started);
            }
        }

        [Fact]
        public void CallHistoryRowsTakeTheirTypeAndNumberByTheRulesAndAreSaved()
        {
            using (var agent = new Agent())
            {
                // the area prefix is the user's, from the login check: 0755
                ulong talked = agent.Pbx.IncomingCall("075513911112222", "6010");
                agent.Pbx.Answer(talked);
                // Holding the answered call over a second makes its Secs at least 1.
                Thread.Sleep(1100);
                agent.Pbx.HangUp(talked);
                agent.Pbx.HangUp(agent.Pbx.IncomingCall("013900000001", "6010"));
                // A call with no extension is recorded with 电脑话务员 as its ZXNO, IsComputer 1 and an
                // empty BJTel.
                agent.Pbx.HangUp(agent.Pbx.IncomingCall("01088886666", ""));
                agent.Dial("13812345678");
                Pump();

                agent.Main.ShowHQLH();
                Field<Button>(agent.Main.ActiveMdiChild, "btnGet").PerformClick();
                Pump(() => agent.Boxes.Count > 0);
                Assert.Equal(new[] { "保存通话历史成功，共4条。" }, agent.Boxes);

                DataRow[] rows = agent.Main.TableCCS.Rows.Cast<DataRow>().ToArray();
                // One row per call in the order they happened; the dialled call, never answered,
                // is typed OutLose.
                Assert.Equal(new[] { Tel1("13911112222"), Tel1("13900000001"), Tel1("01088886666"), Tel1("13812345678") },
                    rows.Select(r => r["Tel1"]));
                Assert.Equal(new[] { (int)ABC.TelType.InCome, (int)ABC.TelType.InNotDone, (int)ABC.TelType.InNotDone, (int)ABC.TelType.OutLose },
                    rows.Select(r => (int)r["Type"]));
                Assert.True((int)rows[0]["Secs"] >= 1);
                Assert.Equal(new object[] { "6010", "6010", "电脑话务员", "6010" }, rows.Select(r => r["ZXNO"]));
                Assert.Equal(new object[] { 0, 0, 1, 0 }, rows.Select(r => r["IsComputer"]));
                Assert.Equal(new object[] { "6010", "6010", "", "" }, rows.Select(r => r["BJTel"]));
            }
        }

        [Fact]
        public void AgentListsFollowTheGroupsAtLoginAndAgentsComingAndGoing()
        {
            using (var agent = new Agent(false))
            {
                // Two agents are online before start; the lists afterwards hold the groups read at
                // start plus later changes: 8004 joins group 1 and 8002 leaves it.
                agent.Pbx.AgentOnline("8002", "李四", 1, "售后");
                agent.Pbx.AgentOnline("8003", "王五", 2, "销售");
                agent.Start();
                agent.Pbx.AgentOnline("8004", "赵六", 1, "售后");
                agent.Pbx.AgentOffline("8002");
                Pump();
                var groups = agent.Get<Dictionary<uint, frmMain.SYDAVIA_GroupInfo>>("m_GroupInfoList");
                Assert.Equal(new[] { "1 售后: 8004 赵六", "2 销售: 8003 王五" }, groups.Values.Select(g => g.ID + " " + g.Name + ": "
                    + string.Join(", ", g.AgentList.Select(a => a.NO + " " + a.Name))));
            }
        }

        [Fact]
        public void LogoutBringsTheLoginWindowBackAndExitStopsTheControl()
        {
            using (var agent = new Agent())
            {
                agent.Click("注销ToolStripMenuItem");
                // Pump waits for the box raised by the login window's automatic new login.
                Pump(() => agent.Boxes.Count > 0);
                Assert.False(agent.Main.Visible);
                Assert.True(agent.Login.Visible);
                // the login window logs in again at once, which stops at the licence dongle here
                Assert.Equal(new[] { ABC.DogError }, agent.Boxes);
                // The account is marked logged out even though the login window is showing again.
                Assert.False(agent.Get<frmMain.SYDAVIA_AccountInfo>("m_Account").bLogIn);

                // Starting again from the same objects brings the main window back and hides the
                // login window.
                agent.Start();
                Assert.False(agent.Login.Visible);
                var seen = new List<string>();
                agent.Control.SYDAVIA_EVENT_CALLCHANGEINQ_NOTE += (s, e) => seen.Add("waiting");
                agent.Click("退出EToolStripMenuItem");
                Assert.True(agent.Main.IsDisposed);
                Assert.True(agent.Login.IsDisposed);
                agent.Pbx.CallsWaiting(1, 2);
                Pump();
                // seen stays empty: once the program has exited, the control delivers no further
                // events, even when the PBX reports waiting calls.
                Assert.Empty(seen);
            }
        }
    }
}
