/*
 * Fills and validates this inventory-entry control and turns its contents into a Materal entity.
 * The two lookup handlers switch the shared session connection string to the "erpcfg" entry, query
 * the ERP, switch it back to "vdmcfg", then show a modal picker whose choice they read from the
 * static ht_MaterialInfo table and write as "code-name" text. GetMaterial fills InventoryEntity_U8
 * and Inventory_SubEntity by reflection, matching each public property name to a control through
 * GetValue's txt_/cmb_/ck_ naming rule. It then builds bas_partEntity from named fields and a new
 * id read under the ERP configuration.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using System.Data;
using System.Reflection;

namespace BrameTo.BM.User_Controls.U8
{
    /// <summary>
    /// 新增64数据库存货档案控件
    /// </summary>
    public partial class MaterialInfoU8 : UserControl
    {
        /// <summary>
        /// 选择生产部门
        /// </summary>
        private void pic_cInvDepCode_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // The query runs against whatever connection string the session holds, so the ERP
            // entry is set first and the "vdmcfg" entry is put back straight after.
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            dt = departmentLogic_U8.SelectDepartment();
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();

            BrameTo.BM.WindowPopup.CreateMaterialsPop CreateMPop = new BrameTo.BM.WindowPopup.CreateMaterialsPop();
            CreateMPop.titleName = "生产部门";
            CreateMPop.dt = dt;
            CreateMPop.backName.Add("cDepCode");
            CreateMPop.backName.Add("cDepName");
            // ShowDialog blocks until the picker closes; the chosen row's backName columns are
            // then read back from the static ht_MaterialInfo table.
            CreateMPop.ShowDialog();
            try
            {
                // If a key holds no value, ToString throws and the empty catch leaves the textbox
                // as it stood; if only the name is missing, the textbox keeps just the code.
                txt_cInvDepCode.Texts = Calrivan.SQLServer.Enumerate.CreateMaterialsItem.ht_MaterialInfo["cDepCode"].ToString();
                // The text becomes "code-name", e.g. code 01 and name 生产部 give "01-生产部"; GetValue
                // later splits on '-' to recover "01".
                txt_cInvDepCode.Texts = txt_cInvDepCode.Texts
                    + "-" + Calrivan.SQLServer.Enumerate.CreateMaterialsItem.ht_MaterialInfo["cDepName"].ToString();
            }
            catch
            { }
        }

        /// <summary>
        /// 选择海关编码
        /// </summary>
        private void pic_cCIQCode_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            dt = ex_ciqarchiveLogic_U8.SelectCiq();
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();

            BrameTo.BM.WindowPopup.CreateMaterialsPop CreateMPop = new BrameTo.BM.WindowPopup.CreateMaterialsPop();
            CreateMPop.titleName = "海关编码";
            CreateMPop.dt = dt;
            CreateMPop.backName.Add("ccomunitcode");
            CreateMPop.backName.Add("cComUnitName");
            CreateMPop.backName.Add("cciqcode");
            CreateMPop.backName.Add("cciqname");
            CreateMPop.ShowDialog();
            try
            {
                // One choice fills two textboxes: the customs code with its name, and the unit
                // code with its unit name.
                txt_cCIQCode.Texts = Calrivan.SQLServer.Enumerate.CreateMaterialsItem.ht_MaterialInfo["cciqcode"].ToString();
                txt_cCIQCode.Texts = txt_cCIQCode.Texts
                    + "-" + Calrivan.SQLServer.Enumerate.CreateMaterialsItem.ht_MaterialInfo["cciqname"].ToString();

                txt_ccomunitcode_ciq.Texts = Calrivan.SQLServer.Enumerate.CreateMaterialsItem.ht_MaterialInfo["ccomunitcode"].ToString();
                txt_ccomunitcode_ciq.Texts = txt_ccomunitcode_ciq.Texts
                   + "-" + Calrivan.SQLServer.Enumerate.CreateMaterialsItem.ht_MaterialInfo["cComUnitName"].ToString();
            }
            catch
            { }
        }

        /// <summary>界面数字输入</summary>
        private void txt_Num_KeyPress(object sender, KeyPressEventArgs e)
        {
            BasicTextBox txt = (BasicTextBox)sender;
            bool boo = txt.Texts.Contains(".");
            // Only digits, Enter, backspace (char 8) and '.' get through, so minus signs and
            // letters can't be typed.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != (char)8 && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
            // A second decimal point is rejected whenever the current text already holds one.
            if (boo && e.KeyChar == '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>控件失去焦点判断是否是数字，是，保存；不是，提示重新编辑</summary>
        private void txt_checkNum_Leave(object sender, EventArgs e)
        {
            BasicTextBox txt = (BasicTextBox)sender;
            // Blank text is accepted; any other text must parse as a decimal, which also catches
            // text that never passed through KeyPress filtering.
            if (txt.Texts != "")
            {
                try
                {
                    decimal.Parse(txt.Texts);
                }
                catch
                {
                    MessageBox.Show("请输入正确的数值");
                    txt.Texts = string.Empty;
                    // Focus goes back to the cleared box so the value is entered again.
                    txt.Focus();
                }
            }
        }

        /// <summary>
        /// 实体转换
        /// </summary>
        public Calrivan.SQLServer.Entity.Materal GetMaterial()
        {
            Calrivan.SQLServer.Entity.Materal wm = new Calrivan.SQLServer.Entity.Materal();
            Calrivan.SQLServer.Entity.InventoryEntity_U8 im = new Calrivan.SQLServer.Entity.InventoryEntity_U8();
            Type type = typeof(Calrivan.SQLServer.Entity.InventoryEntity_U8);
            object value = null;
            //创建实体
            object entity = Activator.CreateInstance(type);
            // Each public instance property is looked up by name through GetValue and converted to
            // the property's type. When no control matches, GetValue returns null; for a
            // value-type property Convert.ChangeType then throws, the catch swallows it, and the
            // property keeps its default. Blank text for a numeric property throws FormatException
            // and is skipped the same way.
            PropertyInfo[] properties = type.GetProperties(BindingFlags.Instance | BindingFlags.Public);
            foreach (PropertyInfo p in properties)
            {
                try
                {
                    //获取控件中的值
                    value = GetValue(p.Name);
                    //把值类型ChangeType为隐射属性的类型
                    value = Convert.ChangeType(value, p.PropertyType);
                    // Values that convert but are empty or whitespace after trimming are not
                    // written, so those properties keep their defaults.
                    if (value != null && value.ToString().Trim() != "")
                    {
                        p.SetValue(im, value, null);
                    }
                }
                catch (System.Exception ex)
                {
                    ex.ToString();
                    value = GetValue(p.Name);
                }
            }
            wm.Inventory_U8 = im;

            Calrivan.SQLServer.Entity.Inventory_SubEntity sub = new Calrivan.SQLServer.Entity.Inventory_SubEntity();
            Type type2 = typeof(Calrivan.SQLServer.Entity.Inventory_SubEntity);
            object value2 = null;
            //创建实体
            object entity2 = Activator.CreateInstance(type2);
            PropertyInfo[] properties2 = type2.GetProperties(BindingFlags.Instance | BindingFlags.Public);
            foreach (PropertyInfo p in properties2)
            {
                try
                {
                    //获取控件中的值
                    value2 = GetValue(p.Name);
                    //把值类型ChangeType为隐射属性的类型
                    value2 = Convert.ChangeType(value2, p.PropertyType);
                    // Unlike the first loop, this test does not trim, so a whitespace-only string
                    // is still written to the sub entity.
                    if (value2 != null && value2.ToString() != "")
                    {
                        p.SetValue(sub, value2, null);
                    }
                }
                catch (System.Exception ex)
                {
                    ex.ToString();
                }
            }

            // The sub record's code always takes the inventory code, overwriting any value the
            // reflection loop set.
            sub.cInvSubCode = txt_cInvCode.Texts;
            wm.Inventory_Sub = sub;

            Calrivan.SQLServer.Entity.bas_partEntity par = new Calrivan.SQLServer.Entity.bas_partEntity();
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            // The new part id is one more than the current maximum, read while the ERP
            // configuration is active; the session is then returned to "vdmcfg".
            par.PartId = _bas_partLogic.SelectMaxId() + 1;
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
            par.InvCode = txt_cInvCode.Texts.Trim();
            // Each optional field is set only when its text is non-blank; decimal.Parse and
            // int.Parse throw on text they can't read, and nothing here catches that, so the
            // exception reaches the caller.
            if (txt_iSafeNum.Texts.Trim() != "")
            {
                par.SafeQty = decimal.Parse(txt_iSafeNum.Texts.Trim());
            }
            if (txt_fMinSupply.Texts.Trim() != "")
            {
                par.MinQty = decimal.Parse(txt_fMinSupply.Texts.Trim());
            }
            if (txt_fSupplyMulti.Texts.Trim() != "")
            {
                par.MulQty = decimal.Parse(txt_fSupplyMulti.Texts.Trim());
            }
            // Every part built here is flagged virtual.
            par.bVirtual = 1;
            if (txt_LLC.Texts.Trim() != "")
            {
                par.LLC = int.Parse(txt_LLC.Texts.Trim());
            }
            if (txt_cEngineerFigNo.Texts.Trim() != "")
            {
                par.cBasEngineerFigNo = txt_cEngineerFigNo.Texts.Trim();
            }
            if (txt_fMaxSupply.Texts.Trim() != "")
            {
                par.fBasMaxSupply = decimal.Parse(txt_fMaxSupply.Texts.Trim());
            }
            // Combo fields count only once an item is selected; their SelectedValue is stored as a
            // string.
            if (cmb_iSurenessType.SelectedItem != null)
            {
                par.iSurenessType = cmb_iSurenessType.SelectedValue.ToString();
            }
            if (cmb_iDateType.SelectedItem != null)
            {
                par.iDateType = cmb_iDateType.SelectedValue.ToString();
            }
            if (txt_iDateSum.Texts.Trim() != "")
            {
                par.iDateSum = int.Parse(txt_iDateSum.Texts.Trim());
            }
            if (cmb_iDynamicSurenessType.SelectedItem != null)
            {
                par.iDynamicSurenessType = cmb_iDynamicSurenessType.SelectedValue.ToString();
            }
            if (txt_iBestrowSum.Texts.Trim() != "")
            {
                par.iBestrowSum = decimal.Parse(txt_iBestrowSum.Texts.Trim());
            }
            if (txt_iPercentumSum.Texts.Trim() != "")
            {
                par.iPercentumSum = decimal.Parse(txt_iPercentumSum.Texts.Trim());
            }
            // The three parts travel together in one Materal for the caller to save.
            wm.bas_paet = par;
            return wm;
        }

        /// <summary>
        /// 属性获取控件值
        /// </summary>
        public object GetValue(string key)
        {
            object value = null;
            string txt_name = string.Empty;
            Control[] txt_name1;
            // Controls are searched in the order txt_, cmb_, ck_ plus the property name, and the
            // first prefix that matches wins; Find with true also searches nested containers.
            txt_name = "txt_" + key;
            txt_name1 = this.Controls.Find(txt_name, true);
            if (txt_name1.Length > 0)
            {
                BasicTextBox txt = (BasicTextBox)txt_name1[0];
                txt_name = "pic_" + key;
                txt_name1 = this.Controls.Find(txt_name, true);
                // A textbox with a matching pic_ lookup button holds "code-name", so only the text
                // before the first '-' is returned.
                if (txt_name1.Length > 0)
                {
                    value = txt.Texts.Split('-')[0];
                }
                else
                {
                    // Plain textboxes return their whole text, including the empty string.
                    value = txt.Texts;
                }

            }
            else
            {
                txt_name = "cmb_" + key;
                txt_name1 = this.Controls.Find(txt_name, true);
                if (txt_name1.Length > 0)
                {
                    ComboBox cob = (ComboBox)txt_name1[0];
                    if (cob.DataSource != null)
                    {
                        // SelectedValue is returned whether or not the combo has a DataSource.
                        value = cob.SelectedValue;
                    }
                    else
                    {
                        value = cob.SelectedValue;
                    }
                }
                else
                {
                    txt_name = "ck_" + key;
                    txt_name1 = this.Controls.Find(txt_name, true);
                    if (txt_name1.Length > 0)
                    {
                        CheckBox ck = (CheckBox)txt_name1[0];
                        // Checkboxes return a boxed bool, which ChangeType then converts for the
                        // property.
                        value = ck.Checked;
                    }

                }
            }
            // The result is null when no control of any prefix matches the name.
            return value;
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on explicit disposal, before the base
            // control cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
