namespace BrameTo.VDM.WindowPopup
{
    partial class UpdatePerm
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

        private void InitializeComponent()
        {
            this.btnOK = new BasicButton();
            this.btnCancel = new BasicButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panel = new System.Windows.Forms.Panel();
            this.chk_SetPerm = new System.Windows.Forms.CheckBox();
            this.chkRename = new System.Windows.Forms.CheckBox();
            this.chkDownLoad = new System.Windows.Forms.CheckBox();
            this.chkDelete = new System.Windows.Forms.CheckBox();
            this.chkWrite = new System.Windows.Forms.CheckBox();
            this.chkUpload = new System.Windows.Forms.CheckBox();
            this.chkExternalPreview = new System.Windows.Forms.CheckBox();
            this.chkRead = new System.Windows.Forms.CheckBox();
            this.chkInternalPreview = new System.Windows.Forms.CheckBox();
            this.chkOnly = new System.Windows.Forms.CheckBox();
            this.chkInherit = new System.Windows.Forms.CheckBox();
            this.chk_Changeperm = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(510, -9);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnOK.Location = new System.Drawing.Point(370, 105);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Texts = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnCancel.Location = new System.Drawing.Point(462, 105);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Texts = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "操作的文件：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(48, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "权限：";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(98, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 12);
            this.lblTitle.TabIndex = 1;
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.Color.Transparent;
            this.panel.Controls.Add(this.chk_SetPerm);
            this.panel.Controls.Add(this.chkRename);
            this.panel.Controls.Add(this.chkDownLoad);
            this.panel.Controls.Add(this.chkDelete);
            this.panel.Controls.Add(this.chkWrite);
            this.panel.Controls.Add(this.chkUpload);
            this.panel.Controls.Add(this.chkExternalPreview);
            this.panel.Controls.Add(this.chkRead);
            this.panel.Controls.Add(this.chkInternalPreview);
            this.panel.Controls.Add(this.chkOnly);
            this.panel.Controls.Add(this.label1);
            this.panel.Controls.Add(this.label2);
            this.panel.Controls.Add(this.lblTitle);
            this.panel.Location = new System.Drawing.Point(1, 12);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(548, 89);
            this.panel.TabIndex = 2;
            // 
            // chk_SetPerm
            // 
            this.chk_SetPerm.AutoSize = true;
            this.chk_SetPerm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_SetPerm.Location = new System.Drawing.Point(93, 55);
            this.chk_SetPerm.Name = "chk_SetPerm";
            this.chk_SetPerm.Size = new System.Drawing.Size(69, 16);
            this.chk_SetPerm.TabIndex = 24;
            this.chk_SetPerm.Text = "授权权限";
            this.chk_SetPerm.UseVisualStyleBackColor = true;
            this.chk_SetPerm.CheckedChanged += new System.EventHandler(this.chk_SetPerm_CheckedChanged);
            // 
            // chkRename
            // 
            this.chkRename.AutoSize = true;
            this.chkRename.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRename.Location = new System.Drawing.Point(465, 33);
            this.chkRename.Name = "chkRename";
            this.chkRename.Size = new System.Drawing.Size(57, 16);
            this.chkRename.TabIndex = 9;
            this.chkRename.Text = "重命名";
            this.chkRename.UseVisualStyleBackColor = true;
            this.chkRename.CheckedChanged += new System.EventHandler(this.chkRename_CheckedChanged);
            // 
            // chkDownLoad
            // 
            this.chkDownLoad.AutoSize = true;
            this.chkDownLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDownLoad.Location = new System.Drawing.Point(403, 33);
            this.chkDownLoad.Name = "chkDownLoad";
            this.chkDownLoad.Size = new System.Drawing.Size(45, 16);
            this.chkDownLoad.TabIndex = 8;
            this.chkDownLoad.Text = "下载";
            this.chkDownLoad.UseVisualStyleBackColor = true;
            this.chkDownLoad.CheckedChanged += new System.EventHandler(this.chkDownLoad_CheckedChanged);
            // 
            // chkDelete
            // 
            this.chkDelete.AutoSize = true;
            this.chkDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDelete.Location = new System.Drawing.Point(279, 34);
            this.chkDelete.Name = "chkDelete";
            this.chkDelete.Size = new System.Drawing.Size(45, 16);
            this.chkDelete.TabIndex = 10;
            this.chkDelete.Text = "删除";
            this.chkDelete.UseVisualStyleBackColor = true;
            this.chkDelete.CheckedChanged += new System.EventHandler(this.chkDelete_CheckedChanged);
            // 
            // chkWrite
            // 
            this.chkWrite.AutoSize = true;
            this.chkWrite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkWrite.Location = new System.Drawing.Point(217, 33);
            this.chkWrite.Name = "chkWrite";
            this.chkWrite.Size = new System.Drawing.Size(45, 16);
            this.chkWrite.TabIndex = 12;
            this.chkWrite.Text = "修改";
            this.chkWrite.UseVisualStyleBackColor = true;
            this.chkWrite.CheckedChanged += new System.EventHandler(this.chkWrite_CheckedChanged);
            // 
            // chkUpload
            // 
            this.chkUpload.AutoSize = true;
            this.chkUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkUpload.Location = new System.Drawing.Point(341, 33);
            this.chkUpload.Name = "chkUpload";
            this.chkUpload.Size = new System.Drawing.Size(45, 16);
            this.chkUpload.TabIndex = 11;
            this.chkUpload.Text = "上传";
            this.chkUpload.UseVisualStyleBackColor = true;
            this.chkUpload.CheckedChanged += new System.EventHandler(this.chkUpload_CheckedChanged);
            // 
            // chkExternalPreview
            // 
            this.chkExternalPreview.AutoSize = true;
            this.chkExternalPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkExternalPreview.Location = new System.Drawing.Point(463, 55);
            this.chkExternalPreview.Name = "chkExternalPreview";
            this.chkExternalPreview.Size = new System.Drawing.Size(45, 16);
            this.chkExternalPreview.TabIndex = 4;
            this.chkExternalPreview.Text = "打开";
            this.chkExternalPreview.UseVisualStyleBackColor = true;
            this.chkExternalPreview.Visible = false;
            this.chkExternalPreview.CheckedChanged += new System.EventHandler(this.chkExternalPreview_CheckedChanged);
            // 
            // chkRead
            // 
            this.chkRead.AutoSize = true;
            this.chkRead.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRead.Location = new System.Drawing.Point(155, 34);
            this.chkRead.Name = "chkRead";
            this.chkRead.Size = new System.Drawing.Size(45, 16);
            this.chkRead.TabIndex = 5;
            this.chkRead.Text = "只读";
            this.chkRead.UseVisualStyleBackColor = false;
            this.chkRead.CheckedChanged += new System.EventHandler(this.chkRead_CheckedChanged);
            // 
            // chkInternalPreview
            // 
            this.chkInternalPreview.AutoSize = true;
            this.chkInternalPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkInternalPreview.Location = new System.Drawing.Point(389, 55);
            this.chkInternalPreview.Name = "chkInternalPreview";
            this.chkInternalPreview.Size = new System.Drawing.Size(45, 16);
            this.chkInternalPreview.TabIndex = 7;
            this.chkInternalPreview.Text = "预览";
            this.chkInternalPreview.UseVisualStyleBackColor = true;
            this.chkInternalPreview.Visible = false;
            this.chkInternalPreview.CheckedChanged += new System.EventHandler(this.chkInternalPreview_CheckedChanged);
            // 
            // chkOnly
            // 
            this.chkOnly.AutoSize = true;
            this.chkOnly.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkOnly.Location = new System.Drawing.Point(93, 34);
            this.chkOnly.Name = "chkOnly";
            this.chkOnly.Size = new System.Drawing.Size(45, 16);
            this.chkOnly.TabIndex = 6;
            this.chkOnly.Text = "可见";
            this.chkOnly.UseVisualStyleBackColor = true;
            this.chkOnly.CheckedChanged += new System.EventHandler(this.chkOnly_CheckedChanged);
            // 
            // chkInherit
            // 
            this.chkInherit.AutoSize = true;
            this.chkInherit.BackColor = System.Drawing.Color.Transparent;
            this.chkInherit.Checked = true;
            this.chkInherit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInherit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkInherit.Location = new System.Drawing.Point(10, 107);
            this.chkInherit.Name = "chkInherit";
            this.chkInherit.Size = new System.Drawing.Size(129, 16);
            this.chkInherit.TabIndex = 3;
            this.chkInherit.Text = "是否子文件继承权限";
            this.chkInherit.UseVisualStyleBackColor = false;
            this.chkInherit.Visible = false;
            this.chkInherit.CheckedChanged += new System.EventHandler(this.chkRead_CheckedChanged);
            // 
            // chk_Changeperm
            // 
            this.chk_Changeperm.AutoSize = true;
            this.chk_Changeperm.BackColor = System.Drawing.Color.Transparent;
            this.chk_Changeperm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_Changeperm.Location = new System.Drawing.Point(268, 107);
            this.chk_Changeperm.Name = "chk_Changeperm";
            this.chk_Changeperm.Size = new System.Drawing.Size(93, 16);
            this.chk_Changeperm.TabIndex = 25;
            this.chk_Changeperm.Text = "覆盖已有权限";
            this.chk_Changeperm.UseVisualStyleBackColor = false;
            // 
            // UpdatePerm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(556, 153);
            this.Controls.Add(this.chk_Changeperm);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.chkInherit);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(562, 181);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(562, 181);
            this.Name = "UpdatePerm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改权限";
            this.Load += new System.EventHandler(this.UpdatePerm_Load);
            this.Controls.SetChildIndex(this.chkInherit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.panel, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            this.Controls.SetChildIndex(this.chk_Changeperm, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private BasicButton btnOK;
        private BasicButton btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.CheckBox chkRename;
        private System.Windows.Forms.CheckBox chkDownLoad;
        private System.Windows.Forms.CheckBox chkDelete;
        private System.Windows.Forms.CheckBox chkWrite;
        private System.Windows.Forms.CheckBox chkUpload;
        private System.Windows.Forms.CheckBox chkExternalPreview;
        private System.Windows.Forms.CheckBox chkInherit;
        private System.Windows.Forms.CheckBox chkRead;
        private System.Windows.Forms.CheckBox chkInternalPreview;
        private System.Windows.Forms.CheckBox chkOnly;
        private System.Windows.Forms.CheckBox chk_SetPerm;
        private System.Windows.Forms.CheckBox chk_Changeperm;
    }
}
