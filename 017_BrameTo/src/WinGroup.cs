/*
 * Dialog that adds or edits one user group: CU picks the mode and GroupID names the group to edit.
 * Both are read once by the Load handler, so the caller sets them before the form loads. The
 * handlers turn the two text boxes into an HG_oc_userGroupEntity and send it through
 * HG_oc_userGroupLogic.
 */
using System;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;

namespace BrameTo
{
    public partial class WinGroup :BasicForm1
    {
        /// <summary>
        /// True edits the group in GroupID and false adds a new group; this decides both the
        /// visible buttons and the branch the save handler takes.
        /// </summary>
        public bool CU;
        /// <summary>
        /// In edit mode this must parse as an int, because the save handler passes it to
        /// Int32.Parse without a null check.
        /// </summary>
        public string GroupID;
        HG_oc_userGroupLogic userGroupLogic = new HG_oc_userGroupLogic();
 
        public WinGroup()
        {
            InitializeComponent();
        }

        private void WinGroup_Load(object sender, EventArgs e)
        {
            if (CU)
            {
                btnGroupCreat.Visible = false;
            }
            else
            {
                btnGroupCreat.Visible = true;
            }   
            if (CU && GroupID != null)
            {
                HG_oc_userGroupEntity gpEntity = new HG_oc_userGroupEntity();
                userGroupLogic.SelectCommandReader(gpEntity, Int32.Parse(GroupID));
                txtGroupName.Texts = gpEntity.group_name;
                txtGroupRemark.Texts = gpEntity.group_remark;
            }
        }

        private void btnGroupCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 添加或修改
        private void btnGroupSave_Click(object sender, EventArgs e)
        {
            if (!CU)    //添加
            {
                int ExecutedNum = 0;

                HG_oc_userGroupEntity entity = GroupTextToEntity();
                // Overrides the 1 set by GroupTextToEntity, so groups added here are stored as
                // non-system.
                entity.group_isSystem = 0;
                // A count above zero means a group with this parent and name already exists, and
                // nothing is inserted.
                ExecutedNum = userGroupLogic.SelectCommandSingleGroup(entity.group_parentId, entity.group_name);
                if (ExecutedNum > 0)
                {
                    MsgBox.Show(this, "已存在用户组同名");
                }
                else
                {
                    ExecutedNum = userGroupLogic.InsertCommand(entity);
                    // A result of zero or more counts as success; only a negative result shows the
                    // error.
                    if (ExecutedNum >= 0)
                    {
                        MsgBox.Show(this, "用户组(" + entity.group_name + ")成功添加");
                    }
                    else
                    {
                        MsgBox.Show(this, "您的操作有误");
                    }
                }
            }
            else
            {
                int ExecutedNum = 0;

                // The entity is built here so it can carry group_id; the parent stays 0 and no
                // duplicate-name check runs before the update.
                HG_oc_userGroupEntity entity = new HG_oc_userGroupEntity();
                entity.group_id = Int32.Parse(GroupID);
                entity.group_parentId = 0;
                entity.group_name = txtGroupName.Texts;
                entity.group_remark = txtGroupRemark.Texts;
                entity.group_isSystem = 0;
                ExecutedNum = userGroupLogic.UpdateCommand(entity);
                if (ExecutedNum >= 0)
                {
                    MsgBox.Show(this, "用户组(" + entity.group_name + ")成功修改");
                }
                else
                {
                    MsgBox.Show(this, "您的操作有误");
                }
            }
            // Every path reaches this, so the dialog also closes after the duplicate-name message.
            this.Close();
        }
        #endregion

        #region 添加
        /// <summary>
        /// Uses the same add steps as the save handler but leaves the form open; the text boxes
        /// keep their contents, so pressing again with the same name hits the duplicate check.
        /// </summary>
        private void btnGroupCreat_Click(object sender, EventArgs e)
        {
            int ExecutedNum = 0;

            HG_oc_userGroupEntity entity = GroupTextToEntity();
            entity.group_isSystem = 0;
            ExecutedNum = userGroupLogic.SelectCommandSingleGroup(entity.group_parentId, entity.group_name);
            if (ExecutedNum > 0)
            {
                MsgBox.Show(this, "已存在用户组同名");
                return;
            }
            ExecutedNum = userGroupLogic.InsertCommand(entity);
            if (ExecutedNum >= 0)
            {
                MsgBox.Show(this, "用户组("+entity.group_name+")成功添加");
            }
            else
            {
                MsgBox.Show(this, "您的操作有误");
            }
        }
        #endregion 


        #region  提交数据库操作
        protected HG_oc_userGroupEntity GroupTextToEntity()
        {
            // Parent is always 0, so every group added here is top-level; both callers overwrite
            // group_isSystem with 0.
            HG_oc_userGroupEntity entity = new HG_oc_userGroupEntity
            {
                group_parentId = 0,
                group_name = txtGroupName.Texts,
                group_remark=txtGroupRemark.Texts,
                group_isSystem=1
                

            };
            return entity;
        }
        #endregion

    }
}
