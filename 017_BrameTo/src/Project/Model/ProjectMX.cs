/*
 * Shows one template's basic fields as read-only label/value rows in a grid that fills the
 * control. The caller sets tag and pid and then calls load. load clears the grid, stops unless the
 * node is a template or template child, and writes one row per Fields pair from the first result
 * row.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;

namespace BrameTo.Project.Model
{
    /// <summary>
    /// 模板明细：显示所选模板（或子节）的基本信息
    /// </summary>
    public class ProjectMX : UserControl
    {
        /// <summary>
        /// 节点类型
        /// </summary>
        public string tag = "";
        /// <summary>
        /// 模板ID（节点 BOMID）
        /// </summary>
        public string pid = "";

        private HG_PJM_ModelLogic ModelLogic = new HG_PJM_ModelLogic();
        private DataGridView grdMX;
        /// <summary>
        /// Each pair is a result column name followed by its label; every column listed must exist
        /// in the query result, or load throws.
        /// </summary>
        private static readonly string[,] Fields = {
            { "ModelName", "模板名称" }, { "ModelNumer", "模板编号" }, { "Type_name", "项目类型" }, { "Model_about", "说明" } };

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
        /// 加载模板明细
        /// </summary>
        public void load()
        {
            grdMX.Rows.Clear();
            // 类别（tag "1"）与根（"99"）不是模板
            if (tag != "2" && tag != "3")
                return;
            DataTable dt = ModelLogic.GetModelMX3(pid);
            if (dt.Rows.Count == 0)
                return;
            // GetLength(0) counts the pairs, so four rows are written; any further result rows are
            // ignored.
            for (int i = 0; i < Fields.GetLength(0); i++)
                grdMX.Rows.Add(Fields[i, 1], dt.Rows[0][Fields[i, 0]].ToString());
        }
    }
}
