/*
 * Runs the login dialog. It stores license-dongle, PBX extension and CTI host settings in the
 * executable's appSettings, adds any missing keys when the form is built, and loads the stored
 * values into the controls. Change handlers set two dirty flags, and btnYes_Click writes back only
 * the groups that were flagged. It then works out the server and port, checks the credentials with
 * WebServces.ABC.CheckLogin, fills in frmMain and calls MainStart. frmMain answers through
 * ConnectReturn and LogInReturn: a successful connect leads to frmMain.LogIn, and a successful
 * login hides this form.
 */
using System;
using System.Windows.Forms;
using Agsoft.WinApp.Common;
using System.Configuration;
using POS.DataAccess;

namespace Y3呼叫中心坐席
{
	public class frmLogIn : System.Windows.Forms.Form
	{
		/// <summary>
		/// 系统配置类型
		/// </summary>
		private enum AppStartConfigType
		{
			IsNetDog = 0,
			DogIP = 1,
			PBXUser = 2,
			PBXPassword = 3,
			CTI = 4,
			CTIIP = 5
		}
		
		/// <summary>
		/// Created in the constructor and given the login results; FormClosing stops it with
		/// MainStop.
		/// </summary>
		private frmMain _frmMain;
		/// <summary>
		/// Passed as the last argument of frmMain.LogIn, and is an empty string if reading the
		/// environment variable throws.
		/// </summary>
		private			string m_ComputerName;//  後台需要用運行程序的機器名
		/// <summary>
		/// Set before each MainStart so that only the first failed ConnectReturn shows a message
		/// box; later failures switch to m_bAutoConnect.
		/// </summary>
		private bool		m_bConnectFailedHint;
		/// <summary>
		/// While true, a successful ConnectReturn skips frmMain.LogIn; btnYes_Click resets it to
		/// false.
		/// </summary>
		private bool		m_bAutoConnect;

		private System.Windows.Forms.Button btnYes;
		private System.Windows.Forms.Button btnCancel;

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtPBXPassword;
		private System.Windows.Forms.TextBox txtPBXUser;
		private System.Windows.Forms.CheckBox chkIsLocal;
		private System.Windows.Forms.TextBox txtDogs;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.TextBox txtUser;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.RadioButton rbCTI3;
		private System.Windows.Forms.RadioButton rbCTI2;
		private System.Windows.Forms.RadioButton rbCTI1;
		private System.Windows.Forms.TextBox txtCTI;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rbCTI5;
		private System.Windows.Forms.RadioButton rbCTI4;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;		
		//登錄會員所需屬性
		public string _companyName=WebServces.ABC.CompanyName;
		/// <summary>
		/// Replaced in btnYes_Click before MainStart; _portID keeps its old value when the typed
		/// host has no colon.
		/// </summary>
		public string _serverIP="192.168.2.240";
		public int _portID=12843;
		/// <summary>
		/// Overwritten in btnYes_Click; _pbxPassword gets a derived value there, not the text from
		/// txtPBXPassword.
		/// </summary>
		public string _pbxUser="6018";
		public string _pbxPassword="1234";
		public string _pbxTel1="6018";
		public string _pbxTel2="";
		public string _recordurl=string.Empty;
		public string _billUrl=string.Empty;

		//修改配置标志
		private	bool			_isChangeXK = false;//加密狗
		private bool			_isChangePBX = false;//pbx


		private	System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 默认构造函数
		/// </summary>

