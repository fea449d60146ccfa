/*
 * Lists, adds and deletes the permission rows linked to Att_id. GVbind loads those rows, fills in
 * each grantee's real name through a per-row user lookup and binds the grid, and the add and
 * delete handlers both call it afterwards so the grid matches the stored rows. The checkbox
 * column, toggled by the cell-click handler, selects the rows to delete.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BrameTo.KL.User_Controls
{
    public partial class AttEdit : UserControl
    {

        /// <summary>
        /// Set by the host; when it is empty, the add button shows a prompt instead of opening the
        /// dialog.
        /// </summary>
        public string Att_id = "";
        /// <summary>
        /// One entity is reused for every lookup in GVbind, and each lookup overwrites it, so its
        /// name is read right after the call.
        /// </summary>
        Calrivan.SQLServer.Entity.HG_oc_userEntity userentity = new Calrivan.SQLServer.Entity.HG_oc_userEntity();
        Calrivan.SQLServer.Logic.HG_oc_userLogic userLogic =new Calrivan.SQLServer.Logic.HG_oc_userLogic ();
        Calrivan.SQLServer.Logic.HG_KL_AttPermLogic AttPermLogic = new Calrivan.SQLServer.Logic.HG_KL_AttPermLogic();
        public AttEdit()
        {
            InitializeComponent();
        }

        private void AttEdit_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 删除视图权限分配
        /// </summary>
        private void deleteattperm_Click(object sender, EventArgs e)
        {
            // The success message appears only if at least one row was checked.
            int num = 0;
            for (int i = 0; i < Att_permGV.Rows.Count; i++)
            {
                string clchecked = Att_permGV.Rows[i].Cells["clCheckbox"].EditedFormattedValue.ToString();
                if (clchecked == "True")
                {
                    // Deletes by the hidden user id (Column3) and item id (Column2). Rows stay in
                    // the grid until the rebind below, so the indexes stay valid during the loop.
                    AttPermLogic.DeleteAtt(Att_permGV.Rows[i].Cells["Column3"].Value.ToString(),Att_permGV.Rows[i].Cells["Column2"].Value.ToString());
                    num++;
                }
            }
            if (num > 0)
            {
                MsgBox.Show("删除成功");
            }
            GVbind();
        }

        private void GVbind()
        {
            if (Att_id != null)
            {
                DataTable tab = AttPermLogic.GetListByAttid(Att_id);
                DataTable newTab = new DataTable();
                   // The query result has no display name, so this column is added and filled per
                   // row; three rows mean three user lookups.
                   tab.Columns.Add("user_realName", System.Type.GetType("System.String"));
                for (int i = 0; i < tab.Rows.Count; i++)
                {
                    userLogic.SelectCommandReader(userentity, Convert.ToInt32(tab.Rows[i]["user_id"]));
                    tab.Rows[i]["user_realName"] = userentity.user_realName;
                }
                Att_permGV.DataSource = tab;
                if (tab.Rows.Count > 0)
                {
                    deleteattperm.Enabled = true;
                }
            }
        }
        
        private void Addattperm_Click(object sender, EventArgs e)
        {
            if (Att_id != "")
            {
                // Allowed when the session user has a matching permission row for this item, or
                // when the user id is 1.
                if (AttPermLogic.GetListbyID(SQLServer.Session.Session.GetUserValue.user_id.ToString() , Att_id).Rows.Count > 0 || SQLServer.Session.Session.GetUserValue.user_id == 1)
                {
                    // ShowDialog blocks until the dialog closes, so GVbind then reloads whatever
                    // was added.
                    new PermGroup() {Text = "权限分配", Att_ID = Att_id }.ShowDialog();
                    GVbind();
                }
                else
                {
                    MsgBox.Show(this, "你没有权限");
                }
            }
            else
            {
                MsgBox.Show(this, "请选择要添加权限的视图");
            }
        }

        
        private void Att_permGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
              // A click on the checkbox header (row -1, column 0) checks every row if none is
              // checked, and otherwise clears them all. With three rows and one checked, all three
              // end up unchecked.
              if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                bool imgSpec = true;
                for (int i = 0; i < Att_permGV.Rows.Count; i++)
                {
                    string clchecked = Att_permGV.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString();
                    if (clchecked == "True")
                    {
                        imgSpec = false;
                        break;
                    }
                }
                for (int i = 0; i < Att_permGV.Rows.Count; i++)
                {
                    if (imgSpec)
                    {
                        DataGridViewCheckBoxCell cellIsTrue = (DataGridViewCheckBoxCell)Att_permGV.Rows[i].Cells[0];
                        cellIsTrue.Value = true;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell cellIsTrue = (DataGridViewCheckBoxCell)Att_permGV.Rows[i].Cells[0];
                        cellIsTrue.Value = false;
                    }
                }
            }
            if (e.RowIndex >= 0)
            {
                // A click on any cell of a data row flips that row's checkbox.
                // EditedFormattedValue includes an uncommitted edit.
                string isTrue = Att_permGV.Rows[e.RowIndex].Cells["clcheckbox"].EditedFormattedValue.ToString();
                DataGridViewCheckBoxCell cellIsTrue = (DataGridViewCheckBoxCell)Att_permGV.Rows[e.RowIndex].Cells["clcheckbox"];
                cellIsTrue.Value = (isTrue == "True" ? false : true);
            }
        }



    }
}
