/*
 * Turns the text box's lines into a one-column DataTable, raises SaveCallRequest with that table
 * as the sender and reports how many numbers it holds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Agsoft.WinApp.Common;

namespace Y3呼叫中心坐席.mdi
{
    /// <summary>
    /// Upload a call task: the agent enters the numbers to call, one a line.
    /// </summary>
    public class UpTel : Form
    {
        /// <summary>
        /// Raised with a DataTable of the numbers (column Tel) that belongs to no DataSet.
        /// </summary>
        public event EventHandler SaveCallRequest;

        private Label label1;
        private TextBox txtTel;
        private Button btnSave;

        public UpTel()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable table = new DataTable("Tel");
                table.Columns.Add("Tel", typeof(string));
                foreach (string line in txtTel.Lines)
                {
                    // Lines are trimmed and blank ones dropped, while duplicates stay; e.g. " 123
                    // ", "", "456" give two rows and the message 上传了2个号码。
                    if (line.Trim() != string.Empty)
                        table.Rows.Add(line.Trim());
                }
                if (SaveCallRequest != null)
                    SaveCallRequest(table, EventArgs.Empty);
                // Reached only when the handler returns normally; it is also shown with no
                // subscriber, and reports 0 when every line is blank.
                Ag_WinSub.ShowInfo("上传了" + table.Rows.Count + "个号码。");
            }
            catch (Exception ex)
            {
                Ag_WinSub.ShowError(ex.Message);
            }
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            txtTel = new TextBox();
            btnSave = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 12);
            label1.Name = "label1";
            label1.TabIndex = 0;
            label1.Text = "呼叫号码(每行一个):";
            // 
            // txtTel
            // 
            txtTel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtTel.Location = new System.Drawing.Point(12, 32);
            txtTel.Multiline = true;
            txtTel.Name = "txtTel";
            txtTel.ScrollBars = ScrollBars.Vertical;
            txtTel.Size = new System.Drawing.Size(296, 200);
            txtTel.TabIndex = 1;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.Location = new System.Drawing.Point(233, 240);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(75, 23);
            btnSave.TabIndex = 2;
            btnSave.Text = "上传";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // UpTel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(320, 275);
            Controls.Add(label1);
            Controls.Add(txtTel);
            Controls.Add(btnSave);
            Name = "UpTel";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
