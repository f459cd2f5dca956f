/*
 * Lets the agent choose a time range and asks the main window, through GetCCS, to fetch the CTI
 * server's call records for it; SaveTel copies the main window's TableCCS into a new DataSet for
 * ABC.InsertAllTelList. A failure in either step appears in an error box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Agsoft.WinApp.Common;
using Y3呼叫中心坐席.WebServces;

namespace Y3呼叫中心坐席.mdi
{
    /// <summary>
    /// Get the call history of a time range from the CTI server and save it in the back end.
    /// </summary>
    public class GetLH : Form
    {
        private Label label1;
        private Label label2;
        private DateTimePicker dtpStart;
        private DateTimePicker dtpEnd;
        private Button btnGet;

        public GetLH()
        {
            InitializeComponent();
            // The defaults span today from midnight to the moment the form is built, e.g. 00:00:00
            // to 14:30:00 when it opens at 14:30.
            dtpStart.Value = DateTime.Today;
            dtpEnd.Value = DateTime.Now;
        }

        /// <summary>
        /// The main window: the MDI parent, or the open one for an instance that frmMain keeps
        /// without showing it.
        /// </summary>
        private frmMain MainForm
        {
            // Null when the form has no MDI parent and no open form is named frmMain; the calls
            // below then throw and land in their catch.
            get { return (frmMain)(this.MdiParent ?? Application.OpenForms["frmMain"]); }
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            try
            {
                MainForm.GetCCS(dtpStart.Value, dtpEnd.Value);
            }
            catch (Exception ex)
            {
                Ag_WinSub.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Called by frmMain when the CTI server's records are in: sends frmMain.TableCCS to the back end.
        /// </summary>
        public void SaveTel()
        {
            try
            {
                DataSet data = new DataSet();
                // A table that belongs to another DataSet can't be added to this one, so a copy is
                // sent.
                data.Tables.Add(MainForm.TableCCS.Copy());
                // On false nothing is shown.
                if (ABC.InsertAllTelList(data))
                    Ag_WinSub.ShowInfo("保存通话历史成功，共" + data.Tables[0].Rows.Count + "条。");
            }
            catch (Exception ex)
            {
                Ag_WinSub.ShowError("保存通话历史失败，错误描述：" + ex.Message);
            }
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            dtpStart = new DateTimePicker();
            dtpEnd = new DateTimePicker();
            btnGet = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 17);
            label1.Name = "label1";
            label1.TabIndex = 0;
            label1.Text = "开始时间:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 44);
            label2.Name = "label2";
            label2.TabIndex = 2;
            label2.Text = "结束时间:";
            // 
            // dtpStart
            // 
            dtpStart.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            dtpStart.Format = DateTimePickerFormat.Custom;
            dtpStart.Location = new System.Drawing.Point(80, 12);
            dtpStart.Name = "dtpStart";
            dtpStart.Size = new System.Drawing.Size(160, 21);
            dtpStart.TabIndex = 1;
            // 
            // dtpEnd
            // 
            dtpEnd.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            dtpEnd.Format = DateTimePickerFormat.Custom;
            dtpEnd.Location = new System.Drawing.Point(80, 39);
            dtpEnd.Name = "dtpEnd";
            dtpEnd.Size = new System.Drawing.Size(160, 21);
            dtpEnd.TabIndex = 3;
            // 
            // btnGet
            // 
            btnGet.Location = new System.Drawing.Point(165, 70);
            btnGet.Name = "btnGet";
            btnGet.Size = new System.Drawing.Size(75, 23);
            btnGet.TabIndex = 4;
            btnGet.Text = "获取";
            btnGet.UseVisualStyleBackColor = true;
            btnGet.Click += new EventHandler(btnGet_Click);
            // 
            // GetLH
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(255, 105);
            Controls.Add(label1);
            Controls.Add(dtpStart);
            Controls.Add(label2);
            Controls.Add(dtpEnd);
            Controls.Add(btnGet);
            Name = "GetLH";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
