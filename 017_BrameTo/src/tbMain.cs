/*
 * A user control that shows a bill of materials for the node selected in a product tree, which
 * lives on the host form and is reached by casting the parent's form to HGMainInterface.
 * BindBOMStructure runs on Load and on refresh: it reads the selected node's BaseItem.BOMID,
 * fetches either category rows or child-material rows, adds an icon column from each row's
 * Product_status, and binds the table to grdStructure, whose designer columns pick fields by name.
 * The expand and Excel actions accept only numeric BOM ids and check a download permission first.
 * They then call ProductLogic.EXPAND for the full multi-level list, which is shown in the grid or
 * written to an .xls file through MyXls. Each action reads the tree selection again, so nothing
 * about it is cached between calls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using HG.Controls;
using System.Data.SqlClient;
using System.IO;
using org.in2bits.MyXls;

namespace BrameTo
{
    public partial class tbMain : UserControl
    {
        /// <summary>
        /// Data-access helpers shared by every handler below; each instance of the control creates
        /// its own.
        /// </summary>
        RENTANEX_ProductCateLogic ProductCateLogic = new RENTANEX_ProductCateLogic();
        RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();
        RENTANEX_PermissionsLogic PermLogic = new RENTANEX_PermissionsLogic();

        public tbMain()
        {
            InitializeComponent();
        }

        private void tbMain_Load(object sender, EventArgs e)
        {
            // Parent must be set, and its form must cast to HGMainInterface, before Load; otherwise the lookup
            // throws.
            BindBOMStructure();
        }

        /// <summary>
        /// BOM结构显示
        /// </summary>
        public void BindBOMStructure()
        {
            //列表绑定数据
            if ((this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode != null)
            {
                // A BOMID of "0" loads nothing, as does a null selection, and in both cases the
                // grid keeps whatever it already shows.
                if (((BaseItem)(this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID != "0")
                {
                    DataTable dt = new DataTable();
                    // BOMID must be non-empty here. A leading "T" marks a category: for "T12" the
                    // remainder 12 is parsed and category rows are fetched, while for "345" the
                    // whole id is parsed and the child materials of 345 are fetched. A non-numeric
                    // id makes int.Parse throw.
                    if (((BaseItem)(this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID.Substring(0, 1) == "T")
                    {
                        dt = ProductCateLogic.SelectCommand(Session.GetUserValue.user_id,
                        int.Parse(((BaseItem)(this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID.Substring(1)));
                    }
                    else
                    {
                        dt = ProductLogic.SelectSonMaterials(Session.GetUserValue.user_id,
                            int.Parse(((BaseItem)(this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID));
                    }
                    //加载图标
                    DataColumn dcimage = new DataColumn("imageicon", typeof(Image));
                    // The queried table has no icon column, so one typed as Image is added; the
                    // grid's image column binds to it through the name imageicon.
                    dt.Columns.Add(dcimage);
                    // These files are read from the Resources folder beside the executable on
                    // every bind, and Image.FromFile throws if one is missing.
                    Image imageopen = Image.FromFile(Application.StartupPath + "\\Resources\\accept.png");
                    Image imageclose = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_edit.png");
                    Image imagetemp = Image.FromFile(Application.StartupPath + "\\Resources\\time.png");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Status "0" gets the edit bullet, "1" the clock and "2" the check mark;
                        // any other value leaves the cell DBNull, so no icon is drawn. The query
                        // must return a Product_status column, or the indexer throws.
                        switch (dt.Rows[i]["Product_status"].ToString())
                        {
                            case "0":
                                dt.Rows[i]["imageicon"] = imageclose;
                                break;

                            case "1":
                                dt.Rows[i]["imageicon"] = imagetemp;
                                break;
                            case "2":
                                dt.Rows[i]["imageicon"] = imageopen;
                                break;
                        }

                    }

                    // Commits the icon writes so that every row is in the Unchanged state before
                    // binding.
                    dt.AcceptChanges();
                    // Switched off so that only the designer's columns appear, matched by
                    // DataPropertyName; extra query columns such as Product_status stay hidden.
                    grdStructure.AutoGenerateColumns = false;
                    grdStructure.DataSource = dt;
                }
            }
        }

        private void grdStructure_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Binding selects the first row by default, and this clears it so the grid opens with
            // nothing highlighted. The guard is needed because an empty result has no row 0.
            if (grdStructure.Rows.Count > 0)
            {
                grdStructure.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// 展开全部
        /// </summary>
        private void btnExpand_Click(object sender, EventArgs e)
        {
            if ((this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode != null)
            {
                DataTable dtper = new DataTable();
                // Unlike the plain bind, expanding is refused for categories (the "T" prefix) and
                // for "0". Only a numeric BOM id reaches the permission query, which is called
                // with 1 as its last argument.
                if (((BaseItem)(this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID.Substring(0, 1) != "T"
                    && ((BaseItem)(this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID != "0")
                {
                    dtper = PermLogic.SelectMaterPerm(SQLServer.Session.Session.GetUserValue.user_id,
                            int.Parse(((BaseItem)(this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID), 1);
                }
                else
                {
                    MsgBox.Show(this, "提示", "只有BOM才可以展开");
                    return;
                }
                // Access needs at least one permission row whose permvalue starts with "1": "10"
                // passes and "01" fails. Getting no row at all gives the same refusal message.
                if (dtper.Rows.Count > 0)
                {
                    if (dtper.Rows[0]["permvalue"].ToString().Substring(0, 1) == "1")
                    {
                        DataTable dt = new DataTable();
                        // EXPAND takes the id as a string and returns the full multi-level list,
                        // which replaces the grid's data; the icon steps that follow repeat those
                        // of BindBOMStructure.
                        dt = ProductLogic.EXPAND(((BaseItem)(this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID);
                        //加载图标
                        DataColumn dcimage = new DataColumn("imageicon", typeof(Image));
                        dt.Columns.Add(dcimage);
                        Image imageopen = Image.FromFile(Application.StartupPath + "\\Resources\\accept.png");
                        Image imageclose = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_edit.png");
                        Image imagetemp = Image.FromFile(Application.StartupPath + "\\Resources\\time.png");
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            switch (dt.Rows[i]["Product_status"].ToString())
                            {
                                case "0":
                                    dt.Rows[i]["imageicon"] = imageclose;
                                    break;

                                case "1":
                                    dt.Rows[i]["imageicon"] = imagetemp;
                                    break;
                                case "2":
                                    dt.Rows[i]["imageicon"] = imageopen;
                                    break;
                            }

                        }

                        dt.AcceptChanges();
                        grdStructure.AutoGenerateColumns = false;
                        grdStructure.DataSource = dt;
                        // Clears the default first-row selection after this rebind as well.
                        if (grdStructure.Rows.Count > 0)
                        {
                            grdStructure.Rows[0].Selected = false;
                        }
                    }
                    else
                    {
                        MsgBox.Show(this, "提示", "必须要有下载权限才能全部展开");
                        return;
                    }
                }
                else
                {
                    MsgBox.Show(this, "提示", "必须要有下载权限才能全部展开");
                    return;
                }
            }
            
        }


        /// <summary>
        /// 导出EXCEL
        /// </summary>
        private void btnToExcel_Click(object sender, EventArgs e)
        {
            
            if ((this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode != null)
            {
                DataTable dtper = new DataTable();
                if (((BaseItem)(this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID.Substring(0, 1) != "T"
                    && ((BaseItem)(this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID != "0")
                {
                    dtper = PermLogic.SelectMaterPerm(SQLServer.Session.Session.GetUserValue.user_id,
                            int.Parse(((BaseItem)(this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID), 1);
                }
                else
                {
                    MsgBox.Show(this, "提示", "只有BOM才可以导出");
                    return;
                }
                // Same gate as expanding: a numeric BOM id, then a permvalue whose first character
                // is "1".
                if (dtper.Rows.Count > 0)
                {
                    if (dtper.Rows[0]["permvalue"].ToString().Substring(0, 1) == "1")
                    {
                        DataTable dtm = new DataTable();
                        // The BOM's own record supplies the suggested file name, built as code, a
                        // full-width colon, name and ".xls"; the query must return at least one
                        // row.
                        dtm = ProductLogic.SelectMaterials(((BaseItem)(this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID);

                        DataTable dt = new DataTable();
                        // The export uses the expanded list fetched again here, not the rows now
                        // in the grid, so it is full-depth even when the grid shows one level.
                        dt = ProductLogic.EXPAND(((BaseItem)(this.Parent.FindForm() as HGMainInterface).BmIndex.bomIndex.ProductPage.tree_Select.SelectedNode.Tag).BOMID);
                        DataGridViewToExcel(dt, dtm.Rows[0]["Materials_code"].ToString() + "：" + dtm.Rows[0]["Materials_name"].ToString() + ".xls");
                    }
                    else
                    {
                        MsgBox.Show(this, "提示", "必须要有下载权限才能导出Excel");
                        return;
                    }
                }
                else
                {
                    MsgBox.Show(this, "提示", "必须要有下载权限才能导出Excel");
                    return;
                }
            }

        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        private void DataGridViewToExcel(DataTable dt, string filename)
        {
            // Nothing is written unless the user confirms a path; cancelling the dialog returns
            // silently.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Execl files (*.xls)|*.xls";
            saveFileDialog.FilterIndex = 0;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.Title = "保存为Excel文件";
            saveFileDialog.FileName = filename;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Any file already at the chosen path is removed before MyXls saves a new one
                    // there.
                    if (File.Exists(saveFileDialog.FileName))
                    {
                        File.Delete(saveFileDialog.FileName);
                    }

                    //导出Excel文件  
                    XlsDocument xls = new XlsDocument();
                    xls.FileName = saveFileDialog.FileName;
                    // A single worksheet gets one ColumnInfo with width 100 * 54 = 5400, added
                    // before any cells are written.
                    Worksheet sheet = xls.Workbook.Worksheets.AddNamed("Sheet1");
                    ColumnInfo Cols = new ColumnInfo(xls, sheet);
                    Cols.Collapsed = true;
                    Cols.Width = 100 * 54;
                    sheet.AddColumnInfo(Cols);
                    Cells cells = sheet.Cells;

                    //加入表头
                    cells.Add(1, 1, "层次");
                    // MyXls cells are 1-based, and row 1 holds the headers. The order follows the
                    // grid's visible columns, except that the version number and icon are left out
                    // and specification comes before type.
                    cells.Add(1, 2, "编码");
                    cells.Add(1, 3, "物料名称");
                    cells.Add(1, 4, "规格型号");
                    cells.Add(1, 5, "物料类型");
                    cells.Add(1, 6, "BOM数量");
                    cells.Add(1, 7, "单位");
                    cells.Add(1, 8, "生成人");
                    cells.Add(1, 9, "生效时间");
                    cells.Add(1, 10, "失效时间");

                    //将DataTable中数据写入到相应单元格
                    int row = 1;
                    // Select with no filter returns every row in table order. The row counter
                    // starts at the header row and is bumped before each write, so 3 data rows
                    // land in rows 2, 3 and 4.
                    DataRow[] dr = dt.Select();
                    foreach (DataRow r in dr)
                    {
                        row++;
                        cells.Add(row, 1, r["masort"].ToString());
                        cells.Add(row, 2, r["Materials_code"].ToString());
                        cells.Add(row, 3, r["Materials_name"].ToString());
                        cells.Add(row, 4, r["Materials_specification"].ToString());
                        cells.Add(row, 5, r["MaterialsType_name"].ToString());
                        cells.Add(row, 6, r["Materials_num"].ToString());
                        cells.Add(row, 7, r["Materials_units"].ToString());
                        cells.Add(row, 8, r["user_realName"].ToString());
                        cells.Add(row, 9, r["Materials_starttime"].ToString());
                        // Every value, dates and quantities included, is written as text through
                        // ToString.
                        cells.Add(row, 10, r["Materials_stoptime"].ToString());
                    }
                    // Save writes to xls.FileName. Any failure from the delete step onward lands
                    // in the catch, which shows one fixed message and discards the exception.
                    xls.Save();
                    // The message shows the suggested name passed in, not the path the user may
                    // have changed in the dialog.
                    MsgBox.Show(this, "提示", "导出[" + filename + "]成功");
                }
                catch (Exception)
                {
                    MsgBox.Show(this, "请确认是否已安装Office2003及以上版本及Excel有落地权限");
                }
            }
        }

        private void btrefresh_Click(object sender, EventArgs e)
        {
            // Queries again with the current tree selection and replaces the grid's data source.
            BindBOMStructure();
        }

        /// <summary>
        /// Wired to the toolbar's search button, which the designer keeps hidden along with
        /// txtSearch.
        /// </summary>
        private void AdvancedSearch_Click(object sender, EventArgs e)
        {

        }

     
    }
}
