/*
 * Shows log records in a UserControl where clicking a node in the left tree brings one of several
 * stacked, fill-docked panels to the front and loads what it holds. The file, function and process
 * sections each follow the same path: a Bind method queries a logic object into a full DataTable,
 * an InitDataSet method derives page size and page count from it, and a LoadData method copies one
 * page of rows into a cloned table bound to that section's grid. Each section keeps its own paging
 * fields, one-shot search flag and full result. Its page buttons, refresh, search and Excel export
 * all share that state, and so does delete in the file and function sections. The talk and perm
 * nodes instead host a separate form or control inside their own panels.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using BrameTo.Log.User_Controls;

namespace BrameTo.Log
{
    public partial class LogIndex : UserControl
    {
        /// <summary>
        /// Images are added in the constructor in a fixed order, so the tree nodes' ImageIndex
        /// values depend on it: 0 for the root, 1 for the file, function and perm nodes, 2 for the
        /// talk node.
        /// </summary>
        ImageList img = new ImageList();
        /// <summary>
        /// Created on the first click of the perm node and kept, so later clicks reuse the same
        /// instance instead of building a new one.
        /// </summary>
        PermList PermList;

        /// <summary>
        /// Query objects for the sections; SelectLog is called with no argument for the full list
        /// or with trimmed search text for a filtered one.
        /// </summary>
        HG_log_FileActionLogic FileActionLogic = new HG_log_FileActionLogic();
        HG_log_FunctionLogic FunctionLogic = new HG_log_FunctionLogic();
        HG_PR_ProRecordLogic ProRecordLogic = new HG_PR_ProRecordLogic();
        /// <summary>
        /// Used only by the perm case, where the result of ShowChildrenForm decides whether the
        /// permission list still has to be added to its panel.
        /// </summary>
        SQLServer.Session.PubMethod se = new SQLServer.Session.PubMethod();

        #region-- Constructor Functions --
        public LogIndex()
        {
            // InitializeComponent has to run first, because it creates the Tree that the image
            // list is attached to below.
            InitializeComponent();

            img.Images.Add(BrameTo.Properties.Resources.house);
            img.Images.Add(BrameTo.Properties.Resources.box_picture);
            img.Images.Add(BrameTo.Properties.Resources.application_double);

            Tree.ImageList = img;
        }

        /// <summary>
        /// After this, only the permission and talk panels stay visible; pan_permlist was added to
        /// pan_main first, so it sits in front and the right side starts out as an empty panel
        /// until a node is clicked.
        /// </summary>
        private void LogIndex_Load(object sender, EventArgs e)
        {
            pan_file.Visible = false;
            pan_function.Visible = false;
            pan_process.Visible = false;
            // BindTree appends nodes without clearing the tree, so it relies on Load running once.
            BindTree();
        }
        #endregion

        ///<summary>
        ///绑定树
        ///</summary>
        private void BindTree()
        {
            // Each node's Name is the key BindGrd switches on, while Text is only the caption;
            // changing a Name here needs the matching case changed there. The root, named "root",
            // has no case and does nothing when clicked.
            TreeNode node_1 = new TreeNode();
            node_1.Text = "日志记录";
            node_1.Name = "root";
            node_1.ImageIndex = 0;
            node_1.SelectedImageIndex = 0;
            Tree.Nodes.Add(node_1);

            TreeNode node_2 = new TreeNode();
            node_2.Text = "文件操作日志";
            node_2.Name = "file";
            node_2.ImageIndex = 1;
            node_2.SelectedImageIndex = 1;
            node_1.Nodes.Add(node_2);

            TreeNode node_3 = new TreeNode();
            node_3.Text = "系统操作日志";
            node_3.Name = "function";
            node_3.ImageIndex = 1;
            node_3.SelectedImageIndex = 1;
            node_1.Nodes.Add(node_3);

            TreeNode node_5 = new TreeNode();
            node_5.Text = "即时通讯日志";
            node_5.Name = "talk";
            node_5.ImageIndex = 2;
            node_5.SelectedImageIndex = 2;
            node_1.Nodes.Add(node_5);

            TreeNode node_6 = new TreeNode();
            node_6.Text = "文件权限报表";
            node_6.Name = "perm";
            node_6.ImageIndex = 1;
            node_6.SelectedImageIndex = 1;
            node_1.Nodes.Add(node_6);

            // Only the root is expanded; its four children have no children of their own.
            node_1.Expand();
        }

        private void Tree_MouseDown(object sender, MouseEventArgs e)
        {
            // Handled on mouse press rather than on selection change, so clicking the node that is
            // already selected loads its section again.
            if (e.Button == MouseButtons.Left)
            {
                Point screenPoint = new Point(e.X, e.Y);
                // e.X and e.Y are relative to the tree, which is what GetNodeAt expects; a press
                // on empty space returns null and is ignored.
                TreeNode tn = Tree.GetNodeAt(screenPoint);
                if (tn != null)
                {
                    BindGrd(tn);
                }
            }
        }

        private void BindGrd(TreeNode tn)
        {
            switch (tn.Name)
            {
                case ("file"):
                    // The grid is bound before the panel is shown, so it already holds the fresh
                    // first page when it comes to the front.
                    Bindgrdfile();//绑定文件日志记录

                    pan_file.Visible = true;
                    pan_file.BringToFront();
                    break;
                case ("function"):
                    Bindgrdfunction();//绑定系统操作日志记录

                    pan_function.Visible = true;
                    pan_function.BringToFront();
                    break;
                case ("talk"):
                    // A new MsgManage form is created on every click and embedded as a child
                    // control; TopLevel must be false before Parent is set, since a top-level form
                    // cannot be placed inside another control.
                    MsgManage f = new MsgManage();

                    f.FormBorderStyle = FormBorderStyle.None;
                    f.TopLevel = false;
                    f.Parent = pan_talk;
                    f.Dock = DockStyle.Fill;

                    f.Show();
                    pan_talk.BringToFront();
                    break;
                // Same pattern as the file and function cases, for the process grid.
                case ("process"):
                    Bindgrdprocess();//绑定流程日志记录

                    pan_process.Visible = true;
                    pan_process.BringToFront();
                    break;
                case ("perm"):
                    if (PermList == null)
                        PermList = new PermList();
                    // When ShowChildrenForm returns false, the cached list is added to the panel
                    // and docked to fill it; when it returns true, nothing is added here.
                    if (!se.ShowChildrenForm(pan_permlist, PermList))
                    {
                        this.pan_permlist.Controls.Add(PermList);
                        PermList.Dock = DockStyle.Fill;
                    }

                    // All section panels fill the same area, so bringing one to the front is what
                    // actually switches the view.
                    pan_permlist.BringToFront();
                    break;
                default:
                    break;
            }
        }

        #region   file
        /// <summary>
        /// Paging state for the file grid. filenCurrent is a row cursor: the page handler sets it
        /// to the first row of the target page, and fileLoadData advances it past each row it
        /// copies.
        /// </summary>
        private int filepageSize;   //页大小
        private int filenMax; //记录总数
        private int filepageCount;//页数
        private int filepageCurrent;//当前页
        private int filenCurrent;//当前记录下标
        /// <summary>
        /// Holds the whole last query result; paging slices it, and the Excel export writes all of
        /// it, not just the page shown.
        /// </summary>
        DataTable filedtInfo = new DataTable();
        /// <summary>
        /// Set by the search button and cleared at the end of every bind, so a search applies to
        /// one query only and a later refresh lists everything again.
        /// </summary>
        private bool iffilesearch = false;

        //文件：设置每页多少数据
        private void FileInitDataSet()
        {
            int nByStep = 0;
            try
            {
                // Non-numeric or overflowing text makes Convert.ToInt32 throw, which falls back to
                // 20 rows and writes 20 back into the box.
                nByStep = Convert.ToInt32(FiletxtPage.Text);
            }
            catch
            {
                //设置默认每页条数
                nByStep = 20;
                FiletxtPage.Text = nByStep.ToString();
            }
            // Zero or negative sizes are also replaced by 20, which keeps the division and
            // remainder below from dividing by zero.
            if (nByStep <= 0)
            {
                nByStep = 20;
                FiletxtPage.Text = nByStep.ToString();
            }

            filepageSize = nByStep;

            filenMax = filedtInfo.Rows.Count;
            // Page count is rows over page size rounded up: 53 rows at 25 per page give 53 / 25 =
            // 2, plus one for the remainder 3, so 3 pages. With no rows the count is 0.
            filepageCount = filenMax / filepageSize;
            if ((filenMax % filepageSize) > 0)
            {
                filepageCount++;
            }

            //设置默认为第一页
            filepageCurrent = 1;
            filenCurrent = 0;
            // Every change of page size restarts at the first page.
            fileLoadData();
        }

        //文件：加载数据
        private void fileLoadData()
        {
            int nCount = 0;
            int num = 0;
            // Clone copies only the columns, so the page table starts empty with the same schema
            // as the full result.
            DataTable dt = filedtInfo.Clone();
            // The end index is the total row count on the last page and pageSize * page otherwise.
            // With 53 rows at 25 per page, page 2 copies rows 25 to 49 and page 3 copies rows 50
            // to 52.
            if (filepageCurrent == filepageCount)
            {
                num = filenMax;
            }
            else
            {
                num = filepageSize * filepageCurrent;
            }
            // Copying starts at the cursor the caller set, not at a value recomputed from the page
            // number.
            nCount = filenCurrent;
            //设置页码显示区
            FilelblCount.Text = "/" + filepageCount.ToString();
            FiletxtNum.Text = Convert.ToString(filepageCurrent);
            //设置控件数据
            if (filedtInfo.Rows.Count > 0)
            {
                for (int i = nCount; i < num; i++)
                {
                    dt.ImportRow(filedtInfo.Rows[i]);
                    filenCurrent += 1;
                }
            }
            // With AutoGenerateColumns off, only the designer columns appear, matched to the table
            // by DataPropertyName; other result columns are bound but not shown.
            grdfile.AutoGenerateColumns = false;
            grdfile.DataSource = dt;
        }

        //文件：输入每页记录按回车键
        private void FiletxtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter (character 13) applies the new page size; other keys just edit the box.
            if (e.KeyChar == 13)//判断是否回车
            {
                FileInitDataSet();
            }
        }

        //文件：按下页面按钮
        private void FilePageList_Click(object sender, EventArgs e)
        {
            // All four page buttons share this handler and are told apart by their Name, so
            // renaming a button in the designer leaves its branch unmatched and only reloads the
            // current cursor.
            ToolStripButton btn = (ToolStripButton)sender;
            if (btn.Name == "FilebtnFirst")
            {
                filepageCurrent = 1;
                filenCurrent = filepageSize * (filepageCurrent - 1);
            }
            else if (btn.Name == "FilebtnPrevious")//上一页
            {

                // On page 1 the decrement is undone and a message shown, returning before any
                // reload so the grid keeps its page: page 1 goes to 0 and back to 1.
                filepageCurrent--;
                if (filepageCurrent <= 0)
                {
                    filepageCurrent++;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
                else
                {
                    // Offset of the first row of the new page, e.g. page 2 at 25 per page starts
                    // at row 25.
                    filenCurrent = filepageSize * (filepageCurrent - 1);
                }
            }
            else if (btn.Name == "FilebtnNext")//下一页
            {
                filepageCurrent++;
                // Moving past the last page is undone the same way, with no reload.
                if (filepageCurrent > filepageCount)
                {
                    filepageCurrent--;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
                else
                {
                    filenCurrent = filepageSize * (filepageCurrent - 1);
                }
            }
            else if (btn.Name == "FilebtnLast")//末页
            {
                // Jumps to the last page, e.g. page 3 of 53 rows at 25 per page starts at offset
                // 50.
                filepageCurrent = filepageCount;
                filenCurrent = filepageSize * (filepageCurrent - 1);
            }
            fileLoadData();
        }

        //文件：绑定日志列表
        private void Bindgrdfile()
        {
            DataTable dtSource = new DataTable();
            // The flag is true only right after a search click with real text; node clicks,
            // refresh and delete all get the full list.
            if (iffilesearch)
                dtSource = FileActionLogic.SelectLog(filetxtSearch.Text.Trim());
            else
                dtSource = FileActionLogic.SelectLog();
            // The grid is detached before rebinding. The result is kept even when empty, so paging
            // and export never reach an earlier one; the page table is rebuilt only when the query
            // returns rows.
            grdfile.DataSource = null;
            filedtInfo = dtSource;//填充查询结果

            if (dtSource.Rows.Count > 0)
            {
                FileInitDataSet();
            }

            iffilesearch = false;
        }

        //文件：日志列表-选择（check）
        private void grdfile_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //标题栏--全选or取消全选
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                // flag starts true and turns false at the first checked row found; the second loop
                // then clears every row if anything was checked, and checks every row only when
                // none were.
                bool flag = true;
                for (int i = 0; i < grdfile.Rows.Count; i++)
                {
                    // EditedFormattedValue reads the value currently shown, including an edit not
                    // yet committed, and is compared as the string "True"; unchecked and unset
                    // cells both count as not checked.
                    string value = grdfile.Rows[i].Cells["filecheckbox"].EditedFormattedValue.ToString();
                    if (value == "True")
                    {
                        flag = false;
                        break;
                    }
                }

                for (int i = 0; i < grdfile.Rows.Count; i++)
                {
                    if (flag == false)
                    {
                        // Cells[0] is the checkbox column because it comes first in the designer's
                        // column order; this loop relies on that position, while the other lookups
                        // use the column name.
                        DataGridViewCheckBoxCell dgvCheck = (DataGridViewCheckBoxCell)grdfile.Rows[i].Cells[0];
                        dgvCheck.Value = false;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell dgvCheck = (DataGridViewCheckBoxCell)grdfile.Rows[i].Cells[0];
                        dgvCheck.Value = true;
                    }
                }
            }

            //正文--单击check取反
            if (e.RowIndex >= 0)
            {
                string value = grdfile.Rows[e.RowIndex].Cells["filecheckbox"].EditedFormattedValue.ToString();

                DataGridViewCheckBoxCell dgvCheck = (DataGridViewCheckBoxCell)grdfile.Rows[e.RowIndex].Cells["filecheckbox"];
                dgvCheck.Value = (value == "True" ? false : true);
            }
        }

        //文件：日志列表-绑定后取消当前行选择
        private void grdfile_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (grdfile.Rows.Count > 0)
            {
                // Clears the first-row selection the grid makes after binding, so no row looks
                // selected on a new page.
                grdfile.Rows[0].Selected = false;
            }
        }

        //文件：工具栏按钮---刷新
        private void fileRefresh_Click(object sender, EventArgs e)
        {
            Bindgrdfile();
        }

        //文件：工具栏按钮---导出excel
        private void fileToExcel_Click(object sender, EventArgs e)
        {
            // Exports the full last result, with "file" choosing the seven-column layout in
            // MyExportToExcel.
            MyExportToExcel(filedtInfo, "文件操作日志", "file");
        }

        //文件：工具栏按钮---删除日志
        private void fileDeleteLog_Click(object sender, EventArgs e)
        {
            // The dialog gets the type "file"; the grid is requeried only when it closes with OK,
            // so cancelling leaves the current page as it is.
            LogDeleteTime f = new LogDeleteTime();
            f.type = "file";
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                Bindgrdfile();
            }
        }

        //文件：工具栏按钮---搜索
        private void filebtnSearch_Click(object sender, EventArgs e)
        {
            // The placeholder text also serves as the empty marker, so a box that still shows it,
            // or is blank, runs an unfiltered query.
            if (!filetxtSearch.Text.Equals("<模糊搜索>") && !filetxtSearch.Text.Equals(""))
                iffilesearch = true;
            Bindgrdfile();
        }

        //文件：搜索框回车
        private void filetxtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Passes null sender and arguments, which the search handler does not read.
                filebtnSearch_Click(null, null);
            }
        }

        //文件：搜索框焦点进入
        private void filetxtSearch_Enter(object sender, EventArgs e)
        {
            // Removes the placeholder on focus and switches to black, so typed text looks
            // different from the grey hint.
            if (filetxtSearch.Text.Equals("<模糊搜索>"))
            {
                filetxtSearch.Text = "";
                filetxtSearch.ForeColor = Color.Black;
            }
        }

        //文件：搜索框焦点离开
        private void filetxtSearch_Leave(object sender, EventArgs e)
        {
            // Puts the grey placeholder back only when the box is left empty; typed text stays for
            // the next search.
            if (filetxtSearch.Text.Equals(""))
            {
                filetxtSearch.Text = "<模糊搜索>";
                filetxtSearch.ForeColor = Color.DarkGray;
            }
        }
        #endregion

        #region   function
        /// <summary>
        /// Same paging state and cursor rules as the file section, for the system operation grid.
        /// </summary>
        private int functionpageSize;   //页大小
        private int functionnMax; //记录总数
        private int functionpageCount;//页数
        private int functionpageCurrent;//当前页
        private int functionnCurrent;//当前记录下标
        DataTable functiondtInfo = new DataTable();
        private bool iffunctionsearch = false;

        //功能：设置每页多少数据
        private void FunctionInitDataSet()
        {
            int nByStep = 0;
            try
            {
                // Invalid or non-positive input falls back to 20 rows, as in the file section.
                nByStep = Convert.ToInt32(FunctiontxtPage.Text);
            }
            catch
            {
                //设置默认每页条数
                nByStep = 20;
                FunctiontxtPage.Text = nByStep.ToString();
            }
            if (nByStep <= 0)
            {
                nByStep = 20;
                FunctiontxtPage.Text = nByStep.ToString();
            }

            functionpageSize = nByStep;

            functionnMax = functiondtInfo.Rows.Count;
            // Rounded-up division, e.g. 40 rows at 25 per page give 1 plus 1 for the remainder 15,
            // so 2 pages.
            functionpageCount = functionnMax / functionpageSize;
            if ((functionnMax % functionpageSize) > 0)
            {
                functionpageCount++;
            }

            //设置默认为第一页
            functionpageCurrent = 1;
            functionnCurrent = 0;
            functionLoadData();
        }

        //功能：加载数据
        private void functionLoadData()
        {
            int nCount = 0;
            int num = 0;
            DataTable dt = functiondtInfo.Clone();
            // On the last page the end is the total count, e.g. 40 rows: page 2 copies rows 25 to
            // 39.
            if (functionpageCurrent == functionpageCount)
            {
                num = functionnMax;
            }
            else
            {
                num = functionpageSize * functionpageCurrent;
            }
            nCount = functionnCurrent;
            //设置页码显示区
            FunctionlblCount.Text = "/" + functionpageCount.ToString();
            FunctiontxtNum.Text = Convert.ToString(functionpageCurrent);
            //设置控件数据
            if (functiondtInfo.Rows.Count > 0)
            {
                for (int i = nCount; i < num; i++)
                {
                    dt.ImportRow(functiondtInfo.Rows[i]);
                    functionnCurrent += 1;
                }
            }
            grdfunction.AutoGenerateColumns = false;
            grdfunction.DataSource = dt;
        }

        //功能：输入每页记录按回车键
        private void FunctiontxtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)//判断是否回车
            {
                FunctionInitDataSet();
            }
        }

        //功能：按下页面按钮
        private void FunctionPageList_Click(object sender, EventArgs e)
        {
            ToolStripButton btn = (ToolStripButton)sender;
            // Buttons are matched by Name, like the file buttons.
            if (btn.Name == "FunctionbtnFirst")
            {
                functionpageCurrent = 1;
                functionnCurrent = functionpageSize * (functionpageCurrent - 1);
            }
            else if (btn.Name == "FunctionbtnPrevious")//上一页
            {

                // Moving below page 1, or past the last page further down, is undone with a
                // message and no reload.
                functionpageCurrent--;
                if (functionpageCurrent <= 0)
                {
                    functionpageCurrent++;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
                else
                {
                    functionnCurrent = functionpageSize * (functionpageCurrent - 1);
                }
            }
            else if (btn.Name == "FunctionbtnNext")//下一页
            {
                functionpageCurrent++;
                if (functionpageCurrent > functionpageCount)
                {
                    functionpageCurrent--;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
                else
                {
                    functionnCurrent = functionpageSize * (functionpageCurrent - 1);
                }
            }
            else if (btn.Name == "FunctionbtnLast")//末页
            {
                functionpageCurrent = functionpageCount;
                functionnCurrent = functionpageSize * (functionpageCurrent - 1);
            }
            functionLoadData();
        }

        //功能：绑定日志列表
        private void Bindgrdfunction()
        {
            DataTable dtSource = new DataTable();
            // The search flag applies to this one query and is cleared at the end.
            if (iffunctionsearch)
                dtSource = FunctionLogic.SelectLog(functiontxtSearch.Text.Trim());
            else
                dtSource = FunctionLogic.SelectLog();

            // As for files: the grid is detached, the result kept even when empty, and pages
            // rebuilt only when rows come back.
            grdfunction.DataSource = null;
            functiondtInfo = dtSource;

            if (dtSource.Rows.Count > 0)
            {
                FunctionInitDataSet();
            }
            iffunctionsearch = false;
        }

        //功能：日志列表-选择（check）
        private void grdfunction_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //标题栏--全选or取消全选
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                // Header click on the first column clears every row if any is checked, and
                // otherwise checks every row.
                bool flag = true;
                for (int i = 0; i < grdfunction.Rows.Count; i++)
                {
                    string value = grdfunction.Rows[i].Cells["functioncheckbox"].EditedFormattedValue.ToString();
                    if (value == "True")
                    {
                        flag = false;
                        break;
                    }
                }

                for (int i = 0; i < grdfunction.Rows.Count; i++)
                {
                    if (flag == false)
                    {
                        DataGridViewCheckBoxCell dgvCheck = (DataGridViewCheckBoxCell)grdfunction.Rows[i].Cells[0];
                        dgvCheck.Value = false;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell dgvCheck = (DataGridViewCheckBoxCell)grdfunction.Rows[i].Cells[0];
                        dgvCheck.Value = true;
                    }
                }
            }

            //正文--单击check取反
            if (e.RowIndex >= 0)
            {
                // A click on any data row cell flips that row's checkbox.
                string value = grdfunction.Rows[e.RowIndex].Cells["functioncheckbox"].EditedFormattedValue.ToString();

                DataGridViewCheckBoxCell dgvCheck = (DataGridViewCheckBoxCell)grdfunction.Rows[e.RowIndex].Cells["functioncheckbox"];
                dgvCheck.Value = (value == "True" ? false : true);
            }
        }

        //功能：日志列表-绑定后取消当前行选择
        private void grdfunction_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (grdfunction.Rows.Count > 0)
            {
                // Drops the automatic first-row selection after binding.
                grdfunction.Rows[0].Selected = false;
            }
        }

        //功能：工具栏按钮---刷新
        private void functionRefresh_Click(object sender, EventArgs e)
        {
            Bindgrdfunction();
        }

        //功能：工具栏按钮---导出excel
        private void functionToExcel_Click(object sender, EventArgs e)
        {
            // "function" picks the four-column layout; the full result is written.
            MyExportToExcel(functiondtInfo, "系统操作日志", "function");
        }

        //功能：工具栏按钮---删除日志
        private void functionDeleteLog_Click(object sender, EventArgs e)
        {
            // The grid is requeried only after the dialog closes with OK.
            LogDeleteTime f = new LogDeleteTime();
            f.type = "function";
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                Bindgrdfunction();
            }
        }

        //功能：工具栏按钮---搜索
        private void functionbtnSearch_Click(object sender, EventArgs e)
        {
            // Placeholder or blank text means no filter.
            if (!functiontxtSearch.Text.Equals("<模糊搜索>") && !functiontxtSearch.Text.Equals(""))
                iffunctionsearch = true;
            Bindgrdfunction();
        }

        //功能：搜索框回车
        private void functiontxtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                functionbtnSearch_Click(null, null);
            }
        }

        //功能：搜索框焦点进入
        private void functiontxtSearch_Enter(object sender, EventArgs e)
        {
            if (functiontxtSearch.Text.Equals("<模糊搜索>"))
            {
                functiontxtSearch.Text = "";
                functiontxtSearch.ForeColor = Color.Black;
            }
        }

        //功能：搜索框焦点离开
        private void functiontxtSearch_Leave(object sender, EventArgs e)
        {
            if (functiontxtSearch.Text.Equals(""))
            {
                functiontxtSearch.Text = "<模糊搜索>";
                functiontxtSearch.ForeColor = Color.DarkGray;
            }
        }
        #endregion

        #region   process
        /// <summary>
        /// Paging state for the process grid, with the same cursor rules as the file section.
        /// </summary>
        private int processpageSize;   //页大小
        private int processnMax; //记录总数
        private int processpageCount;//页数
        private int processpageCurrent;//当前页
        private int processnCurrent;//当前记录下标
        DataTable processdtInfo = new DataTable();
        private bool ifprocesssearch = false;

        //流程：设置每页多少数据
        private void ProcessInitDataSet()
        {
            int nByStep = 0;
            try
            {
                nByStep = Convert.ToInt32(ProcesstxtPage.Text);
            }
            catch
            {
                //设置默认每页条数
                nByStep = 20;
                ProcesstxtPage.Text = nByStep.ToString();
            }
            if (nByStep <= 0)
            {
                nByStep = 20;
                ProcesstxtPage.Text = nByStep.ToString();
            }

            processpageSize = nByStep;

            processnMax = processdtInfo.Rows.Count;
            // An exact multiple adds no extra page: 25 rows at 25 per page give 25 / 25 = 1 with
            // remainder 0, so 1 page.
            processpageCount = processnMax / processpageSize;
            if ((processnMax % processpageSize) > 0)
            {
                processpageCount++;
            }

            //设置默认为第一页
            processpageCurrent = 1;
            processnCurrent = 0;
            ProcessLoadData();
        }

        //流程：加载数据
        private void ProcessLoadData()
        {
            int nCount = 0;
            int num = 0;
            DataTable dt = processdtInfo.Clone();
            // The last page ends at the total count, other pages at pageSize * page.
            if (processpageCurrent == processpageCount)
            {
                num = processnMax;
            }
            else
            {
                num = processpageSize * processpageCurrent;
            }
            nCount = processnCurrent;
            //设置页码显示区
            ProcesslblCount.Text = "/" + processpageCount.ToString();
            ProcesstxtNum.Text = Convert.ToString(processpageCurrent);
            //设置控件数据
            if (processdtInfo.Rows.Count > 0)
            {
                for (int i = nCount; i < num; i++)
                {
                    dt.ImportRow(processdtInfo.Rows[i]);
                    processnCurrent += 1;
                }
            }
            grdprocess.AutoGenerateColumns = false;
            grdprocess.DataSource = dt;
        }

        //流程：输入每页记录按回车键
        private void ProcesstxtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)//判断是否回车
            {
                ProcessInitDataSet();
            }
        }

        //流程：按下页面按钮
        private void ProcessPageList_Click(object sender, EventArgs e)
        {
            // Buttons are matched by Name, like the file buttons.
            ToolStripButton btn = (ToolStripButton)sender;
            if (btn.Name == "ProcessbtnFirst")
            {
                processpageCurrent = 1;
                processnCurrent = processpageSize * (processpageCurrent - 1);
            }
            else if (btn.Name == "ProcessbtnPrevious")//上一页
            {

                // Page 1 and the last page are bounds; a press past them is undone with a message
                // and no reload.
                processpageCurrent--;
                if (processpageCurrent <= 0)
                {
                    processpageCurrent++;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
                else
                {
                    processnCurrent = processpageSize * (processpageCurrent - 1);
                }
            }
            else if (btn.Name == "ProcessbtnNext")//下一页
            {
                processpageCurrent++;
                if (processpageCurrent > processpageCount)
                {
                    processpageCurrent--;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
                else
                {
                    processnCurrent = processpageSize * (processpageCurrent - 1);
                }
            }
            else if (btn.Name == "ProcessbtnLast")//末页
            {
                processpageCurrent = processpageCount;
                processnCurrent = processpageSize * (processpageCurrent - 1);
            }
            ProcessLoadData();
        }

        //流程：绑定日志列表
        private void Bindgrdprocess()
        {
            DataTable dtSource = new DataTable();
            if (ifprocesssearch)
            {
                // Both branches pass 1; the search branch passes the trimmed text, the other an
                // empty string.
                dtSource = ProRecordLogic.SelectRecordAllOrgan(1, processtxtSearch.Text.Trim());
            }
            else
            {
                dtSource = ProRecordLogic.SelectRecordAllOrgan(1, "");
            }
           
            // The two added text columns feed the grid's processstatus and processthrough columns
            // by DataPropertyName; the query result must not already have columns with these
            // names, since adding a duplicate name throws.
            DataColumn dcstatus = new DataColumn("status", typeof(string));//流程状态的新列
            dtSource.Columns.Add(dcstatus);
            DataColumn dcthrough = new DataColumn("through", typeof(string));//流程是否通过的新列
            dtSource.Columns.Add(dcthrough);
            for (int i = 0; i < dtSource.Rows.Count; i++)
            {
                // Codes are compared as text: "1" shows 完成, "2" shows 废除, and any other value,
                // including DBNull, which reads as an empty string, shows 执行中.
                if (dtSource.Rows[i]["Precords_status"].ToString() == "1")
                {
                    dtSource.Rows[i]["status"] = "完成";
                }
                else if (dtSource.Rows[i]["Precords_status"].ToString() == "2")
                {
                    dtSource.Rows[i]["status"] = "废除";
                }
                else
                {
                    dtSource.Rows[i]["status"] = "执行中";
                }

                // Only "0", "1" and "2" are mapped; any other value leaves through as DBNull,
                // shown as an empty cell.
                if (dtSource.Rows[i]["Precords_through"].ToString() == "0")
                {
                    dtSource.Rows[i]["through"] = "通过";
                }
                else if (dtSource.Rows[i]["Precords_through"].ToString() == "1")
                {
                    dtSource.Rows[i]["through"] = "退回";
                }
                else if (dtSource.Rows[i]["Precords_through"].ToString() == "2")
                {
                    dtSource.Rows[i]["through"] = "停止";
                }
            }
            // The derived columns are filled before the result is stored, so paging and export
            // both see them.
            grdprocess.DataSource = null;
            processdtInfo = dtSource;//填充查询结果

            if (dtSource.Rows.Count > 0)
            {
                ProcessInitDataSet();
            }
            // One-shot search, as in the other sections.
            ifprocesssearch = false;
        }

        //流程：日志列表-选择（check）
        private void grdprocess_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //标题栏--全选or取消全选
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                // Header click on the first column clears every row if any is checked, and
                // otherwise checks every row.
                bool flag = true;
                for (int i = 0; i < grdprocess.Rows.Count; i++)
                {
                    string value = grdprocess.Rows[i].Cells["processcheckbox"].EditedFormattedValue.ToString();
                    if (value == "True")
                    {
                        flag = false;
                        break;
                    }
                }

                for (int i = 0; i < grdprocess.Rows.Count; i++)
                {
                    if (flag == false)
                    {
                        DataGridViewCheckBoxCell dgvCheck = (DataGridViewCheckBoxCell)grdprocess.Rows[i].Cells[0];
                        dgvCheck.Value = false;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell dgvCheck = (DataGridViewCheckBoxCell)grdprocess.Rows[i].Cells[0];
                        dgvCheck.Value = true;
                    }
                }
            }

            //正文--单击check取反
            if (e.RowIndex >= 0)
            {
                // A click on any data row cell flips that row's checkbox.
                string value = grdprocess.Rows[e.RowIndex].Cells["processcheckbox"].EditedFormattedValue.ToString();

                DataGridViewCheckBoxCell dgvCheck = (DataGridViewCheckBoxCell)grdprocess.Rows[e.RowIndex].Cells["processcheckbox"];
                dgvCheck.Value = (value == "True" ? false : true);
            }
        }

        //流程：日志列表-绑定后取消当前行选择
        private void grdprocess_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (grdprocess.Rows.Count > 0)
            {
                grdprocess.Rows[0].Selected = false;
            }
        }

        //流程：工具栏按钮---刷新
        private void processRefresh_Click(object sender, EventArgs e)
        {
            Bindgrdprocess();
        }

        //流程：工具栏按钮---导出excel
        private void processToExcel_Click(object sender, EventArgs e)
        {
            // The process layout writes through under the 动作 header and leaves out the status
            // column.
            MyExportToExcel(processdtInfo, "流程日志", "process");
        }

        //流程：工具栏按钮---搜索
        private void processbtnSearch_Click(object sender, EventArgs e)
        {
            // Placeholder or blank text means no filter.
            if (!processtxtSearch.Text.Equals("<模糊搜索>") && !processtxtSearch.Text.Equals(""))
                ifprocesssearch = true;
            Bindgrdprocess();
        }

        //流程：搜索框回车
        private void processtxtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                processbtnSearch_Click(null, null);
            }
        }

        //流程：搜索框焦点进入
        private void processtxtSearch_Enter(object sender, EventArgs e)
        {
            if (processtxtSearch.Text.Equals("<模糊搜索>"))
            {
                processtxtSearch.Text = "";
                processtxtSearch.ForeColor = Color.Black;
            }
        }

        //流程：搜索框焦点离开
        private void processtxtSearch_Leave(object sender, EventArgs e)
        {
            if (processtxtSearch.Text.Equals(""))
            {
                processtxtSearch.Text = "<模糊搜索>";
                processtxtSearch.ForeColor = Color.DarkGray;
            }
        }
        #endregion

        ///<summary>
        ///导出为Excel文件
        ///</summary>
        private bool MyExportToExcel(DataTable dt, string filename, string type)
        {
            try
            {
                // Returns true only after a successful save; cancelling the dialog returns false,
                // and any exception while writing is caught, shown as its message, and also
                // returns false.
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                //
                // Set filter options and filter index.
                //
                saveFileDialog.Filter = "Execl files (*.xls)|*.xls";
                saveFileDialog.FilterIndex = 0;
                saveFileDialog.RestoreDirectory = true;
                //
                // Specify a name for your output file.
                //
                saveFileDialog.Title = "保存为Excel文件";
                // The suggested file name and the worksheet name both come from filename.
                saveFileDialog.FileName = filename;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // An existing file at the chosen path is deleted before the new workbook is
                    // written there.
                    if (System.IO.File.Exists(saveFileDialog.FileName))
                    {
                        System.IO.File.Delete(saveFileDialog.FileName);
                    }
                    org.in2bits.MyXls.XlsDocument xls = new org.in2bits.MyXls.XlsDocument();
                    xls.FileName = saveFileDialog.FileName;
                    org.in2bits.MyXls.Worksheet wsPrint = xls.Workbook.Worksheets.AddNamed(filename);
                    org.in2bits.MyXls.ColumnInfo cInfo = new org.in2bits.MyXls.ColumnInfo(xls, wsPrint);
                    cInfo.Collapsed = true;
                    cInfo.Width = 5400;
                    wsPrint.AddColumnInfo(cInfo);
                    org.in2bits.MyXls.Cells cells = wsPrint.Cells;

                    // type picks the header row and the fields read from each row; an unknown type
                    // leaves the sheet empty but still saves it and reports success.
                    switch (type)
                    {
                        case ("file"):
                            cells.Add(1, 1, "用户");
                            cells.Add(1, 2, "用户IP");
                            cells.Add(1, 3, "动作");
                            cells.Add(1, 4, "文件名");
                            cells.Add(1, 5, "文件路径");
                            cells.Add(1, 6, "文件版本");
                            cells.Add(1, 7, "操作时间");
                            // Cells are 1-based: row 1 holds the headers and the counter is raised
                            // before each write, so the first data row lands in row 2, e.g. 3 rows
                            // fill rows 2 to 4.
                            int ii = 1;
                            // Select() with no filter returns every row, so the export covers the
                            // whole result, not the current page.
                            foreach (DataRow row in dt.Select())
                            {
                                ii += 1;
                                // Field names must match the query's columns; a missing column
                                // throws and ends in the catch with nothing saved.
                                cells.Add(ii, 1, row["user_realName"].ToString());
                                cells.Add(ii, 2, row["user_IP"].ToString());
                                cells.Add(ii, 3, row["FA_Action"].ToString());
                                cells.Add(ii, 4, row["FA_filename"].ToString());
                                cells.Add(ii, 5, row["FA_dirverPath"].ToString());
                                cells.Add(ii, 6, row["FA_version"].ToString());
                                cells.Add(ii, 7, row["FA_time"].ToString());
                            }
                            break;
                        case ("function"):
                            cells.Add(1, 1, "用户");
                            cells.Add(1, 2, "用户IP");
                            cells.Add(1, 3, "动作");
                            cells.Add(1, 4, "操作时间");
                            int i = 1;
                            foreach (DataRow row in dt.Select())
                            {
                                i += 1;
                                cells.Add(i, 1, row["user_realName"].ToString());
                                cells.Add(i, 2, row["user_IP"].ToString());
                                cells.Add(i, 3, row["FU_Action"].ToString());
                                cells.Add(i, 4, row["FU_time"].ToString());
                            }
                            break;
                        case ("process"):
                            cells.Add(1, 1, "用户");
                            cells.Add(1, 2, "动作");
                            cells.Add(1, 3, "任务代号");
                            cells.Add(1, 4, "任务主题");
                            cells.Add(1, 5, "流程名");
                            cells.Add(1, 6, "步骤名");
                            cells.Add(1, 7, "开始时间");
                            cells.Add(1, 8, "完成时间");
                            int j = 1;
                            foreach (DataRow row in dt.Select())
                            {
                                j += 1;
                                cells.Add(j, 1, row["user_realName"].ToString());
                                // through is the text column added in Bindgrdprocess, so this
                                // layout needs a table that went through it.
                                cells.Add(j, 2, row["through"].ToString());
                                cells.Add(j, 3, row["Precords_taskid"].ToString());
                                cells.Add(j, 4, row["Precords_topics"].ToString());
                                cells.Add(j, 5, row["Plate_name"].ToString());
                                cells.Add(j, 6, row["NodeName"].ToString());
                                cells.Add(j, 7, row["Precords_starttime"].ToString());
                                cells.Add(j, 8, row["Precords_stoptime"].ToString());
                            }
                            break;
                        default:
                            break;
                    }

                    // Save writes to xls.FileName, the path chosen in the dialog.
                    xls.Save();
                    MsgBox.Show("导出日志成功");
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                MsgBox.Show(ex.Message);
                return false;
            }
        }


    }
}
