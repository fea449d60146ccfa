/*
 * Searches records for the current session user by the text in the search box and shows the
 * matches in a read-only grid. Double-clicking a row selects the matching node in the owning
 * page's tree. The id passed to the constructor sets the mode: "T" runs a materials search and
 * targets a MaterialsPage, while any other value runs a BOM word search and targets a ProductPage.
 * A search runs when the control loads, when the search button is clicked and when Enter is
 * pressed in the box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SQLServerDAL;

namespace BrameTo.BOM.User_Controls
{
    public partial class tbSearch : UserControl
    {
        public string id = "";
        /// <summary>
        /// The parent must be a MaterialsPage when id is "T" and a ProductPage otherwise. The cast
        /// uses as, so a mismatch leaves the field null.
        /// </summary>
        public tbSearch(object parent,string id)
        {
            InitializeComponent();
            DataColumn dc = null;
            dc = new DataColumn("imageicon", typeof(Image));
            dtt.Columns.Add(dc);
            dc = new DataColumn("Materials_code", typeof(string));
            dtt.Columns.Add(dc);
            dc = new DataColumn("Materials_name", typeof(string));
            dtt.Columns.Add(dc);
            dc = new DataColumn("MaterialsType_name", typeof(string));
            dtt.Columns.Add(dc);
            dc = new DataColumn("Materials_units", typeof(string));
            dtt.Columns.Add(dc);
            dc = new DataColumn("Materials_specification", typeof(string));
            dtt.Columns.Add(dc);
            dc = new DataColumn("user_realName", typeof(string));
            dtt.Columns.Add(dc);
            dc = new DataColumn("Materials_id", typeof(string));
            dtt.Columns.Add(dc);
            this.id = id;
            if (id == "T")
            {
                this.mp = parent as MaterialsPage;
            }
            else
            {
                this.pp = parent as ProductPage;
            }
        }

        private MaterialsPage mp;
        private ProductPage pp;
        private void AdvancedSearch_Click(object sender, EventArgs e)
        {
            if (id == "T")
            {
                dt = MaterialsLogic.SelectMaterialsByUser(SQLServer.Session.Session.GetUserValue.user_id,txtSearch.Text);
            }
            else 
            {
                dt = MaterialsLogic.SelecBOMWord(SQLServer.Session.Session.GetUserValue.user_id, txtSearch.Text);
            }
            // Only the designer's columns are shown, each matched to a result column by its
            // DataPropertyName.
            grdMaterials.AutoGenerateColumns = false;
            grdMaterials.DataSource = dt;
            if (grdMaterials.Rows.Count > 0)
            {
                // Clears the first row's default selection, so no row looks chosen before the user
                // picks one.
                grdMaterials.Rows[0].Selected = false;
            }
        }


        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return sent by the Enter key.
            if (e.KeyChar == 13)
            {
                AdvancedSearch_Click(null, null);
            }
        }

        private void tbSearch_Load(object sender, EventArgs e)
        {
           // Fills the grid when the control first loads, using whatever text the box holds at
           // that point.
           AdvancedSearch_Click(null, null);
        }

        private void grdMaterials_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex means the header row was double-clicked, so there is no record
            // to locate.
            if (e.RowIndex >= 0)
            {
               
                if (id == "T")
                {

                    // Reads the id from a hidden column, so it can be used even though the user
                    // never sees it.
                    string Materials_id = grdMaterials.Rows[e.RowIndex].Cells["txt_Materials_id"].Value.ToString();
                    mp.SelectTreeNode(Materials_id);
                    this.mp.Focus();
                }
                else
                {
                    string Product_id = grdMaterials.Rows[e.RowIndex].Cells["txt_Product_id"].Value.ToString();
                    pp.SelectTreeNode(Product_id);
                    this.pp.Focus();
                }
                
            }


        }

    }
}
