/*
 * Runs an MDI main window around an ActiveX agent middleware control, SYDAVIA_AgentMW, which sends
 * every telephony result and notice back as an event. The login form drives the control through
 * MainStart and LogIn. The control answers through CONNECT_RET and LOGIN_RET, which report to
 * _frmLogin, and LOGIN_RET sets m_Account.bLogIn, which gates most other handlers. Once logged in,
 * the handlers keep skills, groups, queues and agents in dictionaries and each call leg in
 * m_CallInfoList, locking each collection on itself. Call events record calls through ABC and open
 * frmIE web tabs tagged with the call ID. Menu items open pages through MDIFormIsOpen, which
 * reuses a tab whose title matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;//调用其他程序
using System.Threading;//开启线程

using AxWelbeNor;
using Y3呼叫中心坐席.WebServces;
using Agsoft.WinApp.Common;
using POS.BusinessSystem;
using POS.DataAccess;

namespace Y3呼叫中心坐席
{
    public partial class frmMain : Form
    {

        /// <summary>
        /// The login form that owns the session. It must be assigned before any connect, login,
        /// logout or disconnect event arrives, since those handlers call into it. Its _pbxTel1 is
        /// passed with every call record, and FormClosed closes it.
        /// </summary>
        public frmLogIn _frmLogin;
        /// <summary>
        /// VDN ID from a successful LOGIN_RET. It is passed as the last argument of every
        /// SYDAVIA_CallOut and stays 0 until a login succeeds.
        /// </summary>
        private uint _nVDNID = 0;
        /// <summary>
        /// Read by GetHideTelForLabe. While true, labels and tab titles show numbers with their
        /// last eight digits masked.
        /// </summary>
        public bool _isHideTel = true;
        /// <summary>
        /// Cleared by DialogTel while a dial is pending and set back to true when the CALLOUT_RET
        /// result arrives.
        /// </summary>
        private bool _isMustShowFrm = true;

        
        /// <summary>
        /// Explicit int values for the call kinds stored in SYDAVIA_CallInfo.Type. DialogTel and
        /// CALLOUT_RET store CALLOUT, and INCOMINGCALL_NOTE stores INCOMINGCALL.
        /// </summary>
        public enum CallType : int{
            CALLOUT = 0,
            CAOLLAGENT = 1,
            INCOMINGCALL = 2
        }

        /// <summary>
        /// Stage of a call leg in m_CallInfoList. A dial starts at CALLING, a ringing inbound call
        /// at INCOMING, and both answer handlers rebuild the entry as TALKING.
        /// </summary>
        public enum CallStatus:int{
            CALLING = 0,
            INCOMING = 1,
            TALKING = 2,
            HOLDING = 3
        }
        private delegate void ClearDataDelegate();

        /// <summary>
        /// Session state of the logged-in agent. m_Account is a field, not a copy, so assignments
        /// such as m_Account.bLogIn = true change the stored value directly.
        /// </summary>
        public struct SYDAVIA_AccountInfo
        {
            public string CompanyName;
            public string WorkNO;
            public string AgentName;
            public string Extension1;
            public string Extension2;
            public string ComputerName;
            public string RightSet;
            /// <summary>
            /// Set true only by a successful LOGIN_RET and cleared by a failed login or
            /// InitAccountInfo. Most event handlers return early while it is false.
            /// </summary>
            public bool bLogIn;
            public bool bSignIn;
        }

        /// <summary>
        /// One queue as reported by QUEUEINFO events, stored in m_QueueInfoList under its ID.
        /// SkillID and GroupID link it to entries in the other two dictionaries.
        /// </summary>
        public struct SYDAVIA_QueueInfo
        {
            public uint ID;
            public string Name;
            public uint SkillID;
            public uint GroupID;
            public uint AutoSignIn;
        }

        /// <summary>
        /// A struct whose AgentList is a reference. Copies of the struct taken from the dictionary
        /// share one list, so agents can be added through item.Value without writing the struct
        /// back.
        /// </summary>
        public struct SYDAVIA_GroupInfo
        {
            public uint ID;
            public string Name;
            /// <summary>
            /// Created empty when GROUPINFO first sees the group. It is filled by AGENTINFO and
            /// trimmed by AGENTOFFLINE_NOTE, and a later GROUPINFO for the same ID keeps it.
            /// </summary>
            public List<SYDAVIA_AgentInfo> AgentList;
        }

        /// <summary>
        /// One skill from SKILLINFO events, keyed by ID in m_SkillInfoList; later events update
        /// Name and Level in place of a new entry.
        /// </summary>
        public struct SYDAVIA_SkillInfo
        {
            public uint ID;
            public string Name;
            public uint Level;
        }

        /// <summary>
        /// One agent within a group. NO holds the work number that both the online and offline
        /// handlers match on.
        /// </summary>
        public struct SYDAVIA_AgentInfo
        {
            public string NO;
            public string Name;
            public uint Status;
            public string ComputerName;
        }

        /// <summary>
        /// One call leg in m_CallInfoList. Because this is a struct, a change of status removes the
        /// old entry and adds a rebuilt one rather than editing it in place.
        /// </summary>
        public struct SYDAVIA_CallInfo
        {
            public CallType Type;
            public CallStatus Status;
            /// <summary>
            /// An inbound call sets CallID and CalledCallID to the same value. A dial gets
            /// CalledCallID from CALLOUT_RET. Both answer handlers match an event's call ID against
            /// either field.
            /// </summary>
            public ulong CallID;
            public ulong CalledCallID;
            public string LocalObjectNO;
            public string PeerObjectNO;
            public short LineType;
            public string TrunkGroup;
            public string PrivateInfo;
            public uint GroupID;
            public uint SkillID;
            /// <summary>
            /// For a dial this holds the dialed number as a ulong, for example "13800138000"
            /// becomes 13800138000; CALLOUT_RET finds the pending entry by comparing it with
            /// e.nTag.
            /// </summary>
            public ulong Tag;
            /// <summary>
            /// Cause code copied from CALLOUT_RET; the answer handlers rebuild the entry without
            /// it, so it returns to 0.
            /// </summary>
            public uint Cause;

        }

        /// <summary>
        /// Strips one leading "9", then masks the number if _isHideTel is set. Example:
        /// "913800138000" becomes "13800138000" (11 characters), which shows as "138" followed by
        /// eight asterisks. With hiding on, anything shorter than 8 characters, the empty string
        /// included, shows as "***". A null number throws on StartsWith.
        /// </summary>
        private string GetHideTelForLabe(string strTel)
        {
            // Only the first "9" is removed: "99123" becomes "9123".
            if (strTel.StartsWith("9")) strTel = strTel.Remove(0,1);

            if (_isHideTel)
            {
                // Keeps Length - 8 leading characters; a number of exactly 8 characters shows as
                // eight asterisks with no prefix.
                if (strTel.Length < 8) return "***";
                else return strTel.Substring(0, strTel.Length - 8) + "********";
            }
            else return strTel;
        }

        /// <summary>
        /// 外呼电话
        /// </summary>
        /// <param name="strTel"></param>
        /// <param name="strClueID"></param>
        public void DialogTel(string strTel, string strClueID = "")
        {
            // The masked form is only used for the status label; the full number is kept for the
            // dial itself.
            string strTelogo = GetHideTelForLabe(strTel);
            // The default "" clears any clue left from an earlier dial. CALLOUT_RET passes _clueID
            // with the call record.
            ClueID = strClueID;

            // setTelLabelMsg pumps window messages, so this text is painted before the dial
            // request goes out.
            setTelLabelMsg("准备拨打" + strTelogo + ",请听到铃声后摘机");

            _isMustShowFrm = false; //关闭弹屏
            // getStateDesc reads this to show the number in the talking state (0x100).
            _strTelTmp = strTel;

            // Event handlers also change this list, so every access locks it.
            lock (m_CallInfoList)
            {
                SYDAVIA_CallInfo item = new SYDAVIA_CallInfo();
                item.Type = CallType.CALLOUT;
                item.PeerObjectNO = strTel;
                item.Status = CallStatus.CALLING;
                // Convert.ToUInt64 throws FormatException for any non-digit character, such as "-"
                // or a space, before anything is sent. The numeric number doubles as the request
                // tag that SYDAVIA_AgentMW_SYDAVIA_EVENT_CALLOUT_RET matches on.
                item.Tag = Convert.ToUInt64(strTel);
                //增加到通话列表等待返回信息
                m_CallInfoList.Add(item);
            }

            // An alternate caller number is sent only while txtZJ is shown (button3 toggles it)
            // and holds text; otherwise an empty string is passed.
            string strzj = txtZJ.Visible && txtZJ.Text.Trim() != string.Empty ? txtZJ.Text.Trim() : "";
            // The fourth argument repeats the conversion used for item.Tag, which lets CALLOUT_RET
            // pair its result with the entry added above.
            SYDAVIA_AgentMW.SYDAVIA_CallOut(strTel, 0, strzj, Convert.ToUInt64(strTel), _nVDNID);


        }

        /// <summary>
        /// Call ID of the most recent inbound call. btnStopPlay and the transfer button act on it,
        /// and it stays 0 until the first inbound call.
        /// </summary>
        private ulong _nCallID = 0;
        /// <summary>
        /// Time of the last status update from SELFSTATUSUPDATE_NOTE; lblTelMsg_Paint shows the
        /// time elapsed since then.
        /// </summary>
        private DateTime _DateTimeNow = DateTime.Now;
        /// <summary>
        /// The last number dialed or received. DialogTel, CALLOUT_RET and TelInDisPlay set it, and
        /// getStateDesc shows it masked during a call.
        /// </summary>
        private string _strTelTmp = string.Empty;

        #region 公共方法
        /// <summary>
        /// Write-only; the stored ID goes into web URLs, SKU keys and every ABC call record.
        /// </summary>
        public string StrUserID
        {
            set
            {
                _strUserID = value;
            }


        }

        /// <summary>
        /// Write-only; the stored password is mixed into the SKU key and passed to the ABC record
        /// calls.
        /// </summary>
        public string StrPassword
        {
            set
            {
                _strPassword = value;


            }
        }

        /// <summary>
        /// Computed on first use and cached. It takes ABC.WebServiceURL and replaces
        /// ABC.WebServiceName with "DMS"; a null or empty cache triggers the computation again.
        /// </summary>
        private string StrWebURL
        {
            get
            {
                if (_strWebURL == null || _strWebURL == string.Empty)
                {

                    //直接使用dms域名就好了
                    _strWebURL = ABC.WebServiceURL.Replace(ABC.WebServiceName, "DMS");
                }

                return _strWebURL;
            }



        }

        /// <summary>
        /// Write-only setter for _clueID, which CALLOUT_RET attaches to the outgoing call record.
        /// </summary>
        public string ClueID
        {
            set
            {
                _clueID = value;
            }
        }

        /// <summary>
        /// Shows the main form, then activates the first MDI child whose Text equals strFrmText
        /// exactly and returns true. It returns false without opening anything when no title
        /// matches.
        /// </summary>
        public bool MDIFormIsOpen(string strFrmText)
        {
            this.Show();
            foreach (Form frm in this.MdiChildren)
            {
                if (frm.Text == strFrmText)
                {
                    frm.Activate();
                    return true;
                }
            } 
            return false;
        }

        /// <summary>
        /// 重载
        /// 如果打开了重复的 自动关闭，然后创建新的 置顶
        /// </summary>
        /// <param name="form"></param>
        /// <returns></returns>
        public bool MDIFormIsOpen(ref Form form)
        {
            // A child with the same Text wins: it is activated and handed back through form, and
            // the caller's new instance is never shown. Otherwise the new form gets this window's
            // icon, becomes an MDI child, is shown, and false is returned. Callers that need fresh
            // content in a reused tab set webUrl again when this returns true.
            this.Show();
            foreach (Form frm in this.MdiChildren)
            {
                if (frm.Text == form.Text)
                {
                    frm.Activate();
                    form = frm;
                    return true;
                }
            }
            form.Icon = this.Icon;
           
            // MdiParent is set before Show so the form opens as a child tab and not as a separate
            // top-level window.
            form.MdiParent = this;
            form.Show();
            return  false ;
        }
        #endregion 公共方法
        
        /// <summary>
        /// 坐席账号
        /// </summary>
        string _strUserID;
        /// <summary>
        /// 坐席密码
        /// </summary>
        string _strPassword;
        /// <summary>
        /// 套餐DMS
        /// </summary>
        string _strWebURL;
        /// <summary>
        /// Page address for the agent status and blacklist menu item; it is assigned from outside
        /// this class.
        /// </summary>
        public string _systemManagerURL;
        /// <summary>
        /// Clue attached to the next outgoing call record; set through ClueID by DialogTel.
        /// </summary>
        public string _clueID;

        /// <summary>
        /// Skills keyed by server ID, filled after login and cleared by InitData.
        /// </summary>
        private Dictionary<uint, SYDAVIA_SkillInfo> m_SkillInfoList;
        /// <summary>
        /// Groups keyed by server ID; each value shares its AgentList with every copy taken from
        /// the dictionary.
        /// </summary>
        private Dictionary<uint, SYDAVIA_GroupInfo> m_GroupInfoList;
        /// <summary>
        /// Queues keyed by server ID, written only by QUEUEINFO events.
        /// </summary>
        private Dictionary<uint, SYDAVIA_QueueInfo> m_QueueInfoList;
        /// <summary>
        /// Open call legs. DialogTel and the call handlers add or replace entries, matching by Tag,
        /// CallID or CalledCallID.
        /// </summary>
        private List<SYDAVIA_CallInfo> m_CallInfoList;

        /// <summary>
        /// True after SYDAVIA_Start. MainStop logs out and stops the control only while it is set,
        /// and then clears it.
        /// </summary>
        private bool m_bStart;
        /// <summary>
        /// True once a CONNECT_RET succeeds and false again after a disconnect or logout. MainStart
        /// calls SYDAVIA_Start only while it is false.
        /// </summary>
        private bool m_bConnect;
        private SYDAVIA_AccountInfo m_Account;

        /// <summary>
        /// The "ip:port" that MainStart compares with its new target. It starts empty, so a first
        /// call with a real address goes to the differing-address branch.
        /// </summary>
        private string m_ServerAddress;

        public frmMain()
        {
            InitializeComponent();

            // The collections must exist before InitData runs, because it locks each one, and lock
            // on a null reference throws ArgumentNullException.
            this.m_SkillInfoList = new Dictionary<uint, SYDAVIA_SkillInfo>();
            this.m_GroupInfoList = new Dictionary<uint, SYDAVIA_GroupInfo>();
            this.m_QueueInfoList = new Dictionary<uint, SYDAVIA_QueueInfo>();
            this.m_CallInfoList = new List<SYDAVIA_CallInfo>();

            this.m_Account = new SYDAVIA_AccountInfo();


            // Clears the just-created collections and resets m_Account, leaving bLogIn false.
            this.InitData();

            this.m_bStart = false;
            this.m_bConnect = false;
            this.m_ServerAddress = "";

            // This static setting covers every control in the process. With it off, handlers that
            // set label text and button colours directly do not throw cross-thread exceptions.
            Control.CheckForIllegalCrossThreadCalls = false;
        }


        /// <summary>
        /// Permission flags set from outside before the form is first shown; frmMain_Shown turns
        /// them into menu and button visibility.
        /// </summary>
        public bool isUpTel = false;
        public bool isUpTelToCTI = false;
        public bool isDownTel = false;
        public string strIVRName;
        public bool isAllowDJ = false;

        /// <summary>
        /// Resets every account field except CompanyName, which LogIn overwrites on the next
        /// attempt.
        /// </summary>
        public void InitAccountInfo()
        {
            m_Account.AgentName = "";
            m_Account.ComputerName = "";
            m_Account.bLogIn = false;
            m_Account.bSignIn = false;
            m_Account.Extension1 = "";
            m_Account.Extension2 = "";
            m_Account.RightSet = "";
            m_Account.WorkNO = "";
        }

        /// <summary>
        /// Clears every cache and the call list, each under its own lock, then resets the account.
        /// It runs at construction, on disconnect and on logout, and afterwards the gated handlers
        /// ignore events until the next login.
        /// </summary>
        public void InitData()
        {
            lock (m_SkillInfoList)
            {
                this.m_SkillInfoList.Clear();
            }
            lock (m_GroupInfoList)
            {
                this.m_GroupInfoList.Clear();
            }
            lock (m_QueueInfoList)
            {
                m_QueueInfoList.Clear();
            }
            lock (m_CallInfoList)
            {
                this.m_CallInfoList.Clear();
            }

            this.InitAccountInfo();
        }

        /// <summary>
        /// Starts the control unless a connection is already up, then picks a case. If the new
        /// "ip:port" equals m_ServerAddress and the agent is logged in, it closes the connection;
        /// if not logged in, it connects. If the address differs and the agent is logged in, it
        /// reports ConnectReturn(0) to the login form without connecting; otherwise it connects.
        /// Example: ("host", 5000) is compared as "host:5000".
        /// </summary>
        public void MainStart(string ServerIp, int ServerPort)
        {
            if (!this.m_bConnect)
            {
                // SYDAVIA_Start runs on every call made while not connected, so repeated attempts
                // after a failed connect start the control again.
                this.SYDAVIA_AgentMW.SYDAVIA_Start();
                this.m_bStart = true;
            }

            string strServerAddress = ServerIp + ":" + ServerPort.ToString();

            if (this.m_ServerAddress.Equals(strServerAddress))
            {
                if (this.m_Account.bLogIn)
                {
                    this.SYDAVIA_AgentMW.SYDAVIA_CloseConnect();
                }
                else
                {
                    // The third argument is a fixed string passed to every ConnectServer request.
                    this.SYDAVIA_AgentMW.SYDAVIA_ConnectServer(ServerIp, ServerPort, "sydavia");
                }
            }
            else
            {
                if (this.m_Account.bLogIn)
                {
                    // A logged-in session on another address gets an immediate success result,
                    // with no connect request made.
                    this._frmLogin.ConnectReturn(0);
                }
                else
                {
                    this.SYDAVIA_AgentMW.SYDAVIA_ConnectServer(ServerIp, ServerPort, "sydavia");
                }
            }
        }

        /// <summary>
        /// Logs out before stopping the control, and does nothing unless MainStart has started it.
        /// Clearing m_bStart makes a second call a no-op. FormClosing calls it.
        /// </summary>
        public void MainStop()
        {
            if (this.m_bStart)
            {
                this.SYDAVIA_AgentMW.SYDAVIA_Logout();
                this.SYDAVIA_AgentMW.SYDAVIA_Stop();
                this.m_bStart = false;
            }
        }

        /// <summary>
        /// Stores the account fields before the request, so they are in place when LOGIN_RET
        /// arrives. The password is only passed to the control and is not kept in m_Account.
        /// AgentName and RightSet come from LOGIN_RET.
        /// </summary>
        public void LogIn(string CompanyName, string UserAccount, string PassWork, string Extension1, string Extension2, string ComputerName)
        {

            m_Account.CompanyName = CompanyName;
            m_Account.WorkNO = UserAccount;
            m_Account.Extension1 = Extension1;
            m_Account.Extension2 = Extension2;
            m_Account.ComputerName = ComputerName;

            this.SYDAVIA_AgentMW.SYDAVIA_Login(CompanyName, UserAccount, PassWork, Extension1, Extension2, ComputerName);
        }

        /// <summary>
        /// Asks the control for the text of an error code. The second argument is always 1 here,
        /// and the text is used in error dialogs.
        /// </summary>
        public string GetErroInfo(uint nErrorCode)
        {
            return this.SYDAVIA_AgentMW.SYDAVIA_QueryErrorValue(nErrorCode, 1);
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            // The title carries the extension stored by LogIn, so LogIn must have run before the
            // form is first shown.
            this.Text = "友米CRM坐席 分机:" + m_Account.Extension1;
            // These flags are read only once, when the form is first shown; changing them later
            // does not update the menus.
            this.上传呼叫任务ToolStripMenuItem.Visible = this.isUpTel;
            this.开启呼叫任务ToolStripMenuItem.Visible = this.isUpTelToCTI;
            this.获取全部未接来电TToolStripMenuItem.Visible = this.isDownTel;
            this.btnDJ.Visible = this.isAllowDJ;

            // Opens the customer management tab at start-up; the handler ignores its arguments, so
            // nulls are acceptable.
            this.客户管理KToolStripMenuItem_Click(null,null);

            // The charge query item is hidden when ABC.IsYXRecord is true.
            话费查询ToolStripMenuItem.Visible = !ABC.IsYXRecord;
            // The 300 ms timer repaints lblTelMsg so its elapsed-time clock keeps moving.
            timer1.Enabled = true;
            timer1.Start();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            
            // Logging out and stopping the control here runs before the window is destroyed.
            this.MainStop();
            
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Stop();
            // Closing the login form as well ends the session from both windows.
            _frmLogin.Close();
        }

        private void setTelLabelMsg(string strMsg)
        {
            this.lblTelMsg.Text = strMsg;
            // Pumps pending messages so the label repaints at once. Clicks and other queued events
            // may be handled inside this call.
            Application.DoEvents();
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_CONNECT_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECT_RETEvent e)
        {
            // Result 0 means connected. Any other value leaves m_bConnect as it was but is still
            // handed to the login form.
            if (0 == e.nResult)
            {
                this.m_bConnect = true;
            }
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_CONNECT_RET ");
            this._frmLogin.ConnectReturn(e.nResult);
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_LOGIN_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGIN_RETEvent e)
        {
            // The login form hears the result before this form records it.
            this._frmLogin.LogInReturn(e.nResult);

            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_LOGIN_RET ");

            if (0 == e.nResult)
            {
                m_Account.AgentName = e.sAgentName;
                m_Account.RightSet = e.sRightList;
                m_Account.bLogIn = true;
                // Kept for every later SYDAVIA_CallOut.
                _nVDNID = e.nVDNID;



                // Show goes through Invoke so the form is shown on its own UI thread.
                MethodInvoker show = new MethodInvoker(this.Show);
                this.Invoke(show);

            }
            else
            {
                this.m_Account.bLogIn = false;
            }
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_SKILLINFO(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SKILLINFOEvent e)
        {
            if (!this.m_Account.bLogIn)
            {
                return;
            }

            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_SKILLINFO ");

            lock (m_SkillInfoList)
            {
                // First sighting adds the skill; a repeat ID updates Name and Level.
                if (!this.m_SkillInfoList.ContainsKey(e.nID))
                {
                    SYDAVIA_SkillInfo item = new SYDAVIA_SkillInfo();
                    item.ID = e.nID;
                    item.Name = e.sSkillName;
                    item.Level = e.nSkillLevel;

                    this.m_SkillInfoList.Add(item.ID, item);
                }
                else
                {
                    // The dictionary returns a copy of the struct, so the changed copy must be
                    // stored back or the update is lost.
                    SYDAVIA_SkillInfo info = this.m_SkillInfoList[e.nID];
                    info.Name = e.sSkillName;
                    info.Level = e.nSkillLevel;
                    this.m_SkillInfoList[e.nID] = info;
                }
            }
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_GROUPINFO(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GROUPINFOEvent e)
        {
            if (!this.m_Account.bLogIn)
            {
                return;
            }

            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_GROUPINFO ");

            lock (this.m_GroupInfoList)
            {
                // A new group starts with an empty agent list. A repeat event renames the group
                // and keeps the existing list.
                if (!this.m_GroupInfoList.ContainsKey(e.nID))
                {
                    SYDAVIA_GroupInfo item = new SYDAVIA_GroupInfo();
                    item.AgentList = new List<SYDAVIA_AgentInfo>();
                    item.ID = e.nID;
                    item.Name = e.sGroupName;
                    this.m_GroupInfoList.Add(item.ID, item);
                }
                else
                {
                    SYDAVIA_GroupInfo item = this.m_GroupInfoList[e.nID];
                    item.Name = e.sGroupName;
                    this.m_GroupInfoList[e.nID] = item;
                }

            }
            // Outside the lock, each group event requests that group's agents, which then arrive
            // as AGENTINFO events.
            this.SYDAVIA_AgentMW.SYDAVIA_GetAgentsInfo(e.nID);
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_QUEUEINFO(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUEUEINFOEvent e)
        {
            if (!this.m_Account.bLogIn)
            {
                return;
            }

            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_QUEUEINFO ");

            if (!this.m_Account.bLogIn)
            {
                return;
            }

            lock (this.m_QueueInfoList)
            {

                // Insert or overwrite by queue ID; the overwrite path copies, changes and stores
                // back, as for skills.
                if (!this.m_QueueInfoList.ContainsKey(e.nID))
                {
                    SYDAVIA_QueueInfo item = new SYDAVIA_QueueInfo();
                    item.ID = e.nID;
                    item.Name = e.sQueueName;
                    item.SkillID = e.nSkillID;
                    item.GroupID = e.nGroupID;
                    item.AutoSignIn = (uint)e.nAutoSignIn;

                    this.m_QueueInfoList.Add(item.ID, item);

                }
                else
                {
                    SYDAVIA_QueueInfo item = this.m_QueueInfoList[e.nID];
                    item.Name = e.sQueueName;
                    item.SkillID = e.nSkillID;
                    item.GroupID = e.nGroupID;
                    item.AutoSignIn = (uint)e.nAutoSignIn;
                    this.m_QueueInfoList[e.nID] = item;
                }
            }
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTINFO(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINFOEvent e)
        {
            if (!this.m_Account.bLogIn)
            {
                return;
            }

            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTINFO " + e.nStatus.ToString());

            lock (this.m_GroupInfoList)
            {
                // Checks every group rather than looking up the key, and acts only on the one
                // whose ID matches e.nGroupID.
                foreach (KeyValuePair<uint, SYDAVIA_GroupInfo> item in this.m_GroupInfoList)
                {
                    if (item.Value.ID == e.nGroupID)
                    {
                        bool bFind = false;

                        foreach (SYDAVIA_AgentInfo info in item.Value.AgentList)
                        {
                            // Agents already in the list are left as they are, so a later event
                            // does not change the stored Status or name.
                            if (info.NO.Equals(e.sWorkNO))
                            {
                                bFind = true;
                                break;
                            }
                        }

                        if (!bFind)
                        {
                            SYDAVIA_AgentInfo agent;
                            agent.NO = e.sWorkNO;
                            agent.Name = e.sAgentName;
                            agent.Status = e.nStatus;
                            agent.ComputerName = e.sComputerName;

                            // Adding to the shared list does not change the dictionary being
                            // enumerated, so the outer foreach can continue.
                            item.Value.AgentList.Add(agent);
                        }
                    }
                }
            }
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTONLINE_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONLINE_NOTEEvent e)
        {
            if (!this.m_Account.bLogIn)
            {
                return;
            }

            // Each comma-separated ID becomes one synthetic AGENTINFO with status 0. An empty
            // piece, such as the one produced by a trailing comma or an empty list, makes
            // uint.Parse throw FormatException.
            string[] sGroupIDList = e.sGroupIDList.Split(',');

            foreach (string sGroupID in sGroupIDList)
            {
                // Reuses the AGENTINFO handler so an online agent is added to each listed group
                // exactly as the server's own agent events would add it.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINFOEvent args = new _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINFOEvent(e.sSrcWorkNO, e.sAgentName, 0, e.sAgentComputerName, uint.Parse(sGroupID), "");
                this.SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTINFO(null, args);
            }
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTONLINE_NOTE ");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTOFFLINE_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENT0FFLINE_NOTEEvent e)
        {
            if (!this.m_Account.bLogIn)
            {
                return;
            }

            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTOFFLINE_NOTE ");

            // Removes the agent from every group that lists it, not only the first match.
            lock (this.m_GroupInfoList)
            {
                foreach (KeyValuePair<uint, SYDAVIA_GroupInfo> item in this.m_GroupInfoList)
                {
                    // After RemoveAt the next element moves into slot j, so j and the bound i both
                    // step back. Example: [A,B,B,C] removing B: j=1 removes and rechecks slot 1,
                    // removes the second B, then reaches C with i=2.
                    for (int i = item.Value.AgentList.Count, j = 0; j < i; ++j)
                    {
                        if (item.Value.AgentList[j].NO.Equals(e.sSrcWorkNO))
                        {
                            item.Value.AgentList.RemoveAt(j);
                            j--;
                            i--;
                        }
                    }
                }
            }
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_CALLOUT_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUT_RETEvent e)
        {
   
            if (!this.m_Account.bLogIn)
            {
                return;
            }

            // Ends the suppression DialogTel set for this dial.
            _isMustShowFrm = true;//单次屏蔽显示

            string strTel ="";

            lock (m_CallInfoList)
            {
                foreach (SYDAVIA_CallInfo inf in m_CallInfoList)
                {
                    // Pairs the result with the pending dial by the numeric tag and takes its
                    // number.
                    if (inf.Tag.Equals(e.nTag))
                    {
                        strTel = inf.PeerObjectNO;
                        // The break comes straight after Remove, so the changed list is not
                        // enumerated further.
                        m_CallInfoList.Remove(inf);
                        break;

                    }
                }

                // A CALLING entry with the server's CalledCallID is added even when no pending
                // dial matched (the number is then empty) or the dial failed.
                SYDAVIA_CallInfo item = new SYDAVIA_CallInfo();
                item.Type = CallType.CALLOUT;
                item.CalledCallID = e.nCalledCallID;
                item.PeerObjectNO = strTel;
                item.Status = CallStatus.CALLING;
                item.Cause = e.nCause;
                item.Tag = e.nTag;
                //增加到通话列表等待返回信息
                m_CallInfoList.Add(item);
            }

            if (e.nResult != 0)
            {
               Ag_WinSub.ShowError("外呼失败！原因：" + GetErroInfo(e.nResult));
            }

            Console.WriteLine("主叫成功或者失败，写入通话记录");
            // Records the call only when the tag has more than 4 digits and a called call ID was
            // issued. Example: tag 13800138000 (11 digits) with ID 57 is recorded, while a 4-digit
            // tag is not. Result 0 gives OutAnswer and anything else OutLose.
            if (e.nTag.ToString().Length > 4&&e.nCalledCallID!=0)//写入通话记录
            {
                ABC.InsertTelList(_strUserID, _strPassword, (e.nResult == 0) ? ABC.TelType.OutAnswer : ABC.TelType.OutLose,
                    _frmLogin._pbxTel1, strTel, string.Empty, false, e.nCalledCallID, DateTime.MinValue, _clueID);
                
                _strTelTmp = strTel;

            }

            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_CALLOUT_RET   nAgentCallID:" + e.nAgentCallID.ToString() + "   nCalledCallID:" + e.nCalledCallID.ToString() + "   nResult" + e.nResult.ToString() + "    nCause" + e.nCause.ToString() );

        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_ANSWEREDCALL_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWEREDCALL_NOTEEvent e)
        {
            if (!this.m_Account.bLogIn)
            {
                return;
            }

            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_ANSWEREDCALL_NOTE ");

            lock (m_CallInfoList)
            {
                foreach (SYDAVIA_CallInfo info in m_CallInfoList)
                {
                    // Matches either ID, because a dial is known by CalledCallID and an inbound
                    // call by both.
                    if (info.CalledCallID.Equals(e.nCallID) || info.CallID.Equals(e.nCallID))
                    {

                        // The rebuilt entry takes the event's call ID and TALKING status. Tag and
                        // Cause are not copied, so they return to 0.
                        SYDAVIA_CallInfo item = new SYDAVIA_CallInfo();
                        item.Type = info.Type;
                        item.CallID = e.nCallID;
                        item.LineType = info.LineType;
                        item.GroupID = info.GroupID;
                        item.Status = CallStatus.TALKING;
                        item.SkillID = info.SkillID;
                        item.LocalObjectNO = info.LocalObjectNO;
                        item.PeerObjectNO = info.PeerObjectNO;
                        item.PrivateInfo = info.PrivateInfo;
                        item.TrunkGroup = info.TrunkGroup;
                        item.CalledCallID = info.CalledCallID;

                        // Removal and re-add happen just before break, so the enumeration does not
                        // continue over the changed list.
                        m_CallInfoList.Remove(info);
                        m_CallInfoList.Add(item);

                        break;
                    }
                }
            }


        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_INCOMINGCALL_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_INCOMINGCALL_NOTEEvent e)
        {
            if (!this.m_Account.bLogIn)
            {
                return;
            }

            // Remembered for the stop-play and transfer buttons; the next inbound call replaces
            // it.
            _nCallID = e.nCallID;

            lock (m_CallInfoList)
            {
                SYDAVIA_CallInfo item = new SYDAVIA_CallInfo();
                item.Type = CallType.INCOMINGCALL;
                item.CallID = e.nCallID;
                item.CalledCallID = e.nCallID;
                item.LineType = e.nCallLineType;
                item.GroupID = e.nGroupID;
                item.Status = CallStatus.INCOMING;
                item.SkillID = e.nSkillID;
                item.LocalObjectNO = e.sCalled;
                item.PeerObjectNO = e.sCaller;
                item.PrivateInfo = e.sPrivateInfo;
                item.TrunkGroup = e.sTrunkGroup;
                this.m_CallInfoList.Add(item);
            }

            // callType 1 is recorded as InNotDone with caller and called in order. Any other value
            // is recorded as OutAnswer with the two numbers swapped, so the peer goes in the
            // number field.
            ABC.InsertTelList(_strUserID, _strPassword, e.callType == 1 ? ABC.TelType.InNotDone : ABC.TelType.OutAnswer,
                _frmLogin._pbxTel1, e.callType == 1 ? e.sCaller : e.sCalled, e.callType == 1 ? e.sCalled : e.sCaller, false, e.nCallID, DateTime.MinValue, "");

            // Opens the caller tab for the peer number: e.sCaller for callType 1, e.sCalled
            // otherwise.
            this.TelInDisPlay(e.callType == 1 ? e.sCaller : e.sCalled, e.nCallID);



            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_INCOMINGCALL_NOTE ");
        }



        /// <summary>
        /// Inputs shorter than 3 characters get a fixed prefix before Security.encrypt. For example
        /// "12" is encrypted as the prefix followed by "12", and an empty string as the prefix
        /// alone.
        /// </summary>
        private string EncryptAgsoft(string cleanString)
        {
            if (cleanString.Length < 3)
                cleanString = "WoAiAgsoft" + cleanString;
            return Agsoft.WinApp.Common.Security.encrypt(cleanString);
        }

        private string ExplainAgsoft(string encryptString)
        {
            // Decrypts, then removes the prefix if the text starts with it. Replace removes every
            // occurrence in the text, not just the leading one.
            string strTel = Agsoft.WinApp.Common.Security.Explain(encryptString);
            if (strTel.StartsWith("WoAiAgsoft"))
            {
                strTel = strTel.Replace("WoAiAgsoft", "");

            }
            return strTel;
        }

        private void TelInDisPlay(string strTel, ulong nCallID)
        {


            // Blank numbers open no tab, and a null number throws on Trim.
            if (strTel.Trim() == string.Empty) return;
            // One tab per call: a child already tagged with this call ID blocks a second one.
            if (CheckIsDisplayed(nCallID))
            {
                return;
            }

            //获取sku
            string key = ABC.GetDMSSku(_strUserID, ABC.ProcessorId);
            // The SKU key is the DMS SKU re-encrypted together with the password and processor ID,
            // the same way the customer management tab builds it.
            key = UserAccess.Encrypt(key + _strPassword + ABC.ProcessorId);
            Y3呼叫中心坐席.mdi.frmIE frmNew = new Y3呼叫中心坐席.mdi.frmIE();
            frmNew.Text = "客户来电【" + GetHideTelForLabe(strTel) + "】";
            _strTelTmp = strTel;

            // The call ID as a decimal string; CheckIsDisplayed compares against this Tag.
            frmNew.Tag = nCallID.ToString();
            // Same page as customer management, with the call ID added and the encrypted number
            // appended below.
            string weburl = StrWebURL + "/Default.aspx?ProgramID=101&SKU=" + key + "&UserID=" + _strUserID + "&nCallID=" + nCallID;
            if (strTel != string.Empty)
            {
                weburl += "&Tel=" + EncryptAgsoft(strTel);
            }
            frmNew.webUrl = weburl;

            // Opened directly rather than through MDIFormIsOpen, so tabs for different calls can
            // coexist even when their masked titles are equal.
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private bool CheckIsDisplayed(ulong nCallID)
        {
            // Children without a Tag, such as menu tabs, are skipped, so only call tabs can match.
            string strCallID = nCallID.ToString();
            foreach (Form frm in this.MdiChildren)
            {
                if (frm.Tag != null)
                {
                    if (strCallID == frm.Tag.ToString())
                    {
                        return true;
                    }
                    
                }
            }
            return false;



        }


      

        

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_ANSWERCALL_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWERCALL_RETEvent e)
        {
            if (!this.m_Account.bLogIn)
            {
                return;
            }

            // On failure only a message box appears and the call entry keeps its earlier status.
            if (e.nResult != 0)
            {
                MessageBox.Show("应答电话失败！" );
                return;
            }

            lock (m_CallInfoList)
            {
                foreach (SYDAVIA_CallInfo info in m_CallInfoList)
                {
                   // Same rebuild as ANSWEREDCALL_NOTE: match either ID and replace the entry with
                   // a TALKING copy carrying the event's call ID.
                   if (info.CallID.Equals(e.nCallID) || info.CalledCallID.Equals(e.nCallID))
                    {

                        SYDAVIA_CallInfo item = new SYDAVIA_CallInfo();
                        item.Type = info.Type;
                        item.CallID = e.nCallID;
                        item.LineType = info.LineType;
                        item.GroupID = info.GroupID;
                        item.Status = CallStatus.TALKING;
                        item.SkillID = info.SkillID;
                        item.LocalObjectNO = info.LocalObjectNO;
                        item.PeerObjectNO = info.PeerObjectNO;
                        item.PrivateInfo = info.PrivateInfo;
                        item.TrunkGroup = info.TrunkGroup;
                        item.CalledCallID = info.CalledCallID;

                        m_CallInfoList.Remove(info);
                        m_CallInfoList.Add(item);
                        break;
                    }
                }
            }

            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_ANSWERCALL_RET ");

        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_AUTOANSWERCALL_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEvent e)
        {
            if (!this.m_Account.bLogIn)
            {
                return;
            }
            // Passes the auto-answered call ID to ABC.UpdateTelIsDone together with the login
            // credentials and the login form's _pbxTel1.
            ABC.UpdateTelIsDone(_strUserID, _strPassword, _frmLogin._pbxTel1, e.nCallID);
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_AUTOANSWERCALL_NOTE ");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_AUTOCALLOUT_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEvent e)
        {
            if (!this.m_Account.bLogIn)
            {
                return;
            }

            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_AUTOCALLOUT_NOTE ");
        }

        /// <summary>
        /// Like the other one-line handlers that follow, this writes the event name to the console
        /// and changes no state. It has no bLogIn check.
        /// </summary>
        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTINFOSENDCOMPLETE_NOTE(object sender, EventArgs e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTINFOSENDCOMPLETE_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTONHELD_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTONHELD_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTRETRIEVED_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTRETRIEVED_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTSTATUSINFO_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSINFO_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTSTATUSINFO_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTEEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_APPROVEREST_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_APPROVEREST_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_APPROVEREST_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_BEGINMUTE_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BEGINMUTE_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_BEGINMUTE_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_CALLAGENT_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLAGENT_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_CALLAGENT_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_CALLINQSENDCOMPLETE_NOTE(object sender, EventArgs e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_CALLINQSENDCOMPLETE_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_CALLOUTREQUEST_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_CALLOUTREQUEST_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_COLLECTDTMF_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_COLLECTDTMF_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_COLLECTDTMF_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTEEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_CONFCALL_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALL_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_CONFCALL_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_CONNECTHOLD_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_CONNECTHOLD_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_CONNECTHOLD_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_CONNECTHOLD_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_DISCONNECT_NOTE(object sender, EventArgs e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_DISCONNECT_NOTE");
            // Clears caches and the account, so events ignore the stale session until the next
            // login.
            this.InitData();
            // MainStart will call SYDAVIA_Start again; m_bStart stays true, so MainStop can still
            // run.
            this.m_bConnect = false;
           
            
            MethodInvoker hide = new MethodInvoker(this.Hide);
            // Hide is marshalled to the UI thread before the login form is brought back through
            // its own cross-thread helper.
            this.Invoke(hide);

            _frmLogin.OtherThreadShowForm();
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_ENDMUTE_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDMUTE_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_ENDMUTE_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_ENDTEXTPROCESS_NOTE(object sender, EventArgs e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_ENDTEXTPROCESS_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCEBLOCK_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_NOTEEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCEBLOCK_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCEBLOCK_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCEBLOCK_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCEBUSY_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_NOTEEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCEBUSY_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCEBUSY_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCEBUSY_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCEIDLE_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_NOTEEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCEIDLE_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCEIDLE_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCEIDLE_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCEINSERT_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_NOTEEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCEINSERT_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCEINSERT_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCEINSERT_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCELOGOUT_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_NOTEEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCELOGOUT_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCELOGOUT_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCELOGOUT_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCERELEASE_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_NOTEEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCERELEASE_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCERELEASE_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCERELEASE_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_GETCALLCOUNTINQ_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_GETCALLCOUNTINQ_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_GETCALLINFOINQ_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_GETCALLINFOINQ_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_HOLDCALL_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_HOLDCALL_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_HOLDCALL_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_INTERCEPTCALL_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_INTERCEPTCALL_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_INTERCEPTCALL_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_JOINCONF_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_JOINCONF_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_JOINCONF_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_LOGOUT_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGOUT_RETEvent e)
        {

            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_LOGOUT_RET");
            // Same teardown as a disconnect. Both the logout menu item and MainStop lead here, and
            // the logout request sent by MainStop can reach this handler while the form is
            // closing.
            this.InitData();
            this.m_bConnect = false;

            MethodInvoker hide = new MethodInvoker(this.Hide);
            this.Invoke(hide);

            _frmLogin.OtherThreadShowForm();
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_MANUALALLOCCALL_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MANUALALLOCCALL_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_MANUALALLOCCALL_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_MONITORAGENT_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENT_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_MONITORAGENT_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_MONITORAGENTDESKTOP_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENTDESKTOP_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_MONITORAGENTDESKTOP_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_NOTAGREEREST_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_NOTAGREEREST_NOTEEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_NOTAGREEREST_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_PLAYVOICE_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_PLAYVOICE_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_PLAYVOICE_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTEEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_QUERYCALLDATA_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUERYCALLDATA_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_QUERYCALLDATA_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_RECVAGENTMSG_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSG_NOTEEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_RECVAGENTMSG_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTEEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_RECVFAX_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAX_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_RECVFAX_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_RELEASECALL_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RELEASECALL_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_RELEASECALL_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_REQASSIST_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQASSIST_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_REQASSIST_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_REQUESTACW_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTACW_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_REQUESTACW_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_REQUESTREST_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_NOTEEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_REQUESTREST_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_REQUESTREST_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_REQUESTREST_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_RESTTIMEOUT_NOTE(object sender, EventArgs e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_RESTTIMEOUT_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_RETRIEVEHOLD_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RETRIEVEHOLD_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_RETRIEVEHOLD_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_SENDDTMF_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_SENDDTMF_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_SENDFAX_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAX_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_SENDFAX_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_SENDMSGTOAGENT_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOAGENT_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_SENDMSGTOAGENT_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_SENDMSGTOGROUP_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOGROUP_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_SENDMSGTOGROUP_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_SETCALLDATA_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETCALLDATA_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_SETCALLDATA_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_SIGNIN_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNIN_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_SIGNIN_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_SIGNOUT_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNOUT_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_SIGNOUT_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_STARTRECORDFILE_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STARTRECORDFILE_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_STARTRECORDFILE_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_STARTREST_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STARTREST_NOTEEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_STARTREST_NOTE");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_STOPCOLLECTDTMF_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPCOLLECTDTMF_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_STOPCOLLECTDTMF_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_STOPRECORDFILE_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPRECORDFILE_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_STOPRECORDFILE_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_TRANSFERAGENTGROUP_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENTGROUP_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_TRANSFERAGENTGROUP_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_TRANSFEROUT_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFEROUT_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_TRANSFEROUT_RET");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_VDN_INFO(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_VDN_INFO");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_WATCHGROUPSTATUS_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_WATCHGROUPSTATUS_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_WATCHGROUPSTATUS_RET");
        }

        private void 客户管理KToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //获取sku
            string key = ABC.GetDMSSku(_strUserID, ABC.ProcessorId);
            // The SKU is rebuilt on every open, but a tab already titled "客户管理" is reused and
            // keeps the URL it was first given.
            key = UserAccess .Encrypt(key + _strPassword + ABC.ProcessorId);
            Y3呼叫中心坐席.mdi.frmIE frmNew = new Y3呼叫中心坐席.mdi.frmIE();
            frmNew.Text = "客户管理";

            frmNew.webUrl = StrWebURL + "/Default.aspx?ProgramID=101&SKU=" + key + "&UserID=" + _strUserID ;


            // MDIFormIsOpen takes a Form by ref, so the frmIE is passed through a local of type
            // Form.
            Form frm = frmNew;

            //重载
            this.MDIFormIsOpen(ref frm);
        }

        private void btnBusy_Click(object sender, EventArgs e)
        {
            try
            {
                // Being logged out is reported through the same catch as a failed control call.
                if (!m_Account.bLogIn)
                    throw new Exception("请先登录分机！");
                // The Tag only changes in setBusyOrIdle after a result event, so a click requests
                // busy unless the server last confirmed busy ("1").
                if (btnBusy.Tag == null || "0" == btnBusy.Tag.ToString())
                    SYDAVIA_AgentMW.SYDAVIA_SetBusy();
                else SYDAVIA_AgentMW.SYDAVIA_SetIdle();
            }
            catch (Exception ex)
            {
                // Any exception, including one raised by the control call, ends up in this error
                // dialog.
                Ag_WinSub.ShowError("免打扰操作失败！错误代码：" + ex.Message);
            }
        }

        /// <summary>
        /// 设定状态信息并刷新
        /// </summary>
        /// <param name="isBusy"></param>
        private void setBusyOrIdle(bool isBusy)
        {
            

            // Tag "1" or "0" is what btnBusy_Click reads to choose the next request.
            if (isBusy)
            {
                this.btnBusy.Text = "取消免打扰";
                this.btnBusy.ForeColor = Color.Red;
                this.btnBusy.Tag = "1";
            }
            else
            {
                this.btnBusy.Text = "示忙";
                this.btnBusy.Tag = "0";
                this.btnBusy.ForeColor = Color.FromKnownColor(KnownColor.ControlText);
            }

        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_SETBUSY_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETBUSY_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_SETBUSY_RET");
            if (!this.m_Account.bLogIn)
            {
                return;
            }

            // A failed busy request puts the button back to its idle look.
            if (e.nResult == 0)
            {
                this.setBusyOrIdle(true);
                setTelLabelMsg("启动免打扰成功。");
            }
            else
            {
                this.setBusyOrIdle(false);
                Ag_WinSub.ShowError("设置免打扰失败！");
            }

        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_SETIDLE_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETIDLE_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_SETIDLE_RET");

            // This handler has no bLogIn check; a failed idle request leaves the button showing
            // busy.
            if (e.nResult == 0)
            {
                this.setBusyOrIdle(false);
                setTelLabelMsg("取消免打扰成功。");
            }
            else
            {
                this.setBusyOrIdle(true);
                Ag_WinSub.ShowError("取消免打扰失败！");
            }
        }

        /// <summary>
        /// 话机状态更新
        /// </summary>
        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTEEvent e)
        {
            // getStateDesc also sets the label colour, so calling it twice repeats that side
            // effect with the same value.
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTE 话机状态："+getStateDesc(e.nStatus));
            setTelLabelMsg(getStateDesc(e.nStatus));
            // Restarts the elapsed-time clock drawn by lblTelMsg_Paint on each status change.
            _DateTimeNow = DateTime.Now;
        }
        /// <summary>
        /// 硬话机状态描述
        /// </summary>
        /// <param name="stateID"></param>
        /// <returns></returns>
        private string getStateDesc(uint stateID)
        {
            // Matches single status values only. A combined value such as 0x140 (320) falls to the
            // default and shows "未知状态320". Each case also sets the label background colour as a
            // side effect.
            switch (stateID)
            {

                case 0x001: { this.lblTelMsg.BackColor = Color.Blue; return "未知"; }
                case 0x002: { this.lblTelMsg.BackColor = Color.Orange; return "示忙"; }
                case 0x004: { this.lblTelMsg.BackColor = Color.Blue; return "未就绪状态"; }
                case 0x008: { this.lblTelMsg.BackColor = Color.Blue; return "被阻塞"; }
                case 0x010: { this.lblTelMsg.BackColor = Color.Blue; return "登录[未签入]"; }
                case 0x020: { this.lblTelMsg.BackColor = Color.Blue; return "空闲[已签入]"; }
                case 0x040: { this.lblTelMsg.BackColor = Color.BlueViolet; return "正在振铃..."; }
                case 0x080: { this.lblTelMsg.BackColor = Color.AntiqueWhite; return "外呼中..."; }
                // 0x100 (256) shows the masked _strTelTmp, so the number shown is whichever was
                // last dialed or received.
                case 0x100: { this.lblTelMsg.BackColor = Color.Red; return "通话中...【" + GetHideTelForLabe(_strTelTmp) + "】"; }
                case 0x200: { this.lblTelMsg.BackColor = Color.Blue; return "保持状态"; }
                case 0x400: { this.lblTelMsg.BackColor = Color.Blue; return "话后处理"; }
                case 0x800: { this.lblTelMsg.BackColor = Color.Blue; return "正在质检其他座席"; }
                case 0x2000: { this.lblTelMsg.BackColor = Color.Blue; return "报工号..."; }
                case 0x8000: { this.lblTelMsg.BackColor = Color.Blue; return "连接分机..."; }
                default: { this.lblTelMsg.BackColor = Color.Blue; return "未知状态" + stateID.ToString(); }
            }

        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_RELEASEDCALL_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RELEASEDCALL_NOTEEvent e)
        {
            // Passes the released call ID to ABC.UpdateTelIsFinished; this handler has no bLogIn
            // check.
            ABC.UpdateTelIsFinished(_strUserID, _strPassword, _frmLogin._pbxTel1, e.nCallID);
        }
        /// <summary>
        /// 等待队列变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_CALLCHANGEINQ_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEEvent e)
        {
            // Example: 3 waiting calls give "来电等待[3]" in red, while 0 gives the plain text in the
            // default colour.
            btnTelWaitNums.Text = "来电等待"+(e.nCallCount==0?"":("["+e.nCallCount.ToString()+"]"));
            btnTelWaitNums.ForeColor = e.nCallCount == 0 ? Color.FromKnownColor(KnownColor.ControlText) : Color.Red;
        }

        /// <summary>
        /// Counts GETMISSCALL_RET records since the last missed-call request; both menu items reset
        /// it.
        /// </summary>
        int _MissTelQty = 0;//收到的未接来电次数
        /// <summary>
        /// 获得本座席分机的未接来电
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 未接来电WToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _MissTelQty = 0;
            // Two queries, one by work number (0x0001) and one by extension (0x0010). Records from
            // both add to the same counter.
            this.SYDAVIA_AgentMW.SYDAVIA_GetMissCall(0x0001, m_Account.WorkNO, "", "", "", "", "");
            this.SYDAVIA_AgentMW.SYDAVIA_GetMissCall(0x0010, "", "", "", "", m_Account.Extension1, "");
        }
       /// <summary>
        /// 获取ACD下所有座席的未接来电
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void 获取全部未接来电TToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _MissTelQty = 0;
            // Flag 0x0000 with every filter empty asks for the whole set.
            this.SYDAVIA_AgentMW.SYDAVIA_GetMissCall(0x0000, "", "", "", "", "", "");
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_GETMISSCALL_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETMISSCALL_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_GETMISSCALL_RET"+e.sACDSplitName+"/"+e.sCalled+"/"+e.sCaller+"/"+e.sExtNum+"/"+e.sTime+"/"+e.sWorkNO);

            _MissTelQty++;

            // Missed calls have no server call ID, so the current tick count stands in as the
            // record and tab key.
            ulong callId = Convert.ToUInt64(DateTime.Now.Ticks);
            //生成线索通话记录
            ABC.InsertTelList(_strUserID, _strPassword, ABC.TelType.InNotDone,
                e.sExtNum == string.Empty ? "电脑话务员" : e.sExtNum, 
                e.sCaller, e.sCalled, e.sCaller.Length < 7, callId, Convert.ToDateTime(e.sTime), "");
            // The first three records each open a caller tab. From the fourth on, only the tip
            // panel is updated. Example: 5 records open 3 tabs and the tip reads 5.
            if (_MissTelQty < 4)
            {
                //弹屏
                this.TelInDisPlay(e.sCaller, callId);

            }
            else
            {
                this.lbl_MissTip.Text = "获得了"+_MissTelQty.ToString()+"个未接来电，请按确定进入【通话历史】查看更多内容。";

                if (!this.panel_MissTip.Visible)
                    this.panel_MissTip.Visible = true;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            //查看通话记录
            this.panel_MissTip.Visible = false;
            // Opens or activates the call history tab after hiding the tip.
            this.通话历史TToolStripMenuItem_Click(null, null);
        }
        /// <summary>
        /// 开启呼叫任务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 开启呼叫任务ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Y3呼叫中心坐席.mdi.StartTel frmTel = new Y3呼叫中心坐席.mdi.StartTel();
            frmTel.Text = this.开启呼叫任务ToolStripMenuItem.Text;
            // If a tab with this title is already open, MDIFormIsOpen activates it and this
            // instance, with its subscription, is never shown.
            frmTel.UpCallRequest += new EventHandler(f_UpCallRequest);
            Form frm = frmTel;
            //重载
            this.MDIFormIsOpen(ref frm);
        }

        private void f_UpCallRequest(object sender, EventArgs e)
        {
            // The sender's string form is passed as the first argument; the remaining arguments
            // are fixed values.
            SYDAVIA_AgentMW.SYDAVIA_CallOutRequest(sender.ToString(), string.Empty, 0, string.Empty, 2, 0, 0);

        }
        /// <summary>
        /// 上传呼叫任务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 上传呼叫任务ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Y3呼叫中心坐席.mdi.UpTel frmTel = new Y3呼叫中心坐席.mdi.UpTel();
            frmTel.Text = this.上传呼叫任务ToolStripMenuItem.Text;
            frmTel.SaveCallRequest += new EventHandler(f_SaveCallRequest);
            Form frm = frmTel;
            //重载
            this.MDIFormIsOpen(ref frm);
        }

        private void f_SaveCallRequest(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            // The sender must be a DataTable with no owning DataSet. A non-table turns into null
            // through "as", and Tables.Add throws on null or on a table that already belongs to
            // another DataSet.
            ds.Tables.Add(sender as DataTable);
            ABC.SetCallRequest(ds, "外呼");

        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_CALLOUTREQUEST_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_CALLOUTREQUEST_RET nAgentQueueCount:" + e.nAgentQueueCount +
                " nCallQueueCount:" + e.nCallQueueCount + " nResult:" + e.nResult);
        }

        private void 注销ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only sends the request; the teardown and hiding happen when LOGOUT_RET arrives.
            this.SYDAVIA_AgentMW.SYDAVIA_Logout();
        }

        private void 退出EToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing runs FormClosing, which calls MainStop, then FormClosed, which closes the
            // login form.
            this.Close();
        }

        private void 技术支持TToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strurl = "https://www.lorronia.example";
            Y3呼叫中心坐席.mdi.frmIE frmNew = new Y3呼叫中心坐席.mdi.frmIE();
            frmNew.webUrl = strurl;
            frmNew.Text = this.技术支持TToolStripMenuItem.Text;
            Form frm = frmNew;

            //重载
            bool ismdi = this.MDIFormIsOpen(ref frm);
            // When the tab already exists, its webUrl is assigned again.
            if (ismdi)
            {
                frmNew = frm as Y3呼叫中心坐席.mdi.frmIE;
                frmNew.webUrl = strurl;
            }

        }

        private void 关于Y3坐席ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The version text comes from Application.ProductVersion.
            MessageBox.Show("友米CRM坐席\n\n版本：" + Application.ProductVersion + "\n\n版权所有：云手指科技\n\n网址：www.lorronia.example");
        }

        private void 关闭所有窗口CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MdiChildren returns an array, so closing children during the loop does not disturb
            // it.
            foreach (Form frm in this.MdiChildren)
                frm.Close();
        }


        private void lblTopLeft_Paint(object sender, PaintEventArgs e)
        {
            // Drawn at (200, 50) in the label's own coordinates on every paint.
            e.Graphics.DrawString("版本：" + Application.ProductVersion, new Font("宋体", 9f, FontStyle.Regular), Brushes.WhiteSmoke, 200, 50);
        }


        /// <summary>
        /// 通话历史记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 通话历史TToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Y3呼叫中心坐席.mdi.frmIE frmNew = new Y3呼叫中心坐席.mdi.frmIE();
            frmNew.Text = this.通话历史TToolStripMenuItem.Text;

            // Unlike the customer tab, this URL carries no SKU or user ID.
            string weburl = StrWebURL + "/Retail/TelList.aspx?ProgramID=1186";
            frmNew.webUrl = weburl;


            Form frm = frmNew;

            // A reused history tab has webUrl assigned again, just like the support tab.
            bool ismdi = this.MDIFormIsOpen(ref frm);
            if (ismdi)
            {
                frmNew = frm as Y3呼叫中心坐席.mdi.frmIE;
                frmNew.webUrl = weburl;
            }
        }

        private void btnStopPlay_Click(object sender, EventArgs e)
        {
            // Nothing is sent until an inbound call has set _nCallID; the button is hidden in the
            // layout.
            if (_nCallID != 0)
                SYDAVIA_AgentMW.SYDAVIA_StopPlayVoice(_nCallID, 0);
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_STOPPLAYVOICE_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPPLAYVOICE_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_STOPPLAYVOICE_RET");
        }

        /// <summary>
        /// 转接对话框切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTranffic_Click(object sender, EventArgs e)
        {
            this.panelTranffic.Visible = !this.panelTranffic.Visible;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty target is reported through the catch below rather than sent.
                if (this.textBox1.Text.Trim() == string.Empty) throw new Exception("目标分机号码填写错误！");

                string strTel = this.textBox1.Text.Trim();
                // Transfers the most recent inbound call; the result is only logged in
                // TRANSFERAGENT_RET.
                SYDAVIA_AgentMW.SYDAVIA_TransferAgent(_nCallID, strTel, 0, 0, "");

                // The panel is hidden once the request is sent, before any result arrives.
                this.panelTranffic.Visible = false;
            }
            catch (Exception ex)
            {
                Ag_WinSub.ShowError(ex.Message);
            }

        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_TRANSFERAGENT_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENT_RETEvent e)
        {
            Console.WriteLine("SYDAVIA_AgentMW_SYDAVIA_EVENT_TRANSFERAGENT_RET");
        }

        private void btnDJ_Click(object sender, EventArgs e)
        {
            // An empty target is passed; the button is visible only when isAllowDJ was set before
            // the form was shown.
            SYDAVIA_AgentMW.SYDAVIA_SnatchCall(string.Empty);
        }

        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_SNATCHCALL_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SNATCHCALL_RETEvent e)
        {
        }

        private void 话费查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Y3呼叫中心坐席.mdi.frmIE frmNew = new Y3呼叫中心坐席.mdi.frmIE();
            // The tab title is a fixed string, and a tab with that title is reused.
            frmNew.Text = "torvevik";
            frmNew.webUrl = "http://console.lorronia.example/";


            Form frm = frmNew;

            //重载
            this.MDIFormIsOpen(ref frm);
        }


        /// <summary>
        /// The history form opened most recently by ShowHQLH. GET_CCSRECORD_RET calls SaveTel on
        /// it, so ShowHQLH must run before a successful result arrives.
        /// </summary>
        private Y3呼叫中心坐席.mdi.GetLH _getLH = null;
        /// <summary>
        /// Always creates a new GetLH and keeps it in _getLH, then opens it or activates an
        /// existing tab with the same title.
        /// </summary>
        public void ShowHQLH() {

            _getLH = new Y3呼叫中心坐席.mdi.GetLH();
            _getLH.Text = "获取通话历史";


            Form frm = _getLH;

            this.MDIFormIsOpen(ref frm);
           
        }	
        /// <summary>
        /// Rows for the current recording query. It is null until GetCCS runs, and CCSRECORD notes
        /// that arrive while it is null are dropped.
        /// </summary>
        DataTable _TableCCS =null;
        /// <summary>
		///DBACD在线语音质检接口通知事件：_DKFPCAgentMWEvents::SYDAVIA_EVENT_CCSRECORD_NOTE 
		/// </summary> 
        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_CCSRECORD_NOTE(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CCSRECORD_NOTEEvent e)
        {

            if (_TableCCS == null ) return;

            DataRow newRow = _TableCCS.NewRow();
            newRow["nCallID"] = e.pSTN_CallID;
            //类型
            if (e.callFlag == 1)
            {
                if (e.talkDuration == 0||e.sExtNum==string.Empty )
                    newRow["Type"] = (int)ABC.TelType.InNotDone;
                else
                    newRow["Type"] = (int)ABC.TelType.InCome;
            }
            else
            {
                if (e.talkDuration == 0)
                    newRow["Type"] = (int)ABC.TelType.OutLose;
                else
                    newRow["Type"] = (int)ABC.TelType.OutAnswer;
            }

            newRow["WorkDate"] = e.sInitTime;
            newRow["UserPKID"] = "";
            // An empty extension marks the row as handled by the computer attendant (1) and labels
            // ZXNO accordingly.
            newRow["IsComputer"] =(e.sExtNum==string.Empty )?1:0;
            newRow["ZXNO"] = (e.sExtNum == string.Empty) ? "电脑话务员" : e.sExtNum;
            newRow["Secs"] = e.talkDuration;

            // The called number is stored only for inbound rows.
            newRow["BJTel"] = e.callFlag == 1 ? e.sCalled : "";

            string tel =e.sCaller;
            // Only callers longer than 5 characters are normalised. A leading ABC._strQH is
            // stripped, then a leading "01" that is not "010" loses its 0. Example: "013912345678"
            // becomes "13912345678", while "01012345678" is kept.
            if(tel.Length >5)
            {
                if (tel.StartsWith(ABC._strQH))  tel=tel.Remove(0,ABC._strQH.Length);
                if (tel.StartsWith("01")&&!tel.StartsWith("010")) tel = tel.Remove(0, 1);
            }

            // Inbound rows use the normalised caller and outbound rows the called number, both
            // passed through ABC.Dstring.
            string sTel = ABC.Dstring(e.callFlag == 1 ? tel : e.sCalled);
            newRow["Tel"] = sTel;
            // Drops the first and last characters, for example "x123y" becomes "123". Dstring
            // output shorter than 2 characters throws ArgumentOutOfRangeException.
            newRow["Tel1"] = sTel.Substring(1, sTel.Length - 2);

            _TableCCS.Rows.Add(newRow);


        }


        /// <summary>
        /// 获取指定时间测录音记录 分页 只会触发_DKFPCAgentMWEvents::SYDAVIA_EVENT_GET_CCSRECORD_RET
		/// </summary>
        ///<param name="startTime">开始时间</param> 
        ///<param name="endTime">结束时间</param> 
        public void GetCCS(DateTime startTime,DateTime endTime)
        {

            // The table is rebuilt before the request is sent, so each CCSRECORD note of this
            // request appends to a fresh table. The column names must match the ones written in
            // SYDAVIA_AgentMW_SYDAVIA_EVENT_CCSRECORD_NOTE.
            _TableCCS = new DataTable();

            _TableCCS.Columns.Add("Tel", typeof(string));
            _TableCCS.Columns.Add("Type", typeof(int));


            _TableCCS.Columns.Add("WorkDate", typeof(DateTime));
            _TableCCS.Columns.Add("UserPKID", typeof(string));
            _TableCCS.Columns.Add("IsComputer", typeof(int));
            _TableCCS.Columns.Add("ZXNO", typeof(string));
            _TableCCS.Columns.Add("Secs", typeof(int));

            _TableCCS.Columns.Add("Tel1", typeof(string));
            _TableCCS.Columns.Add("nCallID", typeof(long));

            _TableCCS.Columns.Add("BJTel", typeof(string));

            // The times go out as 24-hour "yyyy-MM-dd HH:mm:ss" strings; 24 and 0 are fixed
            // arguments of the request.
            this.SYDAVIA_AgentMW.SYDAVIA_GetCCSRecord(24, 0, "", "", "",
                startTime.ToString("yyyy-MM-dd HH:mm:ss"), endTime.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        /// <summary>
        /// Returns whichever table the latest GetCCS built; a reference taken before the next
        /// GetCCS does not see the new rows.
        /// </summary>
        public DataTable TableCCS
        {
            get { return _TableCCS; }
        }

        /// <summary>
		///写入通话录音科议接口返回通知事件：_DKFPCAgentMWEvents::SYDAVIA_EVENT_GET_CCSRECORD_RET 
		/// </summary> 
        private void SYDAVIA_AgentMW_SYDAVIA_EVENT_GET_CCSRECORD_RET(object sender, _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GET_CCSRECORD_RETEvent e)
        {
           if ( e.result!= 0)
           {
                // A failure shows the control's error text, and no save happens.
                Ag_WinSub.ShowError(this.SYDAVIA_AgentMW.SYDAVIA_QueryErrorValue(e.result, 1));
           }
           else//写入数据
           {
               // Pumps pending messages before _getLH.SaveTel runs.
               Application.DoEvents();
               _getLH.SaveTel();
           }
            
        }
      
        private void lblTelMsg_Paint(object sender, PaintEventArgs e)
        {
            // Elapsed time since the last status update.
            TimeSpan nowspan = (DateTime.Now - _DateTimeNow);
            // Only the Minutes and Seconds parts are used, so hours drop out: 1 h 05 m 07 s shows
            // as "05:07".
            int nowM = nowspan.Minutes;
            int nowS = nowspan.Seconds;

            // Zero-pads each part, so 3 minutes 9 seconds gives "03:09".
            string strNow = (nowM < 10 ? "0" + nowM : "" + nowM) + ":" + (nowS < 10 ? "0" + nowS : "" + nowS);

            // Drawn at (2, 2) over the label's own text on every repaint.
            e.Graphics.DrawString(strNow  , new Font("宋体", 9f, FontStyle.Regular), Brushes.Blue, 2, 2);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Refresh forces an immediate repaint, so the clock updates about every 300 ms.
            this.lblTelMsg.Refresh();
        }

        private void 坐席状态及黑名单设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Y3呼叫中心坐席.mdi.frmIE frmNew = new Y3呼叫中心坐席.mdi.frmIE();
            frmNew.Text = "坐席状态及黑名单设置";
            // _systemManagerURL must be set before this item is used.
            frmNew.webUrl = _systemManagerURL;

            Form frm = frmNew;

            this.MDIFormIsOpen(ref frm);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // DialogTel reads txtZJ only while it is visible, so hiding it returns dialing to the
            // default caller number.
            this.txtZJ.Visible = !txtZJ.Visible;
            this.button3.Text = txtZJ.Visible ? "默认主叫" : "更换主叫";
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Only inputs longer than 3 characters are dialed: "123" is ignored and "1234" dials.
            // Digits are not checked here but by the conversion inside DialogTel.
            if (textBox2.Text.Trim().Length > 3)
            {
                DialogTel(textBox2.Text.Trim());
            }
        }
    }
}
