namespace BrameTo {
	partial class AboutLic {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblEndTime;
		private System.Windows.Forms.Label lblStartTime;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblmodules;
		private System.Windows.Forms.Label label4;
		private BasicButton btn_insert;
		private BasicButton btn_enter;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txt_liccode;
		private BasicButton btn_upload;
		private System.Windows.Forms.TextBox txt_filePath;
		private System.Windows.Forms.TextBox txt_mcode;
		private System.Windows.Forms.TextBox txt_cname;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lbl_mcode;
		private System.Windows.Forms.Label lbl_cname;
		private System.Windows.Forms.StatusStrip status;
		private System.Windows.Forms.ToolStripStatusLabel status_start;
		private System.Windows.Forms.ToolStripStatusLabel status_msg;
		private System.Windows.Forms.ToolStripStatusLabel status_lic;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutLic));
			this.lblEndTime = new System.Windows.Forms.Label();
			this.lblStartTime = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lblmodules = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.btn_insert = new BasicButton();
			this.btn_enter = new BasicButton();
			this.label3 = new System.Windows.Forms.Label();
			this.txt_liccode = new System.Windows.Forms.TextBox();
			this.btn_upload = new BasicButton();
			this.txt_filePath = new System.Windows.Forms.TextBox();
			this.txt_mcode = new System.Windows.Forms.TextBox();
			this.txt_cname = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lbl_mcode = new System.Windows.Forms.Label();
			this.lbl_cname = new System.Windows.Forms.Label();
			this.status = new System.Windows.Forms.StatusStrip();
			this.status_start = new System.Windows.Forms.ToolStripStatusLabel();
			this.status_msg = new System.Windows.Forms.ToolStripStatusLabel();
			this.status_lic = new System.Windows.Forms.ToolStripStatusLabel();
			((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
			this.status.SuspendLayout();
			this.SuspendLayout();
			// 
			// ButtonClose
			// 
			this.ButtonClose.Location = new System.Drawing.Point(556, -39);
			// 
			// lblEndTime
			// 
			this.lblEndTime.AutoSize = true;
			this.lblEndTime.Location = new System.Drawing.Point(132, 255);
			this.lblEndTime.Name = "lblEndTime";
			this.lblEndTime.Size = new System.Drawing.Size(0, 12);
			this.lblEndTime.TabIndex = 35;
			// 
			// lblStartTime
			// 
			this.lblStartTime.AutoSize = true;
			this.lblStartTime.Location = new System.Drawing.Point(132, 237);
			this.lblStartTime.Name = "lblStartTime";
			this.lblStartTime.Size = new System.Drawing.Size(0, 12);
			this.lblStartTime.TabIndex = 34;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(41, 255);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(83, 12);
			this.label6.TabIndex = 33;
			this.label6.Text = "授权结束时间:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(41, 237);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(83, 12);
			this.label5.TabIndex = 32;
			this.label5.Text = "授权起始时间:";
			// 
			// lblmodules
			// 
			this.lblmodules.AutoSize = true;
			this.lblmodules.Location = new System.Drawing.Point(130, 215);
			this.lblmodules.Name = "lblmodules";
			this.lblmodules.Size = new System.Drawing.Size(0, 12);
			this.lblmodules.TabIndex = 31;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(17, 215);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(107, 12);
			this.label4.TabIndex = 30;
			this.label4.Text = "许可授权模块明细:";
			// 
			// btn_insert
			// 
			this.btn_insert.BackColor = System.Drawing.Color.Transparent;
			this.btn_insert.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btn_insert.ForeColor = System.Drawing.Color.DarkBlue;
			this.btn_insert.Location = new System.Drawing.Point(511, 91);
			this.btn_insert.Name = "btn_insert";
			this.btn_insert.Size = new System.Drawing.Size(73, 21);
			this.btn_insert.TabIndex = 29;
			this.btn_insert.Texts = "导入";
			this.btn_insert.Click += new System.EventHandler(this.btn_insert_Click);
			// 
			// btn_enter
			// 
			this.btn_enter.BackColor = System.Drawing.Color.Transparent;
			this.btn_enter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btn_enter.ForeColor = System.Drawing.Color.DarkBlue;
			this.btn_enter.Location = new System.Drawing.Point(511, 183);
			this.btn_enter.Name = "btn_enter";
			this.btn_enter.Size = new System.Drawing.Size(73, 21);
			this.btn_enter.TabIndex = 28;
			this.btn_enter.Texts = "激活";
			this.btn_enter.Click += new System.EventHandler(this.btn_enter_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(19, 276);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(503, 48);
			this.label3.TabIndex = 27;
			this.label3.Text = "1、本产品需要授权才能试用或正版使用，获取授权请与示例信息技术有限公司\r\n（网 站 www.vendor.example）或 本地区授权经销商联系；\r\n2、本授权采用提取机器码授权，授权方式分为授权文件和授权序列号方式，两者取其一均可；\r\n3、本产品严禁破解使用，相关内容请阅读安装许可协议。\r\n";
			// 
			// txt_liccode
			// 
			this.txt_liccode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_liccode.Location = new System.Drawing.Point(130, 120);
			this.txt_liccode.Multiline = true;
			this.txt_liccode.Name = "txt_liccode";
			this.txt_liccode.Size = new System.Drawing.Size(375, 84);
			this.txt_liccode.TabIndex = 26;
			// 
			// btn_upload
			// 
			this.btn_upload.BackColor = System.Drawing.Color.Transparent;
			this.btn_upload.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btn_upload.ForeColor = System.Drawing.Color.DarkBlue;
			this.btn_upload.Location = new System.Drawing.Point(432, 91);
			this.btn_upload.Name = "btn_upload";
			this.btn_upload.Size = new System.Drawing.Size(73, 21);
			this.btn_upload.TabIndex = 25;
			this.btn_upload.Texts = "浏览";
			this.btn_upload.Click += new System.EventHandler(this.btn_upload_Click);
			// 
			// txt_filePath
			// 
			this.txt_filePath.BackColor = System.Drawing.Color.White;
			this.txt_filePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_filePath.Location = new System.Drawing.Point(130, 91);
			this.txt_filePath.Name = "txt_filePath";
			this.txt_filePath.ReadOnly = true;
			this.txt_filePath.Size = new System.Drawing.Size(296, 21);
			this.txt_filePath.TabIndex = 24;
			// 
			// txt_mcode
			// 
			this.txt_mcode.BackColor = System.Drawing.Color.White;
			this.txt_mcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_mcode.Location = new System.Drawing.Point(130, 33);
			this.txt_mcode.Multiline = true;
			this.txt_mcode.Name = "txt_mcode";
			this.txt_mcode.ReadOnly = true;
			this.txt_mcode.Size = new System.Drawing.Size(375, 52);
			this.txt_mcode.TabIndex = 23;
			// 
			// txt_cname
			// 
			this.txt_cname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_cname.Location = new System.Drawing.Point(130, 6);
			this.txt_cname.Name = "txt_cname";
			this.txt_cname.Size = new System.Drawing.Size(375, 21);
			this.txt_cname.TabIndex = 22;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(41, 100);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(83, 12);
			this.label2.TabIndex = 21;
			this.label2.Text = "授权文件导入:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(77, 192);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 12);
			this.label1.TabIndex = 20;
			this.label1.Text = "激活码:";
			// 
			// lbl_mcode
			// 
			this.lbl_mcode.AutoSize = true;
			this.lbl_mcode.BackColor = System.Drawing.Color.Transparent;
			this.lbl_mcode.Location = new System.Drawing.Point(17, 73);
			this.lbl_mcode.Name = "lbl_mcode";
			this.lbl_mcode.Size = new System.Drawing.Size(107, 12);
			this.lbl_mcode.TabIndex = 19;
			this.lbl_mcode.Text = "服务器机器码提取:";
			// 
			// lbl_cname
			// 
			this.lbl_cname.AutoSize = true;
			this.lbl_cname.BackColor = System.Drawing.Color.Transparent;
			this.lbl_cname.Location = new System.Drawing.Point(5, 15);
			this.lbl_cname.Name = "lbl_cname";
			this.lbl_cname.Size = new System.Drawing.Size(119, 12);
			this.lbl_cname.TabIndex = 18;
			this.lbl_cname.Text = "被许可授权单位全称:";
			// 
			// status
			// 
			this.status.BackColor = System.Drawing.Color.Transparent;
			this.status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.status_start,
            this.status_msg,
            this.status_lic});
			this.status.Location = new System.Drawing.Point(0, 330);
			this.status.Name = "status";
			this.status.Size = new System.Drawing.Size(590, 22);
			this.status.TabIndex = 40;
			// 
			// status_start
			// 
			this.status_start.Name = "status_start";
			this.status_start.Size = new System.Drawing.Size(0, 17);
			// 
			// status_msg
			// 
			this.status_msg.Name = "status_msg";
			this.status_msg.Size = new System.Drawing.Size(0, 17);
			// 
			// status_lic
			// 
			this.status_lic.Name = "status_lic";
			this.status_lic.Size = new System.Drawing.Size(0, 17);
			// 
			// AboutLic
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(590, 352);
			this.Controls.Add(this.status);
			this.Controls.Add(this.lblEndTime);
			this.Controls.Add(this.lblStartTime);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.lblmodules);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.btn_insert);
			this.Controls.Add(this.btn_enter);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txt_liccode);
			this.Controls.Add(this.btn_upload);
			this.Controls.Add(this.txt_filePath);
			this.Controls.Add(this.txt_mcode);
			this.Controls.Add(this.txt_cname);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lbl_mcode);
			this.Controls.Add(this.lbl_cname);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(596, 380);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(596, 380);
			this.Name = "AboutLic";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "软件注册";
			this.Load += new System.EventHandler(this.AboutLic_Load);
			this.Controls.SetChildIndex(this.lbl_cname, 0);
			this.Controls.SetChildIndex(this.lbl_mcode, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.txt_cname, 0);
			this.Controls.SetChildIndex(this.txt_mcode, 0);
			this.Controls.SetChildIndex(this.txt_filePath, 0);
			this.Controls.SetChildIndex(this.btn_upload, 0);
			this.Controls.SetChildIndex(this.txt_liccode, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.btn_enter, 0);
			this.Controls.SetChildIndex(this.btn_insert, 0);
			this.Controls.SetChildIndex(this.label4, 0);
			this.Controls.SetChildIndex(this.lblmodules, 0);
			this.Controls.SetChildIndex(this.label5, 0);
			this.Controls.SetChildIndex(this.label6, 0);
			this.Controls.SetChildIndex(this.lblStartTime, 0);
			this.Controls.SetChildIndex(this.lblEndTime, 0);
			this.Controls.SetChildIndex(this.ButtonClose, 0);
			this.Controls.SetChildIndex(this.status, 0);
			((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
			this.status.ResumeLayout(false);
			this.status.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
