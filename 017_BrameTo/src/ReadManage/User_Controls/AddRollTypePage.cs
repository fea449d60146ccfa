/*
 * Dialog that inserts a new roll type under the parent id held in Session.ReadRollTypeId, taking
 * its name from the text box. A null or empty id is treated as top level 0. The dialog reports Yes
 * after a successful insert or No on cancel through DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using SQLServer.Session;

namespace BrameTo.ReadManage.User_Controls
{
    /// <summary>
    /// 新建卷分类：建在Session.ReadRollTypeId所指分类下（"0"为顶层），label3显示上级名称
    /// </summary>
    public class AddRollTypePage : BasicForm1
    {
        public Calrivan.SQLServer.Logic.HG_Read_RollTypeLogic rollTypeLogic = new Calrivan.SQLServer.Logic.HG_Read_RollTypeLogic();
        /// <summary>
        /// InitializeComponent gives this label no text, so any parent name it shows has to be set
        /// from outside, which is possible because it is public.
        /// </summary>
        public Label label3;
        private Label label1;
        private Label label2;
        private BasicTextBox txtName;
        private BasicButton basicButton1;
        private BasicButton basicButton2;

        public AddRollTypePage()
        {
            this.InitializeComponent();
        }

        private void basicButton1_Click(object sender, EventArgs e)
        {
            // A name made only of spaces is rejected, and the saved name is the trimmed text.
            if (txtName.Text.Trim() == "")
            {
                MsgBox.Show(this, "提示", "分类名称不能为空!");
                return;
            }
            HG_Read_RollType rollType = new HG_Read_RollType();
            rollType.ReadRollTypeName = txtName.Text.Trim();
            // Convert.ToInt32 throws FormatException if the session value is not a whole number.
            rollType.ParentId = Convert.ToInt32(string.IsNullOrEmpty(Session.ReadRollTypeId) ? "0" : Session.ReadRollTypeId);
            // A zero result keeps the dialog open, so the name can be corrected and submitted
            // again.
            if (rollTypeLogic.InsertCommand(rollType) != 0)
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
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.txtName = new BasicTextBox();
            this.basicButton1 = new BasicButton();
            this.basicButton2 = new BasicButton();
            ((ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(12, 33);
            this.label1.Name = "label1";
            this.label1.Text = "上级分类：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(80, 33);
            this.label3.Name = "label3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(12, 60);
            this.label2.Name = "label2";
            this.label2.Text = "分类名称：";
            // 
            // txtName
            // 
            this.txtName.Location = new Point(80, 57);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(150, 21);
            this.txtName.TabIndex = 0;
            // 
            // basicButton1
            // 
            this.basicButton1.Location = new Point(80, 89);
            this.basicButton1.Name = "basicButton1";
            this.basicButton1.Size = new Size(69, 21);
            this.basicButton1.TabIndex = 1;
            this.basicButton1.Texts = "确定";
            this.basicButton1.Click += new EventHandler(this.basicButton1_Click);
            // 
            // basicButton2
            // 
            this.basicButton2.Location = new Point(161, 89);
            this.basicButton2.Name = "basicButton2";
            this.basicButton2.Size = new Size(69, 21);
            this.basicButton2.TabIndex = 2;
            this.basicButton2.Texts = "取消";
            this.basicButton2.Click += new EventHandler(this.basicButton2_Click);
            // 
            // AddRollTypePage
            // 
            this.ClientSize = new Size(245, 122);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.basicButton1);
            this.Controls.Add(this.basicButton2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddRollTypePage";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "新建卷分类";
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((ISupportInitialize)(this.ButtonClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
