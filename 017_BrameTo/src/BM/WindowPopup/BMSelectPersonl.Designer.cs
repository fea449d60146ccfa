namespace BrameTo.BM.WindowPopup
{
    partial class BMSelectPersonl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BMSelectPersonl));
            this.dg_mType = new System.Windows.Forms.DataGridView();
            this.cPersonName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dg_mType)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_mType
            // 
            this.dg_mType.AllowUserToAddRows = false;
            this.dg_mType.AllowUserToDeleteRows = false;
            this.dg_mType.AllowUserToResizeRows = false;
            this.dg_mType.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cPersonName});
            this.dg_mType.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dg_mType.Location = new System.Drawing.Point(0, 0);
            this.dg_mType.MultiSelect = false;
            this.dg_mType.Name = "dg_mType";
            this.dg_mType.ReadOnly = true;
            this.dg_mType.RowTemplate.Height = 23;
            this.dg_mType.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_mType.Size = new System.Drawing.Size(516, 315);
            this.dg_mType.TabIndex = 0;
            this.dg_mType.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_mType_CellDoubleClick);
            this.dg_mType.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_mType_CellContentClick);
            // 
            // cPersonName
            // 
            this.cPersonName.DataPropertyName = "cPersonName";
            this.cPersonName.HeaderText = "管理员名称";
            this.cPersonName.Name = "cPersonName";
            this.cPersonName.ReadOnly = true;
            // 
            // BMSelectPersonl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(516, 315);
            this.Controls.Add(this.dg_mType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BMSelectPersonl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "库房管理员";
            this.Load += new System.EventHandler(this.BMSelectMType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_mType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dg_mType;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPersonName;
    }
}
