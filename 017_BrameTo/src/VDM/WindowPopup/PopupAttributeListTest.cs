/*
 * Lists the user-defined attributes in a read-only grid and lets the user add, edit or delete
 * them. ReadCfg reloads the grid from _userDefinedLogic on form load, after each add, after an
 * edit with a row selected, and after every delete click. Add and edit open PopupAttriuteTest
 * modally, passing the selected row's id for edit, and reload only once that dialog closes. Delete
 * first looks up files that use the attribute through _fileDefinedLogic and asks for a second
 * confirmation when any are found.
 */
namespace BrameTo.VDM.WindowPopup
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using Calrivan.SQLServer.Logic;
    using BrameTo.VDM;

    public class PopupAttributeListTest : Form
    {
        /// <summary>
        /// Shared by ReadCfg and the delete handler: reads the attribute list and removes an
        /// attribute by id.
        /// </summary>
        private Calrivan.SQLServer.Logic.HG_dms_userDefinedLogic _userDefinedLogic = new HG_dms_userDefinedLogic();
        /// <summary>
        /// Used only to check whether files still reference an attribute before it is deleted.
        /// </summary>
        private Calrivan.SQLServer.Logic.HG_dms_fileDefinedLogic _fileDefinedLogic = new HG_dms_fileDefinedLogic();

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components;
        private Button btn_add;
        private Button btn_edit;
        private Button btn_delete;
        private DataGridView dg_Attribute;
        private DataGridViewTextBoxColumn txt_Id;
        private DataGridViewTextBoxColumn txt_definedName;
        private DataGridViewTextBoxColumn txt_type;

        public PopupAttributeListTest()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

        }

        private void PopupAttributeList_Load(object sender, EventArgs e)
        {
            ReadCfg();
        }
        
        private void ReadCfg()
        {
            DataTable dt = _userDefinedLogic.SelectUserDefined();
            // With auto generation off, only the three designer columns appear, bound by
            // DataPropertyName to the table's id, definedName and type columns.
            this.dg_Attribute.AutoGenerateColumns = false;
            this.dg_Attribute.DataSource = dt;
  
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            PopupAttriuteTest attibute = new PopupAttriuteTest();
            // ShowDialog blocks until the popup closes, so the reload below sees any insert made
            // there.
            attibute.ShowDialog();
            GC.Collect();
            ReadCfg();
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            // Without a selected row nothing happens and the grid is not reloaded.
            if (dg_Attribute.SelectedRows.Count > 0)
            {

                // Cells are looked up by the column Name txt_Id, which holds the id field; its
                // string form is what the edit constructor takes.
                PopupAttriuteTest attibute = new PopupAttriuteTest(dg_Attribute.SelectedRows[0].Cells["txt_Id"].Value.ToString());
                attibute.ShowDialog();
                GC.Collect();
                ReadCfg();
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (dg_Attribute.SelectedRows.Count > 0)
            {
                if (MsgBox.Show(this, "警告", "是否确认删除？", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // Stays 0 if the user cancels the second prompt, so the failure message below
                    // is shown in that case too.
                    int result = 0;
                    //检验是否被文件使用
                    DataTable dtUseFile = _fileDefinedLogic.SelectFileDefinedByDefinedID(dg_Attribute.SelectedRows[0].Cells["txt_Id"].Value.ToString());
                    // Any row means at least one file uses this attribute, so the user must
                    // confirm again before it is deleted.
                    if (dtUseFile.Rows.Count > 0)
                    {
                        if (MsgBox.Show(this, "警告", "此自定义属性已被文件使用，是否删除？", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            result = _userDefinedLogic.DelateDefined(this.dg_Attribute.SelectedRows[0].Cells["txt_Id"].Value.ToString());
                        }
                    }
                    else
                    {
                        result = _userDefinedLogic.DelateDefined(this.dg_Attribute.SelectedRows[0].Cells["txt_Id"].Value.ToString());
                    }

                    // Only exactly one affected row counts as success.
                    if (result == 1)
                    {
                        MsgBox.Show(this, "提示", "删除成功！");
                    }
                    else
                    {
                        MsgBox.Show(this, "提示", "删除失败！");
                    }
                }
            }
            // Runs even when no row was selected or the first prompt was cancelled.
            ReadCfg();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PopupAttributeListTest));
            this.btn_add = new Button();
            this.btn_edit = new Button();
            this.btn_delete = new Button();
            this.dg_Attribute = new DataGridView();
            this.txt_Id = new DataGridViewTextBoxColumn();
            this.txt_definedName = new DataGridViewTextBoxColumn();
            this.txt_type = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dg_Attribute)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_add
            // 
            this.btn_add.Location = new Point(455, 12);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new Size(75, 23);
            this.btn_add.TabIndex = 1;
            this.btn_add.Text = "新增";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new EventHandler(this.btn_add_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.Location = new Point(455, 41);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new Size(75, 23);
            this.btn_edit.TabIndex = 2;
            this.btn_edit.Text = "修改";
            this.btn_edit.UseVisualStyleBackColor = true;
            this.btn_edit.Click += new EventHandler(this.btn_edit_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Location = new Point(455, 70);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new Size(75, 23);
            this.btn_delete.TabIndex = 3;
            this.btn_delete.Text = "删除";
            this.btn_delete.UseVisualStyleBackColor = true;
            this.btn_delete.Click += new EventHandler(this.btn_delete_Click);
            // 
            // dg_Attribute
            // 
            this.dg_Attribute.AllowUserToAddRows = false;
            this.dg_Attribute.AllowUserToDeleteRows = false;
            this.dg_Attribute.AllowUserToResizeRows = false;
            this.dg_Attribute.BackgroundColor = SystemColors.Window;
            this.dg_Attribute.BorderStyle = BorderStyle.Fixed3D;
            this.dg_Attribute.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_Attribute.Columns.AddRange(new DataGridViewColumn[] {
            this.txt_Id,
            this.txt_definedName,
            this.txt_type});
            this.dg_Attribute.Dock = DockStyle.Left;
            this.dg_Attribute.Location = new Point(0, 0);
            this.dg_Attribute.Name = "dg_Attribute";
            this.dg_Attribute.ReadOnly = true;
            this.dg_Attribute.RowHeadersVisible = false;
            this.dg_Attribute.RowTemplate.Height = 23;
            this.dg_Attribute.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg_Attribute.Size = new Size(449, 403);
            this.dg_Attribute.TabIndex = 5;
            // 
            // txt_Id
            // 
            this.txt_Id.DataPropertyName = "id";
            this.txt_Id.HeaderText = "属性编号";
            this.txt_Id.Name = "txt_Id";
            this.txt_Id.ReadOnly = true;
            this.txt_Id.Width = 150;
            // 
            // txt_definedName
            // 
            this.txt_definedName.DataPropertyName = "definedName";
            this.txt_definedName.HeaderText = "显示名";
            this.txt_definedName.Name = "txt_definedName";
            this.txt_definedName.ReadOnly = true;
            this.txt_definedName.Width = 150;
            // 
            // txt_type
            // 
            this.txt_type.DataPropertyName = "type";
            this.txt_type.HeaderText = "值类型";
            this.txt_type.Name = "txt_type";
            this.txt_type.ReadOnly = true;
            // 
            // PopupAttributeListTest
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(566, 403);
            this.Controls.Add(this.dg_Attribute);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_edit);
            this.Controls.Add(this.btn_add);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(572, 431);
            this.MinimumSize = new Size(572, 431);
            this.Name = "PopupAttributeListTest";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "自定义属性列表";
            this.Load += new EventHandler(this.PopupAttributeList_Load);
            ((ISupportInitialize)(this.dg_Attribute)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
