/*
 * Lists one project's tasks in a read-only grid whose seven columns are built in code and bound by
 * name. The caller sets pid and calls BindOrganizedRecord, which replaces the grid's data source
 * with the task table for that project.
 */
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;

namespace BrameTo.Project
{
    /// <summary>
    /// 项目任务：列出所选项目的任务及负责、分配、审核人
    /// </summary>
    public class ProjectWorks : UserControl
    {
        /// <summary>
        /// 节点类型
        /// </summary>
        public string tag = "";
        /// <summary>
        /// 项目ID（节点 BOMID）
        /// </summary>
        public string pid = "";
        /// <summary>
        /// 节点路径
        /// </summary>
        public string ip = "";

        private HG_PJ_WorksLogic WorksLogic = new HG_PJ_WorksLogic();
        private DataGridView grdWorks;

        public ProjectWorks()
        {
            this.grdWorks = new DataGridView();
            this.grdWorks.Dock = DockStyle.Fill;
            // With column generation off, only the columns added below appear, and extra columns
            // in the bound table stay hidden.
            this.grdWorks.AutoGenerateColumns = false;
            this.grdWorks.ReadOnly = true;
            this.grdWorks.AllowUserToAddRows = false;
            this.grdWorks.RowHeadersVisible = false;
            this.grdWorks.BackgroundColor = Color.White;
            this.grdWorks.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            AddColumn("WorksName", "任务名称");
            AddColumn("respon", "负责人");
            AddColumn("allcat", "分配人");
            AddColumn("audit", "审核人");
            AddColumn("Works_StarTime", "开始时间");
            AddColumn("Works_overTime", "结束时间");
            AddColumn("Works_Level", "状态");
            this.Controls.Add(this.grdWorks);
        }

        private void AddColumn(string name, string text)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            // DataPropertyName must match a column name in the bound table; a name that matches
            // nothing leaves that grid column blank.
            col.DataPropertyName = name;
            col.HeaderText = text;
            this.grdWorks.Columns.Add(col);
        }

        /// <summary>
        /// 绑定项目任务
        /// </summary>
        public void BindOrganizedRecord()
        {
            // No tag check is made here, so pid must already hold a project ID when this is
            // called.
            grdWorks.DataSource = WorksLogic.GetWorkByPjid(pid);
        }
    }
}
