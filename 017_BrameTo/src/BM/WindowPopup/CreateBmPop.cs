/*
 * Lets the user pick an inventory item: a tree of inventory classes on the left narrows a
 * read-only item grid on the right, and a search box narrows it further. Each query sets
 * Session.GetcfgString to the "erpcfg" entry first and puts "vdmcfg" back afterwards. Loading
 * builds the tree from HG_BM_InventoryClassLogic.SelectBmType, fills the grid from
 * SelectBomByCreate with empty arguments, and clears Session.strBmMCode. A mouse press on the tree
 * reloads the grid through SelectBomByCreate, the search icon reloads it through SelectInventory,
 * and double-clicking a row stores its first cell in Session.strBmMCode and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SQLServer.Session;
using Calrivan.SQLServer.Logic;
using BrameTo.BM.BM_Tree.BaseDataTree.MaterialClassification;

namespace BrameTo.BM.WindowPopup
{
    public partial class CreateBmPop : BrameTo.BasicForm1
    {
        /// <summary>
        /// Tree model built on load from the class table with "cInvCCode" as its key column, then
        /// assigned to tree_Type.Model.
        /// </summary>
        DataTableTreeModel m_dataTableModel;
        Calrivan.SQLServer.Logic.HG_BM_InventoryClassLogic _bmInClass = new HG_BM_InventoryClassLogic();
        /// <summary>
        /// Shared by the load, tree and search handlers for every item query.
        /// </summary>
        InventoryLogic iilogic = new InventoryLogic();
        public CreateBmPop()
        {
            InitializeComponent();
        }

        private void BMmateriel_Load(object sender, EventArgs e)
        {
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            DataTable dt = _bmInClass.SelectBmType();

            tree_Type.LoadOnDemand = true;
            tree_Type.SelectionMode = HG.Controls.TreeList.TreeSelectionMode.Multi;
            // Cleared first so the tree shows exactly the two controls added next: an icon bound
            // to each node's Icon property and text bound to its Text property.
            tree_Type.NodeControls.Clear();

            HG.Controls.TreeList.NodeControls.NodeStateIcon icon = new HG.Controls.TreeList.NodeControls.NodeStateIcon();
            icon.DataPropertyName = "Icon";
            tree_Type.NodeControls.Add(icon);

            HG.Controls.TreeList.NodeControls.NodeTextBox textBox = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            textBox.DataPropertyName = "Text";
            tree_Type.NodeControls.Add(textBox);
            m_dataTableModel = new DataTableTreeModel(dt, "cInvCCode");
            tree_Type.Model = m_dataTableModel;
            tree_Type.SelectionChanged += new EventHandler(tree_Type_SelectionChanged);

            // The class query is done; "vdmcfg" is restored here and "erpcfg" is set again just
            // before the item query, so each query is wrapped on its own.
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            
            this.dt_materiel.AutoGenerateColumns = false;

            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();

            this.dt_materiel.AllowUserToAddRows = false;
            this.dt_materiel.AllowUserToDeleteRows = false;
            dataGridViewCellStyle.BackColor = Color.LightCyan;
            this.dt_materiel.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            this.dt_materiel.BackgroundColor = Color.White;
            this.dt_materiel.BorderStyle = BorderStyle.Fixed3D;
            this.dt_materiel.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(211, 223, 240);
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = Color.Navy;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            this.dt_materiel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dt_materiel.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dt_materiel.EnableHeadersVisualStyles = false;
            this.dt_materiel.GridColor = SystemColors.GradientInactiveCaption;
            this.dt_materiel.ReadOnly = true;
            this.dt_materiel.RowHeadersVisible = false;
            this.dt_materiel.RowTemplate.Height = 20;
            this.dt_materiel.RowTemplate.ReadOnly = true;

            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();

            // Both arguments are empty because no class is selected and no search text is typed
            // yet.
            this.dt_materiel.DataSource = iilogic.SelectBomByCreate("", "");


            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();

            // Cleared so that closing the form without a double-click leaves no code from an
            // earlier pick.
            Session.strBmMCode = "";


        }

        private void tree_Type_SelectionChanged(object sender, EventArgs e)
        {

        }
        private void tree_Type_MouseDown(object sender, MouseEventArgs e)
        {
            // Only SelectedNode is read, even though the tree allows multiple selection; the first
            // column of that node's DataRowNode row becomes the class argument, together with the
            // current search text.
            if (this.tree_Type.SelectedNode != null)
            {
                DataRowNode rowNode = this.tree_Type.SelectedNode.Tag as DataRowNode;

                Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();

                this.dt_materiel.DataSource = iilogic.SelectBomByCreate(rowNode.Row[0].ToString(), this.txt_Serch.Texts); 

                Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            
            }
        }

        private void pic_Serch_Click(object sender, EventArgs e)
        {
            // With a node selected, the search is limited to that node's class; otherwise the
            // class argument is empty and only the typed text is passed. This handler calls
            // SelectInventory, whereas the tree handler calls SelectBomByCreate.
            if (this.tree_Type.SelectedNode != null)
            {
                DataRowNode rowNode = this.tree_Type.SelectedNode.Tag as DataRowNode;

                Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();

                this.dt_materiel.DataSource = iilogic.SelectInventory(rowNode.Row[0].ToString(), this.txt_Serch.Texts);
                Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            }
            else
            {
                Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
                this.dt_materiel.DataSource = iilogic.SelectInventory("", this.txt_Serch.Texts);
                Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            }
        }

        private void dt_materiel_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a double-click on the column header, so header clicks are
            // ignored, as is a grid with no current row.
            if (e.RowIndex < 0 || dt_materiel.CurrentRow == null)
            {
                return;
            }
            // Cell 0 is cInvCode, the first column added in InitializeComponent, so the item code
            // is what gets stored.
            Session.strBmMCode = dt_materiel.CurrentRow.Cells[0].Value.ToString();


            this.Close();
        }



    }
}
