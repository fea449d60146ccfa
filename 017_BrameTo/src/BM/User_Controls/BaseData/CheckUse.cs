/*
 * Shows, in a read-only grid, the BOM parents that use inventory code cInvCode. Set cInvCode and
 * then call Search, which runs the query with Session.GetcfgString on "erpcfg" and then puts it
 * back to "vdmcfg".
 */
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;

namespace BrameTo.BM.User_Controls.BaseData
{
    /// <summary>
    /// 使用查询：用到该物料的BOM母件
    /// </summary>
    public class CheckUse : UserControl
    {
        InventoryLogic inventoryLogic = new InventoryLogic();
        /// <summary>
        /// 存货编码
        /// </summary>
        public string cInvCode = "";
        DataGridView dgw_Use = new DataGridView();

        public CheckUse()
        {
            dgw_Use.Dock = DockStyle.Fill;
            dgw_Use.ReadOnly = true;
            dgw_Use.AllowUserToAddRows = false;
            Controls.Add(dgw_Use);
        }

        /// <summary>
        /// 查询
        /// </summary>
        public void Search()
        {
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            // Replaces the grid's data source with the result for the current cInvCode on every
            // call.
            dgw_Use.DataSource = inventoryLogic.CheckUse(cInvCode, "", 1, 0);
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
        }
    }
}
