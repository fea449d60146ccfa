/*
 * Collects the components typed into a three-column grid for the BOM whose ID is in BOMID. It
 * turns each filled row into a component record and its matching option record. The next free
 * component ID is read once from the ERP database, after which the session connection is switched
 * back; rows then get consecutive IDs. BOMID must hold a number before opcomponents is called.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;

namespace BrameTo.BM.User_Controls.U8
{
    /// <summary>
    /// 新建BOM时录入子件的列表
    /// </summary>
    public class MaterialsView_U8 : UserControl
    {
        bom_opcomponentLogic _opLogic = new bom_opcomponentLogic();
        DataGridView grdMaterials = new DataGridView();

        /// <summary>
        /// 新BOM的ID
        /// </summary>
        public string BOMID { get; set; }

        /// <summary>
        /// The column names set here are the keys opcomponents reads cells by, so renaming one
        /// breaks the parsing.
        /// </summary>
        public MaterialsView_U8()
        {
            grdMaterials.Dock = DockStyle.Fill;
            grdMaterials.Columns.Add("ComponentId", "子件ID");
            grdMaterials.Columns.Add("BaseQtyN", "基本用量分子");
            grdMaterials.Columns.Add("BaseQtyD", "基本用量分母");
            Controls.Add(grdMaterials);
        }

        /// <summary>
        /// 列表中录入的子件
        /// </summary>
        public List<bom_op> opcomponents()
        {
            List<bom_op> list = new List<bom_op>();
            // The max-ID query must run against the ERP configuration, and the session goes back
            // to the other configuration straight after it.
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            int id = _opLogic.SelectMaxID();
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
            foreach (DataGridViewRow row in grdMaterials.Rows)
            {
                // The trailing blank entry row is skipped, so it never uses up an ID.
                if (row.IsNewRow) continue;
                // IDs count up from the current maximum: with a maximum of 40 and three rows, the
                // rows get 41, 42 and 43, with sort sequences 10, 20 and 30.
                id++;
                bom_op item = new bom_op();
                item.op = new bom_opcomponentEntity();
                item.op.OpComponentId = id;
                item.op.BomId = int.Parse(BOMID);
                item.op.SortSeq = (list.Count + 1) * 10;
                // A blank cell holds null and throws on ToString, and non-numeric text throws in
                // Parse; no row is checked beforehand.
                item.op.ComponentId = int.Parse(row.Cells["ComponentId"].Value.ToString());
                item.op.BaseQtyN = decimal.Parse(row.Cells["BaseQtyN"].Value.ToString());
                item.op.BaseQtyD = decimal.Parse(row.Cells["BaseQtyD"].Value.ToString());
                item.op.EffBegDate = DateTime.Today;
                item.op.EffEndDate = new DateTime(2099, 12, 31);
                // The option record reuses the component ID as its OptionsId, which links the
                // pair.
                item.op.OptionsId = id;
                item.opop = new bom_opcomponentoptEntity();
                item.opop.OptionsId = id;
                list.Add(item);
            }
            return list;
        }
    }
}
