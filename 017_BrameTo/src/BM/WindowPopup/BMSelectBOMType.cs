/*
 * Lists the BOMs of material id, one per sales order number, and stores the picked order number in
 * the session for the caller.
 */
using System.Data;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;

namespace BrameTo.BM.WindowPopup
{
    /// <summary>
    /// 选择物料 id 的BOM（按销售订单号区分）：结果放在 Session.strBmType
    /// </summary>
    public class BMSelectBOMType : CreateMaterialsPop
    {
        ProductStructureLogic psl = new ProductStructureLogic();
        /// <summary>
        /// 物料编码
        /// </summary>
        public string id = "";

        protected override void LoadData()
        {
            titleName = "BOM";
            // Clearing first makes an empty value mean that the popup closed without a pick.
            Session.strBmType = "";
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            dt = psl.SelectBomSocode(id);
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
        }

        protected override void Pick(DataRow row)
        {
            Session.strBmType = row["csocode"].ToString();
        }
    }
}
