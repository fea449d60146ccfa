namespace BrameTo.ReadManage.User_Controls
{
    partial class ReadTRequests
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
            this.Headtool = new System.Windows.Forms.ToolStrip();
            this.btOK = new System.Windows.Forms.ToolStripButton();
            this.btCancel = new System.Windows.Forms.ToolStripButton();
            this.btClose = new System.Windows.Forms.ToolStripButton();
            this.Contentpanel = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.txtReadDay = new BasicTextBox();
            this.lblXTime = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblReadId = new System.Windows.Forms.Label();
            this.lblRecordID = new System.Windows.Forms.Label();
            this.basicButton3 = new BasicButton();
            this.basicButton1 = new BasicButton();
            this.label3 = new System.Windows.Forms.Label();
            this.lblReadEndTime = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblReadBeginTime = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblOperateUserId = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRecordDes = new BasicTextBox();
            this.txtRecordTitle = new BasicTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblReadInfoId = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblReadUserId = new System.Windows.Forms.Label();
            this.panel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.Headtool.SuspendLayout();
            this.Contentpanel.SuspendLayout();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Headtool
            // 
            this.Headtool.BackColor = System.Drawing.Color.Transparent;
            this.Headtool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Headtool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btOK,
            this.btCancel,
            this.btClose});
            this.Headtool.Location = new System.Drawing.Point(0, 0);
            this.Headtool.Name = "Headtool";
            this.Headtool.Size = new System.Drawing.Size(927, 25);
            this.Headtool.TabIndex = 5;
            this.Headtool.Text = "toolStrip1";
            this.Headtool.Visible = false;
            // 
            // btOK
            // 
            this.btOK.Image = global::BrameTo.Properties.Resources.accept;
            this.btOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(52, 22);
            this.btOK.Text = "确定";
            // 
            // btCancel
            // 
            this.btCancel.Image = global::BrameTo.Properties.Resources.cancel;
            this.btCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(52, 22);
            this.btCancel.Text = "拒绝";
            // 
            // btClose
            // 
            this.btClose.Image = global::BrameTo.Properties.Resources.delete;
            this.btClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(52, 22);
            this.btClose.Text = "关闭";
            // 
            // Contentpanel
            // 
            this.Contentpanel.Controls.Add(this.label20);
            this.Contentpanel.Controls.Add(this.txtReadDay);
            this.Contentpanel.Controls.Add(this.lblXTime);
            this.Contentpanel.Controls.Add(this.label7);
            this.Contentpanel.Controls.Add(this.lblReadId);
            this.Contentpanel.Controls.Add(this.lblRecordID);
            this.Contentpanel.Controls.Add(this.basicButton3);
            this.Contentpanel.Controls.Add(this.basicButton1);
            this.Contentpanel.Controls.Add(this.label3);
            this.Contentpanel.Controls.Add(this.lblReadEndTime);
            this.Contentpanel.Controls.Add(this.label8);
            this.Contentpanel.Controls.Add(this.lblReadBeginTime);
            this.Contentpanel.Controls.Add(this.label5);
            this.Contentpanel.Controls.Add(this.lblOperateUserId);
            this.Contentpanel.Controls.Add(this.label1);
            this.Contentpanel.Controls.Add(this.label2);
            this.Contentpanel.Controls.Add(this.txtRecordDes);
            this.Contentpanel.Controls.Add(this.txtRecordTitle);
            this.Contentpanel.Controls.Add(this.label4);
            this.Contentpanel.Controls.Add(this.lblReadInfoId);
            this.Contentpanel.Controls.Add(this.label6);
            this.Contentpanel.Controls.Add(this.lblReadUserId);
            this.Contentpanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Contentpanel.Location = new System.Drawing.Point(0, 0);
            this.Contentpanel.Name = "Contentpanel";
            this.Contentpanel.Size = new System.Drawing.Size(677, 295);
            this.Contentpanel.TabIndex = 4;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(32, 105);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(11, 12);
            this.label20.TabIndex = 47;
            this.label20.Text = "*";
            // 
            // txtReadDay
            // 
            this.txtReadDay.BackColor = System.Drawing.Color.Transparent;
            this.txtReadDay.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtReadDay.IfWordWrap = false;
            this.txtReadDay.IsPass = false;
            this.txtReadDay.Location = new System.Drawing.Point(484, 69);
            this.txtReadDay.Multi = false;
            this.txtReadDay.Name = "txtReadDay";
            this.txtReadDay.ReadOn = false;
            this.txtReadDay.Size = new System.Drawing.Size(51, 22);
            this.txtReadDay.TabIndex = 1;
            this.txtReadDay.Texts = "7";
            this.txtReadDay.Leave += new System.EventHandler(this.txtReadDay_Leave);
            // 
            // lblXTime
            // 
            this.lblXTime.AutoSize = true;
            this.lblXTime.Location = new System.Drawing.Point(541, 74);
            this.lblXTime.Name = "lblXTime";
            this.lblXTime.Size = new System.Drawing.Size(0, 12);
            this.lblXTime.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(416, 75);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "续借天数：";
            // 
            // lblReadId
            // 
            this.lblReadId.AutoSize = true;
            this.lblReadId.Location = new System.Drawing.Point(24, 20);
            this.lblReadId.Name = "lblReadId";
            this.lblReadId.Size = new System.Drawing.Size(0, 12);
            this.lblReadId.TabIndex = 13;
            this.lblReadId.Visible = false;
            // 
            // lblRecordID
            // 
            this.lblRecordID.AutoSize = true;
            this.lblRecordID.Location = new System.Drawing.Point(43, 258);
            this.lblRecordID.Name = "lblRecordID";
            this.lblRecordID.Size = new System.Drawing.Size(0, 12);
            this.lblRecordID.TabIndex = 12;
            this.lblRecordID.Visible = false;
            // 
            // basicButton3
            // 
            this.basicButton3.BackColor = System.Drawing.Color.Transparent;
            this.basicButton3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.basicButton3.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton3.Location = new System.Drawing.Point(572, 258);
            this.basicButton3.Name = "basicButton3";
            this.basicButton3.Size = new System.Drawing.Size(69, 21);
            this.basicButton3.TabIndex = 11;
            this.basicButton3.Texts = "关闭";
            this.basicButton3.Click += new System.EventHandler(this.basicButton3_Click);
            // 
            // basicButton1
            // 
            this.basicButton1.BackColor = System.Drawing.Color.Transparent;
            this.basicButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.basicButton1.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton1.Location = new System.Drawing.Point(483, 258);
            this.basicButton1.Name = "basicButton1";
            this.basicButton1.Size = new System.Drawing.Size(69, 21);
            this.basicButton1.TabIndex = 6;
            this.basicButton1.Texts = "续借申请";
            this.basicButton1.Click += new System.EventHandler(this.basicButton1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(416, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "截止时间：";
            // 
            // lblReadEndTime
            // 
            this.lblReadEndTime.AutoSize = true;
            this.lblReadEndTime.Location = new System.Drawing.Point(481, 47);
            this.lblReadEndTime.Name = "lblReadEndTime";
            this.lblReadEndTime.Size = new System.Drawing.Size(11, 12);
            this.lblReadEndTime.TabIndex = 8;
            this.lblReadEndTime.Text = "|";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(43, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "借阅时间：";
            // 
            // lblReadBeginTime
            // 
            this.lblReadBeginTime.AutoSize = true;
            this.lblReadBeginTime.Location = new System.Drawing.Point(112, 47);
            this.lblReadBeginTime.Name = "lblReadBeginTime";
            this.lblReadBeginTime.Size = new System.Drawing.Size(11, 12);
            this.lblReadBeginTime.TabIndex = 6;
            this.lblReadBeginTime.Text = "|";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(55, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "操作人：";
            // 
            // lblOperateUserId
            // 
            this.lblOperateUserId.AutoSize = true;
            this.lblOperateUserId.Location = new System.Drawing.Point(112, 75);
            this.lblOperateUserId.Name = "lblOperateUserId";
            this.lblOperateUserId.Size = new System.Drawing.Size(11, 12);
            this.lblOperateUserId.TabIndex = 4;
            this.lblOperateUserId.Text = "|";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(428, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "借阅人：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(54, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "档案名：";
            // 
            // txtRecordDes
            // 
            this.txtRecordDes.BackColor = System.Drawing.Color.Transparent;
            this.txtRecordDes.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRecordDes.IfWordWrap = false;
            this.txtRecordDes.IsPass = false;
            this.txtRecordDes.Location = new System.Drawing.Point(114, 134);
            this.txtRecordDes.Multi = true;
            this.txtRecordDes.Name = "txtRecordDes";
            this.txtRecordDes.ReadOn = false;
            this.txtRecordDes.Size = new System.Drawing.Size(527, 106);
            this.txtRecordDes.TabIndex = 3;
            this.txtRecordDes.Texts = "";
            // 
            // txtRecordTitle
            // 
            this.txtRecordTitle.BackColor = System.Drawing.Color.Transparent;
            this.txtRecordTitle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRecordTitle.IfWordWrap = false;
            this.txtRecordTitle.IsPass = false;
            this.txtRecordTitle.Location = new System.Drawing.Point(114, 101);
            this.txtRecordTitle.Multi = false;
            this.txtRecordTitle.Name = "txtRecordTitle";
            this.txtRecordTitle.ReadOn = false;
            this.txtRecordTitle.Size = new System.Drawing.Size(527, 22);
            this.txtRecordTitle.TabIndex = 2;
            this.txtRecordTitle.Texts = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(43, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "任务主题：";
            // 
            // lblReadInfoId
            // 
            this.lblReadInfoId.AutoSize = true;
            this.lblReadInfoId.Location = new System.Drawing.Point(112, 20);
            this.lblReadInfoId.Name = "lblReadInfoId";
            this.lblReadInfoId.Size = new System.Drawing.Size(11, 12);
            this.lblReadInfoId.TabIndex = 0;
            this.lblReadInfoId.Text = "|";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(67, 138);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "说明：";
            // 
            // lblReadUserId
            // 
            this.lblReadUserId.AutoSize = true;
            this.lblReadUserId.Location = new System.Drawing.Point(482, 20);
            this.lblReadUserId.Name = "lblReadUserId";
            this.lblReadUserId.Size = new System.Drawing.Size(11, 12);
            this.lblReadUserId.TabIndex = 0;
            this.lblReadUserId.Text = "|";
            // 
            // panel
            // 
            this.panel.Controls.Add(this.Contentpanel);
            this.panel.Controls.Add(this.Headtool);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(677, 305);
            this.panel.TabIndex = 2;
            // 
            // ReadTRequests
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(677, 305);
            this.Controls.Add(this.panel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReadTRequests";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "续借申请";
            this.Load += new System.EventHandler(this.Amendmentrequests_Load);
            this.Controls.SetChildIndex(this.panel, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.Headtool.ResumeLayout(false);
            this.Headtool.PerformLayout();
            this.Contentpanel.ResumeLayout(false);
            this.Contentpanel.PerformLayout();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip Headtool;
        private System.Windows.Forms.ToolStripButton btOK;
        private System.Windows.Forms.ToolStripButton btCancel;
        private System.Windows.Forms.ToolStripButton btClose;
        private System.Windows.Forms.Panel Contentpanel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblReadEndTime;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblReadBeginTime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblOperateUserId;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private BasicTextBox txtRecordDes;
        private BasicTextBox txtRecordTitle;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblReadInfoId;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblReadUserId;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Label lblRecordID;
        private System.Windows.Forms.Label lblReadId;
        private System.Windows.Forms.Label label7;
        private BasicTextBox txtReadDay;
        private System.Windows.Forms.Label lblXTime;
        private System.Windows.Forms.Label label20;
        public BasicButton basicButton3;
        public BasicButton basicButton1;
    }
}
