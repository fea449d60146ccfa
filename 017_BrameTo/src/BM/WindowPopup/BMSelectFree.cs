/*
 * Lists the values defined for free item Cid and puts the picked value into the session.
 */
using System.Data;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;

namespace BrameTo.BM.WindowPopup
{
    /// <summary>
    /// 选择自由项的值：Cid 为自由项，结果放在 Session.strFree
    /// </summary>
    public class BMSelectFree : CreateMaterialsPop
    {
        UserDefineLogic_U8 defineLogic = new UserDefineLogic_U8();
        /// <summary>
        /// 自由项
        /// </summary>
        public string Cid = "";

        protected override void LoadData()
        {
            titleName = "自由项";
            // The value is reset before loading, so the caller sees an empty string when no row
            // was double-clicked.
            Session.strFree = "";
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            dt = defineLogic.SelectDefine(Cid);
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
        }

        protected override void Pick(DataRow row)
        {
            Session.strFree = row["cValue"].ToString();
        }
    }
}
