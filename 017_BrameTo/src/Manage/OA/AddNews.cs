/*
 * A dialog for adding or editing one news entry through a logic object, which stores its title,
 * rich-text content, a pin flag and a timestamp. The public id decides the mode: left empty it
 * creates a new record, and set before the form loads it edits that record. Load fills the
 * controls from the stored record, and OK writes them back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrameTo.Manage.OA
{
    public class AddNews : BasicForm1
    {
        private IContainer components;
        private BasicIconButton btnOK;
        private BasicIconButton btnCancel;
        private Editor editor;
        private CheckBox chtop;
        private Label label1;
        private BasicTextBox txttitle;
        private Calrivan.SQLServer.Logic.HG_OA_NewsLogic NewsLogic = new Calrivan.SQLServer.Logic.HG_OA_NewsLogic();
        /// <summary>
        /// An empty string means add mode; otherwise it must hold an integer record key, or
        /// int.Parse fails on OK.
        /// </summary>
        public string id = "";

        public AddNews()
        {
            this.InitializeComponent();
        }

        private void AddNews_Load(object sender, EventArgs e)
        {
            if (this.id != "")
            {
                Calrivan.SQLServer.Entity.HG_OA_NewsEntity news = new Calrivan.SQLServer.Entity.HG_OA_NewsEntity();
                this.NewsLogic.SelectCommandReader(news, this.id);
                this.editor.Value = news.News_content;
                this.txttitle.Texts = news.News_title;
                // The pin flag is stored as an integer: only 1 ticks the box, so any other value
                // shows it unticked.
                this.chtop.Checked = news.News_top == 1;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.id == "")
            {
                Calrivan.SQLServer.Entity.HG_OA_NewsEntity entity = new Calrivan.SQLServer.Entity.HG_OA_NewsEntity();
                entity.News_content = this.editor.Value;
                entity.News_title = this.txttitle.Texts;
                // Round-tripping through the short time string keeps today's date but drops
                // whatever that pattern omits, such as seconds, so 14:05:37 is saved as 14:05.
                entity.News_time = Convert.ToDateTime(DateTime.Now.ToShortTimeString());
                entity.News_top = this.chtop.Checked ? 1 : 0;
                this.NewsLogic.InsertCommand(entity);
            }
            else
            {
                Calrivan.SQLServer.Entity.HG_OA_NewsEntity entity2 = new Calrivan.SQLServer.Entity.HG_OA_NewsEntity();
                entity2.News_ID = int.Parse(this.id);
                entity2.News_content = this.editor.Value;
                entity2.News_title = this.txttitle.Texts;
                entity2.News_time = Convert.ToDateTime(DateTime.Now.ToShortTimeString());
                entity2.News_top = this.chtop.Checked ? 1 : 0;
                this.NewsLogic.UpdateCommand(entity2);
            }
            // Setting a result closes a modal dialog and lets the caller refresh its list; an
            // exception in the insert or update skips this.
            base.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnOK = new BasicIconButton();
            this.btnCancel = new BasicIconButton();
            this.editor = new Editor();
            this.chtop = new CheckBox();
            this.label1 = new Label();
            this.txttitle = new BasicTextBox();
            ((ISupportInitialize)this.ButtonClose).BeginInit();
            base.SuspendLayout();
            this.ButtonClose.Location = new Point(660, 0);
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.BackColor = Color.Transparent;
            this.btnOK.DialogResult = DialogResult.Cancel;
            this.btnOK.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnOK.ForeColor = Color.DarkBlue;
            this.btnOK.Icon = BrameTo.Properties.Resources.add;
            this.btnOK.Location = new Point(520, 522);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x45, 0x15);
            this.btnOK.TabIndex = 0x18;
            this.btnOK.Texts = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnCancel.ForeColor = Color.DarkBlue;
            this.btnCancel.Icon = BrameTo.Properties.Resources.cancel;
            this.btnCancel.Location = new Point(619, 522);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x45, 0x15);
            this.btnCancel.TabIndex = 0x18;
            this.btnCancel.Texts = "关闭";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.editor.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Top) | AnchorStyles.Left) | AnchorStyles.Right;
            this.editor.BodyHtml = "undefined";
            this.editor.BodyText = "undefined";
            this.editor.DocumentText = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">\r\n<HTML><HEAD></HEAD>\r\n<BODY>undefined</BODY></HTML>\r\n";
            this.editor.EditorBackColor = Color.White;
            this.editor.EditorForeColor = Color.Black;
            this.editor.FontName = null;
            this.editor.FontSize = FontSize.NA;
            this.editor.Location = new Point(4, 0x26);
            this.editor.Name = "editor";
            this.editor.Size = new Size(694, 478);
            this.editor.TabIndex = 0x19;
            this.editor.Value = null;
            this.chtop.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chtop.AutoSize = true;
            this.chtop.BackColor = Color.Transparent;
            this.chtop.Location = new Point(544, 14);
            this.chtop.Name = "chtop";
            this.chtop.Size = new Size(0x48, 0x10);
            this.chtop.TabIndex = 0x1a;
            this.chtop.Text = "是否置顶";
            this.chtop.UseVisualStyleBackColor = false;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(0x1a, 14);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x1d, 12);
            this.label1.TabIndex = 0x1b;
            this.label1.Text = "标题";
            this.txttitle.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            this.txttitle.BackColor = Color.Transparent;
            this.txttitle.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txttitle.IfWordWrap = false;
            this.txttitle.IsPass = false;
            this.txttitle.Location = new Point(0x43, 10);
            this.txttitle.Multi = false;
            this.txttitle.Name = "txttitle";
            this.txttitle.ReadOn = false;
            this.txttitle.Size = new Size(0x1d7, 0x16);
            this.txttitle.TabIndex = 28;
            this.txttitle.Texts = "";
            this.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(700, 0x227);
            base.Controls.Add(this.editor);
            base.Controls.Add(this.txttitle);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.chtop);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnCancel);
            base.Name = "AddNews";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "添加公告";
            base.Load += new EventHandler(this.AddNews_Load);
            base.Controls.SetChildIndex(this.btnCancel, 0);
            base.Controls.SetChildIndex(this.btnOK, 0);
            base.Controls.SetChildIndex(this.chtop, 0);
            base.Controls.SetChildIndex(this.label1, 0);
            base.Controls.SetChildIndex(this.txttitle, 0);
            base.Controls.SetChildIndex(this.editor, 0);
            base.Controls.SetChildIndex(this.ButtonClose, 0);
            ((ISupportInitialize)this.ButtonClose).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
