namespace BrameTo
{
    partial class WinGroup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.btnGroupCancel = new BasicButton();
            this.btnGroupCreat = new BasicButton();
            this.btnGroupSave = new BasicButton();
            this.txtGroupRemark = new BasicTextBox();
            this.txtGroupName = new BasicTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(262, 0);
            // 
            // btnGroupCancel
            // 
            this.btnGroupCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnGroupCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGroupCancel.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnGroupCancel.Location = new System.Drawing.Point(198, 168);
            this.btnGroupCancel.Name = "btnGroupCancel";
            this.btnGroupCancel.Size = new System.Drawing.Size(75, 23);
            this.btnGroupCancel.TabIndex = 10;
            this.btnGroupCancel.Texts = "取消";
            this.btnGroupCancel.Click += new System.EventHandler(this.btnGroupCancel_Click);
            // 
            // btnGroupCreat
            // 
            this.btnGroupCreat.BackColor = System.Drawing.Color.Transparent;
            this.btnGroupCreat.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGroupCreat.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnGroupCreat.Location = new System.Drawing.Point(46, 168);
            this.btnGroupCreat.Name = "btnGroupCreat";
            this.btnGroupCreat.Size = new System.Drawing.Size(83, 23);
            this.btnGroupCreat.TabIndex = 11;
            this.btnGroupCreat.Texts = "保存并继续";
            this.btnGroupCreat.Click += new System.EventHandler(this.btnGroupCreat_Click);
            // 
            // btnGroupSave
            // 
            this.btnGroupSave.BackColor = System.Drawing.Color.Transparent;
            this.btnGroupSave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGroupSave.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnGroupSave.Location = new System.Drawing.Point(139, 168);
            this.btnGroupSave.Name = "btnGroupSave";
            this.btnGroupSave.Size = new System.Drawing.Size(48, 23);
            this.btnGroupSave.TabIndex = 12;
            this.btnGroupSave.Texts = "保存";
            this.btnGroupSave.Click += new System.EventHandler(this.btnGroupSave_Click);
            // 
            // txtGroupRemark
            // 
            this.txtGroupRemark.BackColor = System.Drawing.Color.Transparent;
            this.txtGroupRemark.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGroupRemark.IfWordWrap = false;
            this.txtGroupRemark.IsPass = false;
            this.txtGroupRemark.Location = new System.Drawing.Point(94, 47);
            this.txtGroupRemark.Multi = true;
            this.txtGroupRemark.Name = "txtGroupRemark";
            this.txtGroupRemark.ReadOn = false;
            this.txtGroupRemark.Size = new System.Drawing.Size(179, 98);
            this.txtGroupRemark.TabIndex = 9;
            this.txtGroupRemark.Texts = "";
            // 
            // txtGroupName
            // 
            this.txtGroupName.BackColor = System.Drawing.Color.Transparent;
            this.txtGroupName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGroupName.IfWordWrap = false;
            this.txtGroupName.IsPass = false;
            this.txtGroupName.Location = new System.Drawing.Point(94, 19);
            this.txtGroupName.Multi = false;
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.ReadOn = false;
            this.txtGroupName.Size = new System.Drawing.Size(179, 22);
            this.txtGroupName.TabIndex = 8;
            this.txtGroupName.Texts = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(22, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "描述：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(22, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "名称：";
            // 
            // WinGroup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(282, 204);
            this.Controls.Add(this.btnGroupCancel);
            this.Controls.Add(this.txtGroupRemark);
            this.Controls.Add(this.txtGroupName);
            this.Controls.Add(this.btnGroupCreat);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnGroupSave);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(292, 236);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(292, 236);
            this.Name = "WinGroup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户组";
            this.Load += new System.EventHandler(this.WinGroup_Load);
            this.Controls.SetChildIndex(this.btnGroupSave, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.btnGroupCreat, 0);
            this.Controls.SetChildIndex(this.txtGroupName, 0);
            this.Controls.SetChildIndex(this.txtGroupRemark, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            this.Controls.SetChildIndex(this.btnGroupCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BasicButton btnGroupCancel;
        private BasicButton btnGroupCreat;
        private BasicButton btnGroupSave;
        private BasicTextBox txtGroupRemark;
        private BasicTextBox txtGroupName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
    }
}
