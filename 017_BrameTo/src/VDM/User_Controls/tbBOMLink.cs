/*
 * Shows, in a read-only grid, the materials linked to the item selected in the session. The four
 * columns are built in code and bound by DataPropertyName to the fields returned by
 * bomfileLogic.SelectBom. The control has no load handler, so the owner must call BindLinkFile
 * whenever the selected item changes.
 */
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;

namespace BrameTo.VDM.User_Controls
{
    /// <summary>
    /// 选中文件关联的物料（BOM）列表
    /// </summary>
    public class tbBOMLink : UserControl
    {
        RENTANEX_bomfileLogic bomfileLogic = new RENTANEX_bomfileLogic();
        private DataGridView bomLinkGrd;

        public tbBOMLink()
        {
            this.bomLinkGrd = new DataGridView();
            this.bomLinkGrd.Dock = DockStyle.Fill;
            this.bomLinkGrd.ReadOnly = true;
            this.bomLinkGrd.AllowUserToAddRows = false;
            // With AutoGenerateColumns off, only the four defined columns appear even if the query
            // returns more fields.
            this.bomLinkGrd.AutoGenerateColumns = false;
            this.bomLinkGrd.BackgroundColor = System.Drawing.Color.White;
            this.bomLinkGrd.RowHeadersVisible = false;
            this.bomLinkGrd.Columns.Add(Column("Materials_code", "物料编码"));
            this.bomLinkGrd.Columns.Add(Column("Materials_name", "物料名称"));
            this.bomLinkGrd.Columns.Add(Column("Materials_specification", "规格"));
            this.bomLinkGrd.Columns.Add(Column("MaterialsType_name", "物料类型"));
            this.Controls.Add(this.bomLinkGrd);
        }

        /// <summary>
        /// Name and DataPropertyName are both set to the field name, so a column can be looked up
        /// by the same name it binds to.
        /// </summary>
        private static DataGridViewTextBoxColumn Column(string name, string header)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = name;
            col.DataPropertyName = name;
            col.HeaderText = header;
            col.Width = 150;
            return col;
        }

        /// <summary>
        /// 绑定：只列出文件（Drive_Type 0）所关联的物料
        /// </summary>
        public void BindLinkFile()
        {
            // Links are listed only for files; for a folder, an empty DataTable clears the grid
            // instead of leaving the previous file's rows.
            if (Session.Drive_Type == 0)
            {
                bomLinkGrd.DataSource = bomfileLogic.SelectBom(Session.Drive_id.ToString());
            }
            else
            {
                bomLinkGrd.DataSource = new DataTable();
            }
        }
    }
}
