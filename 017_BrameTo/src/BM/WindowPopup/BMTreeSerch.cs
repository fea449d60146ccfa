/*
 * Searches inventory classes by the text typed in the box above the grid and lists the matches in
 * the inherited selection grid.
 */
using System;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;

namespace BrameTo.BM.WindowPopup
{
    /// <summary>
    /// 查找存货分类
    /// </summary>
    public class BMTreeSerch : CreateMaterialsPop
    {
        InventoryClassLogic_U8 icLogic = new InventoryClassLogic_U8();
        TextBox txt_Serch = new TextBox();

        public BMTreeSerch()
        {
            txt_Serch.Dock = DockStyle.Top;
            txt_Serch.KeyDown += txt_Serch_KeyDown;
            Controls.Add(txt_Serch);
        }

        protected override void LoadData()
        {
            // No data is loaded here, so the grid starts empty until the first search.
            titleName = "查找";
        }

        private void txt_Serch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter runs the search, and each search replaces the grid's rows.
            if (e.KeyCode != Keys.Enter) return;
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            grd_Pop.DataSource = icLogic.SearchtInventoryclass(txt_Serch.Text);
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
        }
    }
}
