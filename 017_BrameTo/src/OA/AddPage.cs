/*
 * Dialog that either creates a portal page or renames an existing one, depending on ifupdate. The
 * caller sets ifcompany, ifupdate, id and nametext before showing it. Load copies nametext into
 * the text box, and OK writes the trimmed name through HG_OA_PageLogic. After DialogResult.OK the
 * caller reads id, which holds the new Guid after an insert, and nametext, which holds the saved
 * name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;

namespace BrameTo.OA
{
    /// <summary>
    /// 新建/重命名门户页面
    /// </summary>
    public class AddPage : BasicForm1
    {
        /// <summary>
        /// 公共页面（否则为个人页面）
        /// </summary>
        public bool ifcompany;
        /// <summary>
        /// 修改（否则新建）
        /// </summary>
        public bool ifupdate;
        /// <summary>
        /// 页面Guid：修改时传入，新建后返回
        /// </summary>
        public string id = "";
        /// <summary>
        /// 页面名称
        /// </summary>
        public string nametext = "";

        private HG_OA_PageLogic PageLogic = new HG_OA_PageLogic();
        private Label lbl_name;
        private BasicTextBox txt_name;
        private BasicButton btnOK;
        private BasicButton btnCancel;

        public AddPage()
        {
            InitializeComponent();
        }

        private void AddPage_Load(object sender, EventArgs e)
        {
            txt_name.Texts = nametext;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Whitespace-only names are rejected the same as empty ones, and the dialog stays
            // open.
            if (txt_name.Texts.Trim() == "")
            {
                MsgBox.Show(this, "提示", "请输入页面名称");
                return;
            }
            HG_OA_PageEntity entity = new HG_OA_PageEntity();
            entity.Page_Text = txt_name.Texts.Trim();
            if (ifupdate)
            {
                // Only PageGuid and Page_Text are set here, so a rename leaves the page type and
                // owner untouched.
                entity.PageGuid = id;
                PageLogic.UpdateCommandGuid(entity);
            }
            else
            {
                // 0 marks a shared page and 1 a personal page; the current session user is stored
                // as the owner.
                entity.Page_Type = ifcompany ? 0 : 1;
                entity.user_id = SQLServer.Session.Session.GetUserValue.user_id;
                // id is overwritten with the Guid the insert returns, so the caller can locate the
                // new page.
                id = PageLogic.InsertCommandGuid(entity);
            }
            nametext = entity.Page_Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lbl_name = new Label();
            this.txt_name = new BasicTextBox();
            this.btnOK = new BasicButton();
            this.btnCancel = new BasicButton();
            this.SuspendLayout();
            this.lbl_name.AutoSize = true;
            this.lbl_name.Location = new Point(30, 55);
            this.lbl_name.Text = "页面名称：";
            this.txt_name.Location = new Point(100, 50);
            this.txt_name.Size = new Size(160, 22);
            this.txt_name.Texts = "";
            this.btnOK.Location = new Point(60, 100);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Texts = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(150, 100);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Texts = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new Size(290, 145);
            this.Controls.Add(this.lbl_name);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "AddPage";
            this.Text = "页面";
            this.Load += new EventHandler(this.AddPage_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
