namespace BrameTo.Manage.Settings
{
    partial class DataupAdds
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataupAdds));
            this.Datab_name = new System.Windows.Forms.Label();
            this.Datab_From = new System.Windows.Forms.Label();
            this.Datab_To = new System.Windows.Forms.Label();
            this.Datab_backtype = new System.Windows.Forms.Label();
            this.type_day = new CALRIVAN.Skins.BasicRadioButton();
            this.type_week = new CALRIVAN.Skins.BasicRadioButton();
            this.type_mouth = new CALRIVAN.Skins.BasicRadioButton();
            this.Datab_date = new System.Windows.Forms.ComboBox();
            this.Datab_time = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.basicButton2 = new BasicButton();
            this.basicButton1 = new BasicButton();
            this.To_txt = new BasicTextBox();
            this.From_txt = new BasicTextBox();
            this.Name_txt = new BasicTextBox();
            this.backtime = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // Datab_name
            // 
            this.Datab_name.AutoSize = true;
            this.Datab_name.Location = new System.Drawing.Point(12, 13);
            this.Datab_name.Name = "Datab_name";
            this.Datab_name.Size = new System.Drawing.Size(89, 12);
            this.Datab_name.TabIndex = 0;
            this.Datab_name.Text = "备份方案名称：";
            // 
            // Datab_From
            // 
            this.Datab_From.AutoSize = true;
            this.Datab_From.Location = new System.Drawing.Point(12, 48);
            this.Datab_From.Name = "Datab_From";
            this.Datab_From.Size = new System.Drawing.Size(89, 12);
            this.Datab_From.TabIndex = 5;
            this.Datab_From.Text = "备份源文件夹：";
            // 
            // Datab_To
            // 
            this.Datab_To.AutoSize = true;
            this.Datab_To.Location = new System.Drawing.Point(12, 89);
            this.Datab_To.Name = "Datab_To";
            this.Datab_To.Size = new System.Drawing.Size(89, 12);
            this.Datab_To.TabIndex = 6;
            this.Datab_To.Text = "目的地文件夹：";
            // 
            // Datab_backtype
            // 
            this.Datab_backtype.AutoSize = true;
            this.Datab_backtype.Location = new System.Drawing.Point(12, 168);
            this.Datab_backtype.Name = "Datab_backtype";
            this.Datab_backtype.Size = new System.Drawing.Size(89, 12);
            this.Datab_backtype.TabIndex = 14;
            this.Datab_backtype.Text = "备份时间方案：";
            // 
            // type_day
            // 
            this.type_day.AutoSize = true;
            this.type_day.BackColor = System.Drawing.Color.Transparent;
            this.type_day.Checked = true;
            this.type_day.Location = new System.Drawing.Point(107, 168);
            this.type_day.Name = "type_day";
            this.type_day.Size = new System.Drawing.Size(90, 15);
            this.type_day.TabIndex = 21;
            this.type_day.TextValue = "每天";
            this.type_day.CheckedChanged += new CALRIVAN.Skins.BasicRadioButton.CheckedChangedEventHandler(this.type_day_CheckedChanged);
            // 
            // type_week
            // 
            this.type_week.AutoSize = true;
            this.type_week.BackColor = System.Drawing.Color.Transparent;
            this.type_week.Checked = false;
            this.type_week.Location = new System.Drawing.Point(167, 169);
            this.type_week.Name = "type_week";
            this.type_week.Size = new System.Drawing.Size(90, 15);
            this.type_week.TabIndex = 22;
            this.type_week.TextValue = "每周";
            this.type_week.CheckedChanged += new CALRIVAN.Skins.BasicRadioButton.CheckedChangedEventHandler(this.type_week_CheckedChanged);
            // 
            // type_mouth
            // 
            this.type_mouth.AutoSize = true;
            this.type_mouth.BackColor = System.Drawing.Color.Transparent;
            this.type_mouth.Checked = false;
            this.type_mouth.Location = new System.Drawing.Point(225, 170);
            this.type_mouth.Name = "type_mouth";
            this.type_mouth.Size = new System.Drawing.Size(90, 15);
            this.type_mouth.TabIndex = 23;
            this.type_mouth.TextValue = "每月";
            this.type_mouth.CheckedChanged += new CALRIVAN.Skins.BasicRadioButton.CheckedChangedEventHandler(this.type_mouth_CheckedChanged);
            // 
            // Datab_date
            // 
            this.Datab_date.FormattingEnabled = true;
            this.Datab_date.Location = new System.Drawing.Point(107, 204);
            this.Datab_date.Name = "Datab_date";
            this.Datab_date.Size = new System.Drawing.Size(150, 20);
            this.Datab_date.TabIndex = 25;
            this.Datab_date.Visible = false;
            // 
            // Datab_time
            // 
            this.Datab_time.AutoSize = true;
            this.Datab_time.Location = new System.Drawing.Point(12, 250);
            this.Datab_time.Name = "Datab_time";
            this.Datab_time.Size = new System.Drawing.Size(83, 12);
            this.Datab_time.TabIndex = 26;
            this.Datab_time.Text = "备份   时间：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(264, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 29;
            this.label2.Text = "如：备份方案1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(266, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 12);
            this.label3.TabIndex = 30;
            this.label3.Text = "如：D:\\PDMDB";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(266, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 12);
            this.label4.TabIndex = 31;
            this.label4.Text = "如: E:\\backup";
            // 
            // basicButton2
            // 
            this.basicButton2.BackColor = System.Drawing.Color.Transparent;
            this.basicButton2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.basicButton2.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton2.Location = new System.Drawing.Point(184, 287);
            this.basicButton2.Name = "basicButton2";
            this.basicButton2.Size = new System.Drawing.Size(69, 21);
            this.basicButton2.TabIndex = 17;
            this.basicButton2.Texts = "关闭";
            this.basicButton2.Click += new System.EventHandler(this.basicButton2_Click);
            // 
            // basicButton1
            // 
            this.basicButton1.BackColor = System.Drawing.Color.Transparent;
            this.basicButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.basicButton1.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton1.Location = new System.Drawing.Point(99, 286);
            this.basicButton1.Name = "basicButton1";
            this.basicButton1.Size = new System.Drawing.Size(69, 21);
            this.basicButton1.TabIndex = 16;
            this.basicButton1.Texts = "保存";
            this.basicButton1.Click += new System.EventHandler(this.basicButton1_Click);
            // 
            // To_txt
            // 
            this.To_txt.BackColor = System.Drawing.Color.Transparent;
            this.To_txt.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.To_txt.IfWordWrap = false;
            this.To_txt.IsPass = false;
            this.To_txt.Location = new System.Drawing.Point(107, 85);
            this.To_txt.Multi = false;
            this.To_txt.Name = "To_txt";
            this.To_txt.ReadOn = false;
            this.To_txt.Size = new System.Drawing.Size(150, 22);
            this.To_txt.TabIndex = 8;
            this.To_txt.Texts = "";
            // 
            // From_txt
            // 
            this.From_txt.BackColor = System.Drawing.Color.Transparent;
            this.From_txt.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.From_txt.IfWordWrap = false;
            this.From_txt.IsPass = false;
            this.From_txt.Location = new System.Drawing.Point(107, 43);
            this.From_txt.Multi = false;
            this.From_txt.Name = "From_txt";
            this.From_txt.ReadOn = false;
            this.From_txt.Size = new System.Drawing.Size(150, 22);
            this.From_txt.TabIndex = 7;
            this.From_txt.Texts = "";
            // 
            // Name_txt
            // 
            this.Name_txt.BackColor = System.Drawing.Color.Transparent;
            this.Name_txt.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name_txt.IfWordWrap = false;
            this.Name_txt.IsPass = false;
            this.Name_txt.Location = new System.Drawing.Point(107, 7);
            this.Name_txt.Multi = false;
            this.Name_txt.Name = "Name_txt";
            this.Name_txt.ReadOn = false;
            this.Name_txt.Size = new System.Drawing.Size(150, 22);
            this.Name_txt.TabIndex = 1;
            this.Name_txt.Texts = "";
            // 
            // backtime
            // 
            this.backtime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.backtime.Location = new System.Drawing.Point(107, 250);
            this.backtime.Name = "backtime";
            this.backtime.ShowUpDown = true;
            this.backtime.Size = new System.Drawing.Size(52, 21);
            this.backtime.TabIndex = 32;
            // 
            // DataupAdds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 342);
            this.Controls.Add(this.backtime);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Datab_time);
            this.Controls.Add(this.Datab_date);
            this.Controls.Add(this.type_mouth);
            this.Controls.Add(this.type_week);
            this.Controls.Add(this.type_day);
            this.Controls.Add(this.basicButton2);
            this.Controls.Add(this.basicButton1);
            this.Controls.Add(this.Datab_backtype);
            this.Controls.Add(this.To_txt);
            this.Controls.Add(this.From_txt);
            this.Controls.Add(this.Datab_To);
            this.Controls.Add(this.Datab_From);
            this.Controls.Add(this.Name_txt);
            this.Controls.Add(this.Datab_name);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DataupAdds";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加备份方案";
            this.Load += new System.EventHandler(this.DataupAdds_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
