namespace BrameTo.BM.User_Controls
{
    partial class MaterialsView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaterialsView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel_left = new System.Windows.Forms.Panel();
            this.tree_Type = new CALRIVAN.Controls.TreeList.TreeViewAdv();
            this.panel_to = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.BtnOK = new System.Windows.Forms.ToolStripButton();
            this.BtnCancel = new System.Windows.Forms.ToolStripButton();
            this.AdvancedSearch = new System.Windows.Forms.ToolStripButton();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.panel_right = new System.Windows.Forms.Panel();
            this.grdSelectMaterials = new System.Windows.Forms.DataGridView();
            this.grdMaterials = new System.Windows.Forms.DataGridView();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel_left.SuspendLayout();
            this.panel_to.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.panel_right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterials)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel_left);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel_to);
            this.splitContainer1.Panel2.Controls.Add(this.panel_right);
            this.splitContainer1.Size = new System.Drawing.Size(847, 579);
            this.splitContainer1.SplitterDistance = 193;
            this.splitContainer1.TabIndex = 30;
            // 
            // panel_left
            // 
            this.panel_left.Controls.Add(this.tree_Type);
            this.panel_left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_left.Location = new System.Drawing.Point(0, 0);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new System.Drawing.Size(193, 579);
            this.panel_left.TabIndex = 27;
            // 
            // tree_Type
            // 
            this.tree_Type.BackColor = System.Drawing.SystemColors.Window;
            this.tree_Type.DefaultToolTipProvider = null;
            this.tree_Type.DragDropMarkColor = System.Drawing.Color.Black;
            this.tree_Type.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tree_Type.Location = new System.Drawing.Point(0, 0);
            this.tree_Type.Model = null;
            this.tree_Type.Name = "tree_Type";
            this.tree_Type.SelectedNode = null;
            this.tree_Type.Size = new System.Drawing.Size(0, 0);
            this.tree_Type.TabIndex = 0;
            // 
            // panel_to
            // 
            this.panel_to.Controls.Add(this.label2);
            this.panel_to.Controls.Add(this.toolStrip);
            this.panel_to.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_to.Location = new System.Drawing.Point(0, 0);
            this.panel_to.Name = "panel_to";
            this.panel_to.Size = new System.Drawing.Size(650, 33);
            this.panel_to.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(120, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(275, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "双击物料可添加到BOM下，右键单击子件可移除子件";
            // 
            // toolStrip
            // 
            this.toolStrip.AutoSize = false;
            this.toolStrip.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnOK,
            this.BtnCancel,
            this.AdvancedSearch,
            this.txtSearch});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(650, 33);
            this.toolStrip.TabIndex = 2;
            this.toolStrip.Text = "toolStrip1";
            // 
            // BtnOK
            // 
            this.BtnOK.Image = ((System.Drawing.Image)(resources.GetObject("BtnOK.Image")));
            this.BtnOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(52, 30);
            this.BtnOK.Text = "确定";
            // 
            // BtnCancel
            // 
            this.BtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("BtnCancel.Image")));
            this.BtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(52, 30);
            this.BtnCancel.Text = "取消";
            // 
            // AdvancedSearch
            // 
            this.AdvancedSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.AdvancedSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AdvancedSearch.Image = global::BrameTo.Properties.Resources.zoom;
            this.AdvancedSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AdvancedSearch.Name = "AdvancedSearch";
            this.AdvancedSearch.Size = new System.Drawing.Size(23, 30);
            this.AdvancedSearch.Text = "搜索";
            // 
            // txtSearch
            // 
            this.txtSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(200, 33);
            // 
            // panel_right
            // 
            this.panel_right.Controls.Add(this.grdSelectMaterials);
            this.panel_right.Controls.Add(this.grdMaterials);
            this.panel_right.Location = new System.Drawing.Point(0, 38);
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new System.Drawing.Size(745, 585);
            this.panel_right.TabIndex = 28;
            // 
            // grdSelectMaterials
            // 
            this.grdSelectMaterials.AllowUserToAddRows = false;
            this.grdSelectMaterials.AllowUserToDeleteRows = false;
            this.grdSelectMaterials.AllowUserToResizeRows = false;
            this.grdSelectMaterials.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSelectMaterials.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdSelectMaterials.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSelectMaterials.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdSelectMaterials.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdSelectMaterials.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdSelectMaterials.Location = new System.Drawing.Point(0, 281);
            this.grdSelectMaterials.Name = "grdSelectMaterials";
            this.grdSelectMaterials.RowTemplate.Height = 23;
            this.grdSelectMaterials.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSelectMaterials.Size = new System.Drawing.Size(745, 304);
            this.grdSelectMaterials.TabIndex = 7;
            // 
            // grdMaterials
            // 
            this.grdMaterials.AllowUserToAddRows = false;
            this.grdMaterials.AllowUserToDeleteRows = false;
            this.grdMaterials.AllowUserToResizeRows = false;
            this.grdMaterials.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMaterials.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdMaterials.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMaterials.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdMaterials.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdMaterials.Location = new System.Drawing.Point(0, 0);
            this.grdMaterials.Name = "grdMaterials";
            this.grdMaterials.ReadOnly = true;
            this.grdMaterials.RowHeadersVisible = false;
            this.grdMaterials.RowTemplate.Height = 23;
            this.grdMaterials.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMaterials.Size = new System.Drawing.Size(745, 282);
            this.grdMaterials.TabIndex = 6;
            // 
            // MaterialsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "MaterialsView";
            this.Size = new System.Drawing.Size(847, 579);
            this.Load += new System.EventHandler(this.MaterialsView_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel_left.ResumeLayout(false);
            this.panel_to.ResumeLayout(false);
            this.panel_to.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.panel_right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterials)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel_left;
        private CALRIVAN.Controls.TreeList.TreeViewAdv tree_Type;
        private System.Windows.Forms.Panel panel_to;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton BtnOK;
        private System.Windows.Forms.ToolStripButton BtnCancel;
        private System.Windows.Forms.ToolStripButton AdvancedSearch;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.Panel panel_right;
        private System.Windows.Forms.DataGridView grdSelectMaterials;
        private System.Windows.Forms.DataGridView grdMaterials;
    }
}
