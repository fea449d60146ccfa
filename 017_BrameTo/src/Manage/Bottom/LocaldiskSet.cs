/*
 * Dialog that saves one local path for a user. The caller sets user_id and type, plus L_id and
 * path when editing, before showing it. With type 1 the save button inserts a new row; any other
 * type updates the row whose local_id is L_id.
 */
using Buttom;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace BrameTo.Manage.Bottom
{
	public class LocaldiskSet : BasicForm1
	{
		private IContainer components;
		private TextBox textBox1;
		private Label label1;
		private BasicButton btnSpaceSave;
		private BasicButton btncancel;
		public int L_id;
		private HG_dms_localdiskEntity localEntity = new HG_dms_localdiskEntity();
		private HG_dms_localdiskLogic LocalLogic = new HG_dms_localdiskLogic();
		public string user_id = "";
		public int type = 1;
		public string path = "";
		public LocaldiskSet()
		{
			this.InitializeComponent();
		}
		private void btnSpaceSave_Click(object sender, EventArgs e)
		{
			// localEntity is refilled on every click and the form stays open after the message, so
			// each further click repeats the insert or update. int.Parse throws if user_id is
			// still empty or is not numeric.
			if (this.type == 1)
			{
				this.localEntity.local_path = this.textBox1.Text;
				this.localEntity.user_id = int.Parse(this.user_id);
				this.LocalLogic.InsertCommand(this.localEntity);
				MsgBox.Show("增加成功");
				return;
			}
			this.localEntity.user_id = int.Parse(this.user_id);
			this.localEntity.local_path = this.textBox1.Text;
			this.localEntity.local_id = this.L_id;
			this.LocalLogic.UpdateCommand(this.localEntity);
			MsgBox.Show("修改成功");
		}
		private void LocaldiskSet_Load(object sender, EventArgs e)
		{
			// Only type 2 prefills the box with path; type 1 and any other value start empty.
			if (this.type == 2)
			{
				this.textBox1.Text = this.path;
			}
		}
		private void btncancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(LocaldiskSet));
			this.textBox1 = new TextBox();
			this.label1 = new Label();
			this.btnSpaceSave = new BasicButton();
			this.btncancel = new BasicButton();
			((ISupportInitialize)this.ButtonClose).BeginInit();
			base.SuspendLayout();
			this.textBox1.Location = new Point(94, 19);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new Size(168, 21);
			this.textBox1.TabIndex = 27;
			this.label1.AutoSize = true;
			this.label1.Location = new Point(13, 24);
			this.label1.Name = "label1";
			this.label1.Size = new Size(77, 12);
			this.label1.TabIndex = 28;
			this.label1.Text = "配置开放路径";
			this.btnSpaceSave.BackColor = Color.Transparent;
			this.btnSpaceSave.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btnSpaceSave.ForeColor = Color.DarkBlue;
			this.btnSpaceSave.Location = new Point(110, 59);
			this.btnSpaceSave.Name = "btnSpaceSave";
			this.btnSpaceSave.Size = new Size(75, 23);
			this.btnSpaceSave.TabIndex = 29;
			this.btnSpaceSave.Texts = "确定";
			this.btnSpaceSave.Click += new EventHandler(this.btnSpaceSave_Click);
			this.btncancel.BackColor = Color.Transparent;
			this.btncancel.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btncancel.ForeColor = Color.DarkBlue;
			this.btncancel.Location = new Point(204, 59);
			this.btncancel.Name = "btncancel";
			this.btncancel.Size = new Size(75, 23);
			this.btncancel.TabIndex = 30;
			this.btncancel.Texts = "取 消";
			this.btncancel.Click += new EventHandler(this.btncancel_Click);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.ClientSize = new Size(291, 94);
			base.Controls.Add(this.btncancel);
			base.Controls.Add(this.btnSpaceSave);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.textBox1);
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.Name = "LocaldiskSet";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "配置开放路径";
			base.Load += new EventHandler(this.LocaldiskSet_Load);
			base.Controls.SetChildIndex(this.textBox1, 0);
			base.Controls.SetChildIndex(this.label1, 0);
			base.Controls.SetChildIndex(this.btnSpaceSave, 0);
			base.Controls.SetChildIndex(this.ButtonClose, 0);
			base.Controls.SetChildIndex(this.btncancel, 0);
			((ISupportInitialize)this.ButtonClose).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
