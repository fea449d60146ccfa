namespace BrameTo.VDM.User_Controls
{
    partial class tbProcessList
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdProcess = new System.Windows.Forms.DataGridView();
            this.Protaskid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Profile_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Profile_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Proversion_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Proplate_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProPrecords_topics = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Processtool = new System.Windows.Forms.ToolStrip();
            this.btnPrecordslist = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdProcess)).BeginInit();
            this.Processtool.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdProcess
            // 
            this.grdProcess.AllowUserToAddRows = false;
            this.grdProcess.AllowUserToDeleteRows = false;
            this.grdProcess.AllowUserToResizeRows = false;
            this.grdProcess.BackgroundColor = System.Drawing.SystemColors.Window;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.Color.White;
            headerCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProcess.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.grdProcess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProcess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Protaskid,
            this.Profile_id,
            this.Profile_name,
            this.Proversion_num,
            this.Proplate_name,
            this.ProPrecords_topics});
            this.grdProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProcess.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdProcess.Location = new System.Drawing.Point(0, 25);
            this.grdProcess.Name = "grdProcess";
            this.grdProcess.ReadOnly = true;
            this.grdProcess.RowHeadersVisible = false;
            this.grdProcess.RowTemplate.Height = 23;
            this.grdProcess.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdProcess.Size = new System.Drawing.Size(647, 521);
            this.grdProcess.TabIndex = 5;
            this.grdProcess.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdProcess_CellClick);
            // 
            // Protaskid
            // 
            this.Protaskid.DataPropertyName = "taskid";
            this.Protaskid.HeaderText = "taskid";
            this.Protaskid.Name = "Protaskid";
            this.Protaskid.ReadOnly = true;
            this.Protaskid.Visible = false;
            // 
            // Profile_id
            // 
            this.Profile_id.DataPropertyName = "file_id";
            this.Profile_id.HeaderText = "file_id";
            this.Profile_id.Name = "Profile_id";
            this.Profile_id.ReadOnly = true;
            this.Profile_id.Visible = false;
            // 
            // Profile_name
            // 
            this.Profile_name.DataPropertyName = "file_name";
            this.Profile_name.HeaderText = "文件名";
            this.Profile_name.Name = "Profile_name";
            this.Profile_name.ReadOnly = true;
            this.Profile_name.Width = 200;
            // 
            // Proversion_num
            // 
            this.Proversion_num.DataPropertyName = "version_num";
            this.Proversion_num.HeaderText = "版本号";
            this.Proversion_num.Name = "Proversion_num";
            this.Proversion_num.ReadOnly = true;
            this.Proversion_num.Width = 70;
            // 
            // Proplate_name
            // 
            this.Proplate_name.DataPropertyName = "plate_name";
            this.Proplate_name.HeaderText = "流程名称";
            this.Proplate_name.Name = "Proplate_name";
            this.Proplate_name.ReadOnly = true;
            this.Proplate_name.Width = 200;
            // 
            // ProPrecords_topics
            // 
            this.ProPrecords_topics.DataPropertyName = "Precords_topics";
            this.ProPrecords_topics.HeaderText = "主题";
            this.ProPrecords_topics.Name = "ProPrecords_topics";
            this.ProPrecords_topics.ReadOnly = true;
            this.ProPrecords_topics.Width = 200;
            // 
            // Processtool
            // 
            this.Processtool.BackColor = System.Drawing.Color.Transparent;
            this.Processtool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Processtool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrecordslist});
            this.Processtool.Location = new System.Drawing.Point(0, 0);
            this.Processtool.Name = "Processtool";
            this.Processtool.Size = new System.Drawing.Size(647, 25);
            this.Processtool.TabIndex = 6;
            this.Processtool.Text = "toolStrip1";
            // 
            // btnPrecordslist
            // 
            this.btnPrecordslist.Image = global::BrameTo.Properties.Resources.application_get;
            this.btnPrecordslist.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrecordslist.Name = "btnPrecordslist";
            this.btnPrecordslist.Size = new System.Drawing.Size(52, 22);
            this.btnPrecordslist.Text = "查看";
            this.btnPrecordslist.Click += new System.EventHandler(this.btnPrecordslist_Click);
            // 
            // tbProcessList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.grdProcess);
            this.Controls.Add(this.Processtool);
            this.Name = "tbProcessList";
            this.Size = new System.Drawing.Size(647, 546);
            this.Load += new System.EventHandler(this.tbProcessList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdProcess)).EndInit();
            this.Processtool.ResumeLayout(false);
            this.Processtool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView grdProcess;
        private System.Windows.Forms.DataGridViewTextBoxColumn Protaskid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Profile_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Profile_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Proversion_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn Proplate_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProPrecords_topics;
        private System.Windows.Forms.ToolStrip Processtool;
        private System.Windows.Forms.ToolStripButton btnPrecordslist;
    }
}
