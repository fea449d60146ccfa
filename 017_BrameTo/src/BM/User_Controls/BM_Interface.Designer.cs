namespace BrameTo.BM.User_Controls
{
    partial class BM_Interface
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btn_connect;
        private BasicTextBox txt_Service;
        private System.Windows.Forms.Label lbl_Service;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_Export;
        private System.Windows.Forms.Button btn_Insert;
        private BasicTextBox txt_username;
        private BasicTextBox txt_pwd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_save;
        private BasicTextBox txt_table;
        private System.Windows.Forms.ComboBox cob_erpType;
        private System.Windows.Forms.Label label4;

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
            this.btn_connect = new System.Windows.Forms.Button();
            this.txt_Service = new BasicTextBox();
            this.lbl_Service = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Export = new System.Windows.Forms.Button();
            this.btn_Insert = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_save = new System.Windows.Forms.Button();
            this.txt_table = new BasicTextBox();
            this.cob_erpType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_pwd = new BasicTextBox();
            this.txt_username = new BasicTextBox();
            this.SuspendLayout();
            // 
            // btn_connect
            // 
            this.btn_connect.Location = new System.Drawing.Point(284, 39);
            this.btn_connect.Name = "btn_connect";
            this.btn_connect.Size = new System.Drawing.Size(75, 23);
            this.btn_connect.TabIndex = 0;
            this.btn_connect.Text = "连接";
            this.btn_connect.UseVisualStyleBackColor = true;
            this.btn_connect.Visible = false;
            this.btn_connect.Click += new System.EventHandler(this.btn_connect_Click);
            // 
            // txt_Service
            // 
            this.txt_Service.BackColor = System.Drawing.Color.Transparent;
            this.txt_Service.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Service.IfWordWrap = false;
            this.txt_Service.IsPass = false;
            this.txt_Service.Location = new System.Drawing.Point(122, 39);
            this.txt_Service.Multi = false;
            this.txt_Service.Name = "txt_Service";
            this.txt_Service.ReadOn = false;
            this.txt_Service.Size = new System.Drawing.Size(156, 22);
            this.txt_Service.TabIndex = 0;
            this.txt_Service.Texts = "";
            // 
            // lbl_Service
            // 
            this.lbl_Service.AutoSize = true;
            this.lbl_Service.Location = new System.Drawing.Point(33, 44);
            this.lbl_Service.Name = "lbl_Service";
            this.lbl_Service.Size = new System.Drawing.Size(83, 12);
            this.lbl_Service.TabIndex = 3;
            this.lbl_Service.Text = "ERP服务器地址";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "数据库";
            // 
            // btn_Export
            // 
            this.btn_Export.Location = new System.Drawing.Point(122, 209);
            this.btn_Export.Name = "btn_Export";
            this.btn_Export.Size = new System.Drawing.Size(75, 23);
            this.btn_Export.TabIndex = 5;
            this.btn_Export.Text = "导出到ERP";
            this.btn_Export.UseVisualStyleBackColor = true;
            this.btn_Export.Visible = false;
            this.btn_Export.Click += new System.EventHandler(this.btn_Export_Click);
            // 
            // btn_Insert
            // 
            this.btn_Insert.Location = new System.Drawing.Point(203, 209);
            this.btn_Insert.Name = "btn_Insert";
            this.btn_Insert.Size = new System.Drawing.Size(75, 23);
            this.btn_Insert.TabIndex = 6;
            this.btn_Insert.Text = "从ERP导入";
            this.btn_Insert.UseVisualStyleBackColor = true;
            this.btn_Insert.Visible = false;
            this.btn_Insert.Click += new System.EventHandler(this.btn_Insert_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "数据库帐号";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(33, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "数据库密码";
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(284, 120);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 23);
            this.btn_save.TabIndex = 4;
            this.btn_save.Text = "保存";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // txt_table
            // 
            this.txt_table.BackColor = System.Drawing.Color.Transparent;
            this.txt_table.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_table.IfWordWrap = false;
            this.txt_table.IsPass = false;
            this.txt_table.Location = new System.Drawing.Point(122, 66);
            this.txt_table.Multi = false;
            this.txt_table.Name = "txt_table";
            this.txt_table.ReadOn = false;
            this.txt_table.Size = new System.Drawing.Size(156, 22);
            this.txt_table.TabIndex = 1;
            this.txt_table.Texts = "";
            // 
            // cob_erpType
            // 
            this.cob_erpType.FormattingEnabled = true;
            this.cob_erpType.Items.AddRange(new object[] {
            "畅捷通T6-ERP",
            "用友U8-ERP",
            "金蝶K/3WISE-ERP",
            "金蝶K/3RISE-ERP",
            "金蝶KIS-ERP"});
            this.cob_erpType.Location = new System.Drawing.Point(122, 13);
            this.cob_erpType.Name = "cob_erpType";
            this.cob_erpType.Size = new System.Drawing.Size(156, 20);
            this.cob_erpType.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(33, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "ERP服务器";
            // 
            // txt_pwd
            // 
            this.txt_pwd.BackColor = System.Drawing.Color.Transparent;
            this.txt_pwd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_pwd.IfWordWrap = false;
            this.txt_pwd.IsPass = true;
            this.txt_pwd.Location = new System.Drawing.Point(122, 120);
            this.txt_pwd.Multi = false;
            this.txt_pwd.Name = "txt_pwd";
            this.txt_pwd.ReadOn = false;
            this.txt_pwd.Size = new System.Drawing.Size(156, 22);
            this.txt_pwd.TabIndex = 3;
            this.txt_pwd.Texts = "";
            // 
            // txt_username
            // 
            this.txt_username.BackColor = System.Drawing.Color.Transparent;
            this.txt_username.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_username.IfWordWrap = false;
            this.txt_username.IsPass = false;
            this.txt_username.Location = new System.Drawing.Point(122, 93);
            this.txt_username.Multi = false;
            this.txt_username.Name = "txt_username";
            this.txt_username.ReadOn = false;
            this.txt_username.Size = new System.Drawing.Size(156, 22);
            this.txt_username.TabIndex = 2;
            this.txt_username.Texts = "";
            // 
            // BM_Interface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cob_erpType);
            this.Controls.Add(this.txt_table);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_pwd);
            this.Controls.Add(this.txt_username);
            this.Controls.Add(this.btn_Insert);
            this.Controls.Add(this.btn_Export);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_Service);
            this.Controls.Add(this.txt_Service);
            this.Controls.Add(this.btn_connect);
            this.Name = "BM_Interface";
            this.Size = new System.Drawing.Size(655, 502);
            this.Load += new System.EventHandler(this.BM_Interface_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
