/*
 * Shows one project's basic fields as read-only label/value rows. The caller sets tag and pid and
 * then calls load. load clears the grid, stops for anything but a project or project child, and
 * writes rows from the first result row in Fields order.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;

namespace BrameTo.Project
{
    /// <summary>
    /// 项目明细：显示所选项目的基本信息
    /// </summary>
    public class ProjectMX : UserControl
    {
        /// <summary>
        /// 节点类型
        /// </summary>
        public string tag = "";
        /// <summary>
        /// 项目ID（节点 BOMID）
        /// </summary>
        public string pid = "";

        private HG_PJ_ProjectLogic PjLogic = new HG_PJ_ProjectLogic();
        private DataGridView grdMX;
        /// <summary>
        /// Each pair is a result column followed by its label; the order here is the row order in
        /// the grid.
        /// </summary>
        private static readonly string[,] Fields = {
            { "ProjectName", "项目名称" }, { "ProjectNumer", "项目编号" }, { "Project_Level", "项目状态" },
            { "Project_StarTime", "计划开始" }, { "Project_overTime", "计划结束" },
            { "Project_actStarTime", "实际开始" }, { "Project_actoverTime", "实际结束" },
            { "Project_prece", "进度" }, { "Project_about", "说明" } };

        public ProjectMX()
        {
            this.grdMX = new DataGridView();
            this.grdMX.Dock = DockStyle.Fill;
            this.grdMX.ReadOnly = true;
            this.grdMX.AllowUserToAddRows = false;
            this.grdMX.RowHeadersVisible = false;
            this.grdMX.BackgroundColor = Color.White;
            this.grdMX.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdMX.Columns.Add("clname", "属性");
            this.grdMX.Columns.Add("clvalue", "值");
            this.Controls.Add(this.grdMX);
        }

        /// <summary>
        /// 加载项目明细
        /// </summary>
        public void load()
        {
            // Clearing first means a category or root selection leaves the grid empty rather than
            // still showing the previous project.
            grdMX.Rows.Clear();
            // 类别（tag "1"）与根（"99"）不是项目
            if (tag != "2" && tag != "3")
                return;
            DataTable dt = PjLogic.GetProject(pid);
            if (dt.Rows.Count == 0)
                return;
            for (int i = 0; i < Fields.GetLength(0); i++)
            {
                // Columns absent from the result are skipped, so a result that lacks, say,
                // Project_prece just yields one row fewer.
                if (dt.Columns.Contains(Fields[i, 0]))
                    grdMX.Rows.Add(Fields[i, 1], dt.Rows[0][Fields[i, 0]].ToString());
            }
        }
    }
}