		public frmLogIn()
		{
			// Must run first, because it creates the controls read below and attaches the designer
			// change handlers.
			InitializeComponent();

			_frmMain = new frmMain();
			m_ComputerName=Get_ComputerName();

			// Must come before any GetAppValue call, which reads .Value on each key directly and
			// would throw if a key were missing.
			AppStartConfig();

			// The stored CTI value "0", "1", "3" or "4" selects rbCTI1, rbCTI2, rbCTI4 or rbCTI5;
			// "2" or anything else selects rbCTI3. A freshly added key holds "1", which selects
			// rbCTI2.
			string CTIType=	GetAppValue(AppStartConfigType.CTI);
			txtCTI.Text = GetAppValue(AppStartConfigType.CTIIP);
			if (CTIType=="0") rbCTI1.Checked=true ;
			else if (CTIType=="1") rbCTI2.Checked=true;
			else if (CTIType=="3") rbCTI4.Checked=true;
			else if (CTIType=="4") rbCTI5.Checked=true;
			else rbCTI3.Checked=true;

			txtCTI.Enabled=rbCTI3.Checked;

			// "1" means a network dongle, so the box is unchecked and txtDogs stays editable; with
			// "0" the check handler puts in the loopback text, and the line below then replaces it
			// with DogIP.
			chkIsLocal.Checked = (GetAppValue(AppStartConfigType.IsNetDog) == "1" ? false : true);
			txtDogs.Enabled = (GetAppValue(AppStartConfigType.IsNetDog) == "1" ? true : false);
			txtDogs.Text = GetAppValue(AppStartConfigType.DogIP);

			txtPBXUser.Text = GetAppValue(AppStartConfigType.PBXUser);
			txtPBXPassword.Text = GetAppValue(AppStartConfigType.PBXPassword);

			// Attached only after the saved radio choice and CTI text are loaded, so that loading
			// them does not mark the PBX group as changed.
			rbCTI1.CheckedChanged+=new EventHandler(txtPBXUser_TextChanged);
			rbCTI2.CheckedChanged+=new EventHandler(txtPBXUser_TextChanged);
			rbCTI3.CheckedChanged+=new EventHandler(txtPBXUser_TextChanged);
			rbCTI4.CheckedChanged+=new EventHandler(txtPBXUser_TextChanged);
			rbCTI5.CheckedChanged+=new EventHandler(txtPBXUser_TextChanged);
			txtCTI.TextChanged +=new EventHandler(txtPBXUser_TextChanged);
		}
		/// <summary>
		/// 应用程序启动配置
		/// </summary>
		private void AppStartConfig()
		{
			Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
			AppSettingsSection appSetting = config.AppSettings;

			// Adds only keys that are missing, using project Settings or literal defaults, and
			// never overwrites an existing value. The file is saved only if something was added.
			bool isSave = false;
			if (appSetting.Settings["PBXUser"] == null)
			{
				appSetting.Settings.Add("PBXUser", Y3呼叫中心坐席.Properties.Settings.Default.PBXUser);
				isSave = true;
			}
			if (appSetting.Settings["PBXPassword"] == null)
			{
				appSetting.Settings.Add("PBXPassword", Y3呼叫中心坐席.Properties.Settings.Default.PBXPassword);
				isSave = true;
			}
			if (appSetting.Settings["DogIP"] == null)
			{
				appSetting.Settings.Add("DogIP", Y3呼叫中心坐席.Properties.Settings.Default.DogIP);
				isSave = true;
			}
			if( appSetting.Settings["IsNetDog"] == null )
			{
				// Stored as "1"/"0" to match the string comparison in the constructor.
				appSetting.Settings.Add("IsNetDog", Y3呼叫中心坐席.Properties.Settings.Default.IsNetDog?"1":"0");
				isSave = true;
			}
			if( appSetting.Settings["CTI"] == null )
			{
				appSetting.Settings.Add("CTI", "1");
				isSave = true;
			}
			if( appSetting.Settings["CTIIP"] == null )
			{
				appSetting.Settings.Add("CTIIP", "192.168.2.240");
				isSave = true;
			}

			if( isSave )
			{
				config.Save(ConfigurationSaveMode.Modified);
				// Refreshes the cached section so that later ConfigurationManager reads see the
				// saved keys.
				ConfigurationManager.RefreshSection("appSettings");
			}
		}


		/// <summary>
		/// 获取应用程序值
		/// </summary>
		/// <param name="appStartConfigType"></param>
		/// <returns></returns>
		private string GetAppValue( AppStartConfigType appStartConfigType )
		{
			// Reopens the file on every call, so values saved by SetAppValue are read back.
			Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
			AppSettingsSection appSetting = config.AppSettings;
			switch( appStartConfigType )
			{
				case AppStartConfigType.DogIP:
					return appSetting.Settings["DogIP"].Value;
				case AppStartConfigType.PBXUser:
					return appSetting.Settings["PBXUser"].Value;
				case AppStartConfigType.PBXPassword:
					return appSetting.Settings["PBXPassword"].Value;
				case AppStartConfigType.CTI:
					return appSetting.Settings["CTI"].Value;
				case AppStartConfigType.CTIIP:
					return appSetting.Settings["CTIIP"].Value;
				default:
					return appSetting.Settings["IsNetDog"].Value;
			}
		}

