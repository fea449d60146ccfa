using System;
using System.Data;
using System.Windows.Forms;
using org.in2bits.MyXls;
using System.Diagnostics;           //用于调用windows 的一些方法或命令
using Calrivan.SQLServer.Logic;

namespace BrameTo
{
    public partial class MaterialsAll : UserControl
    {
        public MaterialsAll()
        {
            InitializeComponent();
        }
        RENTANEX_MCategoryLogic MCategoryLogic = new RENTANEX_MCategoryLogic();
        private void MaterialsAll_Load(object sender, EventArgs e)
        {
           
            BinMatMaterials();

        }

        public void BinMatMaterials()
        {
            // Only category nodes, named with a leading "C", reload the grid, and the rest of the
            // name is the category key: "C12" queries "12". Other selections leave the grid
            // unchanged. The panel must sit in a form of type HGMainInterface.
            if ((this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.MaterialsPage.treeMaterials.SelectedNode != null
             && (this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.MaterialsPage.treeMaterials.SelectedNode.Name.Substring(0, 1).ToString() == "C")
            {
                DataTable dt = MCategoryLogic.SelectAllMaterials((this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.MaterialsPage.treeMaterials.SelectedNode.Name.Substring(1));
                // Shows only the designer columns, matched by DataPropertyName.
                grdCateDriver.AutoGenerateColumns = false;
                grdCateDriver.DataSource = dt;
            }
        }

        private void grdCateDriver_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (grdCateDriver.Rows.Count > 0)
            {
                // Clears the first-row selection the grid makes after binding.
                grdCateDriver.Rows[0].Selected = false;
            }
        }

        private void btCaterefresh_Click(object sender, EventArgs e)
        {
            BinMatMaterials();
        }
    }
}
