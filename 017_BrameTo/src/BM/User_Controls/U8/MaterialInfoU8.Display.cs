/*
 * Fills the material detail control. It loads fixed code lists into the combo boxes, copies the
 * first row of ShowMaterial into controls named by a prefix plus the column name, and lets the
 * user pick related records through picture-box click handlers. Each picker sets the static
 * Session.GetcfgString to the erpcfg entry, fetches a list, sets it back to the vdmcfg entry,
 * shows a modal CreateMaterialsPop, then reads the chosen fields from
 * CreateMaterialsItem.ht_MaterialInfo and writes them as "code-name". The unit pickers split that
 * text on '-' to get the group code, so a group must be chosen before its units. BindCombobox must
 * run before DisplayMaterial so that the code-list combo boxes are matched by code.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Enumerate;
using System.Data.SqlClient;
using SQLServer;
using SQLServerDAL;
using BrameTo.BM.WindowPopup;

namespace BrameTo.BM.User_Controls.U8
{
    /// <summary>
    /// 物料主数据详细信息控件
    /// </summary>
    public partial class MaterialInfoU8 : UserControl
    {
        /// <summary>
        /// 绑定下拉框
        /// </summary>
        private void BindCombobox()
        {

            // Each combo box gets its own DataTable with a "key" column for the text shown and a
            // "value" column for the stored code. The code is kept as a string, so
            // BindMaterialValue can match it against a database value turned into text, such as
            // "1".
            DataTable dtTable = null;
            //cmb_iWarrantyUnit
            DataRow dr = null;
            // A new table is created for every combo box rather than reusing one. Binding two
            // combo boxes to the same table would make them share one selection position.
            dtTable = new DataTable();
            // Type.GetType("System.String") resolves to typeof(string), so both columns hold
            // strings.
            dtTable.Columns.Add("key", Type.GetType("System.String"));
            dtTable.Columns.Add("value", Type.GetType("System.String"));
            dr = dtTable.NewRow();
            dr["key"] = "年";
            dr["value"] = "1";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "月";
            dr["value"] = "2";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "日";
            dr["value"] = "3";
            dtTable.Rows.Add(dr);
            // DataSource is set first and DisplayMember and ValueMember after it. From then on,
            // SelectedValue returns the "value" string of the chosen row, for example "2" when 月
            // is shown.
            cmb_iWarrantyUnit.DataSource = dtTable;
            cmb_iWarrantyUnit.DisplayMember = "key";
            cmb_iWarrantyUnit.ValueMember = "value";
            //cmb_iROPMethod
            dtTable = new DataTable();
            dtTable.Columns.Add("key", Type.GetType("System.String"));
            dtTable.Columns.Add("value", Type.GetType("System.String"));
            dr = dtTable.NewRow();
            dr["key"] = "手工";
            dr["value"] = "1";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "自动";
            dr["value"] = "2";
            dtTable.Rows.Add(dr);
            cmb_iROPMethod.DataSource = dtTable;
            cmb_iROPMethod.DisplayMember = "key";
            cmb_iROPMethod.ValueMember = "value";
            //cmb_iBatchRule
            dtTable = new DataTable();
            dtTable.Columns.Add("key", Type.GetType("System.String"));
            dtTable.Columns.Add("value", Type.GetType("System.String"));
            // The codes here are 4, 2 and 5, not consecutive, and the rows are listed in display
            // order, not code order. A stored value of "2" therefore selects 固定批量, the second row,
            // and a code that appears in no row matches nothing.
            dr = dtTable.NewRow();
            dr["key"] = "补充至最高库存";
            dr["value"] = "4";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "固定批量";
            dr["value"] = "2";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "历史消耗量";
            dr["value"] = "5";
            dtTable.Rows.Add(dr);
            cmb_iBatchRule.DataSource = dtTable;
            cmb_iBatchRule.DisplayMember = "key";
            cmb_iBatchRule.ValueMember = "value";
            //cmb_iTestStyle
            dtTable = new DataTable();
            dtTable.Columns.Add("key", Type.GetType("System.String"));
            dtTable.Columns.Add("value", Type.GetType("System.String"));
            // Testing style codes start at 0, unlike the warranty and reorder lists above, which
            // start at 1. Each list keeps its own numbering and must match what the material table
            // stores.
            dr = dtTable.NewRow();
            dr["key"] = "全检";
            dr["value"] = "0";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "免检";
            dr["value"] = "1";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "破坏性抽检";
            dr["value"] = "2";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "非破坏性抽检";
            dr["value"] = "3";
            dtTable.Rows.Add(dr);
            cmb_iTestStyle.DataSource = dtTable;
            cmb_iTestStyle.DisplayMember = "key";
            cmb_iTestStyle.ValueMember = "value";
            //cmb_iDTMethod
            dtTable = new DataTable();
            dtTable.Columns.Add("key", Type.GetType("System.String"));
            dtTable.Columns.Add("value", Type.GetType("System.String"));
            dr = dtTable.NewRow();
            dr["key"] = "按比例抽检";
            dr["value"] = "0";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "定量抽检";
            dr["value"] = "1";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "按国标抽检";
            dr["value"] = "2";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "按自定义规则抽检";
            dr["value"] = "3";
            dtTable.Rows.Add(dr);
            cmb_iDTMethod.DataSource = dtTable;
            cmb_iDTMethod.DisplayMember = "key";
            cmb_iDTMethod.ValueMember = "value";
            //cmb_iTestRule
            dtTable = new DataTable();
            dtTable.Columns.Add("key", Type.GetType("System.String"));
            dtTable.Columns.Add("value", Type.GetType("System.String"));
            dr = dtTable.NewRow();
            dr["key"] = "按存货检验";
            dr["value"] = "0";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "按指标检验";
            dr["value"] = "1";
            dtTable.Rows.Add(dr);
            cmb_iTestRule.DataSource = dtTable;
            cmb_iTestRule.DisplayMember = "key";
            cmb_iTestRule.ValueMember = "value";
            //cmb_iDTStyle
            dtTable = new DataTable();
            dtTable.Columns.Add("key", Type.GetType("System.String"));
            dtTable.Columns.Add("value", Type.GetType("System.String"));
            dr = dtTable.NewRow();
            dr["key"] = "正常";
            dr["value"] = "0";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "加严";
            dr["value"] = "1";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "加宽";
            dr["value"] = "2";
            dtTable.Rows.Add(dr);
            cmb_iDTStyle.DataSource = dtTable;
            cmb_iDTStyle.DisplayMember = "key";
            cmb_iDTStyle.ValueMember = "value";
            //cmb_iDTLevel
            dtTable = new DataTable();
            dtTable.Columns.Add("key", Type.GetType("System.String"));
            dtTable.Columns.Add("value", Type.GetType("System.String"));
            // For inspection level the code equals the row position. 一般I is "0", and 自定义U-3 is "9"
            // at the tenth row.
            dr = dtTable.NewRow();
            dr["key"] = "一般I";
            dr["value"] = "0";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "一般II";
            dr["value"] = "1";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "一般III";
            dr["value"] = "2";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "特殊S-1";
            dr["value"] = "3";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "特殊S-2";
            dr["value"] = "4";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "特殊S-3";
            dr["value"] = "5";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "特殊S-4";
            dr["value"] = "6";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "自定义U-1";
            dr["value"] = "7";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "自定义U-2";
            dr["value"] = "8";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "自定义U-3";
            dr["value"] = "9";
            dtTable.Rows.Add(dr);
            cmb_iDTLevel.DataSource = dtTable;
            cmb_iDTLevel.DisplayMember = "key";
            cmb_iDTLevel.ValueMember = "value";
            //cmb_iRequireTrackStyle
            dtTable = new DataTable();
            dtTable.Columns.Add("key", Type.GetType("System.String"));
            dtTable.Columns.Add("value", Type.GetType("System.String"));
            // Demand-tracking codes run 1 to 3. A stored 0 or an empty value matches no row.
            dr = dtTable.NewRow();
            dr["key"] = "订单号";
            dr["value"] = "1";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "订单行号";
            dr["value"] = "2";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "需求分类代号";
            dr["value"] = "3";
            dtTable.Rows.Add(dr);
            cmb_iRequireTrackStyle.DataSource = dtTable;
            cmb_iRequireTrackStyle.DisplayMember = "key";
            cmb_iRequireTrackStyle.ValueMember = "value";
            
            //cmb_iSupplyType
            dtTable = new DataTable();
            dtTable.Columns.Add("key", Type.GetType("System.String"));
            dtTable.Columns.Add("value", Type.GetType("System.String"));
            // Supply-type codes run 0 to 4 in row order, so the code equals the row index here.
            dr = dtTable.NewRow();
            dr["key"] = "领用";
            dr["value"] = "0";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "入库倒冲";
            dr["value"] = "1";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "工序倒冲";
            dr["value"] = "2";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "虚拟件";
            dr["value"] = "3";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "直接供应";
            dr["value"] = "4";
            dtTable.Rows.Add(dr);
            cmb_iSupplyType.DataSource = dtTable;
            cmb_iSupplyType.DisplayMember = "key";
            cmb_iSupplyType.ValueMember = "value";

            //cmb_iCheckATP
            dtTable = new DataTable();
            dtTable.Columns.Add("key", Type.GetType("System.String"));
            dtTable.Columns.Add("value", Type.GetType("System.String"));
            dr = dtTable.NewRow();
            dr["key"] = "不检查";
            dr["value"] = "0";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "检查物料";
            dr["value"] = "1";
            dtTable.Rows.Add(dr);
            cmb_iCheckATP.DataSource = dtTable;
            cmb_iCheckATP.DisplayMember = "key";
            cmb_iCheckATP.ValueMember = "value";

            //cmb_iSurenessType
            dtTable = new DataTable();
            dtTable.Columns.Add("key", Type.GetType("System.String"));
            dtTable.Columns.Add("value", Type.GetType("System.String"));
            dr = dtTable.NewRow();
            dr["key"] = "动态";
            dr["value"] = "1";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "静态";
            dr["value"] = "2";
            dtTable.Rows.Add(dr);
            cmb_iSurenessType.DataSource = dtTable;
            cmb_iSurenessType.DisplayMember = "key";
            cmb_iSurenessType.ValueMember = "value";
            //cmb_iDateType
            dtTable = new DataTable();
            dtTable.Columns.Add("key", Type.GetType("System.String"));
            dtTable.Columns.Add("value", Type.GetType("System.String"));
            dr = dtTable.NewRow();
            dr["key"] = "天";
            dr["value"] = "1";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "周";
            dr["value"] = "2";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "月";
            dr["value"] = "3";
            dtTable.Rows.Add(dr);
            cmb_iDateType.DataSource = dtTable;
            cmb_iDateType.DisplayMember = "key";
            cmb_iDateType.ValueMember = "value";
            //cmb_iDynamicSurenessType
            dtTable = new DataTable();
            dtTable.Columns.Add("key", Type.GetType("System.String"));
            dtTable.Columns.Add("value", Type.GetType("System.String"));
            dr = dtTable.NewRow();
            dr["key"] = "覆盖天数";
            dr["value"] = "1";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "百分比";
            dr["value"] = "2";
            dtTable.Rows.Add(dr);
            cmb_iDynamicSurenessType.DataSource = dtTable;
            cmb_iDynamicSurenessType.DisplayMember = "key";
            cmb_iDynamicSurenessType.ValueMember = "value";
            //cmb_iBOMExpandUnitType
            dtTable = new DataTable();
            dtTable.Columns.Add("key", Type.GetType("System.String"));
            dtTable.Columns.Add("value", Type.GetType("System.String"));
            // This is the last table built. Any further code list follows the same pattern: new
            // table, two string columns, rows, then binding.
            dr = dtTable.NewRow();
            dr["key"] = "主计量单位";
            dr["value"] = "1";
            dtTable.Rows.Add(dr);
            dr = dtTable.NewRow();
            dr["key"] = "辅计量单位";
            dr["value"] = "2";
            dtTable.Rows.Add(dr);
            cmb_iBOMExpandUnitType.DataSource = dtTable;
            cmb_iBOMExpandUnitType.DisplayMember = "key";
            cmb_iBOMExpandUnitType.ValueMember = "value";
        }
        /// <summary>
        /// 频率切换
        /// </summary>
        private void cmb_cFrequency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected frequency decides the choices in cmb_iDays. Index 0 leaves no day
            // choices, index 1 gives 1 to 7 and index 2 gives 1 to 30.
            switch (cmb_cFrequency.SelectedIndex)
            {
                // The first frequency entry disables the day box and removes its items, so the day
                // box then has no selectable value.
                case 0:
                    cmb_iDays.Enabled = false;
                    cmb_iDays.Items.Clear();
                    break;
                case 1:
                    cmb_iDays.Items.Clear();
                    // Items are added as strings "1" to "7". This lets BindMaterialValue select
                    // one with SelectedItem, since cmb_iDays has no DataSource.
                    for (int i = 1; i <= 7; i++)
                    {
                        cmb_iDays.Items.Add(i.ToString());
                    }
                    // Each refill selects the first day. If cmb_cFrequency is set after cmb_iDays
                    // while a material loads, this handler resets the day already shown to "1".
                    cmb_iDays.SelectedIndex = 0;
                    cmb_iDays.Enabled = true;
                    break;
                case 2:
                    cmb_iDays.Items.Clear();
                    // A monthly frequency offers days "1" to "30". A stored day of "31" matches no
                    // item.
                    for (int i = 1; i <= 30; i++)
                    {
                        cmb_iDays.Items.Add(i.ToString());
                    }
                    cmb_iDays.SelectedIndex = 0;
                    cmb_iDays.Enabled = true;
                    break;
                // Any other index, including -1 when the selection is cleared, leaves cmb_iDays
                // unchanged.
                default:
                    break;
            }
        }
        /// <summary>
        /// 显示物料信息
        /// </summary>
        public void DisplayMaterial()
        {
            // Nothing is shown when ShowMaterial is null or has no rows. Otherwise only the first
            // row is used.
            if (ShowMaterial != null && ShowMaterial.Rows.Count != 0)
            {
                // ItemArray.Length equals the column count, so each column of row 0 is passed
                // once, in column order. Columns with no matching control are ignored inside
                // BindMaterialValue.
                for (int i = 0; i < ShowMaterial.Rows[0].ItemArray.Length; i++)
                {
                    // DBNull turns into an empty string here. Empty values clear text boxes,
                    // select nothing in code lists and uncheck check boxes.
                    BindMaterialValue(ShowMaterial.Columns[i].ColumnName, ShowMaterial.Rows[0][i].ToString());
                }
                DataTable dtCiq = null;
                // The CIQ lookup runs with GetcfgString holding the erpcfg entry. The next call
                // after it sets the vdmcfg entry back, so later code sees it again.
                SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
                // The row must have a cCIQCode column. The DataRow indexer throws when a column
                // name is missing.
                dtCiq = ex_ciqarchive.SelectCiq(ShowMaterial.Rows[0]["cCIQCode"].ToString());
                SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
                // When no CIQ record matches the code, txt_ccomunitcode_ciq keeps whatever text it
                // already had.
                if (dtCiq.Rows.Count > 0)
                {
                    // Shown as "code-name", the same form the picker handlers write. For example,
                    // a unit code "KG" with name 千克 becomes "KG-千克".
                    txt_ccomunitcode_ciq.Texts = string.Concat(dtCiq.Rows[0]["cComunitCode"], "-", dtCiq.Rows[0]["cComUnitName"]);
                }
            }
        }
        /// <summary>
        /// 按字段名给控件赋值
        /// </summary>
        private void BindMaterialValue(string key, string value)
        {
            // Finds the control for a column by trying the prefixes txt_, cmb_ and ck_ in that
            // order, and assigns to the first one found. For column cInvCode it tries txt_cInvCode
            // first.
            string controlName = string.Empty;
            Control[] controls = null;
            controlName = "txt_" + key;
            // Controls.Find with true searches nested containers too, so fields on tab pages or
            // panels are found. When several controls share a name, only the first is used.
            controls = this.Controls.Find(controlName, true);
            if (controls.Length > 0)
            {
                // A control named with the txt_ prefix is expected to be a BasicTextBox. Its Texts
                // property receives the raw string.
                BasicTextBox txt = (BasicTextBox)controls[0];
                txt.Texts = value;
                return;
            }
            // This is reached only when no txt_ control exists for the column, so a column never
            // fills both a text box and a combo box.
            controlName = "cmb_" + key;
            controls = this.Controls.Find(controlName, true);
            if (controls.Length > 0)
            {
                ComboBox cmb = (ComboBox)controls[0];
                // A combo box filled by BindCombobox has a DataSource, so it is matched by the
                // code in its "value" column rather than by the text shown.
                if (cmb.DataSource != null)
                {
                    // With value "3", cmb_iTestStyle selects 非破坏性抽检. A value that equals no code
                    // in the list selects nothing.
                    cmb.SelectedValue = value;
                    return;
                }
                // A combo box filled with plain items, such as cmb_iDays, is matched by equality
                // with the item. Value "5" selects the item "5" only if the list already holds it.
                cmb.SelectedItem = value;
                return;
            }
            // Check boxes are the last fallback. A column matching none of the three prefixes
            // leaves the form unchanged.
            controlName = "ck_" + key;
            controls = this.Controls.Find(controlName, true);
            if (controls.Length > 0)
            {
                CheckBox ck = (CheckBox)controls[0];
                // Only the exact text "True" checks the box, which is what a true boolean gives
                // from ToString. "False", "", "1" or "true" leave it unchecked.
                ck.Checked = value == "True";
            }
        }
        /// <summary>
        /// 物料分类
        /// </summary>
        private void pic_cInvCCode_Click(object sender, EventArgs e)
        {
            // Lists all inventory classes (empty search text) while GetcfgString holds the erpcfg
            // entry, then lets the user pick one in a modal dialog.
            DataTable dt = new DataTable();
            // The lookup is bracketed by two settings: erpcfg is set before the query and vdmcfg
            // after it. Calls made after the handler therefore run under vdmcfg again.
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            dt = inventoryClassLogic_U8.SearchtInventoryclass("");
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
            // backName uses a collection initializer, which adds these names to the dialog's
            // existing collection instead of replacing it. The names are the columns whose values
            // the dialog returns.
            new CreateMaterialsPop() { titleName = "物料分类", dt = dt, backName = { "cInvCCode", "cInvCName" } }.ShowDialog();
            // The result is read from CreateMaterialsItem.ht_MaterialInfo after the dialog closes.
            // Any exception while reading it is swallowed, and the text box keeps what was last
            // written.
            try
            {
                // Written in two steps, code then "-name". If reading the name fails, the box
                // holds just the code, for example "01" instead of "01-原材料".
                txt_cInvCCode.Texts = CreateMaterialsItem.ht_MaterialInfo["cInvCCode"].ToString();
                txt_cInvCCode.Texts = txt_cInvCCode.Texts + "-" + CreateMaterialsItem.ht_MaterialInfo["cInvCName"].ToString();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 计量分组
        /// </summary>
        private void pic_cGroupCode_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            // Lists all measurement groups with an empty search text.
            dt = computationGroupLogic_U8.searchComputationgroup("");
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
            // Four columns are returned: the group code and name plus the group type and its name,
            // which fill two boxes.
            new CreateMaterialsPop() { titleName = "计量分组", dt = dt, backName = { "cGroupCode", "cGroupName", "iGroupType", "iGroupName" } }.ShowDialog();
            try
            {
                txt_cGroupCode.Texts = CreateMaterialsItem.ht_MaterialInfo["cGroupCode"].ToString();
                txt_cGroupCode.Texts = txt_cGroupCode.Texts + "-" + CreateMaterialsItem.ht_MaterialInfo["cGroupName"].ToString();
                // The group type is shown in the same "code-name" form.
                txt_iGroupType.Texts = CreateMaterialsItem.ht_MaterialInfo["iGroupType"].ToString();
                txt_iGroupType.Texts = txt_iGroupType.Texts + "-" + CreateMaterialsItem.ht_MaterialInfo["iGroupName"].ToString();
                // The main unit is cleared because a unit belongs to one group, and a unit from
                // the old group would not match the new one. This runs only if the reads above
                // succeeded.
                txt_cComUnitCode.Texts = "";
            }
            catch
            {
            }
        }
        /// <summary>
        /// 主计量单位
        /// </summary>
        private void pic_cComUnitCode_Click(object sender, EventArgs e)
        {
            // A unit can be chosen only after a group is set, since the unit list is filtered by
            // the group code.
            if (txt_cGroupCode.Texts != "")
            {
                DataTable dt = new DataTable();
                SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
                // The group code is the text before the first '-'. "01-件数组" gives "01", so a group
                // code that contains '-' would be cut short.
                dt = computationUnitLogic_U8.SelectComputationByGroup(txt_cGroupCode.Texts.Split('-')[0]);
                SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
                new CreateMaterialsPop() { titleName = "计量单位", dt = dt, backName = { "cComunitCode", "cComUnitName" } }.ShowDialog();
                try
                {
                    // The target text box is derived from the clicked picture box's name, not
                    // hard-coded.
                    PictureBox pic = (PictureBox)sender;
                    string txtName = "txt_";
                    // "pic_cComUnitCode".Split('_')[1] gives "cComUnitCode", so the box written is
                    // txt_cComUnitCode. A name with a second underscore would drop everything
                    // after it.
                    txtName += pic.Name.Split('_')[1];
                    BasicTextBox txt = (BasicTextBox)this.Controls.Find(txtName, true)[0];
                    txt.Texts = CreateMaterialsItem.ht_MaterialInfo["cComunitCode"].ToString();
                    txt.Texts = txt.Texts + "-" + CreateMaterialsItem.ht_MaterialInfo["cComUnitName"].ToString();
                }
                catch
                {
                }
            }
            else
            {
                // Shown when no measurement group has been chosen. No lookup or dialog runs in
                // that case.
                MessageBox.Show("请先选择计量分组");
            }
        }
        /// <summary>
        /// 重量计量单位
        /// </summary>
        private void pic_cWUnit_Click(object sender, EventArgs e)
        {
            // Weight units depend on the weight group in txt_cWGroupCode, not on the main group in
            // txt_cGroupCode.
            if (txt_cWGroupCode.Texts != "")
            {
                DataTable dt = new DataTable();
                SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
                // The weight group code is again the part before the first '-' of its "code-name"
                // text.
                dt = computationUnitLogic_U8.SelectComputationByGroup(txt_cWGroupCode.Texts.Split('-')[0]);
                SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
                new CreateMaterialsPop() { titleName = "计量单位", dt = dt, backName = { "cComunitCode", "cComUnitName" } }.ShowDialog();
                try
                {
                    PictureBox pic = (PictureBox)sender;
                    string txtName = "txt_";
                    // "pic_cWUnit" gives "cWUnit", so the chosen unit goes to txt_cWUnit.
                    txtName += pic.Name.Split('_')[1];
                    BasicTextBox txt = (BasicTextBox)this.Controls.Find(txtName, true)[0];
                    txt.Texts = CreateMaterialsItem.ht_MaterialInfo["cComunitCode"].ToString();
                    txt.Texts = txt.Texts + "-" + CreateMaterialsItem.ht_MaterialInfo["cComUnitName"].ToString();
                }
                catch
                {
                }
            }
            else
            {
                MessageBox.Show("请先选择重量计量分组");
            }
        }
        /// <summary>
        /// 体积计量单位
        /// </summary>
        private void pic_cVUnit_Click(object sender, EventArgs e)
        {
            // Volume units are filtered by the volume group in txt_cVGroupCode. An empty group
            // shows a message instead.
            if (txt_cVGroupCode.Texts != "")
            {
                DataTable dt = new DataTable();
                SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
                dt = computationUnitLogic_U8.SelectComputationByGroup(txt_cVGroupCode.Texts.Split('-')[0]);
                SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
                new CreateMaterialsPop() { titleName = "计量单位", dt = dt, backName = { "cComunitCode", "cComUnitName" } }.ShowDialog();
                try
                {
                    PictureBox pic = (PictureBox)sender;
                    string txtName = "txt_";
                    // "pic_cVUnit" gives "cVUnit", so the chosen unit goes to txt_cVUnit.
                    txtName += pic.Name.Split('_')[1];
                    BasicTextBox txt = (BasicTextBox)this.Controls.Find(txtName, true)[0];
                    txt.Texts = CreateMaterialsItem.ht_MaterialInfo["cComunitCode"].ToString();
                    txt.Texts = txt.Texts + "-" + CreateMaterialsItem.ht_MaterialInfo["cComUnitName"].ToString();
                }
                catch
                {
                }
            }
            else
            {
                MessageBox.Show("请先选择体积计量分组");
            }
        }
        /// <summary>
        /// 供应商
        /// </summary>
        private void pic_cVenCode_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            // Fetches the full vendor list with no filter.
            dt = vendorLogic_U8.SelectVendor();
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
            // The dialog is given the short name first, but the text box below still shows the
            // code first, as "code-name".
            new CreateMaterialsPop() { titleName = "供应商", dt = dt, backName = { "cVenAbbName", "cVenCode" } }.ShowDialog();
            try
            {
                // The vendor code comes before the short name so that splitting on '-' yields the
                // code, as for the other fields.
                txt_cVenCode.Texts = CreateMaterialsItem.ht_MaterialInfo["cVenCode"].ToString();
                txt_cVenCode.Texts = txt_cVenCode.Texts + "-" + CreateMaterialsItem.ht_MaterialInfo["cVenAbbName"].ToString();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 生产企业
        /// </summary>
        private void pic_cEnterprise_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            // Manufacturers are picked from the same vendor list as the supplier field.
            dt = vendorLogic_U8.SelectVendor();
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
            new CreateMaterialsPop() { titleName = "生产企业", dt = dt, backName = { "cVenAbbName", "cVenCode" } }.ShowDialog();
            try
            {
                // Stored as vendor code, then "-", then short name, the same as txt_cVenCode.
                txt_cEnterprise.Texts = CreateMaterialsItem.ht_MaterialInfo["cVenCode"].ToString();
                txt_cEnterprise.Texts = txt_cEnterprise.Texts + "-" + CreateMaterialsItem.ht_MaterialInfo["cVenAbbName"].ToString();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 存放仓库
        /// </summary>
        private void pic_cDefWareHouse_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            // Lists warehouses with an empty search text and returns warehouse name and code.
            dt = warehouseLogic_U8.SelectWhouse("");
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
            new CreateMaterialsPop() { titleName = "存放仓库", dt = dt, backName = { "cWhName", "cWhCode" } }.ShowDialog();
            try
            {
                // Written as warehouse code first, then name, for example "01-成品库".
                txt_cDefWareHouse.Texts = CreateMaterialsItem.ht_MaterialInfo["cWhCode"].ToString();
                txt_cDefWareHouse.Texts = txt_cDefWareHouse.Texts + "-" + CreateMaterialsItem.ht_MaterialInfo["cWhName"].ToString();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 存放货位
        /// </summary>
        private void pic_cPosition_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            // Fetches the position list with no filter and returns position name and code.
            dt = positionLogic.SelectPosition();
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
            new CreateMaterialsPop() { titleName = "存放货位", dt = dt, backName = { "cPosName", "cPosCode" } }.ShowDialog();
            try
            {
                txt_cPosition.Texts = CreateMaterialsItem.ht_MaterialInfo["cPosCode"].ToString();
                txt_cPosition.Texts = txt_cPosition.Texts + "-" + CreateMaterialsItem.ht_MaterialInfo["cPosName"].ToString();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 采购员
        /// </summary>
        private void pic_cPurPersonCode_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            // Fetches the person list. The buyer and planner fields use the same list.
            dt = personLogic_U8.SelectPerson();
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
            new CreateMaterialsPop() { titleName = "采购员", dt = dt, backName = { "cPersonName", "cPersonCode" } }.ShowDialog();
            try
            {
                txt_cPurPersonCode.Texts = CreateMaterialsItem.ht_MaterialInfo["cPersonCode"].ToString();
                txt_cPurPersonCode.Texts = txt_cPurPersonCode.Texts + "-" + CreateMaterialsItem.ht_MaterialInfo["cPersonName"].ToString();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 计划员
        /// </summary>
        private void pic_cInvPersonCode_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            // Same person lookup as the buyer field, but the result goes to txt_cInvPersonCode.
            dt = personLogic_U8.SelectPerson();
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
            new CreateMaterialsPop() { titleName = "计划员", dt = dt, backName = { "cPersonName", "cPersonCode" } }.ShowDialog();
            try
            {
                txt_cInvPersonCode.Texts = CreateMaterialsItem.ht_MaterialInfo["cPersonCode"].ToString();
                txt_cInvPersonCode.Texts = txt_cInvPersonCode.Texts + "-" + CreateMaterialsItem.ht_MaterialInfo["cPersonName"].ToString();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 售前ATP方案
        /// </summary>
        private void pic_cInvProjectCode_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            // Fetches the ATP schemes. The code and its explanation are combined as
            // "code-explanation".
            dt = aTP_ProjectMainLogic_U8.SelectATP();
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
            new CreateMaterialsPop() { titleName = "售前ATP方案", dt = dt, backName = { "cProjectCode", "cProjectExplain" } }.ShowDialog();
            try
            {
                txt_cInvProjectCode.Texts = CreateMaterialsItem.ht_MaterialInfo["cProjectCode"].ToString();
                txt_cInvProjectCode.Texts = txt_cInvProjectCode.Texts + "-" + CreateMaterialsItem.ht_MaterialInfo["cProjectExplain"].ToString();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 需求时栅
        /// </summary>
        private void pic_iInvTfId_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            // Fetches the time-fence list. TfCode and Description are combined in txt_iInvTfId.
            dt = mps_timefenceLogic_U8.SelectMPs();
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
            new CreateMaterialsPop() { titleName = "需求时栅", dt = dt, backName = { "TfCode", "Description" } }.ShowDialog();
            try
            {
                // The box takes TfCode, not a numeric id. Only the part before the first '-' is
                // the time-fence code.
                txt_iInvTfId.Texts = CreateMaterialsItem.ht_MaterialInfo["TfCode"].ToString();
                txt_iInvTfId.Texts = txt_iInvTfId.Texts + "-" + CreateMaterialsItem.ht_MaterialInfo["Description"].ToString();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 重量计量单位组
        /// </summary>
        private void pic_cWGroupCode_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            // Weight groups are picked from the same unfiltered group list as the main measurement
            // group, but only code and name are returned.
            dt = computationGroupLogic_U8.searchComputationgroup("");
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
            new CreateMaterialsPop() { titleName = "重量计量单位组", dt = dt, backName = { "cGroupCode", "cGroupName" } }.ShowDialog();
            try
            {
                // The unit picker for txt_cWUnit later splits this "code-name" text on '-' to get
                // the group code.
                txt_cWGroupCode.Texts = CreateMaterialsItem.ht_MaterialInfo["cGroupCode"].ToString();
                txt_cWGroupCode.Texts = txt_cWGroupCode.Texts + "-" + CreateMaterialsItem.ht_MaterialInfo["cGroupName"].ToString();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 体积计量单位组
        /// </summary>
        private void pic_cVGroupCode_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            // Volume groups use the same unfiltered group list, and only code and name are
            // returned.
            dt = computationGroupLogic_U8.searchComputationgroup("");
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
            new CreateMaterialsPop() { titleName = "体积计量单位组", dt = dt, backName = { "cGroupCode", "cGroupName" } }.ShowDialog();
            try
            {
                // The unit picker for txt_cVUnit later splits this "code-name" text on '-' to get
                // the group code.
                txt_cVGroupCode.Texts = CreateMaterialsItem.ht_MaterialInfo["cGroupCode"].ToString();
                txt_cVGroupCode.Texts = txt_cVGroupCode.Texts + "-" + CreateMaterialsItem.ht_MaterialInfo["cGroupName"].ToString();
            }
            catch
            {
            }
        }
    }
}
