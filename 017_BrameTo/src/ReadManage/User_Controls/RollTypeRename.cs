using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;

namespace BrameTo.ReadManage.User_Controls
{
    /// <summary>
    /// 卷分类重命名：调用方把分类ID写入lblID、原名称写入textBox1，保存成功返回Yes
    /// </summary>
    public class RollTypeRename : BasicForm1
    {
        public Calrivan.SQLServer.Logic.HG_Read_RollTypeLogic rollTypeLogic = new Calrivan.SQLServer.Logic.HG_Read_RollTypeLogic();
        public Label lblID;
        public BasicTextBox textBox1;
        private Label label1;
        private BasicButton basicButton1;
        private BasicButton basicButton2;

        public RollTypeRename()
        {
            this.InitializeComponent();
        }

        private void basicButton1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim() == "")
            {
                MsgBox.Show(this, "提示", "分类名称不能为空!");
                return;
            }
            HG_Read_RollType rollType = new HG_Read_RollType();
            rollTypeLogic.GetRollTypeById(rollType, Convert.ToInt32(lblID.Text));
            rollType.ReadRollTypeName = textBox1.Text.Trim();
            if (rollTypeLogic.UpdateCommand(rollType) != 0)
            {
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
            else
            {
                MsgBox.Show(this, "提示", "操作失败!");
            }
        }

        private void basicButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.lblID = new Label();
            this.label1 = new Label();
            this.textBox1 = new BasicTextBox();
            this.basicButton1 = new BasicButton();
            this.basicButton2 = new BasicButton();
            ((ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.SuspendLayout();
            // 
            // lblID
            // 
            this.lblID.Name = "lblID";
            this.lblID.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(12, 33);
            this.label1.Name = "label1";
            this.label1.Text = "分类名称：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(80, 30);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(150, 21);
            this.textBox1.TabIndex = 0;
            // 
            // basicButton1
            // 
            this.basicButton1.Location = new Point(80, 62);
            this.basicButton1.Name = "basicButton1";
            this.basicButton1.Size = new Size(69, 21);
            this.basicButton1.TabIndex = 1;
            this.basicButton1.Texts = "确定";
            this.basicButton1.Click += new EventHandler(this.basicButton1_Click);
            // 
            // basicButton2
            // 
            this.basicButton2.Location = new Point(161, 62);
            this.basicButton2.Name = "basicButton2";
            this.basicButton2.Size = new Size(69, 21);
            this.basicButton2.TabIndex = 2;
            this.basicButton2.Texts = "取消";
            this.basicButton2.Click += new EventHandler(this.basicButton2_Click);
            // 
            // RollTypeRename
            // 
            this.ClientSize = new Size(245, 95);
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.basicButton1);
            this.Controls.Add(this.basicButton2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RollTypeRename";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "重命名";
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((ISupportInitialize)(this.ButtonClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
