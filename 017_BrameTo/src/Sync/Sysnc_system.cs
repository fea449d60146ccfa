/*
 * Dialog for the current user's sync upload interval in minutes. Load reads the user's first sync
 * row and shows its interval, keeping the designer default of 30 when the stored value is empty.
 * It then previews the next upload time as now plus that many minutes, so 30 at 10:00 shows 10:30.
 * With no rows it hides the save button. Save writes the interval back to the row found on load.
 */
using HG_Up_Folder.Entity;
using SQLServer.Session;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using UpFolder.Logic;

namespace BrameTo.Sync
{
	public class Sysnc_system : Form
	{
		private HG_Up_FolderEntity entiy = new HG_Up_FolderEntity();

		private HG_Up_FolderLogic logic = new HG_Up_FolderLogic();

		/// <summary>
		/// Row id taken from the first row at load; it stays empty only when the user has no rows,
		/// which is also when the save button is hidden.
		/// </summary>
		private string dataid = "";

		private IContainer components;

		private Label label1;

		private TextBox up_time;

		private TextBox updatetime;

		private Label label2;

		private Button btn_add;

		public Sysnc_system()
		{
			InitializeComponent();
		}

		private void Sysnc_system_Load(object sender, EventArgs e)
		{
			DataTable datable = logic.Getdatable(SQLServer.Session.Session.GetUserValue.user_id.ToString());
			if (datable.Rows.Count < 1)
			{
				MsgBox.Show(this, "提示", "请先添加完成同步文件后，再进行高级配置！");
				btn_add.Visible = false;
				return;
			}
			string text = datable.Rows[0]["up_time"].ToString();
			if (!string.IsNullOrEmpty(text))
			{
				up_time.Text = text;
			}
			dataid = datable.Rows[0]["Datab_ID"].ToString();
			updatetime.Text = DateTime.Now.AddMinutes(int.Parse(up_time.Text)).ToString();
		}

		private void btn_add_Click(object sender, EventArgs e)
		{
			int minutes;
			// Rejects empty or non-integer text such as "abc" before anything is written.
			if (string.IsNullOrEmpty(up_time.Text) || !int.TryParse(up_time.Text, out minutes))
			{
				MsgBox.Show(this, "提示", "请填写同步间隔时间！");
				return;
			}
			logic.SelectCommandReader(entiy, dataid);
			entiy.up_time = up_time.Text;
			logic.UpdateCommand(entiy);
			updatetime.Text = DateTime.Now.AddMinutes(int.Parse(up_time.Text)).ToString();
			MsgBox.Show(this, "提示", "修改成功！");
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrameTo.Sync.Sysnc_system));
			this.label1 = new System.Windows.Forms.Label();
			this.up_time = new System.Windows.Forms.TextBox();
			this.updatetime = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.btn_add = new System.Windows.Forms.Button();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(161, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "同步上传间隔时间（分钟）：";
			this.up_time.Location = new System.Drawing.Point(179, 17);
			this.up_time.Name = "up_time";
			this.up_time.Size = new System.Drawing.Size(204, 21);
			this.up_time.TabIndex = 1;
			this.up_time.Text = "30";
			this.updatetime.Enabled = false;
			this.updatetime.Location = new System.Drawing.Point(179, 53);
			this.updatetime.Name = "updatetime";
			this.updatetime.Size = new System.Drawing.Size(204, 21);
			this.updatetime.TabIndex = 3;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(113, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "下次同步上传时间：";
			this.btn_add.Location = new System.Drawing.Point(163, 104);
			this.btn_add.Name = "btn_add";
			this.btn_add.Size = new System.Drawing.Size(75, 25);
			this.btn_add.TabIndex = 4;
			this.btn_add.Text = "保存";
			this.btn_add.UseVisualStyleBackColor = true;
			this.btn_add.Click += new System.EventHandler(btn_add_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.AliceBlue;
			base.ClientSize = new System.Drawing.Size(416, 146);
			base.Controls.Add(this.btn_add);
			base.Controls.Add(this.updatetime);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.up_time);
			base.Controls.Add(this.label1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Name = "Sysnc_system";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "调配配置";
			base.Load += new System.EventHandler(Sysnc_system_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
