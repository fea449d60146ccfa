/*
 * Dialog that edits two numbers for a portal module: the list row count and the module height.
 * Load seeds them from fltag when one is given, otherwise from pagecount and formheight as the
 * caller set them. OK writes the spinner values back into those public fields for the caller to
 * read. On Cancel the fields keep whatever Load put there.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrameTo.OA
{
    /// <summary>
    /// 门户模块设置：列表行数、模块高
    /// </summary>
    public class DialogForm : BasicForm1
    {
        /// <summary>
        /// 模块的 Tag（读取原值）
        /// </summary>
        public FLTag fltag;
        /// <summary>
        /// 是否可设置列表行数
        /// </summary>
        public bool ifcount = true;
        public int pagecount;
        public int formheight;

        private Label lbl_count;
        private Label lbl_height;
        private NumericUpDown num_count;
        private NumericUpDown num_height;
        private BasicButton btnOK;
        private BasicButton btnCancel;

        public DialogForm()
        {
            InitializeComponent();
        }

        private void DialogForm_Load(object sender, EventArgs e)
        {
            if (fltag != null)
            {
                pagecount = fltag.pagecount;
                formheight = fltag.formheight;
            }
            // NumericUpDown throws when Value is outside Minimum..Maximum, so stored values are
            // clamped first. For example, a height of 0 becomes 50 and a count of 500 becomes 100.
            num_count.Value = Math.Max(num_count.Minimum, Math.Min(num_count.Maximum, pagecount));
            num_height.Value = Math.Max(num_height.Minimum, Math.Min(num_height.Maximum, formheight));
            // When ifcount is false, the row-count label and spinner are hidden, and OK leaves
            // pagecount as it was loaded.
            lbl_count.Visible = num_count.Visible = ifcount;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (ifcount)
                pagecount = (int)num_count.Value;
            formheight = (int)num_height.Value;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lbl_count = new Label();
            this.lbl_height = new Label();
            this.num_count = new NumericUpDown();
            this.num_height = new NumericUpDown();
            this.btnOK = new BasicButton();
            this.btnCancel = new BasicButton();
            this.SuspendLayout();
            this.lbl_count.AutoSize = true;
            this.lbl_count.Location = new Point(40, 50);
            this.lbl_count.Text = "列表行数：";
            this.num_count.Location = new Point(120, 46);
            this.num_count.Minimum = 1;
            this.num_count.Maximum = 100;
            this.lbl_height.AutoSize = true;
            this.lbl_height.Location = new Point(40, 85);
            this.lbl_height.Text = "模块高度：";
            this.num_height.Location = new Point(120, 81);
            this.num_height.Minimum = 50;
            this.num_height.Maximum = 2000;
            this.btnOK.Location = new Point(60, 125);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Texts = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(150, 125);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Texts = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new Size(290, 170);
            this.Controls.Add(this.lbl_count);
            this.Controls.Add(this.num_count);
            this.Controls.Add(this.lbl_height);
            this.Controls.Add(this.num_height);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "DialogForm";
            this.Text = "模块设置";
            this.Load += new EventHandler(this.DialogForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
