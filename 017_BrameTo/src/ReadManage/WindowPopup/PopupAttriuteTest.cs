/*
 * Provides a dialog to add or edit a user-defined attribute, made of a name and a value type
 * picked from a two-row combo list. The parameterless constructor opens it in add mode. The id
 * constructor loads the stored row, locks the type and switches to edit mode. The confirm button
 * routes by Add to insert or update, and each path first rejects a name that already exists. Only
 * type 2 enables the value-edit button, which opens DefinedValue with the current definedId.
 */
using System;
using System.Windows.Forms;

using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using System.Data;

namespace BrameTo.ReadManage.WindowPopup
{
    public partial class PopupAttriute : Form
    {
        HG_Read_userDefinedLogic _userDefinedLogic = new HG_Read_userDefinedLogic();

        /// <summary>
        /// Empty in add mode until an insert of type 2 succeeds; in edit mode it is set from the
        /// constructor argument.
        /// </summary>
        string definedId = "";

        bool add = true;
        public bool Add
        {
            set { add = value; }
            get { return add; }
        }

        public PopupAttriute()
        {
            InitializeComponent();
            Add = true;
            SetType();
        }

        /// <summary>
        /// SetType must run before BindDefined so the combo already has its value column bound when
        /// SelectedValue is assigned.
        /// </summary>
        public PopupAttriute(string definedId)
        {
            InitializeComponent();
            SetType();
            this.definedId = definedId;
            Add = false;
            BindDefined();
            cmb_type.Enabled = false;
        }

        private void BindDefined()
        {
            // Only the first row is read, so the id must match a row.
            DataTable dt = _userDefinedLogic.SelectUserDefinedByID(definedId);
            this.txt_definedName.Texts = dt.Rows[0]["definedName"].ToString();
            this.cmb_type.SelectedValue = dt.Rows[0]["type"];

            // Type 2 rows have values to edit, so the value button is enabled only for them.
            if (dt.Rows[0]["type"].ToString() == "2")
            {
                btn_updateValue.Enabled = true;
            }
        }

        private void PopupAttriute_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// 设置itemtype
        /// </summary>
        private void SetType()
        {
            // Builds the combo source in memory, with display text in key and the type code 1 or 2
            // in value.
            DataTable dt = new DataTable();

            dt.Columns.Add("key", typeof(string));
            dt.Columns.Add("value", typeof(int));

            DataRow dr = dt.NewRow();
            dr["key"] = "手动输入";
            dr["value"] = 1;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["key"] = "建档";
            dr["value"] = 2;
            dt.Rows.Add(dr);

            cmb_type.DataSource = dt;
            cmb_type.DisplayMember = "key";
            cmb_type.ValueMember = "value";
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_add_Click(object sender, EventArgs e)
        {
            if (Add)
            {
                AddDefined();
            }
            else
            {
                UpdateDefined();
            }
        }

        private void AddDefined()
        {
            HG_Read_userDefinedEntity _userDefinedEntity = new HG_Read_userDefinedEntity();
            _userDefinedEntity.definedName = txt_definedName.Texts.Trim();
            // The value column is typed int, so this unboxing cast matches what SetType stored.
            _userDefinedEntity.type = (int)cmb_type.SelectedValue;

            // Any existing row with the trimmed name blocks the insert.
            DataTable dt = _userDefinedLogic.SelectUserDefinedByName(_userDefinedEntity.definedName);
            if (dt.Rows.Count > 0)
            {
                MsgBox.Show(this, "警告", "此属性已存在！");
                return;
            }

            // A result below 1 counts as failure. On success, the same number becomes definedId
            // for type 2, so the value button can open at once without reopening the dialog.
            int result = _userDefinedLogic.InsertCommand(_userDefinedEntity);
            if (result < 1)
            {
                MsgBox.Show(this, "警告", "添加失败！");
            }
            else
            {
                MsgBox.Show(this, "警告", "添加成功！");

                if (_userDefinedEntity.type == 2)
                {
                    this.definedId = result.ToString();
                    btn_updateValue.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void UpdateDefined()
        {
            HG_dms_userDefinedEntity _userDefinedEntity = new HG_dms_userDefinedEntity();
            _userDefinedEntity.id = int.Parse(definedId);
            _userDefinedEntity.definedName = txt_definedName.Texts.Trim();
            _userDefinedEntity.type = (int)cmb_type.SelectedValue;

            // The name check runs as in AddDefined, whatever the id.
            DataTable dt = _userDefinedLogic.SelectUserDefinedByName(_userDefinedEntity.definedName);
            if (dt.Rows.Count > 0)
            {
                MsgBox.Show(this, "警告", "此属性已存在！");
                return;
            }

            int result = _userDefinedLogic.UpdateDefined(_userDefinedEntity);
            // Success requires a result of exactly 1.
            if (result != 1)
            {
                MsgBox.Show(this, "警告", "修改失败！");
            }
            else
            {
                MsgBox.Show(this, "警告", "修改成功！");
            }
        }

        /// <summary>
        /// 编辑值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_updateValue_Click(object sender, EventArgs e)
        {
            // Opens modally with the stored id in edit mode, or with the insert result in add
            // mode.
            DefinedValue defined = new DefinedValue(this.definedId.ToString());
            defined.ShowDialog();
        }
    }
}
