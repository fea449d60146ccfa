/*
 * Lists the users that NodeUser.SelectNodeUser returns for PlateNodeGUID in a checkbox grid, then
 * adds chosen user IDs to SessionList.userList and closes. The caller sets PlateNodeGUID, text and
 * MinReplies before the form loads, because Load calls bind, which reads them. The save button
 * needs at least MinReplies checked rows. The close button adds every listed ID. Clicks on the
 * grid toggle the checkboxes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BrameTo.BPM;
using BrameTo;

namespace BrameTo.BPM
{
    public partial class DriveMove : BasicForm1
    {
        Calrivan.SQLServer.Logic.HG_PR_NodeUserLogic NodeUser = new Calrivan.SQLServer.Logic.HG_PR_NodeUserLogic();
        /// <summary>
        /// 线条结点GUID
        /// </summary>
        public string PlateNodeGUID = "";

        /// <summary>
        /// Shown in label1 by bind.
        /// </summary>
        public string text = "";
        /// <summary>
        /// 选择最小回复人数
        /// </summary>
        public int MinReplies = 0;

        public DriveMove()
        {
            InitializeComponent();
        }

        private void bind()
        {
            // Only the designer columns appear, filled through their DataPropertyName; for
            // example, user_id fills the hidden clID.
            this.DepartUserGrd.AutoGenerateColumns = false;
            DataTable table = NodeUser.SelectNodeUser(PlateNodeGUID);
            DepartUserGrd.DataSource = table;
            label1.Text = text;
        }

        private void basicButton2_Click(object sender, EventArgs e)
        {
            // Adds every row's ID whether or not its box is checked; Int32.Parse throws if a clID
            // cell is not an integer.
            for (int i = 0; i < DepartUserGrd.Rows.Count;i++ )
            {
                SessionList.userList.Add(Int32.Parse(DepartUserGrd.Rows[i].Cells["clID"].EditedFormattedValue.ToString()));
            }
            this.Close();
        }

        private void basicButton1_Click(object sender, EventArgs e)
        {
            int SelectNum = 0;
            for (int i=0;i<DepartUserGrd.Rows.Count;i++)
            {
                // EditedFormattedValue includes an edit not yet committed and formats a checked
                // box as the string "True".
                string select = DepartUserGrd.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString();
                if (select == "True")
                {
                    SelectNum++;

                }
            }
            // With MinReplies 2 and one row checked, the message shows and the form stays open.
            if (SelectNum >= MinReplies)
            {
                for (int i = 0; i < DepartUserGrd.Rows.Count; i++)
                {
                    string select = DepartUserGrd.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString();
                    if (select == "True")
                    {
                        SessionList.userList.Add(Int32.Parse(DepartUserGrd.Rows[i].Cells["clID"].EditedFormattedValue.ToString()));

                    }
                }
                this.Close();
            }

            else
            {
                MsgBox.Show("未达到最小回复数,请至少选择" + MinReplies + "位用户");
            }
        }

        private void DepartUserGrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, and column 0 is clcheckbox.
            if (e.RowIndex == -1&&e.ColumnIndex == 0)
            {
                // If any row is checked, every row is cleared; only when none is checked are all
                // set.
                bool all=true;
                for (int i = 0; i < DepartUserGrd.Rows.Count; i++)
                {
                    string select = DepartUserGrd.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString();
                    if (select == "True")
                    {
                        all = false;
                        break;
                    }
                }
                for (int i = 0; i < DepartUserGrd.Rows.Count; i++)
                {
                    if (all)
                    {

                        DataGridViewCheckBoxCell c = (DataGridViewCheckBoxCell)DepartUserGrd.Rows[i].Cells[0];
                        c.Value = true;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell c = (DataGridViewCheckBoxCell)DepartUserGrd.Rows[i].Cells[0];
                        c.Value = false;
                    }
                }
            }
            // The checkbox column is read-only, so a click anywhere in a row toggles its box here.
            if (e.RowIndex >= 0)
            {
                string select = DepartUserGrd.Rows[e.RowIndex].Cells["clcheckbox"].EditedFormattedValue.ToString();
                // "True" maps to 0, so the box is cleared; any other value sets it.
                DepartUserGrd.Rows[e.RowIndex].Cells["clcheckbox"].Value = (select == "True" ? 0 : 1 ) == 1 ;
            }
        }

        private void DriveMove_Load(object sender, EventArgs e)
        {
            bind();
        }
    }
}
