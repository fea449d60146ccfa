/*
 * Lists every warehouse by passing an empty filter, and on a pick stores the warehouse's code,
 * name and property in the session.
 */
using System.Data;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;

namespace BrameTo.BM.WindowPopup
{
    /// <summary>
    /// 选择仓库：结果放在 Session.strBmHouseCode、strBmHouseName、striWHProperty
    /// </summary>
    public class BMSelectcWhCode : CreateMaterialsPop
    {
        WarehouseLogic wLogic = new WarehouseLogic();

        protected override void LoadData()
        {
            titleName = "仓库";
            // Only the name is reset here; the code and property keep any earlier values until a
            // row is picked.
            Session.strBmHouseName = "";
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            dt = wLogic.SelectWhouse("");
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
        }

        protected override void Pick(DataRow row)
        {
            Session.strBmHouseCode = row["cWhCode"].ToString();
            Session.strBmHouseName = row["cWhName"].ToString();
            Session.striWHProperty = row["iWHProperty"].ToString();
        }
    }
}
