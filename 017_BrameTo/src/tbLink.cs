/*
 * Shows the borrowed-materials rows for the node selected in one of the main form's trees. The
 * field ifProduct chooses the product tree or the materials tree. BindBomFile-style binding
 * happens in BindBorrow: it takes the id from the selected node, queries ProductLogic.SelectBorrow
 * with that id and the flag, and binds the result to grdBorrow. Clicking a row enables Locate,
 * which moves the product tree to that row's hidden Product_id. The control's parent form must be
 * an HGMainInterface.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;

namespace BrameTo
{
    /// <summary>
    /// 工程借用物料
    /// </summary>
    public partial class tbLink : System.Windows.Forms.UserControl
    {
        RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();

        /// <summary>
        /// 如果是产品相关则为true，如果是物料相关为false
        /// </summary>
        public bool ifProduct = true;

        /// <summary>
        /// 构造函数
        /// </summary>
        public tbLink()
        {
            InitializeComponent();
        }

        #region 事件
        /// <summary>
        /// 工程借用物料加载
        /// </summary>
        private void tbLink_Load(object sender, EventArgs e)
        {
            // Runs only at load; to follow later tree selections, the caller must call BindBorrow
            // again.
            BindBorrow();//绑定工程借用物料
        }
        #endregion

        #region 工程借用物料
        /// <summary>
        /// 绑定工程借用物料
        /// </summary>
        public void BindBorrow()
        {
            // Nothing is bound unless the tree the id comes from (product tree or materials tree)
            // has a selected node.
            if (ifProduct ? ((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode != null
                : ((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.MaterialsPage.treeMaterials.SelectedNode != null)
            {
                string id = "";
                if (ifProduct)
                {
                    // The product tree keeps its id in the BOMID of the node's Tag.
                    id = ((HG.Controls.BaseItem)((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID;
                }
                else
                {
                    // The materials tree keeps its id in the node's Name.
                    id = ((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.MaterialsPage.treeMaterials.SelectedNode.Name;
                }

                // Ids starting with "T" are not queried, and the grid keeps its previous rows.
                if (id != "" && id.Substring(0, 1) != "T"&&id!="")
                {

                    //查找工程借用物料
                    DataTable borrowTable = new DataTable();
                    // The flag is passed through, so the query knows which kind of id it receives.
                    borrowTable = ProductLogic.SelectBorrow(id, ifProduct);
                    // Keeps only the designer columns. BorrowProduct_id stays hidden but bound,
                    // and Locate reads it.
                    grdBorrow.AutoGenerateColumns = false;
                    this.grdBorrow.DataSource = borrowTable;
                    // Locate stays off after a rebind until a row is clicked.
                    this.btnBorrowLocation.Enabled = false;//定位
                }
            }
        }

        //工程借用物料数据绑定
        private void grdBorrow_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (grdBorrow.Rows.Count > 0)
            {
                // Clears the default first-row selection so no row looks chosen while Locate is
                // disabled.
                grdBorrow.Rows[0].Selected = false;
            }
        }

        //工程借用物料单元格单击
        private void grdBorrow_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1 and is ignored.
            if (e.RowIndex >= 0)
            {
                this.btnBorrowLocation.Enabled = true;//定位
            }
        }

        //工程借用物料定位
        private void btnBorrowLocation_Click(object sender, EventArgs e)
        {
            ((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.pic_ProductPage.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            ((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.pic_MaterialsPage.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            ((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.ProductPage.BringToFront();
            ((HGMainInterface)this.Parent.FindForm()).BmIndex.bomIndex.ProductPage.TreeLocation(grdBorrow.Rows[grdBorrow.CurrentCell.RowIndex].Cells["BorrowProduct_id"].Value.ToString());
        }
        #endregion
    }
}
