namespace Y3呼叫中心坐席
{
    partial class frmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.panel1 = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.txtZJ = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.panelTranffic = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDJ = new System.Windows.Forms.Button();
            this.btnTranffic = new System.Windows.Forms.Button();
            this.btnStopPlay = new System.Windows.Forms.Button();
            this.btnTelWaitNums = new System.Windows.Forms.Button();
            this.lblTelMsg = new System.Windows.Forms.Label();
            this.btnBusy = new System.Windows.Forms.Button();
            this.lblTopRight = new System.Windows.Forms.Label();
            this.lblTopLeft = new System.Windows.Forms.Label();
            this.lblTopMiddle = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.注销ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.退出EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.业务管理YToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.客户管理KToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.通话历史TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.未接来电WToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.获取全部未接来电TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.上传呼叫任务ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.开启呼叫任务ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.话费查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.坐席状态及黑名单设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.技术支持TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.关于Y3坐席ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.关闭所有窗口CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraTabbedMdiManager1 = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this.panel_MissTip = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.lbl_MissTip = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SYDAVIA_AgentMW = new AxWelbeNor.AxSYDAVIA_AgentMW();
            this.panel1.SuspendLayout();
            this.panelTranffic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTopMiddle)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).BeginInit();
            this.panel_MissTip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SYDAVIA_AgentMW)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Controls.Add(this.txtZJ);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.panelTranffic);
            this.panel1.Controls.Add(this.btnDJ);
            this.panel1.Controls.Add(this.btnTranffic);
            this.panel1.Controls.Add(this.btnStopPlay);
            this.panel1.Controls.Add(this.btnTelWaitNums);
            this.panel1.Controls.Add(this.lblTelMsg);
            this.panel1.Controls.Add(this.btnBusy);
            this.panel1.Controls.Add(this.lblTopRight);
            this.panel1.Controls.Add(this.lblTopLeft);
            this.panel1.Controls.Add(this.lblTopMiddle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1382, 64);
            this.panel1.TabIndex = 1;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button4.ForeColor = System.Drawing.SystemColors.Info;
            this.button4.Location = new System.Drawing.Point(239, 5);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(73, 25);
            this.button4.TabIndex = 1;
            this.button4.Text = "拨打";
            this.toolTip1.SetToolTip(this.button4, "直接拨打输入的号码");
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // textBox2
            // 
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.Location = new System.Drawing.Point(159, 7);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(73, 21);
            this.textBox2.TabIndex = 0;
            this.toolTip1.SetToolTip(this.textBox2, "输入号码直接拨打");
            // 
            // txtZJ
            // 
            this.txtZJ.Location = new System.Drawing.Point(395, 37);
            this.txtZJ.Name = "txtZJ";
            this.txtZJ.Size = new System.Drawing.Size(123, 21);
            this.txtZJ.TabIndex = 7;
            this.toolTip1.SetToolTip(this.txtZJ, "新的主叫号码，需要平台支持该功能");
            this.txtZJ.Visible = false;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button3.ForeColor = System.Drawing.SystemColors.Info;
            this.button3.Location = new System.Drawing.Point(317, 34);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(73, 25);
            this.button3.TabIndex = 6;
            this.button3.Text = "更换主叫";
            this.toolTip1.SetToolTip(this.button3, "停止播放接线时的自动语音");
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // panelTranffic
            // 
            this.panelTranffic.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panelTranffic.Controls.Add(this.button2);
            this.panelTranffic.Controls.Add(this.textBox1);
            this.panelTranffic.Controls.Add(this.label1);
            this.panelTranffic.Location = new System.Drawing.Point(396, 5);
            this.panelTranffic.Name = "panelTranffic";
            this.panelTranffic.Size = new System.Drawing.Size(191, 26);
            this.panelTranffic.TabIndex = 3;
            this.panelTranffic.Visible = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(129, 1);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(56, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "转接";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(64, 3);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(59, 21);
            this.textBox1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "目标分机：";
            // 
            // btnDJ
            // 
            this.btnDJ.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnDJ.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDJ.ForeColor = System.Drawing.SystemColors.Info;
            this.btnDJ.Location = new System.Drawing.Point(239, 34);
            this.btnDJ.Name = "btnDJ";
            this.btnDJ.Size = new System.Drawing.Size(73, 25);
            this.btnDJ.TabIndex = 5;
            this.btnDJ.Text = "代接其他";
            this.toolTip1.SetToolTip(this.btnDJ, "代接其他正在呼入的电话");
            this.btnDJ.UseVisualStyleBackColor = false;
            this.btnDJ.Click += new System.EventHandler(this.btnDJ_Click);
            // 
            // btnTranffic
            // 
            this.btnTranffic.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnTranffic.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTranffic.ForeColor = System.Drawing.SystemColors.Info;
            this.btnTranffic.Location = new System.Drawing.Point(318, 5);
            this.btnTranffic.Name = "btnTranffic";
            this.btnTranffic.Size = new System.Drawing.Size(73, 25);
            this.btnTranffic.TabIndex = 2;
            this.btnTranffic.Text = "转接";
            this.toolTip1.SetToolTip(this.btnTranffic, "转接当前通话到其他分机");
            this.btnTranffic.UseVisualStyleBackColor = false;
            this.btnTranffic.Click += new System.EventHandler(this.btnTranffic_Click);
            // 
            // btnStopPlay
            // 
            this.btnStopPlay.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnStopPlay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnStopPlay.ForeColor = System.Drawing.SystemColors.Info;
            this.btnStopPlay.Location = new System.Drawing.Point(591, 34);
            this.btnStopPlay.Name = "btnStopPlay";
            this.btnStopPlay.Size = new System.Drawing.Size(73, 25);
            this.btnStopPlay.TabIndex = 44;
            this.btnStopPlay.Text = "停止放音";
            this.toolTip1.SetToolTip(this.btnStopPlay, "停止播放接线时的自动语音");
            this.btnStopPlay.UseVisualStyleBackColor = false;
            this.btnStopPlay.Visible = false;
            this.btnStopPlay.Click += new System.EventHandler(this.btnStopPlay_Click);
            // 
            // btnTelWaitNums
            // 
            this.btnTelWaitNums.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnTelWaitNums.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTelWaitNums.ForeColor = System.Drawing.SystemColors.Info;
            this.btnTelWaitNums.Location = new System.Drawing.Point(670, 34);
            this.btnTelWaitNums.Name = "btnTelWaitNums";
            this.btnTelWaitNums.Size = new System.Drawing.Size(73, 25);
            this.btnTelWaitNums.TabIndex = 13;
            this.btnTelWaitNums.Text = "来电等待";
            this.toolTip1.SetToolTip(this.btnTelWaitNums, "显示当前是否有电话等待接入");
            this.btnTelWaitNums.UseVisualStyleBackColor = false;
            this.btnTelWaitNums.Visible = false;
            // 
            // lblTelMsg
            // 
            this.lblTelMsg.BackColor = System.Drawing.SystemColors.Highlight;
            this.lblTelMsg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTelMsg.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblTelMsg.Location = new System.Drawing.Point(12, 5);
            this.lblTelMsg.Name = "lblTelMsg";
            this.lblTelMsg.Size = new System.Drawing.Size(141, 54);
            this.lblTelMsg.TabIndex = 43;
            this.lblTelMsg.Text = "电话状态";
            this.lblTelMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTelMsg.Paint += new System.Windows.Forms.PaintEventHandler(this.lblTelMsg_Paint);
            // 
            // btnBusy
            // 
            this.btnBusy.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnBusy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBusy.ForeColor = System.Drawing.SystemColors.Info;
            this.btnBusy.Location = new System.Drawing.Point(159, 34);
            this.btnBusy.Name = "btnBusy";
            this.btnBusy.Size = new System.Drawing.Size(73, 25);
            this.btnBusy.TabIndex = 4;
            this.btnBusy.Text = "示忙";
            this.toolTip1.SetToolTip(this.btnBusy, "将本分机标识维护忙或者取消维护忙");
            this.btnBusy.UseVisualStyleBackColor = false;
            this.btnBusy.Click += new System.EventHandler(this.btnBusy_Click);
            // 
            // lblTopRight
            // 
            this.lblTopRight.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTopRight.Image = ((System.Drawing.Image)(resources.GetObject("lblTopRight.Image")));
            this.lblTopRight.Location = new System.Drawing.Point(0, 0);
            this.lblTopRight.Name = "lblTopRight";
            this.lblTopRight.Size = new System.Drawing.Size(304, 64);
            this.lblTopRight.TabIndex = 41;
            // 
            // lblTopLeft
            // 
            this.lblTopLeft.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTopLeft.Image = ((System.Drawing.Image)(resources.GetObject("lblTopLeft.Image")));
            this.lblTopLeft.Location = new System.Drawing.Point(1054, 0);
            this.lblTopLeft.Name = "lblTopLeft";
            this.lblTopLeft.Size = new System.Drawing.Size(328, 64);
            this.lblTopLeft.TabIndex = 39;
            this.lblTopLeft.Paint += new System.Windows.Forms.PaintEventHandler(this.lblTopLeft_Paint);
            // 
            // lblTopMiddle
            // 
            this.lblTopMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTopMiddle.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblTopMiddle.Image = ((System.Drawing.Image)(resources.GetObject("lblTopMiddle.Image")));
            this.lblTopMiddle.Location = new System.Drawing.Point(279, -12);
            this.lblTopMiddle.Name = "lblTopMiddle";
            this.lblTopMiddle.Size = new System.Drawing.Size(785, 84);
            this.lblTopMiddle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.lblTopMiddle.TabIndex = 42;
            this.lblTopMiddle.TabStop = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件FToolStripMenuItem,
            this.业务管理YToolStripMenuItem,
            this.帮助HToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.MdiWindowListItem = this.帮助HToolStripMenuItem;
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1382, 25);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 文件FToolStripMenuItem
            // 
            this.文件FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.注销ToolStripMenuItem,
            this.toolStripSeparator1,
            this.退出EToolStripMenuItem});
            this.文件FToolStripMenuItem.Name = "文件FToolStripMenuItem";
            this.文件FToolStripMenuItem.Size = new System.Drawing.Size(58, 21);
            this.文件FToolStripMenuItem.Text = "文件(&F)";
            // 
            // 注销ToolStripMenuItem
            // 
            this.注销ToolStripMenuItem.Name = "注销ToolStripMenuItem";
            this.注销ToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.注销ToolStripMenuItem.Text = "注销";
            this.注销ToolStripMenuItem.Click += new System.EventHandler(this.注销ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(113, 6);
            // 
            // 退出EToolStripMenuItem
            // 
            this.退出EToolStripMenuItem.Name = "退出EToolStripMenuItem";
            this.退出EToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.退出EToolStripMenuItem.Text = "退出(&X)";
            this.退出EToolStripMenuItem.Click += new System.EventHandler(this.退出EToolStripMenuItem_Click);
            // 
            // 业务管理YToolStripMenuItem
            // 
            this.业务管理YToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.客户管理KToolStripMenuItem,
            this.通话历史TToolStripMenuItem,
            this.toolStripMenuItem3,
            this.未接来电WToolStripMenuItem,
            this.获取全部未接来电TToolStripMenuItem,
            this.toolStripMenuItem4,
            this.上传呼叫任务ToolStripMenuItem,
            this.开启呼叫任务ToolStripMenuItem,
            this.toolStripMenuItem5,
            this.话费查询ToolStripMenuItem,
            this.toolStripMenuItem6,
            this.坐席状态及黑名单设置ToolStripMenuItem});
            this.业务管理YToolStripMenuItem.Name = "业务管理YToolStripMenuItem";
            this.业务管理YToolStripMenuItem.Size = new System.Drawing.Size(83, 21);
            this.业务管理YToolStripMenuItem.Text = "业务管理(&Y)";
            // 
            // 客户管理KToolStripMenuItem
            // 
            this.客户管理KToolStripMenuItem.Name = "客户管理KToolStripMenuItem";
            this.客户管理KToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.客户管理KToolStripMenuItem.Text = "客户管理(&K)";
            this.客户管理KToolStripMenuItem.Click += new System.EventHandler(this.客户管理KToolStripMenuItem_Click);
            // 
            // 通话历史TToolStripMenuItem
            // 
            this.通话历史TToolStripMenuItem.Name = "通话历史TToolStripMenuItem";
            this.通话历史TToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.通话历史TToolStripMenuItem.Text = "通话历史(&T)";
            this.通话历史TToolStripMenuItem.Click += new System.EventHandler(this.通话历史TToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(193, 6);
            // 
            // 未接来电WToolStripMenuItem
            // 
            this.未接来电WToolStripMenuItem.Name = "未接来电WToolStripMenuItem";
            this.未接来电WToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.未接来电WToolStripMenuItem.Text = "获取本机未接来电(&W)";
            this.未接来电WToolStripMenuItem.Visible = false;
            this.未接来电WToolStripMenuItem.Click += new System.EventHandler(this.未接来电WToolStripMenuItem_Click);
            // 
            // 获取全部未接来电TToolStripMenuItem
            // 
            this.获取全部未接来电TToolStripMenuItem.Name = "获取全部未接来电TToolStripMenuItem";
            this.获取全部未接来电TToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.获取全部未接来电TToolStripMenuItem.Text = "获取公司未接来电(&A)";
            this.获取全部未接来电TToolStripMenuItem.Visible = false;
            this.获取全部未接来电TToolStripMenuItem.Click += new System.EventHandler(this.获取全部未接来电TToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(193, 6);
            this.toolStripMenuItem4.Visible = false;
            // 
            // 上传呼叫任务ToolStripMenuItem
            // 
            this.上传呼叫任务ToolStripMenuItem.Name = "上传呼叫任务ToolStripMenuItem";
            this.上传呼叫任务ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.上传呼叫任务ToolStripMenuItem.Text = "上传呼叫任务";
            this.上传呼叫任务ToolStripMenuItem.Visible = false;
            this.上传呼叫任务ToolStripMenuItem.Click += new System.EventHandler(this.上传呼叫任务ToolStripMenuItem_Click);
            // 
            // 开启呼叫任务ToolStripMenuItem
            // 
            this.开启呼叫任务ToolStripMenuItem.Name = "开启呼叫任务ToolStripMenuItem";
            this.开启呼叫任务ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.开启呼叫任务ToolStripMenuItem.Text = "启动呼叫任务";
            this.开启呼叫任务ToolStripMenuItem.Visible = false;
            this.开启呼叫任务ToolStripMenuItem.Click += new System.EventHandler(this.开启呼叫任务ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(193, 6);
            this.toolStripMenuItem5.Visible = false;
            // 
            // 话费查询ToolStripMenuItem
            // 
            this.话费查询ToolStripMenuItem.Name = "话费查询ToolStripMenuItem";
            this.话费查询ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.话费查询ToolStripMenuItem.Text = "话费查询";
            this.话费查询ToolStripMenuItem.Click += new System.EventHandler(this.话费查询ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(193, 6);
            this.toolStripMenuItem6.Visible = false;
            // 
            // 坐席状态及黑名单设置ToolStripMenuItem
            // 
            this.坐席状态及黑名单设置ToolStripMenuItem.Name = "坐席状态及黑名单设置ToolStripMenuItem";
            this.坐席状态及黑名单设置ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.坐席状态及黑名单设置ToolStripMenuItem.Text = "坐席状态及黑名单设置";
            this.坐席状态及黑名单设置ToolStripMenuItem.Visible = false;
            this.坐席状态及黑名单设置ToolStripMenuItem.Click += new System.EventHandler(this.坐席状态及黑名单设置ToolStripMenuItem_Click);
            // 
            // 帮助HToolStripMenuItem
            // 
            this.帮助HToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.技术支持TToolStripMenuItem,
            this.toolStripMenuItem1,
            this.关于Y3坐席ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.关闭所有窗口CToolStripMenuItem});
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(61, 21);
            this.帮助HToolStripMenuItem.Text = "帮助(&H)";
            // 
            // 技术支持TToolStripMenuItem
            // 
            this.技术支持TToolStripMenuItem.Name = "技术支持TToolStripMenuItem";
            this.技术支持TToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.技术支持TToolStripMenuItem.Text = "技术支持(&T)";
            this.技术支持TToolStripMenuItem.Click += new System.EventHandler(this.技术支持TToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(193, 6);
            // 
            // 关于Y3坐席ToolStripMenuItem
            // 
            this.关于Y3坐席ToolStripMenuItem.Name = "关于Y3坐席ToolStripMenuItem";
            this.关于Y3坐席ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.关于Y3坐席ToolStripMenuItem.Text = "关于 友米CRM坐席(&A)";
            this.关于Y3坐席ToolStripMenuItem.Click += new System.EventHandler(this.关于Y3坐席ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(193, 6);
            // 
            // 关闭所有窗口CToolStripMenuItem
            // 
            this.关闭所有窗口CToolStripMenuItem.Name = "关闭所有窗口CToolStripMenuItem";
            this.关闭所有窗口CToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.关闭所有窗口CToolStripMenuItem.Text = "关闭所有窗口(&C)";
            this.关闭所有窗口CToolStripMenuItem.Click += new System.EventHandler(this.关闭所有窗口CToolStripMenuItem_Click);
            // 
            // ultraTabbedMdiManager1
            // 
            this.ultraTabbedMdiManager1.MdiParent = this;
            this.ultraTabbedMdiManager1.TabSettings.AllowClose = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTabbedMdiManager1.TabSettings.CloseButtonVisibility = Infragistics.Win.UltraWinTabs.TabCloseButtonVisibility.Always;
            this.ultraTabbedMdiManager1.ViewStyle = Infragistics.Win.UltraWinTabbedMdi.ViewStyle.Office2003;
            // 
            // panel_MissTip
            // 
            this.panel_MissTip.BackColor = System.Drawing.SystemColors.Info;
            this.panel_MissTip.Controls.Add(this.button1);
            this.panel_MissTip.Controls.Add(this.lbl_MissTip);
            this.panel_MissTip.Location = new System.Drawing.Point(402, 102);
            this.panel_MissTip.Name = "panel_MissTip";
            this.panel_MissTip.Size = new System.Drawing.Size(262, 82);
            this.panel_MissTip.TabIndex = 7;
            this.panel_MissTip.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(147, 45);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "确认";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lbl_MissTip
            // 
            this.lbl_MissTip.ForeColor = System.Drawing.SystemColors.InfoText;
            this.lbl_MissTip.Location = new System.Drawing.Point(17, 15);
            this.lbl_MissTip.Name = "lbl_MissTip";
            this.lbl_MissTip.Size = new System.Drawing.Size(220, 40);
            this.lbl_MissTip.TabIndex = 0;
            this.lbl_MissTip.Text = "获得了3个以上的未接来电，请按确定进入【通话历史】查看更多内容。";
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // SYDAVIA_AgentMW
            // 
            this.SYDAVIA_AgentMW.Enabled = true;
            this.SYDAVIA_AgentMW.Location = new System.Drawing.Point(498, 296);
            this.SYDAVIA_AgentMW.Name = "SYDAVIA_AgentMW";
            this.SYDAVIA_AgentMW.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("SYDAVIA_AgentMW.OcxState")));
            this.SYDAVIA_AgentMW.Size = new System.Drawing.Size(100, 50);
            this.SYDAVIA_AgentMW.TabIndex = 9;
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTSTATUSUPDATE_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_FORCEBUSY_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCEBUSY_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_CONNECT_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECT_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_CONNECT_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_WATCHGROUPSTATUS_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_WATCHGROUPSTATUS_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_WATCHGROUPSTATUS_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_CALLCHANGEINQ_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_CALLCHANGEINQ_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_GETCALLCOUNTINQ_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_GETCALLCOUNTINQ_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_GETSIGNINAGENTCOUNTINQUEUE_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_RECVAGENTMSG_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSG_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_RECVAGENTMSG_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_RECVAGENTMSGTOGROUP_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_CALLINQSENDCOMPLETE_NOTE += new System.EventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_CALLINQSENDCOMPLETE_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_GETMISSCALL_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETMISSCALL_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_GETMISSCALL_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_SKILLINFO += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SKILLINFOEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_SKILLINFO);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_GROUPINFO += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_GROUPINFOEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_GROUPINFO);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_QUEUEINFO += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUEUEINFOEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_QUEUEINFO);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_LOGIN_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGIN_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_LOGIN_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_LOGOUT_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGOUT_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_LOGOUT_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_DISCONNECT_NOTE += new System.EventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_DISCONNECT_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_SIGNIN_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNIN_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_SIGNIN_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_SIGNOUT_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNOUT_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_SIGNOUT_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_AGENTINFO += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINFOEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTINFO);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_AGENTONLINE_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONLINE_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTONLINE_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_AGENT0FFLINE_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENT0FFLINE_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTOFFLINE_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_AGENTINFOSENDCOMPLETE_NOTE += new System.EventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTINFOSENDCOMPLETE_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_ANSWERCALL_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWERCALL_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_ANSWERCALL_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_RELEASECALL_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_RELEASECALL_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_RELEASECALL_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_HOLDCALL_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_HOLDCALL_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_HOLDCALL_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_RETRIEVEHOLD_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_RETRIEVEHOLD_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_RETRIEVEHOLD_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_CONNECTHOLD_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_CONNECTHOLD_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_CALLAGENT_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLAGENT_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_CALLAGENT_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_CALLOUT_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUT_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_CALLOUT_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_CONFCALL_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALL_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_CONFCALL_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_JOINCONF_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_JOINCONF_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_JOINCONF_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_TRANSFEROUT_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFEROUT_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_TRANSFEROUT_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_TRANSFERAGENTGROUP_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENTGROUP_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_TRANSFERAGENTGROUP_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_TRANSFERAGENT_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENT_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_TRANSFERAGENT_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_REQASSIST_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQASSIST_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_REQASSIST_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_SNATCHCALL_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SNATCHCALL_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_SNATCHCALL_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_MANUALALLOCCALL_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_MANUALALLOCCALL_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_MANUALALLOCCALL_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_SETCALLDATA_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETCALLDATA_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_SETCALLDATA_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_QUERYCALLDATA_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUERYCALLDATA_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_QUERYCALLDATA_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_PLAYVOICE_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_PLAYVOICE_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_PLAYVOICE_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_STOPPLAYVOICE_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPPLAYVOICE_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_STOPPLAYVOICE_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_STARTRECORDFILE_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_STARTRECORDFILE_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_STARTRECORDFILE_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_STOPRECORDFILE_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPRECORDFILE_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_STOPRECORDFILE_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_COLLECTDTMF_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_COLLECTDTMF_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_COLLECTDTMF_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_STOPCOLLECTDTMF_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_STOPCOLLECTDTMF_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_STOPCOLLECTDTMF_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_SENDFAX_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAX_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_SENDFAX_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_RECVFAX_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAX_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_RECVFAX_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_INTERCEPTCALL_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_INTERCEPTCALL_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_INTERCEPTCALL_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_INCOMINGCALL_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_INCOMINGCALL_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_INCOMINGCALL_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_RELEASEDCALL_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_RELEASEDCALL_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_RELEASEDCALL_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_ANSWEREDCALL_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWEREDCALL_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_ANSWEREDCALL_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_NOTAGREEREST_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_NOTAGREEREST_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_NOTAGREEREST_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_RESTTIMEOUT_NOTE += new System.EventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_RESTTIMEOUT_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_ENDTEXTPROCESS_NOTE += new System.EventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_ENDTEXTPROCESS_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_PLAYVOICECOMPLETED_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_COLLECTDTMFCOMPLETED_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_AGENTONHELD_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTONHELD_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_AGENTRETRIEVED_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTRETRIEVED_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_AGENTINTERCEPTED_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_CONNECTHOLD_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_CONNECTHOLD_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_GETCALLINFOINQ_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_GETCALLINFOINQ_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_SENDDTMF_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_SENDDTMF_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_AUTOANSWERCALL_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_AUTOANSWERCALL_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_CALLOUTREQUEST_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_CALLOUTREQUEST_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_AUTOCALLOUT_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_AUTOCALLOUT_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_CALLOUTREQUEST_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_CALLOUTREQUEST_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_VDN_INFO += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_VDN_INFO);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_CCSRECORD_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_CCSRECORD_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_CCSRECORD_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_GET_CCSRECORD_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_GET_CCSRECORD_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_GET_CCSRECORD_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_BEGINMUTE_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_BEGINMUTE_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_BEGINMUTE_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_ENDMUTE_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDMUTE_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_ENDMUTE_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_SETBUSY_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETBUSY_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_SETBUSY_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_SETIDLE_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETIDLE_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_SETIDLE_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_SELFSTATUSUPDATE_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_REQUESTREST_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_REQUESTREST_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_REQUESTACW_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTACW_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_REQUESTACW_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_AGENTSTATUSINFO_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSINFO_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_AGENTSTATUSINFO_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_FORCEINSERT_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCEINSERT_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_MONITORAGENT_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENT_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_MONITORAGENT_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_FORCERELEASE_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCERELEASE_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_FORCELOGOUT_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCELOGOUT_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_FORCEIDLE_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCEIDLE_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_FORCEBUSY_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCEBUSY_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_FORCEBLOCK_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCEBLOCK_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_APPROVEREST_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_APPROVEREST_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_APPROVEREST_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_MONITORAGENTDESKTOP_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENTDESKTOP_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_MONITORAGENTDESKTOP_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_SENDMSGTOAGENT_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOAGENT_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_SENDMSGTOAGENT_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_SENDMSGTOGROUP_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDMSGTOGROUP_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_SENDMSGTOGROUP_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RET += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RETEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_SETONHOOKTRANSFERWORKNO_RET);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_FORCEINSERT_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCEINSERT_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_FORCEIDLE_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCEIDLE_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_FORCELOGOUT_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCELOGOUT_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_FORCERELEASE_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCERELEASE_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_FORCEBLOCK_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_FORCEBLOCK_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_REQUESTREST_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_REQUESTREST_NOTE);
            this.SYDAVIA_AgentMW.SYDAVIA_EVENT_STARTREST_NOTE += new AxWelbeNor._DKFPC_AgentMWEvents_SYDAVIA_EVENT_STARTREST_NOTEEventHandler(this.SYDAVIA_AgentMW_SYDAVIA_EVENT_STARTREST_NOTE);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1382, 558);
            this.Controls.Add(this.SYDAVIA_AgentMW);
            this.Controls.Add(this.panel_MissTip);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "友米CRM坐席";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelTranffic.ResumeLayout(false);
            this.panelTranffic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTopMiddle)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).EndInit();
            this.panel_MissTip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SYDAVIA_AgentMW)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTopLeft;
        private System.Windows.Forms.Label lblTopRight;
        private System.Windows.Forms.PictureBox lblTopMiddle;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 文件FToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 业务管理YToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 客户管理KToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 通话历史TToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助HToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 技术支持TToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 关于Y3坐席ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 关闭所有窗口CToolStripMenuItem;
        private System.Windows.Forms.Label lblTelMsg;
        private System.Windows.Forms.Button btnTelWaitNums;
        private System.Windows.Forms.Button btnBusy;
        private System.Windows.Forms.ToolStripMenuItem 未接来电WToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 注销ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 开启呼叫任务ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 获取全部未接来电TToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 上传呼叫任务ToolStripMenuItem;
        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager1;
        private System.Windows.Forms.Panel panel_MissTip;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lbl_MissTip;
        private System.Windows.Forms.Button btnStopPlay;
        private System.Windows.Forms.Button btnTranffic;
        private System.Windows.Forms.Panel panelTranffic;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDJ;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem 话费查询ToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
        private AxWelbeNor.AxSYDAVIA_AgentMW SYDAVIA_AgentMW;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem 坐席状态及黑名单设置ToolStripMenuItem;
        private System.Windows.Forms.TextBox txtZJ;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TextBox textBox2;

    }
}
