/*
 * Lets the user pick one inventory item by browsing a tree of material classes on the left and a
 * read-only item grid on the right. On load, SelectBmType's table is wrapped in a
 * DataTableTreeModel keyed on "cInvCCode" and shown with an icon and text per node, and the grid
 * is filled by SelectInventory("01", ""). Pressing the mouse on the tree or clicking the magnifier
 * refills the grid with SelectInventory, passing the selected node's first data column and the
 * search text. Each query runs with the shared Session.GetcfgString set to the "erpcfg" entry of
 * strErpCfg and is followed by setting it to "vdmcfg". A double-click stores the row's code and
 * name in Session.strBmMCode and strBmMName and closes the form.
 */
using BrameTo.BM.BM_Tree.BaseDataTree.MaterialClassification;
using BrameTo.Properties;
using Calrivan.SQLServer.Logic;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BrameTo.WindowPopup;
using BrameTo.BM.WindowPopup;

namespace BrameTo.BM.WindowPopup
{
    /// <summary>
    /// 物料和物料分类
    /// </summary>
    public class BMmateriel : BasicForm1
    {
        #region Private Variable

        /// <summary>
        /// Supplies the class table that feeds the tree; it is called only once, in the load
        /// handler.
        /// </summary>
        HG_BM_InventoryClassLogic _bmInClass = new HG_BM_InventoryClassLogic();
        /// <summary>
        /// Built in the load handler and set as the tree's model; it stays null until the form has
        /// loaded.
        /// </summary>
        private BrameTo.BM.BM_Tree.BaseDataTree.MaterialClassification.DataTableTreeModel m_dataTableModel = null;
        /// <summary>
        /// Item query used by the load, tree mouse-down and search handlers; its result is bound
        /// straight to dt_materiel.
        /// </summary>
        InventoryLogic iilogic = new InventoryLogic();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dt_materiel;
        private System.Windows.Forms.PictureBox pic_Serch;
        private System.Windows.Forms.Label label1;
        private BasicTextBox txt_Serch;
        private CALRIVAN.Controls.TreeList.TreeViewAdv tree_Type;
        /// <summary>
        /// Column order matters: the double-click handler reads the code by index 0, which is this
        /// column, but reads the name by the column name "cInvName".
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cInvCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn cInvAddCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn cInvName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cInvStd;
        private System.Windows.Forms.DataGridViewTextBoxColumn cInvCCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dEDate;
        #endregion
        #region Constractor

