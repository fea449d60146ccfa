/*
 * Confirmation box whose one button sets DialogResult to OK and closes it, so a caller can test
 * the ShowDialog result before deleting.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrameTo
{
    /// <summary>
    /// 删除提示窗：关闭后才开始删除
    /// </summary>
    public class DeleteMsg : BasicForm1
    {
        private Label label1;
        private BasicButton basicButton1;

        public DeleteMsg()
        {
            this.InitializeComponent();
        }

        private void basicButton1_Click(object sender, EventArgs e)
        {
            // Leaving by ButtonClose skips this, so the result is not OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.basicButton1 = new BasicButton();
            ((ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(20, 35);
            this.label1.Name = "label1";
            this.label1.Text = "即将开始删除，请稍候。";
            // 
            // basicButton1
            // 
            this.basicButton1.Location = new Point(100, 65);
            this.basicButton1.Name = "basicButton1";
            this.basicButton1.Size = new Size(69, 21);
            this.basicButton1.TabIndex = 0;
            this.basicButton1.Texts = "确定";
            this.basicButton1.Click += new EventHandler(this.basicButton1_Click);
            // 
            // DeleteMsg
            // 
            this.ClientSize = new Size(270, 100);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.basicButton1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeleteMsg";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "删除";
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((ISupportInitialize)(this.ButtonClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
