/*
 * Edits one drawn step, formitem, which must be a PaintUnit: its name, a link to another PaintUnit
 * picked from itemList, and its list of assigned users. The caller sets formitem, itemList,
 * ifcheck and nodeid before showing the form, because the Load handler reads all of them. Load
 * fills the combo, copies the name and user list from formitem, and builds UserDt from the users
 * not flagged ifdelete. The toolbar buttons add rows to UserDt or remove them, and a removal also
 * flags the matching entry in _userlist. With ifcheck set, OK validates the input and writes the
 * name, users and link back to formitem. Otherwise, OK only merges users, and only when the plate
 * read for nodeid has status 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
namespace BrameTo.Manage.ProcessDraw
{
    public partial class RobotProperty : BasicForm1
    {
        public RobotProperty()
        {
            InitializeComponent();
        }
        private void RobotProperty_Load(object sender, EventArgs e)
        {
            BindCom();
            BindPaint();
            BindUserGrd();
            // In the read-only mode the name and link are always locked. Adding users, deleting
            // users and OK are allowed only while the plate loaded for nodeid has Plate_status 1.
            if (!ifcheck)
            {
                HG_PR_PlateEntity plateEntity = new HG_PR_PlateEntity();
                plateLogic.SelectCommandReader(plateEntity, nodeid);
                if (plateEntity.Plate_status == 1)
                {

                    btnOK.Enabled = true;
                    UserAdd.Enabled = true;
                    UserDelete.Enabled = true;
                }
                else
                {

                    btnOK.Enabled = false;
                    UserAdd.Enabled = false;
                    UserDelete.Enabled = false;
                }
                txtName.Enabled = false;
                cbRobot.Enabled = false;
                
            }
        }
        private void BindPaint()
        {
            // Runs after BindCom, so the combo is already filled; it must run before BindUserGrd,
            // which reads _userlist.
            txtName.Texts = formitem.ItemName;
            if (formitem.userlist != null)
            {
                // _userlist now holds formitem's own list object, so later edits to _userlist
                // change formitem.userlist in place. When formitem has no list, the empty list
                // from the field initializer is kept.
                _userlist = formitem.userlist;
            }
        }
        /// <summary>
        /// 绑定旁观表单下拉框
        /// </summary>
        private void BindCom()
        {
            DataTable dt = new DataTable();
            DataColumn dc1 = new DataColumn("RobotItemID", Type.GetType("System.String"));
            dt.Columns.Add(dc1);
            DataColumn dc2 = new DataColumn("RobotItemName", Type.GetType("System.String"));
            dt.Columns.Add(dc2);
            foreach (IPaintItem item in itemList)
            {
                // The step being edited and any item with ItemType 1 are left out, so a step can
                // never be linked to itself.
                if (item is PaintUnit && item != formitem && item.ItemType != 1)
                {
                    DataRow row = dt.NewRow();
                    row["RobotItemName"] = item.ItemName;
                    row["RobotItemID"] = item.ItemID;
                    dt.Rows.Add(row);
                }
            }
            cbRobot.DataSource = dt;
            cbRobot.ValueMember = "RobotItemID";
            cbRobot.DisplayMember = "RobotItemName";
            // The cast throws if formitem is not a PaintUnit.
            if (((PaintUnit)formitem).RobotID != null)
            {
                // A linked unit with a non-empty ItemID is selected by value. Otherwise the combo
                // falls back to matching the unit's name through Text.
                if (((PaintUnit)formitem).RobotID.ItemID != null && ((PaintUnit)formitem).RobotID.ItemID != "")
                    cbRobot.SelectedValue =((PaintUnit)formitem).RobotID.ItemID;
                else
                    cbRobot.Text = ((PaintUnit)formitem).RobotID.ItemName;
            }
            else
                cbRobot.SelectedIndex = -1;
        }
        /// <summary>
        /// 绑定人员列表
        /// </summary>
        private void BindUserGrd()
        {
            // The columns are added to the form-level UserDt, so this method can run only once per
            // form instance. A second Columns.Add with the same name would throw.
            DataColumn dc1 = new DataColumn("nodeuser_id", Type.GetType("System.String"));
            UserDt.Columns.Add(dc1);
            DataColumn dc2 = new DataColumn("user_id", Type.GetType("System.Int32"));
            UserDt.Columns.Add(dc2);
            DataColumn dc3 = new DataColumn("user_realName", Type.GetType("System.String"));
            UserDt.Columns.Add(dc3);
            if (_userlist != null)
            {
                for (int i = 0; i < _userlist.Count; i++)
                {
                    // Users flagged ifdelete stay in _userlist but are not shown, so soft-deleted
                    // entries are hidden from the grid.
                    if (!_userlist[i].ifdelete)
                    {
                        DataRow row = UserDt.NewRow();
                        row["user_id"] = _userlist[i].user_id;
                        row["user_realName"] = _userlist[i].user_realName;
                        row["nodeuser_id"] = _userlist[i].nodeuser_id;
                        UserDt.Rows.Add(row);
                    }
                }
                // With auto-generation off, only the designer columns, bound through their
                // DataPropertyName, appear.
                grdUser.AutoGenerateColumns = false;
                grdUser.DataSource = UserDt;
                if (grdUser.Rows.Count > 0)
                {
                    // Clears the selection the grid gives its first row on binding.
                    grdUser.Rows[0].Selected = false;
                }
            }

        }
        /// <summary>
        /// 添加人员
        /// </summary>
        private void UserAdd_Click(object sender, EventArgs e)
        {
            WinUserAdd winUserAdd = new WinUserAdd();
            winUserAdd.ShowDialog();
            // The picker's table is read after the modal dialog closes, whatever button closed it.
            System.Data.DataTable adduserdt = winUserAdd.UserDt;
            for (int i = 0; i < adduserdt.Rows.Count; i++)
            {
                DataRow row = UserDt.NewRow();
                row["user_id"] = adduserdt.Rows[i]["user_id"].ToString();
                row["user_realName"] = adduserdt.Rows[i]["user_realName"].ToString();
                // Skips users already in the grid, matched by user_id. For example, picking user 7
                // twice adds only one row. New rows carry no nodeuser_id.
                DataRow[] dr = UserDt.Select("user_id='" + row["user_id"] + "'");
                if (dr.Length == 0)
                {
                    UserDt.Rows.Add(row);
                    // ifchange is raised only when at least one row was really added.
                    ifchange = true;
                }
            }
            grdUser.AutoGenerateColumns = false;
            grdUser.DataSource = UserDt;
            if (grdUser.Rows.Count > 0)
            {
                grdUser.Rows[0].Selected = false;
            }
        }
        /// <summary>
        /// 删除人员
        /// </summary>
        private void UserDelete_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show(this, "提示", "确定要删除吗？", 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Collects the indexes of the ticked rows in ascending order, reading
                // EditedFormattedValue so that a tick not yet committed is also counted.
                List<int> checkcol = new List<int>();
                for (int i = 0; i < grdUser.Rows.Count; i++)
                {
                    string itemcheck = grdUser.Rows[i].Cells["clcheck"].EditedFormattedValue.ToString();
                    if (itemcheck == "True")
                    {
                        checkcol.Add(i);
                    }
                }
                for (int i = 0; i < checkcol.Count; i++)
                {
                    NodeUserList userlist = new NodeUserList();
                    userlist.PlateNodeGUID = formitem.ItemID;
                    // Each earlier deletion shifts the later rows up by one, so the index is
                    // reduced by i. For example, with rows 1 and 3 ticked, row 1 is removed first
                    // and old row 3 is then found at 3 - 1 = 2. This works only while grid rows
                    // and UserDt rows stay in the same order.
                    userlist.user_id = grdUser.Rows[checkcol[i] - i].Cells["cluser_id"].Value.ToString();
                    userlist.nodeuser_id = grdUser.Rows[checkcol[i] - i].Cells["clnodeuser_id"].Value.ToString();
                    userlist.user_realName = grdUser.Rows[checkcol[i] - i].Cells["cluser_realName"].Value.ToString();
                    userlist.ifdelete = true;
                    // The matching entry in _userlist, found by user_id and PlateNodeGUID, is
                    // flagged deleted rather than removed, so it stays in the list with ifdelete
                    // set.
                    for (int j = 0; j < _userlist.Count; j++)
                    {
                        if (_userlist[j].user_id == userlist.user_id && _userlist[j].PlateNodeGUID == userlist.PlateNodeGUID && _userlist[j].ifdelete != userlist.ifdelete)
                        {
                            _userlist[j].ifdelete = userlist.ifdelete;
                        }
                    }
                    UserDt.Rows[checkcol[i] - i].Delete();
                    // AcceptChanges removes the deleted row at once, which keeps UserDt indexes
                    // aligned with the grid for the next iteration.
                    UserDt.AcceptChanges();
                }
                // Set even when no row was ticked.
                ifchange = true;
            }
        }
        /// <summary>
        /// 刷新人员
        /// </summary>
        private void UserRefresh_Click(object sender, EventArgs e)
        {
            // Rebinds the grid to UserDt and clears the first-row selection.
            grdUser.AutoGenerateColumns = false;
            grdUser.DataSource = UserDt;
            if (grdUser.Rows.Count > 0)
            {
                grdUser.Rows[0].Selected = false;
            }
        }
        /// <summary>
        /// 全选
        /// </summary>
        private void grdUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header of the tick column checks whether any row is already ticked.
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                bool chk = true;
                for (int i = 0; i < grdUser.Rows.Count; i++)
                {
                    string itemcheck = grdUser.Rows[i].Cells["clcheck"].EditedFormattedValue.ToString();
                    if (itemcheck == "True")
                    {
                        chk = false;
                        break;
                    }
                }
                // If any row was ticked, every row is cleared; otherwise every row is ticked. For
                // example, with 3 rows and 1 ticked, the click clears all 3.
                for (int i = 0; i < grdUser.Rows.Count; i++)
                {
                    if (chk == true)
                    {
                        DataGridViewCheckBoxCell chkcell = (DataGridViewCheckBoxCell)grdUser.Rows[i].Cells[0];
                        chkcell.Value = true;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell chkcell = (DataGridViewCheckBoxCell)grdUser.Rows[i].Cells[0];
                        chkcell.Value = false;
                    }
                }
            }
            // The tick column is read-only, so clicking any cell of a row toggles that row's tick
            // here instead.
            if (e.RowIndex >= 0)
            {
                string itemcheck = grdUser.Rows[e.RowIndex].Cells["clcheck"].EditedFormattedValue.ToString();
                ((DataGridViewCheckBoxCell)grdUser.Rows[e.RowIndex].Cells["clcheck"]).Value = (itemcheck == "True" ? false : true);
            }
        }
        /// <summary>
        /// 确认事件
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (ifcheck)
            {
                if (formitem != null)
                {
                    foreach (IPaintItem item in itemList)
                    {
                        // Step names must be unique among all items. On a clash the old name is
                        // restored and nothing is saved.
                        if (item.ItemName == txtName.Texts && item != formitem)
                        {
                            MsgBox.Show(this, "提示", "已存在步骤名字", MessageBoxButtons.OK,MessageBoxIcon.Error);
                            txtName.Texts = formitem.ItemName;
                            return;
                        }
                    }
                    // The link and at least one user are required before anything is written back.
                    if (cbRobot.SelectedValue == null)
                    {
                        MsgBox.Show(this, "提示", "请选择旁观表单!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (grdUser.Rows.Count == 0)
                    {
                        MsgBox.Show(this, "提示", "请添加用户!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Merges the grid into _userlist, matched by user_id and PlateNodeGUID. A
                    // known user is revived by clearing its ifdelete flag, so a user deleted and
                    // then re-added is not duplicated; an unknown user is appended.
                    for (int i = 0; i < grdUser.Rows.Count; i++)
                    {
                        NodeUserList userlist = new NodeUserList();
                        userlist.PlateNodeGUID = formitem.ItemID;
                        userlist.user_id = grdUser.Rows[i].Cells["cluser_id"].Value.ToString();
                        userlist.nodeuser_id = grdUser.Rows[i].Cells["clnodeuser_id"].Value.ToString();
                        userlist.user_realName = grdUser.Rows[i].Cells["cluser_realName"].Value.ToString();
                        userlist.ifdelete = false;
                        bool ifexist = false;
                        for (int j = 0; j < _userlist.Count; j++)
                        {
                            if (_userlist[j].user_id == userlist.user_id && _userlist[j].PlateNodeGUID == userlist.PlateNodeGUID)
                            {
                                if (_userlist[j].ifdelete != userlist.ifdelete)
                                {
                                    _userlist[j].ifdelete = userlist.ifdelete;
                                }
                                ifexist = true;
                            }
                        }
                        if (!ifexist)
                        {
                            _userlist.Add(userlist);
                        }
                    }
                    // The name and user list are written only after every check has passed.
                    formitem.userlist = _userlist;
                    formitem.ItemName = txtName.Texts;
                    // Resolves the chosen link. It matches by name through the combo text when the
                    // selected value is empty, and by ItemID otherwise. If no item matches, the
                    // previous RobotID is kept.
                    foreach (IPaintItem item in itemList)
                    {
                        if (item is PaintUnit && item != formitem)
                        {
                            if (cbRobot.SelectedValue == null || cbRobot.SelectedValue.ToString() == "")
                            {
                                if (item.ItemName == cbRobot.Text.ToString())
                                {
                                    ((PaintUnit)formitem).RobotID = (PaintUnit)item;
                                }

                            }
                            else
                            {
                                if (item.ItemID == cbRobot.SelectedValue.ToString())
                                {
                                    ((PaintUnit)formitem).RobotID = (PaintUnit)item;
                                }

                            }
                        }
                    }
                }
                Close();
            }
            else
            {
                // Reads the plate status again at click time. When the status is not 1, the form
                // closes without any changes.
                HG_PR_PlateEntity plateEntity = new HG_PR_PlateEntity();
                plateLogic.SelectCommandReader(plateEntity, nodeid);
                if (plateEntity.Plate_status == 1)
                {
                    // Same merge as in the edit mode, but only _userlist is updated; the name and
                    // link are left as they were.
                    for (int i = 0; i < grdUser.Rows.Count; i++)
                    {
                        NodeUserList userlist = new NodeUserList();
                        userlist.PlateNodeGUID = formitem.ItemID;
                        userlist.user_id = grdUser.Rows[i].Cells["cluser_id"].Value.ToString();
                        userlist.nodeuser_id = grdUser.Rows[i].Cells["clnodeuser_id"].Value.ToString();
                        userlist.user_realName = grdUser.Rows[i].Cells["cluser_realName"].Value.ToString();
                        userlist.ifdelete = false;
                        bool ifexist = false;
                        for (int j = 0; j < _userlist.Count; j++)
                        {
                            if (_userlist[j].user_id == userlist.user_id && _userlist[j].PlateNodeGUID == userlist.PlateNodeGUID)
                            {
                                if (_userlist[j].ifdelete != userlist.ifdelete)
                                {
                                    _userlist[j].ifdelete = userlist.ifdelete;
                                }
                                ifexist = true;
                            }
                        }
                        if (!ifexist)
                        {
                            _userlist.Add(userlist);
                        }
                    }
                }
                Close();
            }
        }
        /// <summary>
        /// 关闭事件
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing anything back. Changes already made by Delete to _userlist
            // flags remain.
            Close();
        }
    }
}
