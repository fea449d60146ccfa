/*
 * Builds a search form at runtime with one labelled text box per user-defined attribute plus two
 * fixed attributes, and records each non-empty entry into hash tables on the SearchWin passed in.
 * The constructor calls BindDefined, which reads the attribute rows, appends the two fixed ones
 * through GetAtrri and lays out label and text box pairs named by attribute id. Rows of type 建档
 * get an icon whose click opens a CreateMaterialsPop picker, and the picked value is written back
 * into the text box found by name. Text changes go to ht_erp for 方式 and 工段 and to ht_defined for
 * the others, and closing the form sets both tables and search.defined to null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using System.Data;
using Calrivan.SQLServer.Enumerate;
using BrameTo.BM.WindowPopup;

namespace BrameTo.VDM.WindowPopup
{
    /// <summary>
    /// 自定义属性值查询
    /// </summary>
    public partial class SearchByDefined : Form
    {
        /// <summary>
        /// Form that receives the criteria in its ht_defined and ht_erp tables; it is assigned
        /// after BindDefined, so the handlers check it for null.
        /// </summary>
        SearchWin search;
        #region 业务逻辑
        HG_dms_userDefinedLogic _userDefinedLogic = new HG_dms_userDefinedLogic();
        HG_dms_fileDefinedLogic _fileDefinedLogic = new HG_dms_fileDefinedLogic();
        HG_dms_definedValueLogic _definedValueLogic = new HG_dms_definedValueLogic();
        /// <summary>
        /// Used only by GetAtrriDep, while the session points at the ERP configuration.
        /// </summary>
        DepartmentLogic _DepartmentLogic = new DepartmentLogic();
        #endregion
        public SearchByDefined(SearchWin search)
        {
            InitializeComponent();
            
            // BindDefined sets each box's empty text before attaching the TextChanged handlers, so
            // building the controls records no criteria.
            BindDefined();
            this.search = search;
        }
        /// <summary>
        /// 控制界面展现方式
        /// </summary>
        private void BindDefined()
        {
            try
            {
                // Removes any existing controls before rebuilding; the designer adds none, so the
                // first call starts from an empty form.
                Controls.Clear();
                // Row i is placed at Top = i × 28 + 10, so the third row (i = 2) sits at 66.
                int spaceLength = 0;     //用于位置控制
                int heights = 28;        //用于位置控制
                int topindex = 10;       //用于位置控制
                // The returned table needs id, definedName and type columns, because GetAtrri
                // writes those into its two extra rows.
                DataTable dt = _userDefinedLogic.SelectUserDefined();
                dt = GetAtrri(dt);
                int count = dt.Rows.Count;
                // spaceLength advances together with i, so it always equals the row index.
                for (int i = 0; i < count; spaceLength++, i++)
                {
                    string id = dt.Rows[i]["id"].ToString();                       //属性ID
                    string name = dt.Rows[i]["definedName"].ToString();            //属性名称
                    string text = "";                                              //属性值
                    int left = 80;
                    int textleft = 88;
                    // 动态生成界面
                    Label label = new Label();
                    TextBox text1 = new TextBox();
                    // The id in these names is what the icon handlers later parse back to find the
                    // text box; for example, id 5 gives lbl_5 and txt_5.
                    label.Name = "lbl_" + id;
                    text1.Name = "txt_" + id;
                    Controls.Add(label);
                    Controls.Add(text1);
                    label.AutoSize = true;
                    label.Text = name + "：";
                    text1.Text = text;
                    label.Top = spaceLength * heights + topindex;
                    // Left is 80 minus the label's current width, so labels end at x = 80, just
                    // before the text boxes that start at 88.
                    label.Left = left - label.Width;
                    text1.Top = label.Top;
                    // 右边
                    text1.Left = textleft;
                    text1.Width = 200;
                    // 如果是建档时的自定义属性，需要生成搜索控件
                    // 生成的具体界面是文本框+图标
                    if (dt.Rows[i]["type"].ToString() == "建档")
                    {
                        // The icon is added as a child of the text box and docked to its right
                        // edge.
                        PictureBox pb = new PictureBox();
                        pb.Name = "pic_" + id;
                        pb.Image = Properties.Resources.zoom;
                        pb.Width = 17;
                        pb.Height = 18;
                        pb.Dock = DockStyle.Right;
                        pb.Cursor = Cursors.Hand;
                        text1.Controls.Add(pb);
                        // The click handler is chosen by display name, not id. 方式 also adds fixed
                        // choices, 工段 loads ERP departments, and any other name lists only stored
                        // values.
                        switch (name)
                        {
                            case "方式":
                                pb.Click += new EventHandler(GetAtrriType);
                                break;
                            case "工段":
                                pb.Click += new EventHandler(GetAtrriDep);
                                break;
                            default:
                                pb.Click += new EventHandler(pic_Click);
                                break;
                        }
                        pb.BringToFront();                        
                    }
                    // Routing also goes by name, so 方式 and 工段 feed ht_erp and every other
                    // attribute feeds ht_defined, whether or not it has an icon.
                    switch (name)
                    {
                        case "方式":
                            text1.TextChanged += new EventHandler(txt_erp_TextChanged);
                            break;
                        case "工段":
                            text1.TextChanged += new EventHandler(txt_erp_TextChanged);
                            break;
                        default:
                            text1.TextChanged += new EventHandler(txt_attri_TextChanged);
                            break;
                    }
                }
            }
            catch(Exception)
            {

            }
        }
        /// <summary>
        /// 将ERP零件属性添加到集合中
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public DataTable GetAtrri(DataTable dt)
        {
            // Appends to and returns the same table, adding fixed attributes with ids -1 and -2,
            // both of type 建档 so they get an icon.
            DataRow row = dt.NewRow();
            row["id"] = "-1";
            row["definedName"] = "方式";
            row["type"] = "建档";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["id"] = "-2";
            row["definedName"] = "工段";
            row["type"] = "建档";
            dt.Rows.Add(row);
            return dt;
        }
        /// <summary>
        /// 点击属性值搜索按钮弹出自定义属性窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void GetAtrriType(object sender, EventArgs e)
        {
            //获取到文本框对像
            PictureBox pic = (PictureBox)sender;
            // The id is the text between the first and second underscore, so pic_-1 gives -1.
            string id = pic.Name.Split('_')[1];
            DataTable dt2 = new DataTable();
            dt2 = _definedValueLogic.SelectDefinedValue(id);
            // The three fixed choices are added after the stored values; the table must have id
            // and value columns.
            DataRow row = dt2.NewRow();
            row["id"] = "1";
            row["value"] = "自制";
            dt2.Rows.Add(row);
            row = dt2.NewRow();
            row["id"] = "2";
            row["value"] = "外购";
            dt2.Rows.Add(row);
            row = dt2.NewRow();
            row["id"] = "3";
            row["value"] = "自制或外购";
            dt2.Rows.Add(row);

            //弹出自定义属性选择框
            CreateMaterialsPop frmPop = new CreateMaterialsPop();
            // The picker is shown modally and top-most, and the selection is read afterwards from
            // the static CreateMaterialsItem.ht_MaterialInfo.
            frmPop.titleName = "属性值";
            frmPop.dt = dt2;
            frmPop.backName.Add("value");
            frmPop.TopMost = true;
            frmPop.ShowDialog();
            try
            {
                // Setting the found box's text raises its TextChanged handler, which records the
                // choice. If no box matches or ht_MaterialInfo has no value entry, the exception
                // is caught and the text stays unchanged.
                TextBox txt = (TextBox)this.Controls.Find("txt_" + id, true)[0];
                txt.Text = CreateMaterialsItem.ht_MaterialInfo["value"].ToString();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 点击属性值搜索按钮弹出ERP部门配置窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void GetAtrriDep(object sender, EventArgs e)
        {
            //获取到文本框对像
            PictureBox pic = (PictureBox)sender;
            string id = pic.Name.Split('_')[1];
            DataTable dt2 = new DataTable();
            dt2 = _definedValueLogic.SelectDefinedValue(id);
            //读取ERP数据库中的部门配置，并添加到选择界面中
            DataTable dt;
            try
            {
                // The session connection is switched to the ERP configuration only for this query.
                // The finally block restores vdmcfg even if SelectAllDep throws, so later queries
                // use that configuration again.
                SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
                dt = _DepartmentLogic.SelectAllDep();
            }
            finally
            {
                SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
            }
            DataRow row = null;
            // Each department becomes a choice with cDepCode as id and cDepName as value, listed
            // after any stored values for this attribute.
            foreach (DataRow r in dt.Rows)
            {
                row = dt2.NewRow();
                row["id"] = r["cDepCode"].ToString();
                row["value"] = r["cDepName"].ToString();
                dt2.Rows.Add(row);
            }
            //弹出自定义属性选择框
            CreateMaterialsPop frmPop = new CreateMaterialsPop();
            frmPop.titleName = "属性值";
            frmPop.dt = dt2;
            frmPop.backName.Add("value");
            frmPop.TopMost = true;
            frmPop.ShowDialog();
            try
            {
                TextBox txt = (TextBox)this.Controls.Find("txt_" + id, true)[0];
                txt.Text = CreateMaterialsItem.ht_MaterialInfo["value"].ToString();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 自定义属性文本框禁止输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_attri_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key press as handled discards typed characters.
            e.Handled = true;
        }
        /// <summary>
        /// 使用自定义属性表查询数据，并给自定义属性表的文本框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_Click(object sender, EventArgs e)
        {
            //获取到文本框对像
            PictureBox pic = (PictureBox)sender;
            string id = pic.Name.Split('_')[1];
            DataTable dt2 = new DataTable();
            // Same picker flow as GetAtrriType, but with only the values stored for this
            // attribute.
            dt2 = _definedValueLogic.SelectDefinedValue(id);
            //弹出自定义属性选择框
            CreateMaterialsPop frmPop = new CreateMaterialsPop();
            frmPop.titleName = "属性值";
            frmPop.dt = dt2;
            frmPop.backName.Add("value");
            frmPop.TopMost = true;
            frmPop.ShowDialog();
            try
            {
                TextBox txt = (TextBox)this.Controls.Find("txt_" + id, true)[0];
                txt.Text = CreateMaterialsItem.ht_MaterialInfo["value"].ToString();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 设置将搜索属性存放到集合中，以便传递到查询界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_attri_TextChanged(object sender, EventArgs e)
        {
            if (search != null)
            {
                TextBox txt = (TextBox)sender;
                // The table is created lazily on the first change, because FormClosing sets it
                // back to null.
                if (search.ht_defined == null)
                {
                    search.ht_defined = new Hashtable();
                }    
                // Keys are text box names such as txt_5, so each attribute holds at most one
                // criterion; clearing the box removes it, leaving only non-empty entries.
                if (txt.Text != "")
                {
                    search.ht_defined[txt.Name] = txt.Text;
                }
                else
                {
                    try
                    {
                        search.ht_defined.Remove(txt.Name);
                    }
                    catch
                    {
                    }      
                }
            }
        }
        /// <summary>
        /// 设置将ERP属性存放到集合中，以便传递到查询界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_erp_TextChanged(object sender, EventArgs e)
        {
            // Same scheme as txt_attri_TextChanged; here the keys are txt_-1 and txt_-2 for the
            // two fixed attributes.
            if (search != null)
            {
                TextBox txt = (TextBox)sender;
                if (search.ht_erp == null)
                {
                    search.ht_erp = new Hashtable();
                }
                if (txt.Text != "")
                {
                    search.ht_erp[txt.Name] = txt.Text;
                }
                else
                {
                    try
                    {
                        search.ht_erp.Remove(txt.Name);
                    }
                    catch
                    {
                    }
                }
            }
        }
        /// <summary>
        /// 将自定义属性哈希表置空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchByDefined_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Dropping both tables on closing discards every criterion entered here; FormClosing
            // runs before FormClosed.
            search.ht_defined = null;
            search.ht_erp = null;
        }

        private void SearchByDefined_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the SearchWin's defined field once the form has closed.
            this.search.defined = null;
        }
    }
}
