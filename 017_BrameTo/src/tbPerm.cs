/*
 * Lists the permission entries of the node selected in the main form's product tree and lets the
 * user add, edit, delete and refresh them. Loading the control calls BindPerm, which reads the
 * selected node's BOMID through HGMainInterface and binds the table from PermLogic.SelectPerm to
 * the designer's grid columns. The add, edit and delete handlers run only when ifshow is 1. They
 * then check the session user's own permission on the node: a BOMID starting with "T" is looked up
 * as a product type (id after the "T", type 0), and any other BOMID as a material (whole id, type
 * 1). The checkbox column is row selection that edit and delete read, and each action rebinds the
 * grid afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using SQLServerDAL;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using HG.Controls;
using BrameTo.BOM.WindowPopup;
using BrameTo.BOM;

namespace BrameTo
{
    public partial class tbPerm : UserControl
    {
        /// <summary>
        /// Gate for the add, edit, delete and refresh handlers: each one proceeds only when this
        /// equals 1. Otherwise add, edit and delete show the "select left directory" message, and
        /// refresh does nothing.
        /// </summary>
        public int ifshow;

        /// <summary>
        /// Reads and deletes permission rows here, in BindPerm, in the caller permission checks and
        /// in DeletePerm.
        /// </summary>
        RENTANEX_PermissionsLogic PermLogic = new RENTANEX_PermissionsLogic();
        RENTANEX_ProductTypeLogic ProductTypeLogic = new RENTANEX_ProductTypeLogic();
        RENTANEX_ProductCateLogic ProductCateLogic = new RENTANEX_ProductCateLogic();
        /// <summary>
        /// Used only by DeletePerm, whose EXPAND call supplies further product ids whose entries
        /// are removed along with a material's own entry.
        /// </summary>
        RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();
        /// <summary>
        /// Looks up the id of the "Administrators" group, so delete can skip that member's entries.
        /// </summary>
        HG_oc_userGroupLogic userGroupLogic = new HG_oc_userGroupLogic();

        public tbPerm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binding waits for Load because BindPerm climbs through Parent to the form, which is only
        /// reachable once the control has been placed.
        /// </summary>
        private void tbPerm_Load(object sender, EventArgs e)
        {

            BindPerm();

        }

        /// <summary>
        /// 绑定权限
        /// </summary>
        public void BindPerm()
        {
           // Needs the control to be parented on a form of type HGMainInterface. Otherwise FindForm or the cast
           // yields null and this line throws.
           var selectedNode= (this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode;

            // With no selection or a BOMID of "0", nothing is rebound, so the grid keeps whatever
            // it showed before. The node's Tag must be a BaseItem.
            if(selectedNode!=null&&(selectedNode.Tag as BaseItem).BOMID!="0")
            {
                DataTable dt = new DataTable();
                dt = PermLogic.SelectPerm((selectedNode.Tag as BaseItem).BOMID);
                // Set before DataSource so only the designer's columns appear, each filled by its
                // DataPropertyName (Permissions_id, memberType, permName, Only, Write, DownLoad,
                // ifdel and the others).
                grdBOMPerm.AutoGenerateColumns = false;
                grdBOMPerm.DataSource = dt;
            }

        }

        private void grdBOMPerm_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Fires after every rebind; the count check avoids indexing row 0 of an empty table.
            if (grdBOMPerm.Rows.Count > 0)
            {
                //取消不显示第一行被选中
                grdBOMPerm.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// 点击事件  点击全选
        /// </summary>
        private void grdBOMPerm_CellClick(object sender, DataGridViewCellEventArgs e)
        {   //查询条件复选框
            // A click on the header of column 0 toggles all rows. If any row is checked, all rows
            // are cleared; only when none is checked are all rows checked. Example: three rows
            // with only the second checked gives IfChecked false, and all three end unchecked.
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                //获取原全选状态
                Boolean IfChecked = true;
                for (int i = 0; i < grdBOMPerm.Rows.Count; i++)
                {
                    // EditedFormattedValue is read so a value shown in the cell but not yet
                    // committed still counts.
                    string SValue = grdBOMPerm.Rows[i].Cells["clPermCheckbox"].EditedFormattedValue.ToString();
                    //如果有选中的行 则全部取消选中
                    if (SValue == "True")
                    {
                        IfChecked = false;
                        break;
                    }
                }
                //取原来状态进行全选或者全不选处理
                for (int i = 0; i < grdBOMPerm.Rows.Count; i++)
                {
                    if (IfChecked)
                    {
                        DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)grdBOMPerm.Rows[i].Cells[0];
                        checkCell.Value = true;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)grdBOMPerm.Rows[i].Cells[0];
                        checkCell.Value = false;
                    }

                }
            }
            //改变单选按钮状态
            if (e.RowIndex >= 0)
            {
                // Any click on a data row, in any column, flips that row's checkbox. The column is
                // ReadOnly, so the value is set here rather than by the grid. Example: "True"
                // becomes false.
                string SValue = grdBOMPerm.Rows[e.RowIndex].Cells["clPermCheckbox"].EditedFormattedValue.ToString();
                (grdBOMPerm.Rows[e.RowIndex].Cells["clPermCheckbox"] as DataGridViewCheckBoxCell).Value = (SValue == "True" ? false : true);
            }
        }

        /// <summary>
        /// 添加权限 按钮点击
        /// </summary>
        private void btnAddPerm_Click(object sender, EventArgs e)
        {
            if (ifshow == 1)
            {
                DataTable dt = new DataTable();
                // Example: BOMID "T12" queries SelectPTypePerm(user, 12, 0), while "45" queries
                // SelectMaterPerm(user, 45, 1). int.Parse throws when the remaining text is not a
                // whole number.
                if (((this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag as BaseItem).BOMID.Substring(0, 1) == "T")
                {
                    dt = PermLogic.SelectPTypePerm(Session.GetUserValue.user_id, int.Parse(((this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag as BaseItem).BOMID.Substring(1)), 0);
                }
                else
                {
                    dt = PermLogic.SelectMaterPerm(Session.GetUserValue.user_id, int.Parse(((this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag as BaseItem).BOMID), 1);
                }
                if (dt.Rows.Count > 0)
                {
                    // Only the first returned row is checked. Its permvalue must have at least two
                    // characters, and the second must be "1"; for example "11" passes and "10" is
                    // refused.
                    if (dt.Rows[0]["permvalue"].ToString().Substring(1, 1) == "1")
                    {
                        // ShowDialog blocks until the dialog closes, and the grid is then rebound
                        // whatever the dialog's result.
                        PermGroup pm = new PermGroup();
                        pm.id = ((this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag as BaseItem).BOMID;
                        pm.ShowDialog();
                        BindPerm();
                    }
                    else
                    {
                        MsgBox.Show(this, "提示", "你没有权限");
                    }
                }
                else
                {
                    MsgBox.Show(this, "提示", "你没有权限");
                }
            }
            else
            {
                MsgBox.Show("请选择左侧目录");
            }
        }


        //修改权限
        private void btnEditPerm_Click(object sender, EventArgs e)
        {
            if (ifshow == 1)
            {
                DataTable dt = new DataTable();
                if (((this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag as BaseItem).BOMID.Substring(0, 1) == "T")
                {
                    dt = PermLogic.SelectPTypePerm(Session.GetUserValue.user_id, int.Parse(((this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag as BaseItem).BOMID.Substring(1)), 0);
                }
                else
                {
                    dt = PermLogic.SelectMaterPerm(Session.GetUserValue.user_id, int.Parse(((this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag as BaseItem).BOMID), 1);
                }
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["permvalue"].ToString().Substring(1, 1) == "1")
                    {
                        //存储选中行Id
                        List<string> list = new List<string>();

                        // Collects the hidden Permissions_id of every checked row; these ids are
                        // what the UpdatePerm dialog receives.
                        for (int i = 0; i < grdBOMPerm.RowCount; i++)
                        {
                            string SValue = grdBOMPerm.Rows[i].Cells["clPermCheckbox"].EditedFormattedValue.ToString();
                            if (SValue == "True")
                            {
                                list.Add(grdBOMPerm.Rows[i].Cells["clPermissions_id"].Value.ToString());
                            }
                        }
                        // With no checked row, the user is told to choose a user or group and no
                        // dialog opens.
                        if (list.Count > 0)
                        {
                            UpdatePerm uperm = new UpdatePerm();
                            uperm.id = ((this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag as BaseItem).BOMID;
                            uperm.list = list;
                            uperm.ShowDialog();
                            BindPerm();
                        }
                        else
                        {
                            MsgBox.Show(this, "提示", "请选择要修改的用户或用户组");
                            return;
                        }
                    }
                    else
                    {
                        MsgBox.Show(this, "提示", "你没有权限");
                    }
                }
                else
                {
                    MsgBox.Show(this, "提示", "你没有权限");
                }
            }
            else
            {
                MsgBox.Show("请选择左侧目录");
            }
        }


        //删除权限
        private void btnDelPerm_Click(object sender, EventArgs e)
        {
            if (ifshow == 1)
            {
                DataTable dt = new DataTable();
                if (((this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag as BaseItem).BOMID.Substring(0, 1) == "T")
                {
                    dt = PermLogic.SelectPTypePerm(Session.GetUserValue.user_id, int.Parse(((this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag as BaseItem).BOMID.Substring(1)), 0);
                }
                else
                {
                    dt = PermLogic.SelectMaterPerm(Session.GetUserValue.user_id, int.Parse(((this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag as BaseItem).BOMID), 1);
                }
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["permvalue"].ToString().Substring(1, 1) == "1")
                    {
                        // Rows are processed only after the user confirms, and each checked row is
                        // handled on its own.
                        if (MsgBox.Show(this, "提示", "确定要删除吗？", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            for (int j = 0; j < grdBOMPerm.RowCount; j++)
                            {
                                string SValue = grdBOMPerm.Rows[j].Cells["clPermCheckbox"].EditedFormattedValue.ToString();
                                if (SValue == "True")
                                {
                                    RENTANEX_PermissionsEntity Entity = new RENTANEX_PermissionsEntity();
                                    // Fills Entity from the stored permission whose id is in the
                                    // row's hidden Permissions_id cell.
                                    PermLogic.SelectCommandReader(Entity, grdBOMPerm.Rows[j].Cells["clPermissions_id"].EditedFormattedValue.ToString());
                                    // A row is skipped only when its member type is 1 and its
                                    // member id equals the id returned for "Administrators"; if
                                    // either differs, the entry is deleted.
                                    if (userGroupLogic.SelectCommandSingleGroup(0, "Administrators") != Entity.Permissions_memberid || Entity.Permissions_membertype != 1)
                                    {
                                        if (((this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag as BaseItem).BOMID.Substring(0, 1) == "T")
                                        {
                                            //删除选中行
                                            DeletePerm(Entity.Permissions_memberid, Entity.Permissions_membertype, int.Parse(((this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag as BaseItem).BOMID.Substring(1)), 0);
                                        }
                                        else
                                        {
                                            //删除选中行
                                            DeletePerm(Entity.Permissions_memberid, Entity.Permissions_membertype, int.Parse(((this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag as BaseItem).BOMID), 1);
                                        }
                                    }

                                }
                            }
                            // The grid is rebound once, after all checked rows are processed, so
                            // row indexes stay stable during the loop.
                            BindPerm();
                        }
                    }
                    else
                    {
                        MsgBox.Show(this, "提示", "你没有权限");
                    }
                }
                else
                {
                    MsgBox.Show(this, "提示", "你没有权限");
                }
            }
            else
            {
                MsgBox.Show("请选择左侧目录");
            }
        }

        /// <summary>
        /// 删除权限方法
        /// </summary>
        /// <param name="Permissions_memberId">权限用户Id</param>
        /// <param name="Permissions_memberType">权限用户类型</param>
        /// <param name="MP_id">目录Id</param>
        /// <param name="MP_type">目录类型</param>
        private void DeletePerm(int Permissions_memberId, int Permissions_memberType, int MP_id, int MP_type)
        {
            // Repeats the caller's permission check for each deletion: the second character of
            // permValue is parsed as a number, and below 1 the method returns silently without
            // deleting. Rows[0] assumes the query returns at least one row.
            if (MP_type == 0)
            {
                if (int.Parse(PermLogic.SelectPTypePerm(Session.GetUserValue.user_id, MP_id, MP_type).Rows[0]["permValue"].ToString().Substring(1, 1)) < 1)
                {
                    return;
                }
            }
            else
            {
                if (int.Parse(PermLogic.SelectMaterPerm(Session.GetUserValue.user_id, MP_id, MP_type).Rows[0]["permValue"].ToString().Substring(1, 1)) < 1)
                {
                    return;
                }
            }

            // Removes the member's entry on the node itself first, for both node types.
            PermLogic.DeletePermissions(Permissions_memberId, Permissions_memberType, MP_id, MP_type);
            DataTable dt = new DataTable();
            // Product types (type 0) stop after their own entry; only materials go on to the
            // EXPAND step.
            if (MP_type == 0)
            {
                return;
            }
            // Each Product_id returned by EXPAND for the material also loses this member's entry,
            // always with type 1.
            dt = ProductLogic.EXPAND(MP_id.ToString());
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                PermLogic.DeletePermissions(Permissions_memberId, Permissions_memberType, int.Parse(dt.Rows[i]["Product_id"].ToString()), 1);
            }
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            // Refresh shows no message when ifshow is not 1; it simply does nothing.
            if (ifshow == 1)
            {
                BindPerm();
            }
        }
    }
}
