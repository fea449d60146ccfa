/*
 * Lets the user pick one inventory item: a class tree on the left filters a read-only grid of
 * items, and double-clicking a row stores that row's first cell in Session.strBmMCode and closes
 * the form. Each query first sets the shared Session.GetcfgString to the "erpcfg" entry and then
 * sets it back to "vdmcfg", so later code sees the "vdmcfg" connection again. Load builds the tree
 * and fills the grid with no filter. A mouse-down on the tree or a click on the magnifier reloads
 * the grid from the selected class and the search box text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BrameTo.BM.BM_Tree.BaseDataTree.MaterialClassification;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using BrameTo.Properties;

namespace BrameTo.BM.WindowPopup
{
    public partial class CreateBmPop_U8 : BasicForm1
    {
        /// <summary>
        /// Tree model over the class table, keyed on its cInvCCode column; created and assigned to
        /// the tree in Load.
        /// </summary>
        private DataTableTreeModel m_dataTableModel;
        /// <summary>
        /// Supplies the class table that populates the tree.
        /// </summary>
        private HG_BM_InventoryClassLogic _bmInClass = new HG_BM_InventoryClassLogic();
        /// <summary>
        /// Supplies the item rows for the grid through SelectBomByCreate(class, search text).
        /// </summary>
        private InventoryLogic_U8 iilogic = new InventoryLogic_U8();

        public CreateBmPop_U8()
        {
            InitializeComponent();
        }

        private void BMmateriel_Load(object sender, EventArgs e)
        {
            //切换到数据看连接
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            DataTable typetb = _bmInClass.SelectBmType();
            tree_Type.LoadOnDemand = true;
            tree_Type.SelectionMode = HG.Controls.TreeList.TreeSelectionMode.Multi;
            // Clearing NodeControls first leaves each node with exactly two parts: an icon bound
            // to its Icon property, then text bound to its Text property.
            tree_Type.NodeControls.Clear();
            HG.Controls.TreeList.NodeControls.NodeStateIcon icon = new HG.Controls.TreeList.NodeControls.NodeStateIcon();
            icon.DataPropertyName = "Icon";
            tree_Type.NodeControls.Add(icon);

            HG.Controls.TreeList.NodeControls.NodeTextBox tb = new HG.Controls.TreeList.NodeControls.NodeTextBox();
            tb.DataPropertyName = "Text";
            tree_Type.NodeControls.Add(tb);
            // The class table must be read while the "erpcfg" connection is active, which is why
            // the switch comes before SelectBmType.
            m_dataTableModel = new DataTableTreeModel(typetb,"cInvCCode");
            tree_Type.Model = m_dataTableModel;
            tree_Type.SelectionChanged += new System.EventHandler(this.tree_Type_SelectionChanged);

            //切换到模具库连接
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();

            // With auto-generation off, only the seven designer columns appear, bound by
            // DataPropertyName. Extra fields in the returned table stay hidden, and column 0 stays
            // cInvCode for the double-click handler.
            dt_materiel.AutoGenerateColumns = false;
            DataGridViewCellStyle alternatingRowsDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersDefaultCellStyle = new DataGridViewCellStyle();

            dt_materiel.AllowUserToAddRows = false;
            dt_materiel.AllowUserToDeleteRows = false;
            alternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.LightCyan;
            dt_materiel.AlternatingRowsDefaultCellStyle = alternatingRowsDefaultCellStyle;
            dt_materiel.BackgroundColor = System.Drawing.Color.White;
            dt_materiel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dt_materiel.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            columnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            columnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(211, 223, 240);
            columnHeadersDefaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(134)));
            columnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            columnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dt_materiel.ColumnHeadersDefaultCellStyle = columnHeadersDefaultCellStyle;
            dt_materiel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dt_materiel.EnableHeadersVisualStyles = false;
            dt_materiel.GridColor = SystemColors.GradientInactiveCaption;
            dt_materiel.ReadOnly = true;
            dt_materiel.RowHeadersVisible = false;
            dt_materiel.RowTemplate.Height = 20;
            dt_materiel.RowTemplate.ReadOnly = true;

            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            // Empty class and empty text are the same arguments the search handler sends when no
            // node is selected, so the first view is the unfiltered list.
            dt_materiel.DataSource =iilogic.SelectBomByCreate("","");

            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();

            // Cleared on load so it stays empty unless a row is double-clicked before the form
            // closes.
            Session.strBmMCode = "";

        }



        private void tree_Type_SelectionChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// The query runs on mouse down, after the tree has already selected the clicked node.
        /// </summary>
        private void tree_Type_MouseDown(object sender, MouseEventArgs e)
        {
            if (tree_Type.SelectedNode != null)
            {
                HG.Controls.TreeList.TreeNodeAdv node = tree_Type.SelectedNode;

                DataRowNode Data = node.Tag as DataRowNode;

                Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
                // The first field of the node's backing data row is the class filter, combined
                // with whatever is in the search box. For example, with a class selected and text
                // typed, the grid shows only matching items of that class.
                dt_materiel.DataSource = iilogic.SelectBomByCreate(Data.Row[0].ToString(), txt_Serch.Texts);

                Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();

            }
        }

        private void pic_Serch_Click(object sender, EventArgs e)
        {
            if (tree_Type.SelectedNode != null)
            {
                HG.Controls.TreeList.TreeNodeAdv node = tree_Type.SelectedNode;

                DataRowNode Data = node.Tag as DataRowNode;

                Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
                dt_materiel.DataSource = iilogic.SelectBomByCreate(Data.Row[0].ToString(), txt_Serch.Texts);

                Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            }
            else
            {
                Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
                // With no class selected, the search covers all classes and filters on the text
                // alone.
                dt_materiel.DataSource = iilogic.SelectBomByCreate("", txt_Serch.Texts);

                Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();

            }
        }

        private void dt_materiel_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row. Returning here keeps the form open and leaves
            // strBmMCode unchanged.
            if (e.RowIndex < 0 || dt_materiel.CurrentRow == null)
            {
                return;
            }
            Session.strBmMCode = dt_materiel.CurrentRow.Cells[0].Value.ToString();
            this.Close();
        }
     
    }
}
