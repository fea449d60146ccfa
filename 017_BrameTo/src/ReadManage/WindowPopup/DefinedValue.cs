/*
 * Edits the list of values that belong to one user-defined attribute, named by DefinedId. Load
 * styles the grid and fills it from SelectDefinedValue. Clicking a row puts its value in
 * txt_definedValue and its id in the box's Tag. Add or Update unlocks the box and Save and sets
 * the shared add flag; Save uses that flag to run AddValue or UpdateValue, then locks the editor
 * and rebinds the grid. Delete removes the selected row's id and rebinds.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BrameTo;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;

namespace BrameTo.ReadManage.WindowPopup
{
    public partial class DefinedValue : Form
    {
        /// <summary>
        /// One logic instance handles every query and change made by this dialog.
        /// </summary>
        private HG_Read_definedValueLogic _definedValueLogic = new HG_Read_definedValueLogic();
        /// <summary>
        /// Chooses the Save path: true runs AddValue and false runs UpdateValue. Only the Add and
        /// Update buttons set it.
        /// </summary>
        private bool add = true;
        /// <summary>
        /// Id of the attribute whose values are shown. The empty string means no attribute, and
        /// then binding, adding and updating all do nothing.
        /// </summary>
        private string _DefinedId = "";
        public string DefinedId
        {
            get { return _DefinedId; }
            set { _DefinedId = value; }
        }
        public DefinedValue(string DefinedId)
        {
            InitializeComponent();
            this.DefinedId = DefinedId;
        }

        private void DefinedValue_Load(object sender, EventArgs e)
        {
            /*描述:DataGridView表格样式*/
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.grd_definedValue.AllowUserToAddRows = false;
            this.grd_definedValue.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.LightCyan;
            this.grd_definedValue.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;//奇数行颜色
            this.grd_definedValue.BackgroundColor = Color.White;                    //背景色
            this.grd_definedValue.BorderStyle = BorderStyle.Fixed3D;                        //边框
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;   //列头居中
            dataGridViewCellStyle2.BackColor = Color.FromArgb(211, 223, 240);               //背景色
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));//字体
            dataGridViewCellStyle2.ForeColor = Color.Navy;                                  //前景色
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;             //所选表格背景色
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;         //所选表格文本颜色
            this.grd_definedValue.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;   //列默认样式
            this.grd_definedValue.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;    //列头高度不可调整
            this.grd_definedValue.EnableHeadersVisualStyles = false;                        //列头不使用系统视觉样式
            this.grd_definedValue.GridColor = SystemColors.GradientInactiveCaption;         //网格颜色
            this.grd_definedValue.RowTemplate.Height = 20;                                  //数据行行高
            this.grd_definedValue.RowHeadersWidth = 70;                                     //设置行头宽度
            this.grd_definedValue.AllowUserToResizeRows = false;                            //用鼠标调整行高
            this.grd_definedValue.MultiSelect = false;                                      //禁止多选
            // With column generation off, only the designer's two columns appear, bound to the
            // table's "id" and "value" fields.
            this.grd_definedValue.AutoGenerateColumns = false;                              //当有新的行出现时自动生成列
            this.grd_definedValue.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Binding runs after styling, so the rows it creates use the 20-pixel template height.
            BIndgrd_definedValue();

        }
        private void BIndgrd_definedValue()
        {
            // Each call replaces the DataSource with a fresh table. With an empty DefinedId the
            // grid keeps whatever it already showed.
            if (DefinedId != "")
            {
                DataTable dt = _definedValueLogic.SelectDefinedValue(DefinedId);
                grd_definedValue.DataSource = dt;
            }
        }

        /// <summary>
        /// Enters add mode. Update and Delete stay locked until a row is clicked again.
        /// </summary>
        private void DepartAdd_Click(object sender, EventArgs e)
        {
            add = true;
            label1.Enabled = true;
            txt_definedValue.Enabled = true;
            DepartSave.Enabled = true;
            DepartUpdate.Enabled = false;
            DepartDel.Enabled = false;
        }

        /// <summary>
        /// Enters edit mode for the row last clicked. UpdateValue reads that row's id from
        /// txt_definedValue.Tag, and only a row click fills the Tag and enables this button.
        /// </summary>
        private void DepartUpdate_Click(object sender, EventArgs e)
        {
            add = false;
            label1.Enabled = true;
            txt_definedValue.Enabled = true;
            DepartSave.Enabled = true;
            DepartDel.Enabled = false;
        }

        private void DepartSave_Click(object sender, EventArgs e)
        {
            if (add)
            {
                AddValue();
            }
            else
            {
                UpdateValue();
            }
            // This reset runs whatever the outcome, including an update that returned early: the
            // editor is cleared and locked and the grid is reloaded.
            label1.Enabled = false;
            this.txt_definedValue.Texts = "";
            txt_definedValue.Enabled = false;
            DepartUpdate.Enabled = false;
            DepartSave.Enabled = false;
            BIndgrd_definedValue();
        }



        private void grd_definedValue_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only left clicks on data rows count, because RowIndex is -1 on the header row.
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0)
            {
                DepartUpdate.Enabled = true;
                DepartDel.Enabled = true;
                grd_definedValue.Rows[e.RowIndex].Selected = true;
                // The value is copied into the box for editing and the row id into Tag, which
                // UpdateValue uses as the record to change.
                txt_definedValue.Texts = grd_definedValue.Rows[e.RowIndex].Cells["txt_value"].Value.ToString();
                txt_definedValue.Tag = grd_definedValue.Rows[e.RowIndex].Cells["txt_id"].Value.ToString();
            }
        }
        private void AddValue()
        {
            if (DefinedId != "")
            {
                // Blank or whitespace-only input is dropped with no message.
                if (txt_definedValue.Texts.Trim() != "")
                {
                    HG_Read_definedValueEntity _definedValueEntity = new HG_Read_definedValueEntity();
                    _definedValueEntity.value = txt_definedValue.Texts.Trim();
                    // DefinedId must parse as an int here, or int.Parse throws.
                    _definedValueEntity.userDefinedId = int.Parse(DefinedId);
                    // Duplicate check within this attribute. For example, if "red" exists, the
                    // input " red " trims to "red" and is refused with a warning.
                    if (!_definedValueLogic.CheckValueIn(_definedValueEntity.userDefinedId.ToString(), _definedValueEntity.value))
                    {
                        // A result below 1 is reported as a failed insert.
                        if (_definedValueLogic.InsertCommand(_definedValueEntity) < 1)
                        {
                            MsgBox.Show(this, "警告", "添加失败！");
                        }

                    }
                    else
                    {
                        MsgBox.Show(this, "警告", "此值已经存在，添加失败！");
                    }

                    this.txt_definedValue.Texts = "";
                    BIndgrd_definedValue();

                }
            }
        }
        private void UpdateValue()
        {
            if (DefinedId != "")
            {
                if (txt_definedValue.Texts.Trim() != "")
                {
                    // As with adding, the trimmed text must not already exist under this
                    // attribute.
                    if (!_definedValueLogic.CheckValueIn(DefinedId, txt_definedValue.Texts.Trim()))
                    {
                        // Exactly one changed row counts as success. Any other count shows a
                        // warning and returns before the caller's reset.
                        if (_definedValueLogic.UpdateValue(txt_definedValue.Tag.ToString(), txt_definedValue.Texts.Trim()) != 1)
                        {
                            MsgBox.Show(this, "警告", "修改失败！");
                            return;
                        }
                    }
                    else
                    {
                        MsgBox.Show(this, "警告", "此值已经存在，修改失败！");
                    }
                }
            }

        }

        private void DepartDel_Click(object sender, EventArgs e)
        {
  
            // The id comes from the first selected row. The grid forbids multi-select, so at most
            // one row is selected.
            string Id = grd_definedValue.SelectedRows[0].Cells["txt_id"].Value.ToString();
            // Only a count of zero is reported as a failure.
            if (_definedValueLogic.DeleteValue(Id) == 0)
            {
                MsgBox.Show(this, "警告", "删除失败！");
            }
            // Both row-level buttons stay locked until a row is clicked again.
            DepartDel.Enabled = false;
            DepartUpdate.Enabled = false;
            BIndgrd_definedValue();
        }
    }
}
