// 删除日志窗体（日志模块“删除日志”按钮打开）：删除所选时间之前的文件/系统操作日志。
namespace BrameTo.Log
{
    using Calrivan.SQLServer.Logic;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class LogDeleteTime : BasicForm1
    {
        /// <summary>
        /// 日志类型：file 文件操作日志，function 系统操作日志
        /// </summary>
        public string type;
        private Label label1;
        private DateTimePicker dtp_time;
        private BasicButton btnOK;

        public LogDeleteTime()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A type other than "file" or "function" deletes nothing but still reports OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (type == "file")
            {
                // The picker's Value carries a time of day as well as a date, and both are passed
                // on.
                new HG_log_FileActionLogic().DeleteCommand(dtp_time.Value);
            }
            else if (type == "function")
            {
                new HG_log_FunctionLogic().DeleteCommand(dtp_time.Value);
            }
            // When the form was opened with ShowDialog, setting DialogResult also closes it.
            base.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.dtp_time = new DateTimePicker();
            this.btnOK = new BasicButton();
            base.SuspendLayout();
            this.ButtonClose.Location = new Point(0xdb, 0);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x12, 0x2a);
            this.label1.Text = "删除此时间之前的日志：";
            this.dtp_time.Location = new Point(0x14, 0x44);
            this.dtp_time.Name = "dtp_time";
            this.dtp_time.Size = new Size(0xc8, 0x15);
            this.btnOK.Location = new Point(0x5e, 0x6c);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4b, 0x17);
            this.btnOK.Texts = "删除";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            base.ClientSize = new Size(0x113, 0x98);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.dtp_time);
            base.Controls.Add(this.btnOK);
            base.Name = "LogDeleteTime";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "删除日志";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
