/*
 * Raises UpCallRequest with the trimmed task text as the sender, so a subscriber reads it by
 * casting sender to string; with no subscriber the button does nothing.
 */
using System;
using System.Windows.Forms;
using Agsoft.WinApp.Common;

namespace Y3呼叫中心坐席.mdi
{
    /// <summary>
    /// Start a call task: the agent names the task and starts it.
    /// </summary>
    public class StartTel : Form
    {
        /// <summary>
        /// Raised with the task's id (a string) as the sender.
        /// </summary>
        public event EventHandler UpCallRequest;

        private Label label1;
        private TextBox txtTask;
        private Button btnStart;

        public StartTel()
        {
            InitializeComponent();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            try
            {
                // A handler's exception is caught and shown in an error box, and the form stays
                // open.
                if (UpCallRequest != null)
                    UpCallRequest(txtTask.Text.Trim(), EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Ag_WinSub.ShowError(ex.Message);
            }
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            txtTask = new TextBox();
            btnStart = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 17);
            label1.Name = "label1";
            label1.TabIndex = 0;
            label1.Text = "呼叫任务:";
            // 
            // txtTask
            // 
            txtTask.Location = new System.Drawing.Point(80, 12);
            txtTask.Name = "txtTask";
            txtTask.Size = new System.Drawing.Size(228, 21);
            txtTask.TabIndex = 1;
            // 
            // btnStart
            // 
            btnStart.Location = new System.Drawing.Point(233, 44);
            btnStart.Name = "btnStart";
            btnStart.Size = new System.Drawing.Size(75, 23);
            btnStart.TabIndex = 2;
            btnStart.Text = "开启";
            btnStart.UseVisualStyleBackColor = true;
            btnStart.Click += new EventHandler(btnStart_Click);
            // 
            // StartTel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(320, 80);
            Controls.Add(label1);
            Controls.Add(txtTask);
            Controls.Add(btnStart);
            Name = "StartTel";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
