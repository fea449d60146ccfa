/*
 * Searches projects by name and shows the matches in a grid. Double-clicking a row passes its
 * project id to the owning Project so that it selects the matching tree node. A search runs on
 * load, on the toolbar button and on Enter in the text box. Each search replaces dt with the query
 * result, adds an icon column to it and rebinds the grid. Grid column names do not match their
 * data: the DataPropertyName values are project fields such as ProjectNumer, ProjectName and
 * ProjectID.
 */
namespace BrameTo.Project
{
    using Calrivan.SQLServer.Logic;
    using BrameTo.Properties;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class tbSearch : UserControl
    {
        private IContainer components;
        private DataGridView grdMaterials;
        private ToolStrip toolStrip;
        private ToolStripButton AdvancedSearch;
        private ToolStripTextBox txtSearch;
        private DataGridViewImageColumn txt_imageicon;
        private DataGridViewTextBoxColumn txt_Materials_code;
        private DataGridViewTextBoxColumn txt_Materials_name;
        private DataGridViewTextBoxColumn txt_MaterialsType_name;
        private DataGridViewTextBoxColumn txt_Materials_units;
        private DataGridViewTextBoxColumn txt_Materials_specification;
        private DataGridViewTextBoxColumn txt_user_realName;
        private DataGridViewTextBoxColumn clProjectID;
        private RENTANEX_MaterialsLogic MaterialsLogic = new RENTANEX_MaterialsLogic();
        private RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();
        private RENTANEX_ProductCateLogic ProductCateLogic = new RENTANEX_ProductCateLogic();
        private RENTANEX_PermissionsLogic PermLogic = new RENTANEX_PermissionsLogic();
        private HG_PJ_ProjectLogic PJlogic = new HG_PJ_ProjectLogic();
        private DataTable dtt = new DataTable();
        private DataTable dt = new DataTable();
        private MaterialsPage mp;
        /// <summary>
        /// Set from the constructor's parent; a parent of any other type leaves this null, yet the
        /// double-click handler calls it.
        /// </summary>
        private Project pp;
        public string id = "";

        /// <summary>
        /// id is stored only for callers, since no method here reads it.
        /// </summary>
        public tbSearch(object parent, string id)
        {
            this.InitializeComponent();
            DataColumn column = null;
            column = new DataColumn("imageicon", typeof(Image));
            this.dtt.Columns.Add(column);
            column = new DataColumn("ProjectName", typeof(string));
            this.dtt.Columns.Add(column);
            column = new DataColumn("ProjectNumer", typeof(string));
            this.dtt.Columns.Add(column);
            column = new DataColumn("MaterialsType_name", typeof(string));
            this.dtt.Columns.Add(column);
            column = new DataColumn("Materials_units", typeof(string));
            this.dtt.Columns.Add(column);
            column = new DataColumn("Materials_specification", typeof(string));
            this.dtt.Columns.Add(column);
            column = new DataColumn("user_realName", typeof(string));
            this.dtt.Columns.Add(column);
            column = new DataColumn("Materials_id", typeof(string));
            this.dtt.Columns.Add(column);
            this.id = id;
            this.pp = parent as Project;
        }

        /// <summary>
        /// Queries GetProjectNamelike with the current text and adds an imageicon column. It then
        /// gives every row the same Image loaded once from Resources\bullet_edit.png under the
        /// startup path; Image.FromFile throws if that file is absent. After binding it deselects
        /// the first row so nothing appears picked.
        /// </summary>
        private void AdvancedSearch_Click(object sender, EventArgs e)
        {
            this.dt = this.PJlogic.GetProjectNamelike(this.txtSearch.Text);
            DataColumn column = new DataColumn("imageicon", typeof(Image));
            this.dt.Columns.Add(column);
            Image image = Image.FromFile(Application.StartupPath + @"\Resources\bullet_edit.png");
            for (int i = 0; i < this.dt.Rows.Count; i++)
            {
                this.dt.Rows[i]["imageicon"] = image;
            }
            this.grdMaterials.AutoGenerateColumns = false;
            this.grdMaterials.DataSource = this.dt;
            if (this.grdMaterials.Rows.Count > 0)
            {
                this.grdMaterials.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// Header clicks have RowIndex -1 and are ignored. The hidden clProjectID column supplies
        /// the key handed to the parent, which is then focused.
        /// </summary>
        private void grdMaterials_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                string selectedKey = this.grdMaterials.Rows[e.RowIndex].Cells["clProjectID"].Value.ToString();
                this.pp.SelectTreeNode(selectedKey);
                this.pp.Focus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            this.grdMaterials = new DataGridView();
            this.toolStrip = new ToolStrip();
            this.AdvancedSearch = new ToolStripButton();
            this.txtSearch = new ToolStripTextBox();
            this.txt_imageicon = new DataGridViewImageColumn();
            this.txt_Materials_code = new DataGridViewTextBoxColumn();
            this.txt_Materials_name = new DataGridViewTextBoxColumn();
            this.txt_MaterialsType_name = new DataGridViewTextBoxColumn();
            this.txt_Materials_units = new DataGridViewTextBoxColumn();
            this.txt_Materials_specification = new DataGridViewTextBoxColumn();
            this.txt_user_realName = new DataGridViewTextBoxColumn();
            this.clProjectID = new DataGridViewTextBoxColumn();
            ((ISupportInitialize) this.grdMaterials).BeginInit();
            this.toolStrip.SuspendLayout();
            base.SuspendLayout();
            this.grdMaterials.AllowUserToAddRows = false;
            this.grdMaterials.AllowUserToDeleteRows = false;
            this.grdMaterials.AllowUserToResizeRows = false;
            this.grdMaterials.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdMaterials.BackgroundColor = SystemColors.Window;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = Color.White;
            style.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0x86);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.grdMaterials.ColumnHeadersDefaultCellStyle = style;
            this.grdMaterials.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMaterials.Columns.AddRange(new DataGridViewColumn[] { this.txt_imageicon, this.txt_Materials_code, this.txt_Materials_name, this.txt_MaterialsType_name, this.txt_Materials_units, this.txt_Materials_specification, this.txt_user_realName, this.clProjectID });
            this.grdMaterials.GridColor = Color.WhiteSmoke;
            this.grdMaterials.Location = new Point(0, 0x22);
            this.grdMaterials.Name = "grdMaterials";
            this.grdMaterials.ReadOnly = true;
            this.grdMaterials.RowHeadersVisible = false;
            this.grdMaterials.RowTemplate.Height = 0x17;
            this.grdMaterials.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdMaterials.Size = new Size(0x2df, 0x1bb);
            this.grdMaterials.TabIndex = 7;
            this.grdMaterials.CellDoubleClick += new DataGridViewCellEventHandler(this.grdMaterials_CellDoubleClick);
            this.toolStrip.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.toolStrip.AutoSize = false;
            this.toolStrip.BackColor = Color.Transparent;
            this.toolStrip.Dock = DockStyle.None;
            this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.AdvancedSearch, this.txtSearch });
            this.toolStrip.Location = new Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new Size(0x2df, 0x1f);
            this.toolStrip.TabIndex = 8;
            this.toolStrip.Text = "toolStrip1";
            this.AdvancedSearch.Alignment = ToolStripItemAlignment.Right;
            this.AdvancedSearch.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.AdvancedSearch.Image = Resources.zoom;
            this.AdvancedSearch.ImageTransparentColor = Color.Magenta;
            this.AdvancedSearch.Name = "AdvancedSearch";
            this.AdvancedSearch.Size = new Size(0x17, 0x1c);
            this.AdvancedSearch.Text = "搜索";
            this.AdvancedSearch.Click += new EventHandler(this.AdvancedSearch_Click);
            this.txtSearch.Alignment = ToolStripItemAlignment.Right;
            this.txtSearch.BorderStyle = BorderStyle.FixedSingle;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(200, 0x1f);
            this.txtSearch.KeyPress += new KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txt_imageicon.DataPropertyName = "imageicon";
            this.txt_imageicon.HeaderText = "";
            this.txt_imageicon.MinimumWidth = 20;
            this.txt_imageicon.Name = "txt_imageicon";
            this.txt_imageicon.ReadOnly = true;
            this.txt_imageicon.Width = 20;
            this.txt_Materials_code.DataPropertyName = "ProjectNumer";
            this.txt_Materials_code.HeaderText = "编码";
            this.txt_Materials_code.Name = "txt_Materials_code";
            this.txt_Materials_code.ReadOnly = true;
            this.txt_Materials_code.Width = 150;
            this.txt_Materials_name.DataPropertyName = "ProjectName";
            this.txt_Materials_name.HeaderText = "名称";
            this.txt_Materials_name.Name = "txt_Materials_name";
            this.txt_Materials_name.ReadOnly = true;
            this.txt_Materials_name.Width = 200;
            this.txt_MaterialsType_name.DataPropertyName = "Type_name";
            this.txt_MaterialsType_name.HeaderText = "类型";
            this.txt_MaterialsType_name.Name = "txt_MaterialsType_name";
            this.txt_MaterialsType_name.ReadOnly = true;
            this.txt_Materials_units.DataPropertyName = "dept_name";
            style2.Format = "G";
            style2.NullValue = null;
            this.txt_Materials_units.DefaultCellStyle = style2;
            this.txt_Materials_units.HeaderText = "所属部门";
            this.txt_Materials_units.Name = "txt_Materials_units";
            this.txt_Materials_units.ReadOnly = true;
            this.txt_Materials_units.Width = 180;
            this.txt_Materials_specification.DataPropertyName = "user_realName";
            this.txt_Materials_specification.HeaderText = "项目经理";
            this.txt_Materials_specification.Name = "txt_Materials_specification";
            this.txt_Materials_specification.ReadOnly = true;
            this.txt_user_realName.DataPropertyName = "Project_Level";
            this.txt_user_realName.HeaderText = "状态";
            this.txt_user_realName.Name = "txt_user_realName";
            this.txt_user_realName.ReadOnly = true;
            this.clProjectID.DataPropertyName = "ProjectID";
            this.clProjectID.HeaderText = "Column1";
            this.clProjectID.Name = "clProjectID";
            this.clProjectID.ReadOnly = true;
            this.clProjectID.Visible = false;
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            base.Controls.Add(this.grdMaterials);
            base.Controls.Add(this.toolStrip);
            base.Name = "tbSearch";
            base.Size = new Size(0x2df, 0x1dd);
            base.Load += new EventHandler(this.tbSearch_Load);
            ((ISupportInitialize) this.grdMaterials).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Runs the search once with whatever txtSearch holds when the control loads, so the grid
        /// is filled before any input.
        /// </summary>
        private void tbSearch_Load(object sender, EventArgs e)
        {
            this.AdvancedSearch_Click(null, null);
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the character Enter produces, letting Enter run the same search as the
            // toolbar button.
            if (e.KeyChar == '\r')
            {
                this.AdvancedSearch_Click(null, null);
            }
        }
    }
}
