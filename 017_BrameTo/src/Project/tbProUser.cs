/*
 * Shows the members of one project in a grid and lets the user add or remove them. The host sets
 * the public tag and id fields, then calls laod. laod binds the grid to an empty table when tag is
 * "1". When tag is "2" it binds HG_PJ_UserLogic users plus an added manager row, and when tag is
 * "3" it binds HG_PJ_UserSeeLogic users. Add opens a WinAddUser dialog and delete calls the logic
 * object matching tag; both, like the refresh button, end by calling laod so the grid reflects the
 * change.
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

    public class tbProUser : UserControl
    {
        private IContainer components;
        private ToolStrip BOMPerm;
        private ToolStripButton btnAddPerm;
        private ToolStripButton btnDelPerm;
        private ToolStripButton btnrefresh;
        /// <summary>
        /// Each logic object serves one tag value: PJuser for tag "2", Usee for tag "3", and
        /// PJlogic supplies the project row used to build the manager entry.
        /// </summary>
        private HG_PJ_UserLogic PJuser = new HG_PJ_UserLogic();
        private HG_PJ_UserSeeLogic Usee = new HG_PJ_UserSeeLogic();
        private HG_PJ_ProjectLogic PJlogic = new HG_PJ_ProjectLogic();
        /// <summary>
        /// Project key passed to every query; the add handler runs int.Parse on it, so it must hold
        /// an integer string before Add is clicked.
        /// </summary>
        public string id = "";
        /// <summary>
        /// Selects the data source in laod and the delete path; any value other than "1", "2" or
        /// "3" makes laod leave the grid untouched.
        /// </summary>
        public string tag = "";
        private BasicPanel basicPanel1;
        private DataGridView grdBOMPerm;
        private DataGridViewCheckBoxColumn clPermCheckbox;
        private DataGridViewTextBoxColumn cluserid;
        private DataGridViewTextBoxColumn clusername;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewImageColumn Column3;

        public tbProUser()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sets the dialog's _Addtype from tag (3 for "2", 5 for "3") and enables both buttons for
        /// those tags, disabling them otherwise. The dialog is modal, so laod runs only after it
        /// closes.
        /// </summary>
        private void btnAddPerm_Click(object sender, EventArgs e)
        {
            WinAddUser user = new WinAddUser();
            if (this.tag == "2")
            {
                user._Addtype = 3;
                this.btnAddPerm.Enabled = true;
                this.btnDelPerm.Enabled = true;
            }
            else if (this.tag == "3")
            {
                user._Addtype = 5;
                this.btnAddPerm.Enabled = true;
                this.btnDelPerm.Enabled = true;
            }
            else
            {
                this.btnAddPerm.Enabled = false;
                this.btnDelPerm.Enabled = false;
            }
            // PJid is always "0" here; the project is identified through ProjectID, parsed from
            // id.
            user.PJid = "0";
            user.ProjectID = int.Parse(this.id);
            user.ShowDialog();
            this.laod();
        }

        private void btnDelPerm_Click(object sender, EventArgs e)
        {
            // The loops below run only on a Yes answer, but laod at the end runs either way.
            if (MsgBox.Show(this, "提示", "确定要删除吗？", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                int num;
                if (this.tag == "2")
                {
                    // Checked rows are found by reading the checkbox's EditedFormattedValue as the
                    // string "True". A checked row with an empty cluserid gets a message instead
                    // of a delete call.
                    for (num = 0; num < this.grdBOMPerm.RowCount; num++)
                    {
                        string str = this.grdBOMPerm.Rows[num].Cells["clPermCheckbox"].EditedFormattedValue.ToString();
                        if (str == "True")
                        {
                            if (this.grdBOMPerm.Rows[num].Cells["cluserid"].EditedFormattedValue.ToString() == "")
                            {
                                MsgBox.Show("项目经理不可删除");
                            }
                            else
                            {
                                this.PJuser.DeletePJuser(this.grdBOMPerm.Rows[num].Cells["cluserid"].EditedFormattedValue.ToString(), this.id);
                            }
                        }
                    }
                }
                // Unlike the tag "2" path, this loop deletes every checked row with no empty-id
                // check.
                if (this.tag == "3")
                {
                    for (num = 0; num < this.grdBOMPerm.RowCount; num++)
                    {
                        string str2 = this.grdBOMPerm.Rows[num].Cells["clPermCheckbox"].EditedFormattedValue.ToString();
                        if (str2 == "True")
                        {
                            this.Usee.DeletePJuser(this.grdBOMPerm.Rows[num].Cells["cluserid"].EditedFormattedValue.ToString(), this.id);
                        }
                    }
                }
            }
            this.laod();
        }

        /// <summary>
        /// The checkbox column is read-only, so this handler does all toggling. Clicking the header
        /// of column 0 checks every row when none is checked, otherwise clears all; e.g. three rows
        /// with one checked become zero checked. A click anywhere in a data row flips that row's
        /// checkbox.
        /// </summary>
        private void grdBOMPerm_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex == -1) && (e.ColumnIndex == 0))
            {
                bool flag = true;
                for (int i = 0; i < this.grdBOMPerm.Rows.Count; i++)
                {
                    string str = this.grdBOMPerm.Rows[i].Cells["clPermCheckbox"].EditedFormattedValue.ToString();
                    if (str == "True")
                    {
                        flag = false;
                        break;
                    }
                }
                int num2 = 0;
                while (num2 < this.grdBOMPerm.Rows.Count)
                {
                    if (flag)
                    {
                        ((DataGridViewCheckBoxCell) this.grdBOMPerm.Rows[num2].Cells[0]).Value = true;
                    }
                    else
                    {
                        ((DataGridViewCheckBoxCell) this.grdBOMPerm.Rows[num2].Cells[0]).Value = false;
                    }
                    num2++;
                }
            }
            if (e.RowIndex >= 0)
            {
                string str2 = this.grdBOMPerm.Rows[e.RowIndex].Cells["clPermCheckbox"].EditedFormattedValue.ToString();
                ((DataGridViewCheckBoxCell) this.grdBOMPerm.Rows[e.RowIndex].Cells["clPermCheckbox"]).Value = str2 != "True";
            }
        }

        /// <summary>
        /// Both edit buttons start disabled and are enabled only by the add handler; the grid does
        /// not auto-generate columns, so each column maps to a result field through
        /// DataPropertyName.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.BOMPerm = new ToolStrip();
            this.btnAddPerm = new ToolStripButton();
            this.btnDelPerm = new ToolStripButton();
            this.btnrefresh = new ToolStripButton();
            this.basicPanel1 = new BasicPanel();
            this.grdBOMPerm = new DataGridView();
            this.clPermCheckbox = new DataGridViewCheckBoxColumn();
            this.cluserid = new DataGridViewTextBoxColumn();
            this.clusername = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewImageColumn();
            this.BOMPerm.SuspendLayout();
            this.basicPanel1.SuspendLayout();
            ((ISupportInitialize) this.grdBOMPerm).BeginInit();
            base.SuspendLayout();
            this.BOMPerm.BackColor = Color.Transparent;
            this.BOMPerm.GripStyle = ToolStripGripStyle.Hidden;
            this.BOMPerm.Items.AddRange(new ToolStripItem[] { this.btnAddPerm, this.btnDelPerm, this.btnrefresh });
            this.BOMPerm.Location = new Point(0, 0);
            this.BOMPerm.Name = "BOMPerm";
            this.BOMPerm.Size = new Size(0x24c, 0x19);
            this.BOMPerm.TabIndex = 11;
            this.BOMPerm.Text = "toolStrip1";
            this.btnAddPerm.Enabled = false;
            this.btnAddPerm.Image = Resources.add;
            this.btnAddPerm.ImageTransparentColor = Color.Magenta;
            this.btnAddPerm.Name = "btnAddPerm";
            this.btnAddPerm.Size = new Size(0x34, 0x16);
            this.btnAddPerm.Text = "添加";
            this.btnAddPerm.Click += new EventHandler(this.btnAddPerm_Click);
            this.btnDelPerm.Enabled = false;
            this.btnDelPerm.Image = Resources.delete;
            this.btnDelPerm.ImageTransparentColor = Color.Magenta;
            this.btnDelPerm.Name = "btnDelPerm";
            this.btnDelPerm.Size = new Size(0x34, 0x16);
            this.btnDelPerm.Text = "删除";
            this.btnDelPerm.Click += new EventHandler(this.btnDelPerm_Click);
            this.btnrefresh.Image = Resources.arrow_refresh;
            this.btnrefresh.ImageTransparentColor = Color.Magenta;
            this.btnrefresh.Name = "btnrefresh";
            this.btnrefresh.Size = new Size(0x34, 0x16);
            this.btnrefresh.Text = "刷新";
            this.btnrefresh.Click += new EventHandler((sender, e) => this.laod());
            this.basicPanel1.Controls.Add(this.grdBOMPerm);
            this.basicPanel1.Dock = DockStyle.Fill;
            this.basicPanel1.Location = new Point(0, 0x19);
            this.basicPanel1.Name = "basicPanel1";
            this.basicPanel1.Size = new Size(0x24c, 0x10b);
            this.basicPanel1.TabIndex = 12;
            this.grdBOMPerm.AllowUserToAddRows = false;
            this.grdBOMPerm.AllowUserToDeleteRows = false;
            this.grdBOMPerm.AllowUserToResizeRows = false;
            this.grdBOMPerm.BackgroundColor = SystemColors.Window;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = Color.White;
            style.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0x86);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.grdBOMPerm.ColumnHeadersDefaultCellStyle = style;
            this.grdBOMPerm.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdBOMPerm.Columns.AddRange(new DataGridViewColumn[] { this.clPermCheckbox, this.cluserid, this.clusername, this.Column4, this.Column1, this.Column2, this.Column3 });
            this.grdBOMPerm.Dock = DockStyle.Fill;
            this.grdBOMPerm.GridColor = Color.WhiteSmoke;
            this.grdBOMPerm.Location = new Point(0, 0);
            this.grdBOMPerm.Name = "grdBOMPerm";
            this.grdBOMPerm.ReadOnly = true;
            this.grdBOMPerm.RowHeadersVisible = false;
            this.grdBOMPerm.RowTemplate.Height = 0x17;
            this.grdBOMPerm.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdBOMPerm.Size = new Size(0x24c, 0x10b);
            this.grdBOMPerm.TabIndex = 12;
            this.grdBOMPerm.CellClick += new DataGridViewCellEventHandler(this.grdBOMPerm_CellClick);
            this.clPermCheckbox.HeaderText = "全选";
            this.clPermCheckbox.Name = "clPermCheckbox";
            this.clPermCheckbox.ReadOnly = true;
            this.clPermCheckbox.Resizable = DataGridViewTriState.True;
            this.clPermCheckbox.Width = 50;
            this.cluserid.DataPropertyName = "user_id";
            this.cluserid.HeaderText = "用户id";
            this.cluserid.Name = "cluserid";
            this.cluserid.ReadOnly = true;
            this.cluserid.Visible = false;
            this.clusername.DataPropertyName = "user_realName";
            this.clusername.HeaderText = "成员姓名";
            this.clusername.Name = "clusername";
            this.clusername.ReadOnly = true;
            this.Column4.DataPropertyName = "dept_name";
            this.Column4.HeaderText = "所属部门";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column1.DataPropertyName = "part";
            this.Column1.HeaderText = "项目角色";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column2.DataPropertyName = "susername";
            this.Column2.HeaderText = "授权者";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column3.HeaderText = "节点可见权";
            this.Column3.Image = Resources.bullet_tick;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.basicPanel1);
            base.Controls.Add(this.BOMPerm);
            base.Name = "tbProUser";
            base.Size = new Size(0x24c, 0x124);
            base.Load += new EventHandler(this.tbProUser_Load);
            this.BOMPerm.ResumeLayout(false);
            this.BOMPerm.PerformLayout();
            this.basicPanel1.ResumeLayout(false);
            ((ISupportInitialize) this.grdBOMPerm).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Rebinds grdBOMPerm from the source matching tag, turning AutoGenerateColumns off so only
        /// the designer columns show.
        /// </summary>
        public void laod()
        {
            if (this.tag == "1")
            {
                DataTable table2 = new DataTable();
                this.grdBOMPerm.AutoGenerateColumns = false;
                this.grdBOMPerm.DataSource = table2;
            }
            if (this.tag == "2")
            {
                DataRow row;
                DataView view;
                DataTable dt = new DataTable();
                dt = this.PJuser.GetUser(this.id);
                // The query result has no role column, so "part" is added and every fetched user
                // is labelled as an ordinary member.
                DataColumn column = new DataColumn("part", typeof(string));
                dt.Columns.Add(column);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["part"] = "项目成员";
                }
                // Reads row 0 of the project result, so GetProjectMX4 must return at least one row
                // for this id.
                DataTable projectMX4 = this.PJlogic.GetProjectMX4(this.id);
                // The manager comes from the project record, not the member list, so a row is
                // built by hand with a fixed role and authoriser text.
                row = dt.NewRow();
                row["user_id"] = projectMX4.Rows[0]["Project_userid"].ToString();
                row["user_realName"] = projectMX4.Rows[0]["user_realName"].ToString();
                row["dept_name"] = projectMX4.Rows[0]["dept_name"].ToString();
                row["part"] = "项目经理";
                row["susername"] = "管理员";
                dt.Rows.Add(row);
                // Sorting the DefaultView and copying it with ToTable yields a new table ordered
                // by part descending, which is what gets bound.
                view = dt.DefaultView;
                view.Sort = "part desc";
                dt = view.ToTable();
                this.grdBOMPerm.AutoGenerateColumns = false;
                this.grdBOMPerm.DataSource = dt;
            }
            if (this.tag == "3")
            {
                DataTable table3 = new DataTable();
                table3 = this.Usee.GetUser(this.id);
                DataColumn column2 = new DataColumn("part", typeof(string));
                // Usee.GetUser may return null here; the part column is added only when a table
                // exists, and the grid is then bound to null.
                if (table3 != null)
                {
                    table3.Columns.Add(column2);
                    for (int j = 0; j < table3.Rows.Count; j++)
                    {
                        table3.Rows[j]["part"] = "项目成员";
                    }
                }
                this.grdBOMPerm.AutoGenerateColumns = false;
                this.grdBOMPerm.DataSource = table3;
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

        private void tbProUser_Load(object sender, EventArgs e)
        {
        }
    }
}
