using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Agsoft.WinApp.Common;
using AxWelbeNor;
using POS.DataAccess;
using POS.WinForm.Forms;
using Xunit;
using Y3呼叫中心坐席;
using Y3呼叫中心坐席.mdi;
using Y3呼叫中心坐席.WebServces;
using static BackEnd.Tests.WebServiceTests;

namespace BackEnd.Tests
{
    // The program's jobs on the web service NService.asmx through ABC and frmMain, against the stand-in
    // stubs/NService at the address tests/App.config gives, begun behind the licence check.
    public class WebServiceTests : IDisposable
    {
        internal const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        internal static readonly string Password = UserAccess.Encrypt("123");
        internal static readonly string ClientVersion = typeof(frmMain).Assembly.GetName().Version.ToString();

        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        // What ABC.GetSetting sets past the licence check; undone by Dispose.
        public sealed class Licence : IDisposable
        {
            readonly string url = ABC.WebServiceURL, name = ABC.WebServiceName, processorId = ABC.ProcessorId;

            // Mono: in an AppDomain other than the first (the test runner's), System.Web's start, which a web
            // service call makes, replaces the config file's settings; it is made here and they are put back.
            static Licence()
            {
                RuntimeHelpers.RunClassConstructor(Type.GetType("System.Web.HttpRuntime, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a").TypeHandle);
                typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null,
                    Activator.CreateInstance(typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true));
            }

            public Licence()
            {
                ABC.WebServiceURL = StaticData.WebServiceURL;
                ABC.WebServiceName = StaticData.WebServiceName;
                ABC.ProcessorId = "A1B2C3D4";
            }

            public void Dispose()
            {
                ABC.WebServiceURL = url;
                ABC.WebServiceName = name;
                ABC.ProcessorId = processorId;
            }
        }

        // Closes each message box the program shows and keeps its text.
        public sealed class MessageBoxes : List<string>, IDisposable
        {
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

