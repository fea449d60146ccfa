/*
 * Creates a product-structure header for the material code chosen in the inherited popup, then
 * refreshes the given material tree.
 */
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using BrameTo.BM.User_Controls;

namespace BrameTo.BM.WindowPopup
{
    /// <summary>
    /// 添加物料母件：选中的物料（Session.strBmMCode）建一个物料清单表头，然后刷新物料档案树
    /// </summary>
    public class BMAdmin : CreateBmPop
    {
        ProductStructureLogic psl = new ProductStructureLogic();

        public BMAdmin(ArchivesMaterial am)
        {
            // The code is cleared first, so closing without a choice leaves it empty and the close
            // handler inserts nothing.
            Session.strBmMCode = "";
            FormClosed += delegate
            {
                if (Session.strBmMCode == "") return;
                ProductStructureEntity entity = new ProductStructureEntity();
                entity.cPSPCode = Session.strBmMCode;
                Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
                psl.InsertCommand(entity);
                Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
                am.treeBomRefresh();
            };
        }
    }
}
