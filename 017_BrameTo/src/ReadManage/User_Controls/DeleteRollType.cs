/*
 * Implements a small dialog offering two ways to remove the roll type held in
 * Session.ReadRollTypeId. The "直接删除" button collects the type and all its descendants with the
 * recursive GetIdsByParId, deletes those types, then resets the roll type of records under them to
 * 0. The "内容移至分类" button first asks for a target through the shared ReadIndex.readTypeTree dialog,
 * deletes the selected type, gathers its direct children with GetIdsByParId1, and reassigns them
 * and its records to the target. Both helpers return their result through the list_ids field, so
 * each handler clears that field before calling one of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SQLServer.Session;

namespace BrameTo.ReadManage.User_Controls
{
    public class DeleteRollType : BasicForm1
    {
        public Calrivan.SQLServer.Logic.HG_Read_RollTypeLogic rollTypeLogic = new Calrivan.SQLServer.Logic.HG_Read_RollTypeLogic();
        public Calrivan.SQLServer.Logic.HG_Read_ReadInfoLogic readInfoLogic = new Calrivan.SQLServer.Logic.HG_Read_ReadInfoLogic();
        private IContainer components;

        private BasicButton basicButton1;
        private BasicButton basicButton2;
        /// <summary>
        /// Comma-separated id string written by GetIdsByParId and GetIdsByParId1 and read by the
        /// click handlers right after those calls.
        /// </summary>
        private string list_ids = string.Empty;
        public DeleteRollType()
        {
            this.InitializeComponent();
        }

        private void basicButton2_Click(object sender, EventArgs e)
        {
            // Only a Yes answer proceeds. After a failure, answering Yes to the retry prompt
            // leaves the form open so the button can be clicked again, while No closes it.
            if (MsgBox.Show(this, "系统提示", "删除该分类将删除掉该分类(含子分类且不可恢复)下所有档案,确认是否继续执行?", MessageBoxButtons.YesNo
                , MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    List<string> list = new List<string>();
                    list.Add(Session.ReadRollTypeId);
                    this.list_ids = string.Empty;
                    // Starts from a one-element list, so on return list_ids holds the selected id
                    // plus every descendant id.
                    GetIdsByParId(list, list.Count);
                    int i = this.rollTypeLogic.DeleteRollTypeById(this.list_ids);
                    if (i != 0)
                    {
                        // Runs only when at least one type row was deleted. It passes 0 as the new
                        // roll type for records under the collected ids.
                        this.readInfoLogic.UpdateRollTypeByIds(0, this.list_ids);
                    }
                    if (MsgBox.Show(this, "提示", "操作成功!"
                               , MessageBoxButtons.OK) == DialogResult.OK)
                    {
                        this.Close();
                    }
                }
                catch
                {
                    if (MsgBox.Show(this, "提示", "操作失败,是否重试?"
                               , MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        this.Close();
                    }
                }
            }
        }

        private void basicButton1_Click(object sender, EventArgs e)
        {

            try
            {
                if (MsgBox.Show(this, "系统提示", "该操作将会把选中分类删除且该分类下分类与内容移动至选中分类下,确认是否继续执行?", MessageBoxButtons.YesNo
                    , MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The tree page is shared through a static field and created on first use, so
                    // later opens reuse the same instance and its id.
                    if (ReadIndex.readTypeTree == null)
                    {
                        ReadIndex.readTypeTree = new ReadTypeTreePage();
                    }
                    ReadIndex.readTypeTree.opearType = "move";
                    ReadIndex.readTypeTree.ShowDialog();
                    // Anything but a Yes result from the picker, such as closing it, ends the
                    // handler without deleting.
                    if (ReadIndex.readTypeTree.DialogResult == DialogResult.Yes)
                    {
                        int i = this.rollTypeLogic.DeleteRollTypeById(Session.ReadRollTypeId);
                        if (i != 0)
                        {
                            List<string> list = new List<string>();
                            list.Add(Session.ReadRollTypeId);
                            this.list_ids = string.Empty;
                            // Unlike the direct delete, this collects only one level: list_ids
                            // becomes the direct children of the deleted type, or the type itself
                            // if it has none.
                            GetIdsByParId1(list);

                            // A target id of 0 skips the reassignment and the success message, so
                            // the form stays open after the type was already deleted.
                            if (ReadIndex.readTypeTree.id != 0)
                            {
                            int j = this.readInfoLogic.UpdateRollTypeByIds(ReadIndex.readTypeTree.id, this.list_ids);
                            {
                                // The child types are moved under the target on the line above,
                                // and this call moves what sat directly in the deleted type.
                                this.readInfoLogic.UpdateReadInfoRollTypeIDByIdsAndId(ReadIndex.readTypeTree.id, Session.ReadRollTypeId);
                                if (MsgBox.Show(this, "提示", "操作成功!"
                                         , MessageBoxButtons.OK) == DialogResult.OK)
                                {
                                    this.Close();
                                }
                            }
                            }
                        }
                    }
                }
            }
            catch
            {
                if (MsgBox.Show(this, "提示", "操作失败,是否重试?"
                                        , MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    this.Close();
                }
            }


        }

        /// <summary>
        /// Grows list breadth-first until no new ids appear. Each call asks for the children of
        /// every id gathered so far, and it recurses only when the list grew. For example, with 8
        /// under 5 and 9 under 8, [5] becomes [5,8], then [5,8,9], and the next query adds nothing.
        /// Each caller then writes "5,8,9". A root with no children yields just its own id.
        /// </summary>
        private void GetIdsByParId(List<string> list, int count)
        {
            string ids = string.Join(",", list.ToArray());
            DataTable dataResult = this.rollTypeLogic.GetRollTypeByParentId(ids);
            if (dataResult.Rows.Count != 0)
            {
                string id;
                foreach (DataRow dr in dataResult.Rows)
                {
                    id = dr["ID"].ToString();
                    // The query returns children of ids already known, so this check keeps the
                    // list free of duplicates and lets the growth test end the recursion.
                    if (!list.Contains(id))
                    {
                        list.Add(id);
                    }
                }
                if (count < list.Count)
                {
                    GetIdsByParId(list, list.Count);
                    this.list_ids = string.Join(",", list.ToArray());
                    return;
                }

            }
            else
            {
                this.list_ids = ids;
            }
        }
        /// <summary>
        /// Replaces the list contents with the direct children of the given ids. The starting ids
        /// are left out of list_ids unless nothing is found.
        /// </summary>
        private void GetIdsByParId1(List<string> list)
        {
            string ids = string.Join(",", list.ToArray());
            DataTable dataResult = this.rollTypeLogic.GetRollTypeByParentId(ids);
            if (dataResult.Rows.Count != 0)
            {
                list.Clear();
                string id;
                foreach (DataRow dr in dataResult.Rows)
                {
                    id = dr["ID"].ToString();
                    if (!list.Contains(id))
                    {
                        list.Add(id);
                    }
                }
                this.list_ids = string.Join(",", list.ToArray());
                return;
            }
            else
            {
                this.list_ids = ids;
            }
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.basicButton1 = new BasicButton();
            this.basicButton2 = new BasicButton();
            ((ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.SuspendLayout();
            // 
            // basicButton1
            // 
            this.basicButton1.BackColor = System.Drawing.Color.Transparent;
            this.basicButton1.Font = new System.Drawing.Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.basicButton1.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton1.Location = new System.Drawing.Point(12, 26);
            this.basicButton1.Name = "basicButton1";
            this.basicButton1.Size = new System.Drawing.Size(96, 21);
            this.basicButton1.TabIndex = 27;
            this.basicButton1.Texts = "内容移至分类";
            this.basicButton1.Click += new System.EventHandler(this.basicButton1_Click);
            // 
            // basicButton2
            // 
            this.basicButton2.BackColor = System.Drawing.Color.Transparent;
            this.basicButton2.Font = new System.Drawing.Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.basicButton2.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton2.Location = new System.Drawing.Point(138, 26);
            this.basicButton2.Name = "basicButton2";
            this.basicButton2.Size = new System.Drawing.Size(69, 21);
            this.basicButton2.TabIndex = 28;
            this.basicButton2.Texts = "直接删除";
            this.basicButton2.Click += new System.EventHandler(this.basicButton2_Click);
            // 
            // DeleteRollType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(245, 83);
            this.Controls.Add(this.basicButton2);
            this.Controls.Add(this.basicButton1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeleteRollType";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "删除模式选择";
            this.Controls.SetChildIndex(this.basicButton1, 0);
            this.Controls.SetChildIndex(this.basicButton2, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((ISupportInitialize)(this.ButtonClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
