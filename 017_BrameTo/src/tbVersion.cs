/*
 * Shows the version records of the BOM node selected in the main form's product tree, in a
 * read-only grid. BindVersion runs on load and is public, so it can be called again to refresh the
 * grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BrameTo
{
    public partial class tbVersion : UserControl
    {
        public tbVersion()
        {
            InitializeComponent();
        }

        private void tbVersion_Load(object sender, EventArgs e)
        {
            this.BindVersion();
        }

        public void BindVersion()
        {
            // Works only when hosted in a form of type HGMainInterface. With no node selected, the grid keeps
            // its previous rows.
            if ((this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode != null)
            {
                // Nodes whose BOMID begins with "T" are skipped, which also leaves the grid
                // unchanged.
                if (((HG.Controls.BaseItem)(this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID.Substring(0, 1) != "T")
                {
                    DataTable dt = new DataTable();
                    dt = versionLogic.SelectVersionView(((HG.Controls.BaseItem)(this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID);
                    // Only the designer's columns appear.
                    grdBOMVersion.AutoGenerateColumns = false;
                    grdBOMVersion.DataSource = dt;
                }
            }
        }

        private void grdBOMVersion_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (grdBOMVersion.Rows.Count > 0)
            {
                // Runs after every rebinding, so no row looks chosen after a refresh.
                grdBOMVersion.Rows[0].Selected = false;
            }
        }

    }
}