            public MessageBoxes()
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        Add(Field<string>(form, "msgbox_text"));
                        form.Close();
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        // Lets the UI thread run until the condition gives other than false or null (10 s at most), then a little more.
        internal static T Pump<T>(Func<T> until)
        {
            T found;
            for (int i = 0; Equals(found = until(), default(T)) && i < 500; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Pump();
            return found;
        }

        internal static void Pump()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        // The stand-in's own read of its call records (SWTelList); the proxy has none.
        [System.Web.Services.WebServiceBinding]
        public class TelListReader : SoapHttpClientProtocol
        {
            [SoapDocumentMethod("http://tempuri.org/GetTelList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
            public DataSet GetTelList()
            {
                return (DataSet)Invoke("GetTelList", new object[0])[0];
            }
        }

        internal static DataRow[] Records(Func<DataRow, bool> which)
        {
            using (var reader = new TelListReader { Url = StaticData.WebServiceURL + "/Webserices/NService.asmx" })
                return reader.GetTelList().Tables[0].Rows.Cast<DataRow>().Where(which).ToArray();
        }

        internal static DataRow Record(ulong callID, Func<DataRow, bool> when = null)
        {
            return Pump(() => Records(r => (string)r["nCallID"] == callID.ToString() && (when == null || when(r))).FirstOrDefault());
        }

        // A number as the program sends it (ABC.Dstring) less the random digit on each side.
        internal static string Tel1(string tel)
        {
            string sent = ABC.Dstring(tel);
            return sent.Substring(1, sent.Length - 2);
        }

        readonly Licence licence = new Licence();
        bool isUp;
        int licences;
        string ivrName;

        public void Dispose()
        {
            licence.Dispose();
        }

        bool CheckLogin(string userID, string password, string extension, string version = null)
        {
            DateTime serverTime;
            bool isUpTel, isUpTelToCTI, isDownTel, isAllowDJ;
            return ABC.CheckLogin(userID, password, extension, version ?? ClientVersion, ABC.ProcessorId, out isUp, out licences,
                out serverTime, out isUpTel, out isUpTelToCTI, out isDownTel, out ivrName, out isAllowDJ);
        }

        [Fact]
        public void LoginCheckPassesTheRightPasswordAndHandsOnTheUsersSettings()
        {
            Assert.True(CheckLogin("8001", Password, "6010"));
            // frmLogIn goes on: the licence count is this licence's, no update, the IVR name for frmMain
            Assert.Equal(ABC.BarcodeNum, licences);
            Assert.False(isUp);
            Assert.Equal("外呼", ivrName);
            Assert.Equal("0755", ABC._strQH);
        }

        [Fact]
        public void LoginIsRefusedOnAWrongPasswordOrExtensionAndForAnotherLicenceCount()
        {
            Assert.True(CheckLogin("8001", Password, "6010"));
            // a refused login leaves the last user's area prefix
            Assert.False(CheckLogin("8002", Password, "6020"));
            Assert.Equal("0755", ABC._strQH);
            Assert.Contains("登录的分机号码不在允许范围！", Assert.Throws<Exception>(() => CheckLogin("8001", Password, "6020")).Message);
            // 8002 holds another licence count: frmLogIn stops at 用户许可序列号错误
            Assert.True(CheckLogin("8002", UserAccess.Encrypt("456"), "6020"));
            Assert.NotEqual(ABC.BarcodeNum, licences);
        }

        [Fact]
        public void AnOlderVersionWritesTheUpdateToUpdateTmpAndStartsTheUpdater()
        {
            Assert.True(CheckLogin("8001", Password, "6010", "2.9.0.0"));
            Assert.True(isUp);
            string log = Path.Combine(Application.StartupPath, "Update.log");
            File.Delete(log);
            using (var boxes = new MessageBoxes())
            {
                ABC.LoadUpdate();
                Assert.Equal(new[] { "点击[确定]开始启动升级程序！" }, boxes);
            }
            Assert.Equal("Y3 3.0.0.0", File.ReadAllText(Path.Combine(Application.StartupPath, "Update.Tmp")));
            Assert.Contains(": Update.Tmp, 10 bytes", Pump(() => File.Exists(log) && new FileInfo(log).Length > 0 ? File.ReadAllText(log) : null));
        }
    }

    // The jobs of the main window, logged in once for them all.
    public class WebServiceAgentTests : IClassFixture<FrmMainTests.Agent>
    {
        readonly FrmMainTests.Agent agent;

        public WebServiceAgentTests(FrmMainTests.Agent agent)
        {
            this.agent = agent;
        }

        // As on the program's UI thread, its web service calls complete in Windows Forms' synchronization
        // context, not in the test runner's, which would wait for them.
        void OnTheUiThread()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        // The other side answers, talks a second and hangs up.
        void Talk(ulong callID)
        {
            agent.Pbx.Answer(callID);
            Thread.Sleep(1100);
            agent.Pbx.HangUp(callID);
        }

        [Fact]
        public void ShownMainWindowOpensTheCustomerPageWithTheUsersDmsKey()
        {
            OnTheUiThread();
            var page = (frmIE)agent.Main.MdiChildren.Single(f => f.Text == "客户管理");
            string sku = ABC.GetDMSSku("8001", ABC.ProcessorId);
            Assert.NotEqual(UserAccess.Encrypt(""), sku);
            Assert.EndsWith("/DMS/Default.aspx?ProgramID=101&SKU=" + UserAccess.Encrypt(sku + Password + ABC.ProcessorId) + "&UserID=8001", page.webUrl);
        }

        [Fact]
        public void DialOutIsRecordedAsAnsweredOnTheAgentsExtension()
        {
            OnTheUiThread();
            DateTime start = DateTime.Now;
            agent.Main.DialogTel("13812345678");
            DataRow dialled = Pump(() => Records(r => (string)r["Tel1"] == Tel1("13812345678") && (DateTime)r["WorkDate"] >= start).FirstOrDefault());
            Assert.Equal((int)ABC.TelType.OutAnswer, dialled["Type"]);
            Assert.Equal("6010", dialled["ZXNO"]);
            Assert.Equal("E0001", dialled["UserPKID"]);
        }

        [Fact]
        public void IncomingCallIsRecordedOpensItsCustomerPageAndIsMarkedDoneThenFinished()
        {
            OnTheUiThread();
            ulong id = agent.Pbx.IncomingCall("13987654321", "6010");
            DataRow call = Record(id);
            Assert.Equal((int)ABC.TelType.InNotDone, call["Type"]);
            Assert.Equal(Tel1("13987654321"), call["Tel1"]);
            Assert.Equal("6010", call["BJTel"]);
            var page = (frmIE)agent.Main.MdiChildren.Single(f => id.ToString().Equals(f.Tag));
            Assert.Contains("&UserID=8001&nCallID=" + id + "&Tel=", page.webUrl);

            // the CTI server answers it for the agent (it is done), then it ends (its seconds)
            new AxSYDAVIA_AgentMWEventMulticaster(agent.Control).SYDAVIA_EVENT_AUTOANSWERCALL_NOTE(id, 0);
            Assert.NotNull(Record(id, r => (int)r["Type"] == (int)ABC.TelType.InDone));
            Talk(id);
            Assert.NotNull(Record(id, r => (int)r["Secs"] >= 1));
        }

        [Fact]
        public void MissedCallFetchedFromTheCtiServerIsRecorded()
        {
            OnTheUiThread();
            ulong id = agent.Pbx.IncomingCall("13700001111", "6010");
            agent.Pbx.HangUp(id);
            Record(id);
            // the CTI server gives no call id for it: the program numbers it by the time
            ulong now = (ulong)DateTime.Now.Ticks;
            agent.Click("未接来电WToolStripMenuItem");
            DataRow missed = Pump(() => Records(r => (string)r["Tel1"] == Tel1("13700001111") && ulong.Parse((string)r["nCallID"]) > now).FirstOrDefault());
            Assert.Equal((int)ABC.TelType.InNotDone, missed["Type"]);
            Assert.Equal("6010", missed["ZXNO"]);
        }

        [Fact]
        public void UploadedCallTaskIsStoredUnderItsIvrNameAndListed()
        {
            OnTheUiThread();
            ABC.DelOutTelByPKID("外呼");
            agent.Click("上传呼叫任务ToolStripMenuItem");
            var upload = agent.Main.MdiChildren.OfType<UpTel>().Single();
            Field<TextBox>(upload, "txtTel").Text = "13800000001\r\n13800000002";
            Field<Button>(upload, "btnSave").PerformClick();
            Assert.Contains("上传了2个号码。", agent.Boxes);

            int total;
            DataSet list = ABC.GetCallTelList("外呼", out total);
            Assert.Equal(2, total);
            Assert.Equal(new[] { "13800000001", "13800000002" }, list.Tables[0].Rows.Cast<DataRow>().Select(r => Security.Explain((string)r["Tel"])));
        }

        [Fact]
        public void CtiCallHistoryIsSavedToTheBackEnd()
        {
            OnTheUiThread();
            ulong theirs = agent.Pbx.IncomingCall("13600002222", "6020");
            ulong mine = agent.Pbx.IncomingCall("13600001111", "6010");
            Talk(mine);
            Record(mine);

            // as the call history page asks for it
            agent.Main.ShowHQLH();
            Field<Button>(agent.Main.MdiChildren.OfType<GetLH>().Single(), "btnGet").PerformClick();
            // a call recorded already takes the history's type and seconds
            Assert.True((int)Record(mine, r => (int)r["Type"] == (int)ABC.TelType.InCome)["Secs"] >= 1);
            // a new one is stored, under the user of its seat
            DataRow other = Record(theirs);
            Assert.Equal((int)ABC.TelType.InNotDone, other["Type"]);
            Assert.Equal("E0002", other["UserPKID"]);
            Assert.Contains(agent.Boxes, text => text.StartsWith("保存通话历史成功"));
        }
    }
}
