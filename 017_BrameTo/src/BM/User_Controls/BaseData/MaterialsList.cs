/*
 * Shows the inventory of class cInvCCode in a read-only paged grid. SetPage goes back to page 1
 * and may take the page size from the PageNumber app setting, and Search loads the page given by
 * pageNum and count. No code here advances pageNum, so Search reloads the page set by SetPage.
 * Double-clicking a row opens a modal edit dialog when the ERP name matches, then searches again.
 * Every query temporarily switches Session.GetcfgString to "erpcfg" and back to "vdmcfg".
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;

namespace BrameTo.BM.User_Controls.BaseData
{
    /// <summary>
    /// 物料列表：所选分类下的存货，按页显示
    /// </summary>
    public class MaterialsList : UserControl
    {
        InventoryLogic inventoryLogic = new InventoryLogic();
        /// <summary>
        /// 存货分类编码
        /// </summary>
        public string cInvCCode = "";
        /// <summary>
        /// 当前页
        /// </summary>
        int pageNum = 1;
        /// <summary>
        /// 每页条数
        /// </summary>
        int count = 20;
        public DataGridView dgw_Computation = new DataGridView();

        public MaterialsList()
        {
            dgw_Computation.Dock = DockStyle.Fill;
            // With auto-generation off, only the four defined columns appear, each bound by
            // DataPropertyName to a result column.
            dgw_Computation.AutoGenerateColumns = false;
            dgw_Computation.ReadOnly = true;
            dgw_Computation.AllowUserToAddRows = false;
            dgw_Computation.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AddColumn("txt_cInvCode", "cInvCode", "存货编码");
            AddColumn("txt_cInvName", "cInvName", "存货名称");
            AddColumn("txt_cInvStd", "cInvStd", "规格型号");
            AddColumn("txt_cInvCCode", "cInvCCode", "存货分类");
            dgw_Computation.CellDoubleClick += dgw_Computation_CellDoubleClick;
            Controls.Add(dgw_Computation);
        }

        /// <summary>
        /// The column Name is what the double-click handler uses to read a cell, for example
        /// "txt_cInvCode".
        /// </summary>
        private void AddColumn(string name, string field, string header)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = name;
            col.DataPropertyName = field;
            col.HeaderText = header;
            dgw_Computation.Columns.Add(col);
        }

        /// <summary>
        /// 回到第一页，每页条数取设置 PageNumber
        /// </summary>
        public void SetPage()
        {
            pageNum = 1;
            int pg;
            // A missing, non-numeric or non-positive setting keeps the current size, 20 at start.
            // For example, "50" gives 50 rows per page, while "0" or "abc" leaves the size
            // unchanged.
            if (int.TryParse(ConfigurationManager.AppSettings["PageNumber"], out pg) && pg > 0)
                count = pg;
        }

        /// <summary>
        /// 双击存货：用友U8时在 EditMaterials_U8 中修改它，关闭后重新查询当前页
        /// </summary>
        private void dgw_Computation_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored; the editor opens only when
            // Session.strErpName equals the compared name.
            if (e.RowIndex < 0 || Session.strErpName != "用友U8-ERP") return;
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            // The clicked row's inventory code is read from the txt_cInvCode cell and looked up
            // with the ERP setting active.
            DataTable dt = new InventoryLogic_U8().SelectInventory(dgw_Computation.Rows[e.RowIndex].Cells["txt_cInvCode"].Value.ToString());
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            // ShowDialog blocks until the editor closes, so the following Search reloads the
            // current page after any edit.
            new BrameTo.BM.WindowPopup.EditMaterials_U8 { ShowMaterial = dt }.ShowDialog();
            Search();
        }

        /// <summary>
        /// 查询当前页
        /// </summary>
        public void Search()
        {
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            // The current class, page number and page size decide which rows fill the grid.
            dgw_Computation.DataSource = inventoryLogic.SelectInventoryForView(cInvCCode, "", pageNum, count);
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
        }
    }
}
