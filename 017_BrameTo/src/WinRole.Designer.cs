namespace BrameTo
{
    partial class WinRole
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
            this.btndeptCancel = new BasicButton();
            this.btndeptCreat = new BasicButton();
            this.btndeptSave = new BasicButton();
            this.txtPsnRemark = new BasicTextBox();
            this.txtPsnName = new BasicTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cobRoleParent = new ComboBoxTreeView();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(252, -11);
            // 
            // btndeptCancel
            // 
            this.btndeptCancel.BackColor = System.Drawing.Color.Transparent;
            this.btndeptCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btndeptCancel.ForeColor = System.Drawing.Color.DarkBlue;
            this.btndeptCancel.Location = new System.Drawing.Point(227, 177);
            this.btndeptCancel.Name = "btndeptCancel";
            this.btndeptCancel.Size = new System.Drawing.Size(48, 23);
            this.btndeptCancel.TabIndex = 10;
            this.btndeptCancel.Texts = "取消";
            this.btndeptCancel.Click += new System.EventHandler(this.btndeptCancel_Click);
            // 
            // btndeptCreat
            // 
            this.btndeptCreat.BackColor = System.Drawing.Color.Transparent;
            this.btndeptCreat.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btndeptCreat.ForeColor = System.Drawing.Color.DarkBlue;
            this.btndeptCreat.Location = new System.Drawing.Point(55, 177);
            this.btndeptCreat.Name = "btndeptCreat";
            this.btndeptCreat.Size = new System.Drawing.Size(102, 23);
            this.btndeptCreat.TabIndex = 11;
            this.btndeptCreat.Texts = "保存并继续";
            this.btndeptCreat.Click += new System.EventHandler(this.btndeptCreat_Click);
            // 
            // btndeptSave
            // 
            this.btndeptSave.BackColor = System.Drawing.Color.Transparent;
            this.btndeptSave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btndeptSave.ForeColor = System.Drawing.Color.DarkBlue;
            this.btndeptSave.Location = new System.Drawing.Point(169, 177);
            this.btndeptSave.Name = "btndeptSave";
            this.btndeptSave.Size = new System.Drawing.Size(48, 23);
            this.btndeptSave.TabIndex = 12;
            this.btndeptSave.Texts = "保存";
            this.btndeptSave.Click += new System.EventHandler(this.btndeptSave_Click);
            // 
            // txtPsnRemark
            // 
            this.txtPsnRemark.BackColor = System.Drawing.Color.Transparent;
            this.txtPsnRemark.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPsnRemark.IfWordWrap = false;
            this.txtPsnRemark.IsPass = false;
            this.txtPsnRemark.Location = new System.Drawing.Point(114, 63);
            this.txtPsnRemark.Multi = true;
            this.txtPsnRemark.Name = "txtPsnRemark";
            this.txtPsnRemark.ReadOn = false;
            this.txtPsnRemark.Size = new System.Drawing.Size(161, 98);
            this.txtPsnRemark.TabIndex = 9;
            this.txtPsnRemark.Texts = "";
            // 
            // txtPsnName
            // 
            this.txtPsnName.BackColor = System.Drawing.Color.Transparent;
            this.txtPsnName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPsnName.IfWordWrap = false;
            this.txtPsnName.IsPass = false;
            this.txtPsnName.Location = new System.Drawing.Point(114, 37);
            this.txtPsnName.Multi = false;
            this.txtPsnName.Name = "txtPsnName";
            this.txtPsnName.ReadOn = false;
            this.txtPsnName.Size = new System.Drawing.Size(161, 22);
            this.txtPsnName.TabIndex = 8;
            this.txtPsnName.Texts = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(42, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "描述：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(42, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "名称：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(18, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "上级角色：";
            // 
            // cobRoleParent
            // 
            this.cobRoleParent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRoleParent.FormattingEnabled = true;
            this.cobRoleParent.Location = new System.Drawing.Point(114, 12);
            this.cobRoleParent.Name = "cobRoleParent";
            this.cobRoleParent.Size = new System.Drawing.Size(161, 20);
            this.cobRoleParent.TabIndex = 13;
            // 
            // WinRole
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(286, 215);
            this.Controls.Add(this.cobRoleParent);
            this.Controls.Add(this.btndeptCancel);
            this.Controls.Add(this.btndeptSave);
            this.Controls.Add(this.txtPsnRemark);
            this.Controls.Add(this.btndeptCreat);
            this.Controls.Add(this.txtPsnName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(292, 247);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(292, 247);
            this.Name = "WinRole";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "角色";
            this.Load += new System.EventHandler(this.WinRole_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtPsnName, 0);
            this.Controls.SetChildIndex(this.btndeptCreat, 0);
            this.Controls.SetChildIndex(this.txtPsnRemark, 0);
            this.Controls.SetChildIndex(this.btndeptSave, 0);
            this.Controls.SetChildIndex(this.btndeptCancel, 0);
            this.Controls.SetChildIndex(this.cobRoleParent, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BasicButton btndeptCancel;
        private BasicButton btndeptCreat;
        private BasicButton btndeptSave;
        private BasicTextBox txtPsnRemark;
        private BasicTextBox txtPsnName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private ComboBoxTreeView cobRoleParent;
    }
}
