/*
 * Dialog that creates a product category under the node whose BOMID is in id. OK rejects an empty
 * name, then calls the virtual Save with the trimmed name and closes with DialogResult.OK. Because
 * Save is virtual, a derived form can store the name differently while keeping the same validation
 * and closing steps.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;

namespace BrameTo.Project
{
    /// <summary>
    /// 新建类别（HG_PJ_ProductType；节点 BOMID 为 "T"+类别ID，根为 "0"）
    /// </summary>
    public class AddFolder : BasicForm1
    {
        /// <summary>
        /// 父级节点 BOMID
        /// </summary>
        public string id = "";

        protected HG_PJ_ProductTypeLogic ProductTypeLogic = new HG_PJ_ProductTypeLogic();
        private Label lbl_name;
        protected BasicTextBox txt_name;
        private BasicButton btnOK;
        private BasicButton btnCancel;

        public AddFolder()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txt_name.Texts.Trim() == "")
            {
                MsgBox.Show(this, "提示", "请输入类别名称");
                return;
            }
            Save(txt_name.Texts.Trim());
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 保存类别名称：在 id 下新建
        /// </summary>
        protected virtual void Save(string name)
        {
            HG_PJ_ProductTypeEntity entity = new HG_PJ_ProductTypeEntity();
            // The root "0" maps to parent 0. Otherwise the leading "T" is dropped, so "T12" gives
            // 12. Any other shape of id makes int.Parse throw before anything is inserted.
            entity.ProductType_parentid = id == "0" ? 0 : int.Parse(id.Substring(1));
            entity.ProductType_name = name;
            entity.user_id = SQLServer.Session.Session.GetUserValue.user_id;
            ProductTypeLogic.InsertCommand(entity);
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
            this.lbl_name.Text = "类别名称：";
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
            this.Name = "AddFolder";
            this.Text = "新建类别";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
