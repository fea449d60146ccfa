namespace BrameTo
{
    partial class CheckOutType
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
            this.NewPath = new System.Windows.Forms.RadioButton();
            this.PlacePath = new System.Windows.Forms.RadioButton();
            this.BtnOK = new BasicButton();
            this.BtnCancel = new BasicButton();
            this.lblpath = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(183, 0);
            // 
            // NewPath
            // 
            this.NewPath.AutoSize = true;
            this.NewPath.BackColor = System.Drawing.Color.Transparent;
            this.NewPath.Location = new System.Drawing.Point(52, 16);
            this.NewPath.Name = "NewPath";
            this.NewPath.Size = new System.Drawing.Size(107, 16);
            this.NewPath.TabIndex = 0;
            this.NewPath.TabStop = true;
            this.NewPath.Text = "签出至另外路径";
            this.NewPath.UseVisualStyleBackColor = false;
            this.NewPath.CheckedChanged += new System.EventHandler(this.NewPath_CheckedChanged);
            // 
            // PlacePath
            // 
            this.PlacePath.AutoSize = true;
            this.PlacePath.BackColor = System.Drawing.Color.Transparent;
            this.PlacePath.Location = new System.Drawing.Point(52, 41);
            this.PlacePath.Name = "PlacePath";
            this.PlacePath.Size = new System.Drawing.Size(71, 16);
            this.PlacePath.TabIndex = 1;
            this.PlacePath.Text = "原地签出";
            this.PlacePath.UseVisualStyleBackColor = false;
            this.PlacePath.CheckedChanged += new System.EventHandler(this.PlacePath_CheckedChanged);
            // 
            // BtnOK
            // 
            this.BtnOK.BackColor = System.Drawing.Color.Transparent;
            this.BtnOK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnOK.ForeColor = System.Drawing.Color.DarkBlue;
            this.BtnOK.Location = new System.Drawing.Point(52, 90);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 23);
            this.BtnOK.TabIndex = 2;
            this.BtnOK.Texts = "确定";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.BtnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnCancel.ForeColor = System.Drawing.Color.DarkBlue;
            this.BtnCancel.Location = new System.Drawing.Point(136, 90);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.TabIndex = 3;
            this.BtnCancel.Texts = "取消";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // lblpath
            // 
            this.lblpath.BackColor = System.Drawing.Color.AliceBlue;
            this.lblpath.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblpath.Location = new System.Drawing.Point(1, 68);
            this.lblpath.Name = "lblpath";
            this.lblpath.ReadOnly = true;
            this.lblpath.Size = new System.Drawing.Size(221, 14);
            this.lblpath.TabIndex = 24;
            this.lblpath.Visible = false;
            // 
            // CheckOutType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(223, 119);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.lblpath);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.PlacePath);
            this.Controls.Add(this.NewPath);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(233, 151);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(233, 151);
            this.Name = "CheckOutType";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "签出方式";
            this.Load += new System.EventHandler(this.CheckOutType_Load);
            this.Controls.SetChildIndex(this.NewPath, 0);
            this.Controls.SetChildIndex(this.PlacePath, 0);
            this.Controls.SetChildIndex(this.BtnCancel, 0);
            this.Controls.SetChildIndex(this.lblpath, 0);
            this.Controls.SetChildIndex(this.BtnOK, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton NewPath;
        private System.Windows.Forms.RadioButton PlacePath;
        private BasicButton BtnOK;
        private BasicButton BtnCancel;
        private System.Windows.Forms.TextBox lblpath;
    }
}