		/// <summary>
		/// 设置应用程序值
		/// </summary>
		/// <param name="appStartConfigType"></param>
		/// <param name="strValue"></param>
		/// <returns></returns>
		private void SetAppValue( AppStartConfigType appStartConfigType, string strValue )
		{
			// Each call saves the file right away, so the PBX branch of btnYes_Click saves it four
			// times. The key must already exist, which AppStartConfig guarantees.
			Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
			AppSettingsSection appSetting = config.AppSettings;

			switch( appStartConfigType )
			{
				case AppStartConfigType.DogIP:
					appSetting.Settings["DogIP"].Value = strValue;
					break;
				case AppStartConfigType.PBXUser:
					appSetting.Settings["PBXUser"].Value = strValue;
					break;
				case AppStartConfigType.PBXPassword:
					appSetting.Settings["PBXPassword"].Value = strValue;
					break;
				case AppStartConfigType.CTI:
					appSetting.Settings["CTI"].Value = strValue;
					break;
				case AppStartConfigType.CTIIP:
					appSetting.Settings["CTIIP"].Value = strValue;
					break;
				default:
					appSetting.Settings["IsNetDog"].Value = strValue;
					break;
			}
			config.Save(ConfigurationSaveMode.Modified);
			ConfigurationManager.RefreshSection("appSettings");
		}

		/// <summary>
		/// 获取计算机名称
		/// </summary>
		/// <returns></returns>
		private string Get_ComputerName()
		{
			try
			{
				return System.Environment.GetEnvironmentVariable("ComputerName");
			}
			catch {return "";}
			finally{}
		}

