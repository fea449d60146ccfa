/*
 * Searches materials and lists them in a read-only grid. Clicking the toolbar search button, or
 * pressing Enter in the search box, passes "T" and the typed text to
 * MaterialsLogic.SelectMaterialsWord, and the returned table is bound to grdMaterials. The
 * constructor gives dtt columns named after the grid columns' DataPropertyName values.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Calrivan.SQLServer.Logic;
using HG.Controls;
using System.Drawing;

namespace BrameTo
{
    public partial class SearchMaterialsView : BasicForm1
    {
        public SearchMaterialsView()
        {
            InitializeComponent();
            #region 构造dtt表结构
            //创建绑定表dtt
            DataColumn dcImg = null;
            // The column names must equal the grid columns' DataPropertyName values for the cells
            // to bind. imageicon holds Image values for the image column.
            dcImg = new DataColumn("imageicon", typeof(Image));
            dtt.Columns.Add(dcImg);
            dcImg = new DataColumn("Materials_code", typeof(string));
            dtt.Columns.Add(dcImg);
            dcImg = new DataColumn("Materials_name", typeof(string));
            dtt.Columns.Add(dcImg);
            dcImg = new DataColumn("MaterialsType_name", typeof(string));
            dtt.Columns.Add(dcImg);
            dcImg = new DataColumn("Materials_units", typeof(string));
            dtt.Columns.Add(dcImg);
            dcImg = new DataColumn("Materials_specification", typeof(string));
            dtt.Columns.Add(dcImg);
            dcImg = new DataColumn("user_realName", typeof(string));
            dtt.Columns.Add(dcImg);
            dcImg = new DataColumn("Materials_id", typeof(string));
            dtt.Columns.Add(dcImg);
            #endregion
        }
        Calrivan.SQLServer.Logic.RENTANEX_MaterialsLogic MaterialsLogic = new Calrivan.SQLServer.Logic.RENTANEX_MaterialsLogic();
        Calrivan.SQLServer.Logic.RENTANEX_ProductLogic ProductLogic = new Calrivan.SQLServer.Logic.RENTANEX_ProductLogic();
        Calrivan.SQLServer.Logic.RENTANEX_ProductCateLogic ProductCateLogic = new Calrivan.SQLServer.Logic.RENTANEX_ProductCateLogic();
        Calrivan.SQLServer.Logic.RENTANEX_PermissionsLogic PermLogic = new Calrivan.SQLServer.Logic.RENTANEX_PermissionsLogic();
        DataTable dtt = new DataTable();
        /// <summary>
        /// Holds the latest search result and is replaced on every search.
        /// </summary>
        DataTable dt = new DataTable();
        public string id = "";
       
        private void MaterialsView_Load(object sender, EventArgs e)
        {
        }
        private void AdvancedSearch_Click(object sender, EventArgs e)
        {
            #region 查询机型信息
            dt = MaterialsLogic.SelectMaterialsWord("T", txtSearch.Text);
            // With auto-generation off, only the designer columns show, each filled from the
            // result column of the same name.
            grdMaterials.AutoGenerateColumns = false;
            grdMaterials.DataSource = dt;
            // The guard avoids indexing row 0 when the search finds nothing. Clearing the
            // selection leaves no row highlighted after binding.
            if (grdMaterials.Rows.Count > 0)
            {
                grdMaterials.Rows[0].Selected = false;
            }
            #endregion
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key. Null arguments are passed because the click handler reads
            // neither.
            if (e.KeyChar == '\r')
            {
                AdvancedSearch_Click(null, null);
            }
        }


    }
}
