namespace BrameTo.BPM
{
    partial class ProcessList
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdProcessList = new System.Windows.Forms.DataGridView();
            this.climage = new System.Windows.Forms.DataGridViewImageColumn();
            this.clPrecordsid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPrecordsstatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cluserid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPrecordstaskid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPrecordstopics = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clplatename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clNodeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clstatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cluserrealName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPrecordsstarttime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPrecordsstoptime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdProcessList)).BeginInit();
            this.SuspendLayout();
            // 
            // grdProcessList
            // 
            this.grdProcessList.AllowUserToAddRows = false;
            this.grdProcessList.AllowUserToDeleteRows = false;
            this.grdProcessList.AllowUserToResizeRows = false;
            this.grdProcessList.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProcessList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdProcessList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProcessList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.climage,
            this.clPrecordsid,
            this.clPrecordsstatus,
            this.cluserid,
            this.clPrecordstaskid,
            this.clPrecordstopics,
            this.clplatename,
            this.clNodeName,
            this.clstatus,
            this.cluserrealName,
            this.clPrecordsstarttime,
            this.clPrecordsstoptime});
            this.grdProcessList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProcessList.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdProcessList.Location = new System.Drawing.Point(0, 0);
            this.grdProcessList.Name = "grdProcessList";
            this.grdProcessList.ReadOnly = true;
            this.grdProcessList.RowHeadersVisible = false;
            this.grdProcessList.RowTemplate.Height = 23;
            this.grdProcessList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdProcessList.Size = new System.Drawing.Size(807, 515);
            this.grdProcessList.TabIndex = 6;
            // 
            // climage
            // 
            this.climage.DataPropertyName = "image";
            this.climage.HeaderText = "";
            this.climage.MinimumWidth = 20;
            this.climage.Name = "climage";
            this.climage.ReadOnly = true;
            this.climage.Width = 20;
            // 
            // clPrecordsid
            // 
            this.clPrecordsid.DataPropertyName = "Precords_id";
            this.clPrecordsid.HeaderText = "Precords_id";
            this.clPrecordsid.Name = "clPrecordsid";
            this.clPrecordsid.ReadOnly = true;
            this.clPrecordsid.Visible = false;
            // 
            // clPrecordsstatus
            // 
            this.clPrecordsstatus.DataPropertyName = "Precords_status";
            this.clPrecordsstatus.HeaderText = "Precords_status";
            this.clPrecordsstatus.Name = "clPrecordsstatus";
            this.clPrecordsstatus.ReadOnly = true;
            this.clPrecordsstatus.Visible = false;
            // 
            // cluserid
            // 
            this.cluserid.DataPropertyName = "user_id";
            this.cluserid.HeaderText = "user_id";
            this.cluserid.Name = "cluserid";
            this.cluserid.ReadOnly = true;
            this.cluserid.Visible = false;
            // 
            // clPrecordstaskid
            // 
            this.clPrecordstaskid.DataPropertyName = "Precords_taskid";
            this.clPrecordstaskid.HeaderText = "任务代号";
            this.clPrecordstaskid.Name = "clPrecordstaskid";
            this.clPrecordstaskid.ReadOnly = true;
            this.clPrecordstaskid.Width = 150;
            // 
            // clPrecordstopics
            // 
            this.clPrecordstopics.DataPropertyName = "Precords_topics";
            this.clPrecordstopics.HeaderText = "任务主题";
            this.clPrecordstopics.Name = "clPrecordstopics";
            this.clPrecordstopics.ReadOnly = true;
            // 
            // clplatename
            // 
            this.clplatename.DataPropertyName = "plate_name";
            this.clplatename.HeaderText = "流程名";
            this.clplatename.Name = "clplatename";
            this.clplatename.ReadOnly = true;
            // 
            // clNodeName
            // 
            this.clNodeName.DataPropertyName = "NodeName";
            this.clNodeName.HeaderText = "步骤名";
            this.clNodeName.Name = "clNodeName";
            this.clNodeName.ReadOnly = true;
            // 
            // clstatus
            // 
            this.clstatus.DataPropertyName = "status";
            dataGridViewCellStyle2.Format = "G";
            dataGridViewCellStyle2.NullValue = null;
            this.clstatus.DefaultCellStyle = dataGridViewCellStyle2;
            this.clstatus.HeaderText = "状态";
            this.clstatus.Name = "clstatus";
            this.clstatus.ReadOnly = true;
            this.clstatus.Visible = false;
            this.clstatus.Width = 70;
            // 
            // cluserrealName
            // 
            this.cluserrealName.DataPropertyName = "user_realName";
            this.cluserrealName.HeaderText = "承担人";
            this.cluserrealName.Name = "cluserrealName";
            this.cluserrealName.ReadOnly = true;
            // 
            // clPrecordsstarttime
            // 
            this.clPrecordsstarttime.DataPropertyName = "Precords_starttime";
            dataGridViewCellStyle3.Format = "G";
            dataGridViewCellStyle3.NullValue = null;
            this.clPrecordsstarttime.DefaultCellStyle = dataGridViewCellStyle3;
            this.clPrecordsstarttime.HeaderText = "开始时间";
            this.clPrecordsstarttime.Name = "clPrecordsstarttime";
            this.clPrecordsstarttime.ReadOnly = true;
            this.clPrecordsstarttime.Width = 200;
            // 
            // clPrecordsstoptime
            // 
            this.clPrecordsstoptime.DataPropertyName = "Precords_stoptime";
            dataGridViewCellStyle4.Format = "G";
            dataGridViewCellStyle4.NullValue = null;
            this.clPrecordsstoptime.DefaultCellStyle = dataGridViewCellStyle4;
            this.clPrecordsstoptime.HeaderText = "完成时间";
            this.clPrecordsstoptime.Name = "clPrecordsstoptime";
            this.clPrecordsstoptime.ReadOnly = true;
            this.clPrecordsstoptime.Width = 200;
            // 
            // ProcessList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grdProcessList);
            this.Name = "ProcessList";
            this.Size = new System.Drawing.Size(807, 515);
            ((System.ComponentModel.ISupportInitialize)(this.grdProcessList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView grdProcessList;
        private System.Windows.Forms.DataGridViewImageColumn climage;
        private System.Windows.Forms.DataGridViewTextBoxColumn clPrecordsid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clPrecordsstatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn cluserid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clPrecordstaskid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clPrecordstopics;
        private System.Windows.Forms.DataGridViewTextBoxColumn clplatename;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNodeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clstatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn cluserrealName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clPrecordsstarttime;
        private System.Windows.Forms.DataGridViewTextBoxColumn clPrecordsstoptime;
    }
}
