using System.Drawing;
using System.ComponentModel;
using System;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;

namespace BrameTo
{
	public partial class BomIndex : UserControl
	{
        HG_log_FunctionLogic FunctionLogic = new HG_log_FunctionLogic();
		protected override void Dispose(bool Disposing)
		{
			if (Disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(Disposing);
		}
				
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(BomIndex));
			this.pan_top = new System.Windows.Forms.Panel();
			this.pic_MaterialsPage = new BasicPictureBox();
			this.pic_ProductPage = new BasicPictureBox();
			this.pan_main = new System.Windows.Forms.Panel();
			this.pan_top.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pic_MaterialsPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_ProductPage)).BeginInit();
			base.SuspendLayout();
			this.pan_top.Controls.Add(this.pic_MaterialsPage);
			this.pan_top.Controls.Add(this.pic_ProductPage);
			this.pan_top.Dock = DockStyle.Top;
			this.pan_top.Location = new Point(0, 0);
			this.pan_top.Name = "pan_top";
			this.pan_top.Size = new Size(830, 26);
			this.pan_top.TabIndex = 0;
			this.pic_MaterialsPage.BackgroundImage = (Image)resources.GetObject("pic_MaterialsPage.BackgroundImage");
			this.pic_MaterialsPage.Dock = DockStyle.Left;
			this.pic_MaterialsPage.IfClick = false;
			this.pic_MaterialsPage.Location = new Point(86, 0);
			this.pic_MaterialsPage.Name = "pic_MaterialsPage";
			this.pic_MaterialsPage.Size = new Size(86, 26);
			this.pic_MaterialsPage.TabIndex = 1;
			this.pic_MaterialsPage.TabStop = false;
			this.pic_MaterialsPage.Texts = "物料管理";
			this.pic_MaterialsPage.MouseLeave += new EventHandler(this.ListBtn_MouseLeave);
			this.pic_MaterialsPage.Click += new EventHandler(this.ListBtn_Click);
			this.pic_MaterialsPage.MouseDown += new MouseEventHandler(this.ListBtn_MouseDown);
			this.pic_MaterialsPage.MouseEnter += new EventHandler(this.ListBtn_MouseEnter);
			this.pic_ProductPage.BackgroundImage = (Image)resources.GetObject("pic_ProductPage.BackgroundImage");
			this.pic_ProductPage.Dock = DockStyle.Left;
			this.pic_ProductPage.IfClick = false;
			this.pic_ProductPage.Location = new Point(0, 0);
			this.pic_ProductPage.Name = "pic_ProductPage";
			this.pic_ProductPage.Size = new Size(86, 26);
			this.pic_ProductPage.TabIndex = 0;
			this.pic_ProductPage.TabStop = false;
			this.pic_ProductPage.Texts = "BOM清单";
			this.pic_ProductPage.MouseLeave += new EventHandler(this.ListBtn_MouseLeave);
			this.pic_ProductPage.Click += new EventHandler(this.ListBtn_Click);
			this.pic_ProductPage.MouseDown += new MouseEventHandler(this.ListBtn_MouseDown);
			this.pic_ProductPage.MouseEnter += new EventHandler(this.ListBtn_MouseEnter);
			this.pan_main.Dock = DockStyle.Fill;
			this.pan_main.Location = new Point(0, 26);
			this.pan_main.Name = "pan_main";
			this.pan_main.Size = new Size(830, 647);
			this.pan_main.TabIndex = 1;
			base.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.Transparent;
			base.Controls.Add(this.pan_main);
			base.Controls.Add(this.pan_top);
			this.ForeColor = Color.Black;
			base.Name = "BomIndex";
			base.Size = new Size(830, 673);
			base.Load += new EventHandler(this.BomIndex_Load);
			this.pan_top.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pic_MaterialsPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_ProductPage)).EndInit();
			ResumeLayout(false);
		}

		private IContainer components;

		private Panel pan_top;

		public BasicPictureBox pic_ProductPage;

		public Panel pan_main;

		private PubMethod se = new PubMethod();

		public string SelectList = "pic_ProductPage";

		public ProductPage ProductPage;

		public MaterialsPage MaterialsPage;

		public BasicPictureBox pic_MaterialsPage;
	}
}