        public BMmateriel()
        {
            InitializeComponent();
        }
        #endregion
        #region Event Methods
        /// <summary>
        /// 加载物料和物料分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BMmateriel_Load(object sender, EventArgs e)
        {
            // The tree's table and, further down, the grid's table are both fetched while
            // GetcfgString holds "erpcfg"; it is set back to "vdmcfg" between the two fetches and
            // after the second.
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            DataTable dt = _bmInClass.SelectBmType();
            // LoadOnDemand and multi-selection are set before the model is attached, and the node
            // controls are cleared first so that only the icon and text controls added below draw
            // each node.
            tree_Type.LoadOnDemand = true;
            tree_Type.SelectionMode = CALRIVAN.Controls.TreeList.TreeSelectionMode.Multi;
            tree_Type.NodeControls.Clear();

            CALRIVAN.Controls.TreeList.NodeControls.NodeStateIcon nstateIcon = new CALRIVAN.Controls.TreeList.NodeControls.NodeStateIcon();
            // The icon and text controls read properties named "Icon" and "Text" from each node
            // the model returns.
            nstateIcon.DataPropertyName = "Icon";
            tree_Type.NodeControls.Add(nstateIcon);

            CALRIVAN.Controls.TreeList.NodeControls.NodeTextBox ntextBox = new CALRIVAN.Controls.TreeList.NodeControls.NodeTextBox();
            ntextBox.DataPropertyName = "Text";
            tree_Type.NodeControls.Add(ntextBox);

            // "cInvCCode" is the column name handed to the model; the mouse-down and search
            // handlers read a node's row by index 0, not by this name.
            m_dataTableModel = new BrameTo.BM.BM_Tree.BaseDataTree.MaterialClassification.DataTableTreeModel(dt, "cInvCCode");
            this.tree_Type.Model = m_dataTableModel;
            // The handler is empty, so a selection change alone does not refresh the grid;
            // refreshing happens on tree mouse-down and on the magnifier click.
            tree_Type.SelectionChanged += new EventHandler(tree_Type_SelectionChanged);
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
            //物料dataGridView显示
            #region dataGridView 样式

            dt_materiel.AutoGenerateColumns = false;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            //*****************DataGridView控件使用的属性*****************
            dt_materiel.AllowUserToAddRows = false;         ///禁止用户添加行
            dt_materiel.AllowUserToDeleteRows = false;      ///禁止用户删除行
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            dt_materiel.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dt_materiel.BackgroundColor = System.Drawing.Color.White;
            dt_materiel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dt_materiel.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dt_materiel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            dt_materiel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dt_materiel.EnableHeadersVisualStyles = false;
            dt_materiel.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dt_materiel.ReadOnly = true;
            dt_materiel.RowHeadersVisible = false;
            dt_materiel.RowTemplate.Height = 20;
            dt_materiel.RowTemplate.ReadOnly = true;
            #endregion

            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            // The first fill passes "01" and an empty search text, so the grid has rows before any
            // tree node is chosen.
            dt_materiel.DataSource = iilogic.SelectInventory("01","");
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString(); 
            // Cleared on every load, so strBmMCode stays empty unless the double-click handler
            // below sets it while this form is open.
            SQLServer.Session.Session.strBmMCode = "";
        }
        private void tree_Type_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads whatever SelectedNode holds when the mouse is pressed, and queries nothing if
        /// there is none. For example, a node whose row starts with "0101" and the search text
        /// "bolt" give SelectInventory("0101", "bolt").
        /// </summary>
        private void tree_Type_MouseDown(object sender, MouseEventArgs e)
        {
            if (tree_Type.SelectedNode != null)
            {
                DataRowNode rowNodes = tree_Type.SelectedNode.Tag as DataRowNode;
                SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
                dt_materiel.DataSource = iilogic.SelectInventory(rowNodes.Row[0].ToString(), txt_Serch.Texts);
                SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
            }  
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_Serch_Click(object sender, EventArgs e)
        {
            // Search depends on a tree node: with none selected the click does nothing, even if
            // text was typed; with one selected it runs the same query as the tree mouse-down
            // handler.
            if (tree_Type.SelectedNode != null)
            {
                DataRowNode rowNodes = tree_Type.SelectedNode.Tag as DataRowNode;
                SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
                dt_materiel.DataSource = iilogic.SelectInventory(rowNodes.Row[0].ToString(), txt_Serch.Texts);
                SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
            } 
        }

        private void dt_materiel_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // No current row means an empty grid; returning keeps the session fields as they are
            // and the form open.
            if (dt_materiel.CurrentRow == null)
            {
                return;
            }
            // By designer order, Cells[0] is the cInvCode column; the name is fetched by column
            // name, so only the code depends on column position.
            SQLServer.Session.Session.strBmMCode = dt_materiel.CurrentRow.Cells[0].Value.ToString();
            SQLServer.Session.Session.strBmMName = dt_materiel.CurrentRow.Cells["cInvName"].Value.ToString();
            this.Close();
        }
        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The left group box is docked left at 200 px and filled by the tree; the right group box
        /// fills the remaining 606 px, with the search row above a grid docked to the bottom at 384
        /// px high.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BMmateriel));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tree_Type = new CALRIVAN.Controls.TreeList.TreeViewAdv();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pic_Serch = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Serch = new BasicTextBox();
            this.dt_materiel = new System.Windows.Forms.DataGridView();
            this.cInvCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cInvAddCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cInvName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cInvStd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cInvCCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dEDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Serch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_materiel)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tree_Type);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 427);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tree_Type
            // 
            this.tree_Type.BackColor = System.Drawing.SystemColors.Window;
            this.tree_Type.DefaultToolTipProvider = null;
            this.tree_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_Type.DragDropMarkColor = System.Drawing.Color.Black;
            this.tree_Type.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tree_Type.Location = new System.Drawing.Point(3, 17);
            this.tree_Type.Model = null;
            this.tree_Type.Name = "tree_Type";
            this.tree_Type.SelectedNode = null;
            this.tree_Type.Size = new System.Drawing.Size(194, 407);
            this.tree_Type.TabIndex = 4;
            this.tree_Type.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tree_Type_MouseDown);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.AliceBlue;
            this.groupBox2.Controls.Add(this.pic_Serch);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txt_Serch);
            this.groupBox2.Controls.Add(this.dt_materiel);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(200, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(606, 427);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // pic_Serch
            // 
            this.pic_Serch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_Serch.Image = BrameTo.Properties.Resources.magnifier;
            this.pic_Serch.Location = new System.Drawing.Point(236, 14);
            this.pic_Serch.Name = "pic_Serch";
            this.pic_Serch.Size = new System.Drawing.Size(17, 18);
            this.pic_Serch.TabIndex = 6;
            this.pic_Serch.TabStop = false;
            this.pic_Serch.Click += new System.EventHandler(this.pic_Serch_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "搜索物料";
            // 
            // txt_Serch
            // 
            this.txt_Serch.BackColor = System.Drawing.Color.Transparent;
            this.txt_Serch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Serch.IfWordWrap = false;
            this.txt_Serch.IsPass = false;
            this.txt_Serch.Location = new System.Drawing.Point(80, 12);
            this.txt_Serch.Multi = false;
            this.txt_Serch.Name = "txt_Serch";
            this.txt_Serch.ReadOn = false;
            this.txt_Serch.Size = new System.Drawing.Size(150, 22);
            this.txt_Serch.TabIndex = 7;
            this.txt_Serch.Texts = "";
            // 
            // dt_materiel
            // 
            this.dt_materiel.AllowUserToAddRows = false;
            this.dt_materiel.AllowUserToDeleteRows = false;
            this.dt_materiel.AllowUserToResizeRows = false;
            this.dt_materiel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dt_materiel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cInvCode,
            this.cInvAddCode,
            this.cInvName,
            this.cInvStd,
            this.cInvCCode,
            this.dSDate,
            this.dEDate});
            this.dt_materiel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dt_materiel.Location = new System.Drawing.Point(3, 40);
            this.dt_materiel.Name = "dt_materiel";
            this.dt_materiel.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dt_materiel.RowTemplate.Height = 23;
            this.dt_materiel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dt_materiel.Size = new System.Drawing.Size(600, 384);
            this.dt_materiel.TabIndex = 0;
            this.dt_materiel.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dt_materiel_CellDoubleClick);
            // 
            // cInvCode
            // 
            this.cInvCode.DataPropertyName = "cInvCode";
            this.cInvCode.HeaderText = "存货编码";
            this.cInvCode.Name = "cInvCode";
            // 
            // cInvAddCode
            // 
            this.cInvAddCode.DataPropertyName = "cInvAddCode";
            this.cInvAddCode.HeaderText = "存货代码";
            this.cInvAddCode.Name = "cInvAddCode";
            // 
            // cInvName
            // 
            this.cInvName.DataPropertyName = "cInvName";
            this.cInvName.HeaderText = "存货名称";
            this.cInvName.Name = "cInvName";
            // 
            // cInvStd
            // 
            this.cInvStd.DataPropertyName = "cInvStd";
            this.cInvStd.HeaderText = "规格型号";
            this.cInvStd.Name = "cInvStd";
            // 
            // cInvCCode
            // 
            this.cInvCCode.DataPropertyName = "cInvCCode";
            this.cInvCCode.HeaderText = "存货大类编码";
            this.cInvCCode.Name = "cInvCCode";
            // 
            // dSDate
            // 
            this.dSDate.DataPropertyName = "dSDate";
            this.dSDate.HeaderText = "启用日期";
            this.dSDate.Name = "dSDate";
            // 
            // dEDate
            // 
            this.dEDate.DataPropertyName = "dEDate";
            this.dEDate.HeaderText = "停用日期";
            this.dEDate.Name = "dEDate";
            // 
            // BMmateriel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(806, 427);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BMmateriel";
            this.Text = "物料";
            this.Load += new System.EventHandler(this.BMmateriel_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Serch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_materiel)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
