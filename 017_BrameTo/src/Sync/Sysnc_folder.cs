/*
 * Dialog that creates or edits one folder sync scheme. A scheme pairs a local directory with a
 * server folder and adds a name, a file-format list, a size limit in MB and an enabled flag. The
 * constructor takes a row id, a server path, a further id and a mode. Mode "1" makes Load prefill
 * the fields from the stored row; any other mode starts with empty fields. Save checks the three
 * required fields, turns the server path into a folder id, then updates or inserts the row through
 * the shared entity, and finally records the local path for the current user if it is not yet
 * listed.
 */
using BrameTo.Manage.Bottom;
using BrameTo.Project;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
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
	public class Sysnc_folder : Form
	{
		/// <summary>
		/// These four fields are static, so every instance shares them and each new construction
		/// overwrites them.
		/// </summary>
		private static string folderid;

		private static string folderpath;

		private static string fid;

		private static string type;

		/// <summary>
		/// One entity is reused by both save branches; in edit mode it is first passed to
		/// SelectCommandReader with the row id, before any field is assigned.
		/// </summary>
		private HG_Up_FolderEntity entiy = new HG_Up_FolderEntity();

		private HG_Up_FolderLogic logic = new HG_Up_FolderLogic();

		private HG_dms_folderLogic _Vdm_FolderLogic = new HG_dms_folderLogic();

		private IContainer components;

		private BasicButton btn_xz;

		private Label Datab_To;

		private Label Datab_From;

		private Label Datab_name;

		private BasicButton basicButton1;

		private Label label1;

		private Label lbOldName;

		private Label label2;

		private Label label3;

		private Label label4;

		private CheckBox up_true;

		private Label label5;

		private BasicButton save;

		private Label label6;
		private TextBox up_name;
		private TextBox up_user_path;
		private TextBox folder_path;
		private TextBox up_more;
		private TextBox up_mb;

		/// <summary>
		/// folderval must hold at least four elements (row id, server path, fid, mode); with fewer,
		/// indexing throws IndexOutOfRangeException.
		/// </summary>
		public Sysnc_folder(string[] folderval)
		{
			InitializeComponent();
			folderid = folderval[0];
			folderpath = folderval[1];
			fid = folderval[2];
			type = folderval[3];
		}

		private void btn_xz_Click(object sender, EventArgs e)
		{
			new DriveMove
			{
				Text = "选择文件夹",
				movetype = 0,
				TreeType = 1
			}.ShowDialog();
			// Runs after the modal DriveMove dialog closes and copies whatever SessionUser.path
			// then holds into the read-only server path box.
			folder_path.Text = SessionUser.path;
		}

		private void basicButton1_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				// Only an OK result replaces the local path; a cancel keeps the previous text.
				up_user_path.Text = folderBrowserDialog.SelectedPath;
			}
		}

		private void Sysnc_folder_Load(object sender, EventArgs e)
		{
			if (type == "1")
			{
				GetFolder();
			}
		}

		private void GetFolder()
		{
			DataTable list_folder = logic.GetList_folder(folderid);
			if (list_folder.Rows.Count > 0)
			{
				up_name.Text = list_folder.Rows[0]["up_name"].ToString();
				up_user_path.Text = list_folder.Rows[0]["up_user_path"].ToString();
				up_more.Text = list_folder.Rows[0]["up_more"].ToString();
				up_mb.Text = list_folder.Rows[0]["up_mb"].ToString();
				folder_path.Text = folderpath;
				string value = list_folder.Rows[0]["up_true"].ToString();
				// Only the exact string "1" checks the box; any other value leaves the designer
				// default, which is unchecked.
				if (value == "1")
				{
					up_true.Checked = true;
				}
			}
		}

		private void save_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(up_name.Text))
			{
				MsgBox.Show(this, "提示", "请填写本地同步方案名称！");
				return;
			}
			if (string.IsNullOrEmpty(up_user_path.Text))
			{
				MsgBox.Show(this, "提示", "请填写本地同步路径！");
				return;
			}
			if (string.IsNullOrEmpty(folder_path.Text))
			{
				MsgBox.Show(this, "提示", "请填写服务器同步路径！");
				return;
			}
			if (type == "1")
			{
				// An empty result means the server path no longer maps to a folder, so saving
				// stops; any other result must parse as an int, or int.Parse at folder_id throws.
				string text = _Vdm_FolderLogic.SelectFolderIdbydirverPath(folder_path.Text);
				if (text == "")
				{
					MsgBox.Show(this, "提示", "文件夹不存在或已进行修改，请关闭窗口后，重新点击该功能！");
					return;
				}
				string up_id = folderid;
				logic.SelectCommandReader(entiy, up_id);
				entiy.up_name = up_name.Text;
				entiy.user_id = SQLServer.Session.Session.GetUserValue.user_id;
				entiy.up_more = up_more.Text;
				entiy.folder_id = int.Parse(text);
				entiy.up_user_path = up_user_path.Text;
				entiy.up_mb = up_mb.Text;
				entiy.updatetime = DateTime.Now;
				if (up_true.Checked)
				{
					entiy.up_true = 1;
				}
				else
				{
					entiy.up_true = 0;
				}
				logic.UpdateCommand(entiy);
				MsgBox.Show(this, "提示", "修改成功！");
				Close();
			}
			else
			{
				// The insert branch repeats the same lookup and fills the same fields but does not
				// read an existing row first.
				string text2 = _Vdm_FolderLogic.SelectFolderIdbydirverPath(folder_path.Text);
				if (text2 == "")
				{
					MsgBox.Show(this, "提示", "文件夹不存在或已进行修改，请关闭窗口后，重新点击该功能！");
					return;
				}
				entiy.up_name = up_name.Text;
				entiy.user_id = SQLServer.Session.Session.GetUserValue.user_id;
				entiy.folder_id = int.Parse(text2);
				entiy.up_user_path = up_user_path.Text;
				entiy.up_more = up_more.Text;
				entiy.updatetime = DateTime.Now;
				if (up_true.Checked)
				{
					entiy.up_true = 1;
				}
				else
				{
					entiy.up_true = 0;
				}
				entiy.up_mb = up_mb.Text;
				logic.InsertCommand(entiy);
				MsgBox.Show(this, "提示", "添加成功！");
				Close();
			}
			// Runs after either branch, because Close does not end the method. It adds
			// up_user_path for the current user to the local disk table only when no row for that
			// user and path exists, so repeated saves add it once.
			HG_dms_localdiskLogic hG_dms_localdiskLogic = new HG_dms_localdiskLogic();
			DataTable dataTable = hG_dms_localdiskLogic.SelectLocaldiskbyid(SQLServer.Session.Session.GetUserValue.user_id, up_user_path.Text);
			if (dataTable.Rows.Count < 1)
			{
				HG_dms_localdiskEntity hG_dms_localdiskEntity = new HG_dms_localdiskEntity();
				hG_dms_localdiskEntity.local_id = SQLServer.Session.Session.GetUserValue.user_id;
				hG_dms_localdiskEntity.local_path = up_user_path.Text;
				hG_dms_localdiskLogic.InsertCommand(hG_dms_localdiskEntity);
			}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrameTo.Sync.Sysnc_folder));
			this.Datab_To = new System.Windows.Forms.Label();
			this.Datab_From = new System.Windows.Forms.Label();
			this.Datab_name = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lbOldName = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.up_true = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.up_name = new System.Windows.Forms.TextBox();
			this.up_user_path = new System.Windows.Forms.TextBox();
			this.folder_path = new System.Windows.Forms.TextBox();
			this.up_more = new System.Windows.Forms.TextBox();
			this.up_mb = new System.Windows.Forms.TextBox();
			this.save = new BasicButton();
			this.basicButton1 = new BasicButton();
			this.btn_xz = new BasicButton();
			base.SuspendLayout();
			this.Datab_To.AutoSize = true;
			this.Datab_To.Location = new System.Drawing.Point(19, 87);
			this.Datab_To.Name = "Datab_To";
			this.Datab_To.Size = new System.Drawing.Size(125, 12);
			this.Datab_To.TabIndex = 37;
			this.Datab_To.Text = "服务器同步文件路径：";
			this.Datab_From.AutoSize = true;
			this.Datab_From.Location = new System.Drawing.Point(19, 54);
			this.Datab_From.Name = "Datab_From";
			this.Datab_From.Size = new System.Drawing.Size(113, 12);
			this.Datab_From.TabIndex = 36;
			this.Datab_From.Text = "本地同步文件路径：";
			this.Datab_name.AutoSize = true;
			this.Datab_name.Location = new System.Drawing.Point(20, 23);
			this.Datab_name.Name = "Datab_name";
			this.Datab_name.Size = new System.Drawing.Size(89, 12);
			this.Datab_name.TabIndex = 34;
			this.Datab_name.Text = "同步文件名称：";
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(19, 121);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(113, 12);
			this.label1.TabIndex = 43;
			this.label1.Text = "指定同步文件格式：";
			this.lbOldName.AutoSize = true;
			this.lbOldName.BackColor = System.Drawing.Color.Transparent;
			this.lbOldName.Location = new System.Drawing.Point(418, 121);
			this.lbOldName.Name = "lbOldName";
			this.lbOldName.Size = new System.Drawing.Size(89, 12);
			this.lbOldName.TabIndex = 45;
			this.lbOldName.Text = "格式填写格式：";
			this.lbOldName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(418, 142);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(95, 12);
			this.label2.TabIndex = 46;
			this.label2.Text = "如：jpg,png,mp4";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(418, 164);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(89, 12);
			this.label3.TabIndex = 47;
			this.label3.Text = "为空表示不限制";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(19, 243);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(113, 12);
			this.label4.TabIndex = 48;
			this.label4.Text = "是否启用同步方案：";
			this.up_true.AutoSize = true;
			this.up_true.Location = new System.Drawing.Point(150, 243);
			this.up_true.Name = "up_true";
			this.up_true.Size = new System.Drawing.Size(15, 14);
			this.up_true.TabIndex = 49;
			this.up_true.UseVisualStyleBackColor = true;
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(418, 185);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(77, 12);
			this.label5.TabIndex = 50;
			this.label5.Text = "请按格式填写";
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(20, 213);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(119, 12);
			this.label6.TabIndex = 52;
			this.label6.Text = "文件大小限制（MB)：";
			this.up_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.up_name.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.up_name.Location = new System.Drawing.Point(150, 19);
			this.up_name.Name = "up_name";
			this.up_name.Size = new System.Drawing.Size(255, 23);
			this.up_name.TabIndex = 55;
			this.up_name.TabStop = false;
			this.up_user_path.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.up_user_path.Enabled = false;
			this.up_user_path.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.up_user_path.Location = new System.Drawing.Point(150, 51);
			this.up_user_path.Name = "up_user_path";
			this.up_user_path.Size = new System.Drawing.Size(255, 23);
			this.up_user_path.TabIndex = 56;
			this.up_user_path.TabStop = false;
			this.folder_path.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.folder_path.Enabled = false;
			this.folder_path.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.folder_path.Location = new System.Drawing.Point(150, 83);
			this.folder_path.Name = "folder_path";
			this.folder_path.Size = new System.Drawing.Size(255, 23);
			this.folder_path.TabIndex = 57;
			this.folder_path.TabStop = false;
			this.up_more.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.up_more.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.up_more.Location = new System.Drawing.Point(150, 117);
			this.up_more.Multiline = true;
			this.up_more.Name = "up_more";
			this.up_more.Size = new System.Drawing.Size(255, 80);
			this.up_more.TabIndex = 58;
			this.up_more.TabStop = false;
			this.up_mb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.up_mb.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.up_mb.Location = new System.Drawing.Point(150, 209);
			this.up_mb.Name = "up_mb";
			this.up_mb.Size = new System.Drawing.Size(255, 23);
			this.up_mb.TabIndex = 59;
			this.up_mb.TabStop = false;
			this.up_mb.Text = "0";
			this.save.BackColor = System.Drawing.Color.Transparent;
			this.save.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.save.ForeColor = System.Drawing.Color.DarkBlue;
			this.save.Location = new System.Drawing.Point(216, 270);
			this.save.Name = "save";
			this.save.Size = new System.Drawing.Size(69, 23);
			this.save.TabIndex = 51;
			this.save.Texts = "保存";
			this.save.Click += new System.EventHandler(save_Click);
			this.basicButton1.BackColor = System.Drawing.Color.Transparent;
			this.basicButton1.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.basicButton1.ForeColor = System.Drawing.Color.DarkBlue;
			this.basicButton1.Location = new System.Drawing.Point(422, 52);
			this.basicButton1.Name = "basicButton1";
			this.basicButton1.Size = new System.Drawing.Size(54, 21);
			this.basicButton1.TabIndex = 42;
			this.basicButton1.Texts = "选择";
			this.basicButton1.Click += new System.EventHandler(basicButton1_Click);
			this.btn_xz.BackColor = System.Drawing.Color.Transparent;
			this.btn_xz.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.btn_xz.ForeColor = System.Drawing.Color.DarkBlue;
			this.btn_xz.Location = new System.Drawing.Point(422, 84);
			this.btn_xz.Name = "btn_xz";
			this.btn_xz.Size = new System.Drawing.Size(54, 21);
			this.btn_xz.TabIndex = 42;
			this.btn_xz.Texts = "选择";
			this.btn_xz.Click += new System.EventHandler(btn_xz_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.AliceBlue;
			base.ClientSize = new System.Drawing.Size(522, 313);
			base.Controls.Add(this.up_mb);
			base.Controls.Add(this.up_more);
			base.Controls.Add(this.folder_path);
			base.Controls.Add(this.up_user_path);
			base.Controls.Add(this.up_name);
			base.Controls.Add(this.label6);
			base.Controls.Add(this.save);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.up_true);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.lbOldName);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.basicButton1);
			base.Controls.Add(this.btn_xz);
			base.Controls.Add(this.Datab_To);
			base.Controls.Add(this.Datab_From);
			base.Controls.Add(this.Datab_name);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Name = "Sysnc_folder";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "同步信息";
			base.Load += new System.EventHandler(Sysnc_folder_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