		/// <summary>
		/// 登录
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnYes_Click(object sender, System.EventArgs e)
		{
			// Any exception here, such as a non-numeric port in Convert.ToInt32, ends in an error
			// box and stops the login.
			try
			{
				if( _isChangeXK )
				{
					SetMessage("正在更新加密狗配置...");
					//修改配置信息
					SetAppValue(AppStartConfigType.IsNetDog, (chkIsLocal.Checked?"0":"1") );
					SetAppValue(AppStartConfigType.DogIP, txtDogs.Text );
					//客户端配置
					try
					{
						string	strDogIP = txtDogs.Text;
						// The whole txtDogs text replaces @IP, and gsnetdog.ini in the startup
						// folder is overwritten. _isChangeXK is cleared only after the write
						// succeeds, so a failed write is tried again on the next click.
						string strContent = ";Beginning of GSNETDOG.INI\r\n\r\n[ND_COMMON]\r\nND_IPX=Disabled\r\nND_TCPIP=Enabled\r\nND_NETBIOS=Disabled\r\n\r\n[ND_TCPIP]\r\nND_TCP_METHOD=TCP\r\nND_SERVER_ADDR=@IP\r\n\r\n;End of GSNETDOG.INI";
						strContent = strContent.Replace("@IP",strDogIP);
						System.IO.StreamWriter sw = System.IO.File.CreateText(Application.StartupPath+@"\gsnetdog.ini");
						sw.Write(strContent);
						sw.Close();
						_isChangeXK = false;
					}
					catch(Exception ex)
					{
						Ag_WinSub.ShowError("配置客户端许可协议错误！\n错误内容："+ex.Message);
						return;
					}
				}

				if( _isChangePBX )
				{
					SetMessage("正在更改PBX配置...");
					//修改配置信息
					SetAppValue(AppStartConfigType.PBXUser, txtPBXUser.Text );
					SetAppValue(AppStartConfigType.PBXPassword, txtPBXPassword.Text );
					// Encodes rbCTI1 to rbCTI5 as "0" to "4", the same mapping the constructor
					// uses to read the value back.
					SetAppValue(AppStartConfigType.CTI, (rbCTI1.Checked?"0":(rbCTI2.Checked?"1":(rbCTI3.Checked?"2":(rbCTI4.Checked?"3":"4")))) );
					SetAppValue(AppStartConfigType.CTIIP, txtCTI.Text.Trim() );
					// Set true only when the typed host option is chosen, and only when the PBX
					// group changed.
					WebServces.ABC.IsYXRecord=rbCTI3.Checked;
				}
				SetMessage("正在检查加密狗...");

				// 判断加密狗类型
				if( txtDogs.Text.IndexOf(":") > 0 )
				{
					POS.BusinessSystem.AgsoftDog.isRemoteDog = true;
					string[] arrInfo = txtDogs.Text.Split(':');
					POS.BusinessSystem.AgsoftDog.RemoteDogIP = arrInfo[0];
					POS.BusinessSystem.AgsoftDog.RemoteDogPort = Convert.ToInt32(arrInfo[1]);
				}

				//检查坐席许可数

				POS.BusinessSystem.UserSystem1.modulsNum=Convert.ToSByte(2);//POS=1、CTI=2
				// Must run before CompanyName, BarcodeNum and BarcodeListStart are read in the
				// lines below.
				WebServces.ABC.GetSetting();
				_companyName = WebServces.ABC.CompanyName;
				// The chained assignment copies the extension text into _pbxTel1, _pbxUser and
				// mdi.frmIE.strWorkNO.
				this._pbxTel1= this._pbxUser= mdi.frmIE.strWorkNO = txtPBXUser.Text ;
				// Built from the extension text, a fixed string and a number computed from two ABC
				// values, then passed through Encrypt. Dashes are removed and the first 12
				// characters kept; a shorter result throws and reaches the outer catch.
				this._pbxPassword = mdi.frmIE.strWorkPass = WebServces.ABC.Encrypt(txtPBXUser.Text+"<PBX_PASSWORD_SALT>"+(WebServces.ABC.BarcodeNum*WebServces.ABC.BarcodeListStart*7+376278)).Replace("-","").Substring(0,12);

				// rbCTI1 and rbCTI2 pick the same host and port.
				if( rbCTI1.Checked )
				{
					_serverIP="cti-main.example";_portID=12847;
				}
				else if( rbCTI2.Checked )
				{
					_serverIP="cti-main.example";_portID=12847;
				}
				else if( rbCTI4.Checked )
				{
					_serverIP="cti-platform2.example";_portID=12843;
				}
				else if( rbCTI5.Checked )
				{
					_serverIP="cti-platform2-backup.example";_portID=12843;
				}
				else
				{
					// Typed host: "pbx:12850" is split at the first colon into _serverIP "pbx" and
					// _portID 12850. Without a colon only the host changes, and the port keeps its
					// previous value.
					if( this.txtCTI.Text.IndexOf(":")>-1 )
					{
						_serverIP=this.txtCTI.Text.Substring(0,this.txtCTI.Text.IndexOf(":"));
						_portID=Convert.ToInt32(this.txtCTI.Text.Remove(0,this.txtCTI.Text.IndexOf(":")+1));
					}
					else
						_serverIP = this.txtCTI.Text;
				}
								
				SetMessage("正在检查用户名和密码...");

				bool isUp;int CTINUM;DateTime expirationDate;bool isUpTel,isUpTelToCTI,isDownTel;bool isAllowDJ;	string strIVRName;
				// The account password is encrypted before the check, and the out values drive the
				// checks that follow.
				if (! WebServces.ABC.CheckLogin(this.txtUser.Text,UserAccess.Encrypt(this.txtPassword.Text),
					txtPBXUser.Text,System.Windows.Forms.Application.ProductVersion,WebServces.ABC.ProcessorId,out isUp,out CTINUM,out expirationDate,out isUpTel,out isUpTelToCTI,out isDownTel,out strIVRName,out isAllowDJ))
				{
					Ag_WinSub.ShowError("用户名或者密码错误！");return;
				}
				// The license count returned by the server must equal the local BarcodeNum.
				if (CTINUM!=WebServces.ABC.BarcodeNum)
				{
					Ag_WinSub.ShowError("用户许可序列号错误！");return;
				}
				// An update starts the download and returns without connecting; otherwise the
				// phone permissions are handed to frmMain.
				if (isUp)
				{
					SetMessage("正在下载新版本...");
					WebServces.ABC.LoadUpdate();return;
				}
				else
				{
					_frmMain.isUpTel=isUpTel;
					_frmMain.isUpTelToCTI=isUpTelToCTI;
					_frmMain.isDownTel=isDownTel;
					_frmMain.strIVRName=strIVRName;
					_frmMain.isAllowDJ=isAllowDJ;
				}
				
				//转电话平台的人员一坐席服务器采用IP形式登录！
				if (rbCTI1.Checked || rbCTI2.Checked)
					_frmMain._systemManagerURL="http://203.0.113.51:58765/contactcenter/";
				else if (rbCTI5.Checked || rbCTI4.Checked)
					_frmMain._systemManagerURL = "http://crm-portal.example:58760/contactcenter/";
				else
					_frmMain._systemManagerURL="http://"+_serverIP+":58760/contactcenter/";
				
				// Gives frmMain a reference back to this form.
				_frmMain._frmLogin = this;
				// 开始登录
				m_bConnectFailedHint = true;
				_frmMain.StrUserID = this.txtUser.Text;
				
				_frmMain.StrPassword = POS.DataAccess.UserAccess.Encrypt(this.txtPassword.Text);
				m_bAutoConnect = false;
				// Checked only after settings are saved and frmMain is set up; an empty value
				// stops the login before MainStart.
				if( this.txtPBXUser.Text.Length == 0 || this.txtPBXPassword.Text.Length == 0 )
				{
					System.Windows.Forms.MessageBox.Show("PBX用户名和PBX密码不能为空.");
					return;
				}
				SetMessage("正在登录，听到确认铃声后请摘机...");
				// rbCTI4 and rbCTI5 set _portID to 12843, so the +3 gives port 12846.
				_frmMain.MainStart(this._serverIP,this._portID+(this.rbCTI4.Checked || this.rbCTI5.Checked? 3:0));
			}
			catch( Exception ex )
			{
				Ag_WinSub.ShowError(ex.Message);
			}		
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// 窗体载入
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmLogIn_Load(object sender, System.EventArgs e)
		{
			label1.Text = "版本：" + System.Windows.Forms.Application.ProductVersion;
			SetMessage("登录信息...");
		}

		/// <summary>
		/// Result 0 means connected. Unless reconnecting, it checks both PBX fields again and then
		/// calls LogIn with the values set in btnYes_Click. A nonzero result shows its code once
		/// per login click; after that it only sets m_bAutoConnect.
		/// </summary>
		public	void ConnectReturn( uint result )
		{
			if( result == 0)
			{
				if( !m_bAutoConnect )
				{
					if( this.txtPBXUser.Text.Length == 0 )
					{
						System.Windows.Forms.MessageBox.Show("必须绑定一个分机号.");
					}
					else
					{
						if( this.txtPBXPassword.Text.Length == 0 )
						{
							MessageBox.Show("密码不能为空.");
						}
						else
							// 上线
							_frmMain.LogIn(this._companyName,this._pbxUser,this._pbxPassword,this._pbxTel1,this._pbxTel2,this.m_ComputerName);	
					}
				}
			}
			else
			{
				if( this.m_bConnectFailedHint )
				{
					System.Windows.Forms.MessageBox.Show("语音服务器不可用，连接语音服务器失败.错误代码：" + result.ToString());
					m_bConnectFailedHint = false;
				}
				else
				{
					// 自动重链
					m_bAutoConnect = true;
				}
			}
		}

		/// <summary>
		/// On success it hides the form and locks the account fields, so a later
		/// OtherThreadShowForm sends the same account again.
		/// </summary>
		public	void LogInReturn( uint result )
		{
			if( result != 0 )
			{
				MessageBox.Show("登陆失败:" + _frmMain.GetErroInfo(result));
			}
			else
			{
				// Hide and the control changes are marshalled to the form's thread with Invoke.
				this.Invoke( new System.Windows.Forms.MethodInvoker(delegate { this.Hide(); this.txtUser.Enabled=this.txtPassword.Enabled=false; }), null );
			}
		}

		/// <summary>
		/// Moves itself onto the form's thread first. If the form is hidden, it shows it and, when
		/// a user is filled in, runs the whole login again through btnYes_Click; null event
		/// arguments are passed because the handler ignores them.
		/// </summary>
		public void OtherThreadShowForm()
		{
			// 从其他线程中，让这个form显示
			if( this.InvokeRequired )
			{
				this.Invoke( new System.Windows.Forms.MethodInvoker(this.OtherThreadShowForm), null );
				return;
			}
			if( !this.Visible )
			{
				this.Invoke( new System.Windows.Forms.MethodInvoker(this.Show), null );

				if( this.txtUser.Text != "" )
				{
					this.btnYes_Click(this.btnYes, null);
				}
			}
		}

		/// <summary>
		/// Runs on every close, including Cancel, so frmMain's session always stops with this form.
		/// </summary>
		private void frmLogIn_FormClosing( object sender, System.Windows.Forms.FormClosingEventArgs e )
		{
			_frmMain.MainStop();			
		}

		private void txtDogs_TextChanged( object sender, System.EventArgs e )
		{
			this._isChangeXK = true;
		}

		/// <summary>
		/// Checking forces the loopback text and disables typing; that text change also triggers
		/// txtDogs_TextChanged.
		/// </summary>
		private void chkIsLocal_CheckedChanged( object sender, System.EventArgs e )
		{
			this._isChangeXK = true;
			this.txtDogs.Enabled = !this.chkIsLocal.Checked;
			if( this.chkIsLocal.Checked )
				this.txtDogs.Text = "127.0.0.1";
		}

		/// <summary>
		/// DoEvents repaints the status label during the long synchronous steps of btnYes_Click; it
		/// also handles other queued input in the meantime.
		/// </summary>
		private void SetMessage( string str )
		{
			label8.Text = str;
			Application.DoEvents();
		}

		/// <summary>
		/// Shared by both PBX text boxes, all five radio buttons and txtCTI.
		/// </summary>
		private void txtPBXUser_TextChanged( object sender, System.EventArgs e )
		{
			this._isChangePBX = true;
		}

		/// <summary>
		/// Wired only to rbCTI1, rbCTI2 and rbCTI3; rbCTI3 fires its own event whenever it is
		/// selected or cleared, so the check still holds for rbCTI4 and rbCTI5.
		/// </summary>
		private void rbCTI1_CheckedChanged( object sender, System.EventArgs e )
		{
			this.txtCTI.Enabled = this.rbCTI3.Checked;
		}

		/// <summary>
		/// 释放资源
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// The constructor replaces the designer text defaults; txtPBXPassword is hidden but is
		/// still loaded and saved.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogIn));
			btnYes = new System.Windows.Forms.Button();
			btnCancel = new System.Windows.Forms.Button();
			tabControl1 = new System.Windows.Forms.TabControl();
			tabPage1 = new System.Windows.Forms.TabPage();
			label8 = new System.Windows.Forms.Label();
			txtPassword = new System.Windows.Forms.TextBox();
			txtUser = new System.Windows.Forms.TextBox();
			label7 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			tabPage2 = new System.Windows.Forms.TabPage();
			groupBox2 = new System.Windows.Forms.GroupBox();
			label4 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			rbCTI3 = new System.Windows.Forms.RadioButton();
			rbCTI5 = new System.Windows.Forms.RadioButton();
			txtCTI = new System.Windows.Forms.TextBox();
			rbCTI4 = new System.Windows.Forms.RadioButton();
			rbCTI2 = new System.Windows.Forms.RadioButton();
			rbCTI1 = new System.Windows.Forms.RadioButton();
			groupBox1 = new System.Windows.Forms.GroupBox();
			label5 = new System.Windows.Forms.Label();
			txtPBXUser = new System.Windows.Forms.TextBox();
			txtPBXPassword = new System.Windows.Forms.TextBox();
			tabPage3 = new System.Windows.Forms.TabPage();
			chkIsLocal = new System.Windows.Forms.CheckBox();
			txtDogs = new System.Windows.Forms.TextBox();
			label2 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			tabControl1.SuspendLayout();
			tabPage1.SuspendLayout();
			tabPage2.SuspendLayout();
			groupBox2.SuspendLayout();
			groupBox1.SuspendLayout();
			tabPage3.SuspendLayout();
			SuspendLayout();
			// 
			// btnYes
			// 
			btnYes.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			btnYes.Location = new System.Drawing.Point(168, 207);
			btnYes.Name = "btnYes";
			btnYes.Size = new System.Drawing.Size(75, 23);
			btnYes.TabIndex = 0;
			btnYes.Text = "登录";
			btnYes.UseVisualStyleBackColor = true;
			btnYes.Click += new System.EventHandler(btnYes_Click);
			// 
			// btnCancel
			// 
			btnCancel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnCancel.Location = new System.Drawing.Point(249, 207);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(75, 23);
			btnCancel.TabIndex = 1;
			btnCancel.Text = "关闭";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new System.EventHandler(btnCancel_Click);
			// 
			// tabControl1
			// 
			tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			tabControl1.Controls.Add(tabPage1);
			tabControl1.Controls.Add(tabPage2);
			tabControl1.Controls.Add(tabPage3);
			tabControl1.Location = new System.Drawing.Point(13, 13);
			tabControl1.Name = "tabControl1";
			tabControl1.SelectedIndex = 0;
			tabControl1.Size = new System.Drawing.Size(314, 189);
			tabControl1.TabIndex = 2;
			// 
			// tabPage1
			// 
			tabPage1.Controls.Add(label8);
			tabPage1.Controls.Add(txtPassword);
			tabPage1.Controls.Add(txtUser);
			tabPage1.Controls.Add(label7);
			tabPage1.Controls.Add(label6);
			tabPage1.Location = new System.Drawing.Point(4, 22);
			tabPage1.Name = "tabPage1";
			tabPage1.Padding = new System.Windows.Forms.Padding(3);
			tabPage1.Size = new System.Drawing.Size(306, 163);
			tabPage1.TabIndex = 0;
			tabPage1.Text = "系统用户登录";
			tabPage1.UseVisualStyleBackColor = true;
			// 
			// label8
			// 
			label8.ForeColor = System.Drawing.SystemColors.GrayText;
			label8.Location = new System.Drawing.Point(6, 96);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(283, 44);
			label8.TabIndex = 9;
			label8.Text = "登录信息...";
			label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtPassword
			// 
			txtPassword.Location = new System.Drawing.Point(129, 72);
			txtPassword.Name = "txtPassword";
			txtPassword.PasswordChar = '*';
			txtPassword.Size = new System.Drawing.Size(104, 21);
			txtPassword.TabIndex = 8;
			// 
			// txtUser
			// 
			txtUser.Location = new System.Drawing.Point(129, 40);
			txtUser.Name = "txtUser";
			txtUser.Size = new System.Drawing.Size(104, 21);
			txtUser.TabIndex = 7;
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(61, 81);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(59, 12);
			label7.TabIndex = 5;
			label7.Text = "用户密码:";
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.Location = new System.Drawing.Point(61, 49);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(59, 12);
			label6.TabIndex = 4;
			label6.Text = "用户编号:";
			// 
			// tabPage2
			// 
			tabPage2.Controls.Add(groupBox2);
			tabPage2.Controls.Add(groupBox1);
			tabPage2.Controls.Add(txtPBXPassword);
			tabPage2.Location = new System.Drawing.Point(4, 22);
			tabPage2.Name = "tabPage2";
			tabPage2.Padding = new System.Windows.Forms.Padding(3);
			tabPage2.Size = new System.Drawing.Size(306, 163);
			tabPage2.TabIndex = 1;
			tabPage2.Text = "PBX参数设置";
			tabPage2.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			groupBox2.Controls.Add(label4);
			groupBox2.Controls.Add(label3);
			groupBox2.Controls.Add(rbCTI3);
			groupBox2.Controls.Add(rbCTI5);
			groupBox2.Controls.Add(txtCTI);
			groupBox2.Controls.Add(rbCTI4);
			groupBox2.Controls.Add(rbCTI2);
			groupBox2.Controls.Add(rbCTI1);
			groupBox2.Location = new System.Drawing.Point(33, 69);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new System.Drawing.Size(232, 94);
			groupBox2.TabIndex = 15;
			groupBox2.TabStop = false;
			groupBox2.Text = "通讯主机";
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(29, 43);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(47, 12);
			label4.TabIndex = 15;
			label4.Text = "平台二:";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(29, 18);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(47, 12);
			label3.TabIndex = 14;
			label3.Text = "平台三:";
			// 
			// rbCTI3
			// 
			rbCTI3.AutoSize = true;
			rbCTI3.Location = new System.Drawing.Point(31, 68);
			rbCTI3.Name = "rbCTI3";
			rbCTI3.Size = new System.Drawing.Size(47, 16);
			rbCTI3.TabIndex = 12;
			rbCTI3.Text = "其他";
			rbCTI3.UseVisualStyleBackColor = true;
			rbCTI3.CheckedChanged += new System.EventHandler(rbCTI1_CheckedChanged);
			// 
			// rbCTI5
			// 
			rbCTI5.AutoSize = true;
			rbCTI5.Location = new System.Drawing.Point(159, 41);
			rbCTI5.Name = "rbCTI5";
			rbCTI5.Size = new System.Drawing.Size(47, 16);
			rbCTI5.TabIndex = 11;
			rbCTI5.Text = "电信";
			rbCTI5.UseVisualStyleBackColor = true;
			// 
			// txtCTI
			// 
			txtCTI.Location = new System.Drawing.Point(95, 67);
			txtCTI.Name = "txtCTI";
			txtCTI.Size = new System.Drawing.Size(111, 21);
			txtCTI.TabIndex = 13;
			txtCTI.Text = "192.168.1.235";
			// 
			// rbCTI4
			// 
			rbCTI4.AutoSize = true;
			rbCTI4.Location = new System.Drawing.Point(95, 41);
			rbCTI4.Name = "rbCTI4";
			rbCTI4.Size = new System.Drawing.Size(47, 16);
			rbCTI4.TabIndex = 10;
			rbCTI4.Text = "全网";
			rbCTI4.UseVisualStyleBackColor = true;
			// 
			// rbCTI2
			// 
			rbCTI2.AutoSize = true;
			rbCTI2.Location = new System.Drawing.Point(159, 15);
			rbCTI2.Name = "rbCTI2";
			rbCTI2.Size = new System.Drawing.Size(47, 16);
			rbCTI2.TabIndex = 11;
			rbCTI2.Text = "电信";
			rbCTI2.UseVisualStyleBackColor = true;
			rbCTI2.CheckedChanged += new System.EventHandler(rbCTI1_CheckedChanged);
			// 
			// rbCTI1
			// 
			rbCTI1.AutoSize = true;
			rbCTI1.Checked = true;
			rbCTI1.Location = new System.Drawing.Point(95, 16);
			rbCTI1.Name = "rbCTI1";
			rbCTI1.Size = new System.Drawing.Size(47, 16);
			rbCTI1.TabIndex = 10;
			rbCTI1.TabStop = true;
			rbCTI1.Text = "全网";
			rbCTI1.UseVisualStyleBackColor = true;
			rbCTI1.CheckedChanged += new System.EventHandler(rbCTI1_CheckedChanged);
			// 
			// groupBox1
			// 
			groupBox1.Controls.Add(label5);
			groupBox1.Controls.Add(txtPBXUser);
			groupBox1.Location = new System.Drawing.Point(33, 8);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(232, 51);
			groupBox1.TabIndex = 14;
			groupBox1.TabStop = false;
			groupBox1.Text = "分机号码";
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.ForeColor = System.Drawing.SystemColors.GrayText;
			label5.Location = new System.Drawing.Point(91, 21);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(125, 12);
			label5.TabIndex = 8;
			label5.Text = "与座位上的分机相对应";
			// 
			// txtPBXUser
			// 
			txtPBXUser.Location = new System.Drawing.Point(31, 18);
			txtPBXUser.Name = "txtPBXUser";
			txtPBXUser.Size = new System.Drawing.Size(52, 21);
			txtPBXUser.TabIndex = 6;
			txtPBXUser.Text = "6010";
			txtPBXUser.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			txtPBXUser.TextChanged += new System.EventHandler(txtPBXUser_TextChanged);
			// 
			// txtPBXPassword
			// 
			txtPBXPassword.Location = new System.Drawing.Point(91, 21);
			txtPBXPassword.Name = "txtPBXPassword";
			txtPBXPassword.PasswordChar = '*';
			txtPBXPassword.Size = new System.Drawing.Size(31, 21);
			txtPBXPassword.TabIndex = 7;
			txtPBXPassword.Text = "1234";
			txtPBXPassword.Visible = false;
			txtPBXPassword.TextChanged += new System.EventHandler(txtPBXUser_TextChanged);
			// 
			// tabPage3
			// 
			tabPage3.Controls.Add(chkIsLocal);
			tabPage3.Controls.Add(txtDogs);
			tabPage3.Controls.Add(label2);
			tabPage3.Location = new System.Drawing.Point(4, 22);
			tabPage3.Name = "tabPage3";
			tabPage3.Size = new System.Drawing.Size(306, 163);
			tabPage3.TabIndex = 2;
			tabPage3.Text = "许可参数";
			tabPage3.UseVisualStyleBackColor = true;
			// 
			// chkIsLocal
			// 
			chkIsLocal.AutoSize = true;
			chkIsLocal.Location = new System.Drawing.Point(59, 82);
			chkIsLocal.Name = "chkIsLocal";
			chkIsLocal.Size = new System.Drawing.Size(120, 16);
			chkIsLocal.TabIndex = 6;
			chkIsLocal.Text = "使用本机单机许可";
			chkIsLocal.UseVisualStyleBackColor = true;
			chkIsLocal.CheckedChanged += new System.EventHandler(chkIsLocal_CheckedChanged);
			// 
			// txtDogs
			// 
			txtDogs.Location = new System.Drawing.Point(59, 54);
			txtDogs.Name = "txtDogs";
			txtDogs.Size = new System.Drawing.Size(133, 21);
			txtDogs.TabIndex = 5;
			txtDogs.Text = "192.168.2.228";
			txtDogs.TextChanged += new System.EventHandler(txtDogs_TextChanged);
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(35, 39);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(239, 12);
			label2.TabIndex = 4;
			label2.Text = "许可服务器IP(局域网内插加密狗的电脑IP):";
			// 
			// label1
			// 
			label1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(11, 212);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(77, 12);
			label1.TabIndex = 3;
			label1.Text = "版本:3.0.0.0";
			// 
			// frmLogIn
			// 
			AcceptButton = btnYes;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = btnCancel;
			ClientSize = new System.Drawing.Size(342, 241);
			ControlBox = false;
			Controls.Add(label1);
			Controls.Add(tabControl1);
			Controls.Add(btnCancel);
			Controls.Add(btnYes);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmLogIn";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "友米CRM坐席 登录";
			FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmLogIn_FormClosing);
			Load += new System.EventHandler(frmLogIn_Load);
			tabControl1.ResumeLayout(false);
			tabPage1.ResumeLayout(false);
			tabPage1.PerformLayout();
			tabPage2.ResumeLayout(false);
			tabPage2.PerformLayout();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			tabPage3.ResumeLayout(false);
			tabPage3.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion
	}
}
