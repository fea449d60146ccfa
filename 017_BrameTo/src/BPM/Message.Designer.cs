namespace BrameTo.BPM
{
    partial class Message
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
            this.grdMessage = new System.Windows.Forms.DataGridView();
            this.txtPrecords_taskid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtplate_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtNodeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtuser_realName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtPrecords_mess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtthrough = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtPrecords_stoptime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdMessage)).BeginInit();
            this.SuspendLayout();
            // 
            // grdMessage
            // 
            this.grdMessage.AllowUserToAddRows = false;
            this.grdMessage.AllowUserToDeleteRows = false;
            this.grdMessage.AllowUserToResizeRows = false;
            this.grdMessage.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMessage.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdMessage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMessage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.txtPrecords_taskid,
            this.txtty,
            this.txtplate_name,
            this.txtNodeName,
            this.txtuser_realName,
            this.txtPrecords_mess,
            this.txtthrough,
            this.txtPrecords_stoptime});
            this.grdMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMessage.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdMessage.Location = new System.Drawing.Point(0, 0);
            this.grdMessage.Name = "grdMessage";
            this.grdMessage.ReadOnly = true;
            this.grdMessage.RowHeadersVisible = false;
            this.grdMessage.RowTemplate.Height = 23;
            this.grdMessage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMessage.Size = new System.Drawing.Size(658, 260);
            this.grdMessage.TabIndex = 9;
            this.grdMessage.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdMessage_CellPainting);
            this.grdMessage.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdMessage_DataBindingComplete);
            // 
            // txtPrecords_taskid
            // 
            this.txtPrecords_taskid.DataPropertyName = "Precords_taskid";
            this.txtPrecords_taskid.HeaderText = "Precords_taskid";
            this.txtPrecords_taskid.Name = "txtPrecords_taskid";
            this.txtPrecords_taskid.ReadOnly = true;
            this.txtPrecords_taskid.Visible = false;
            // 
            // txtty
            // 
            this.txtty.DataPropertyName = "ty";
            this.txtty.HeaderText = "ty";
            this.txtty.Name = "txtty";
            this.txtty.ReadOnly = true;
            this.txtty.Visible = false;
            this.txtty.Width = 50;
            // 
            // txtplate_name
            // 
            this.txtplate_name.DataPropertyName = "plate_name";
            this.txtplate_name.HeaderText = "流程名称";
            this.txtplate_name.Name = "txtplate_name";
            this.txtplate_name.ReadOnly = true;
            // 
            // txtNodeName
            // 
            this.txtNodeName.DataPropertyName = "NodeName";
            this.txtNodeName.HeaderText = "步骤名";
            this.txtNodeName.Name = "txtNodeName";
            this.txtNodeName.ReadOnly = true;
            // 
            // txtuser_realName
            // 
            this.txtuser_realName.DataPropertyName = "user_realName";
            this.txtuser_realName.HeaderText = "操作人";
            this.txtuser_realName.Name = "txtuser_realName";
            this.txtuser_realName.ReadOnly = true;
            // 
            // txtPrecords_mess
            // 
            this.txtPrecords_mess.DataPropertyName = "Precords_mess";
            this.txtPrecords_mess.HeaderText = "意见";
            this.txtPrecords_mess.Name = "txtPrecords_mess";
            this.txtPrecords_mess.ReadOnly = true;
            // 
            // txtthrough
            // 
            this.txtthrough.DataPropertyName = "through";
            this.txtthrough.HeaderText = "是否通过";
            this.txtthrough.Name = "txtthrough";
            this.txtthrough.ReadOnly = true;
            // 
            // txtPrecords_stoptime
            // 
            this.txtPrecords_stoptime.DataPropertyName = "Precords_stoptime";
            dataGridViewCellStyle2.Format = "G";
            dataGridViewCellStyle2.NullValue = null;
            this.txtPrecords_stoptime.DefaultCellStyle = dataGridViewCellStyle2;
            this.txtPrecords_stoptime.HeaderText = "时间";
            this.txtPrecords_stoptime.Name = "txtPrecords_stoptime";
            this.txtPrecords_stoptime.ReadOnly = true;
            this.txtPrecords_stoptime.Width = 200;
            // 
            // Message
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.grdMessage);
            this.Name = "Message";
            this.Size = new System.Drawing.Size(658, 260);
            this.Load += new System.EventHandler(this.Message_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdMessage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView grdMessage;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtPrecords_taskid;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtty;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtplate_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtNodeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtuser_realName;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtPrecords_mess;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtthrough;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtPrecords_stoptime;
    }
}
