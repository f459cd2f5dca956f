using System;
using System.Windows.Forms;

namespace Y3呼叫中心坐席.mdi
{
    /// <summary>
    /// A web page inside the main window. The page can call the main window's public methods
    /// (ShowHQLH, DialogTel, MDIFormIsOpen) through window.external.
    /// </summary>
    public class frmIE : Form
    {
        /// <summary>
        /// The extension and PBX password of the agent, set by frmLogIn.
        /// </summary>
        public static string strWorkNO, strWorkPass;

        private WebBrowser webBrowser1;

        public frmIE()
        {
            InitializeComponent();
        }

        private string url;

        /// <summary>
        /// Setting the address navigates to it, also on a window that is already open. Without a
        /// browser engine (under Mono) it stays the address that was set.
        /// </summary>
        public string webUrl
        {
            get { return webBrowser1.Url == null ? url : webBrowser1.Url.ToString(); }
            set { url = value; webBrowser1.Navigate(value); }
        }

        private void frmIE_Load(object sender, EventArgs e)
        {
            webBrowser1.ObjectForScripting = this.MdiParent;
        }

        private void InitializeComponent()
        {
            webBrowser1 = new WebBrowser();
            SuspendLayout();
            // 
            // webBrowser1
            // 
            webBrowser1.Dock = DockStyle.Fill;
            webBrowser1.Name = "webBrowser1";
            webBrowser1.ScriptErrorsSuppressed = true;
            webBrowser1.TabIndex = 0;
            // 
            // frmIE
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 500);
            Controls.Add(webBrowser1);
            Name = "frmIE";
            Load += new EventHandler(frmIE_Load);
            ResumeLayout(false);
        }
    }
}
