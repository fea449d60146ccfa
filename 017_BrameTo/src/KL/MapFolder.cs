/*
 * Dialog that renames an existing knowledge-map view or adds a new one under a parent, depending
 * on ifmodify and id, which the caller must set before showing it. Load fills in the current name
 * when editing. OK trims the name and requires it, then writes through HG_KL_AttLogic, records a
 * new id in returnid and closes with DialogResult.Yes. Cancel closes without a result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;

namespace BrameTo.KL
{
    /// <summary>
    /// 添加/修改视图（知识地图目录）。成功时 DialogResult 为 Yes。
    /// </summary>
    public class MapFolder : BasicForm1
    {
        /// <summary>
        /// 修改（否则添加）
        /// </summary>
        public bool ifmodify;
        /// <summary>
        /// 添加时为父视图ID（"0" 为顶级），修改时为视图ID
        /// </summary>
        public string id = "";
        /// <summary>
        /// 视图名称
        /// </summary>
        public string nametext = "";
        /// <summary>
        /// 新视图ID
        /// </summary>
        public int returnid;

        private HG_KL_AttLogic AttLogic = new HG_KL_AttLogic();
        private Label lbl_name;
        private BasicTextBox txt_name;
        private BasicButton btnOK;
        private BasicButton btnCancel;

        public MapFolder()
        {
            InitializeComponent();
        }

        private void MapFolder_Load(object sender, EventArgs e)
        {
            // Load reads ifmodify and id, so both must be set before the form is shown.
            if (ifmodify)
            {
                txt_name.Texts = AttLogic.SelectCommandReader(new HG_KL_AttEntity(), id).Att_name;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // nametext is updated even when the check below fails.
            nametext = txt_name.Texts.Trim();
            if (nametext == "")
            {
                MsgBox.Show(this, "提示", "请输入视图名称");
                return;
            }
            HG_KL_AttEntity entity = new HG_KL_AttEntity();
            if (ifmodify)
            {
                // The stored record is read again so the update keeps its other fields and only
                // replaces the name.
                entity = AttLogic.SelectCommandReader(entity, id);
                entity.Att_name = nametext;
                AttLogic.UpdateCommand(entity);
            }
            else
            {
                // int.Parse throws on a non-numeric id, so adding needs a numeric string such as
                // "0" for top level.
                entity.Att_parentID = int.Parse(id);
                entity.Att_name = nametext;
                // returnid is set only when adding; it stays 0 after a rename.
                returnid = AttLogic.InsertCommand(entity);
            }
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // No DialogResult is set here, so the caller does not see Yes.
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
            this.lbl_name.Text = "视图名称：";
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
            this.Name = "MapFolder";
            this.Load += new EventHandler(this.MapFolder_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
