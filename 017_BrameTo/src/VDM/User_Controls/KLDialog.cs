/*
 * A dialog built in code that lists the records from AttLogic.SelectAll in a list box. The box
 * shows Att_name and is keyed by Att_ID. On OK it inserts a link row joining the chosen Att_ID to
 * the file id and type held in the session. The list is bound when the form loads. Cancel closes
 * the form through its DialogResult, while OK closes it only after a successful insert.
 */
using System;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;

namespace BrameTo.VDM.User_Controls
{
    /// <summary>
    /// 关联知识视图：把当前文件（Drive_id、Drive_Type）挂到所选视图下
    /// </summary>
    public class KLDialog : Form
    {
        private HG_KL_AttLogic AttLogic = new HG_KL_AttLogic();
        private HG_KL_AttFileLogic AttFileLogic = new HG_KL_AttFileLogic();
        private ListBox lst_att = new ListBox();
        private Button BtnOK = new Button();
        private Button BtnCancel = new Button();

        public KLDialog()
        {
            this.Text = "关联视图";
            this.ClientSize = new System.Drawing.Size(318, 260);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.lst_att.SetBounds(12, 12, 294, 200);
            this.BtnOK.Text = "确定";
            this.BtnOK.SetBounds(130, 225, 75, 23);
            // OK has no preset DialogResult, so the form stays open until the handler sets one.
            this.BtnOK.Click += new EventHandler(this.BtnOK_Click);
            this.BtnCancel.Text = "取消";
            this.BtnCancel.SetBounds(225, 225, 75, 23);
            this.BtnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { this.lst_att, this.BtnOK, this.BtnCancel });
            // Esc triggers Cancel, which closes the form with DialogResult.Cancel.
            this.CancelButton = this.BtnCancel;
            this.Load += new EventHandler(this.KLDialog_Load);
        }

        private void KLDialog_Load(object sender, EventArgs e)
        {
            this.lst_att.DisplayMember = "Att_name";
            this.lst_att.ValueMember = "Att_ID";
            // DisplayMember and ValueMember are set before DataSource, so the binding uses them
            // from the start.
            this.lst_att.DataSource = AttLogic.SelectAll();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // An empty list or no selection leaves the dialog open with nothing inserted.
            if (this.lst_att.SelectedValue == null)
            {
                return;
            }
            HG_KL_AttFileEntity attfile = new HG_KL_AttFileEntity();
            // SelectedValue is the Att_ID of the bound row, taken from ValueMember.
            attfile.Att_ID = Convert.ToInt32(this.lst_att.SelectedValue);
            attfile.AttFile_fileid = SQLServer.Session.Session.Drive_id;
            attfile.AttFile_filetype = SQLServer.Session.Session.Drive_Type;
            AttFileLogic.InsertCommand(attfile);
            // This is set only after the insert returns, so an insert that throws leaves the
            // dialog open.
            this.DialogResult = DialogResult.OK;
        }
    }
}
