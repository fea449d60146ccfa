/*
 * A pick dialog that links chosen files or folders to the record named by Att_ID, offering either
 * a checkbox tree built on SelectTreeModule or a paged grid filled by a keyword search. The search
 * runs on a background thread that appends batches to dtInfo and marshals UI work back with
 * BeginInvoke, while LoadData copies one page slice of dtInfo into a fresh table bound to
 * grd_disk. Ticks from either view are collected in list as "id;type" strings, and switching views
 * clears them. BtnOK_Click turns those keys into link rows and closes with DialogResult Yes;
 * Cancel closes with No.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HG.Controls;
using HG.Controls.SelectTree;
using System.Collections;
using System.Threading;
using Calrivan.SQLServer.Log;
using SQLServerDAL.DriverDocment;
using Calrivan.SQLServer.Logic;
using SQLServerDAL.DiskOperation;

namespace BrameTo.KL
{
    public partial class MapFile : BasicForm1
    {
        /// <summary>
        /// Paging state shared by InitDataSet, LoadData, PageList_Click and the search thread:
        /// pageCurrent is 1-based, nMax is the row count of dtInfo, and nCurrent is the zero-based
        /// dtInfo index of the next row LoadData copies.
        /// </summary>
        private int pageSize;
        private int nMax;
        private int pageCount;
        private int pageCurrent;
        private int nCurrent;
        /// <summary>
        /// The running search worker, replaced by each new search in InsertInfo.
        /// </summary>
        private Thread thread = null;
     
        DiskDatatable disktree = new DiskDatatable();
        private HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();//文件夹
        private HG_dms_fileLogic fileLogic =new HG_dms_fileLogic();//文件
        private HG_KL_AttFileLogic AttFileLogic = new HG_KL_AttFileLogic();
        /// <summary>
        /// Used only for SetIcon, which supplies the icon shown in the grid's image column.
        /// </summary>
        DiskDatatable diskdata = new DiskDatatable();

        /// <summary>
        /// drivetree decides whether a grid row may be ticked; drivecom yields the ids for ticked
        /// tree items.
        /// </summary>
        DriveTreeCreate drivetree = new DriveTreeCreate();
        DriveCom drivecom = new DriveCom();
        SystemLogger log = new SystemLogger();

        /// <summary>
        /// Pick keys as "id;type": grid rows and tree files use type 0, tree folders type 1;
        /// BtnOK_Click splits them on ';'.
        /// </summary>
        List<string> list = new List<string>();
        /// <summary>
        /// Must hold an integer string before OK is pressed, because BtnOK_Click parses it with
        /// int.Parse.
        /// </summary>
        public string Att_ID = "";//文件ID
        BrameTo.SelectTree.SelectTreeModule seModule = new BrameTo.SelectTree.SelectTreeModule();

        public MapFile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The dialog opens on the tree view with the grid panel hidden.
        /// </summary>
        private void FileRelevance_Load(object sender, EventArgs e)
        {
            tree_chkNodes.Visible = true;
            panel1.Visible = false;
            FolderBrowser();
        }

        /// <summary>
        /// All five module flags are set before the model is wrapped in SortedTreeModel; only the
        /// top-level nodes are expanded, and deeper levels are left to the tree's load-on-demand
        /// setting.
        /// </summary>
        public void FolderBrowser()
        {
            _name.ToolTipProvider = new ToolTipProvider();

            seModule.Draft = true;
            seModule.Release = true;
            seModule.Personal = true;
            seModule.IfFile = true;
            seModule.IfFolder = true;
            tree_chkNodes.Model = new HG.Controls.SelectTree.SortedTreeModel(seModule);
            foreach (TreeNodeAdv node in tree_chkNodes.Root.Nodes)
            {
                node.IsExpanded = true;
            }
        }

        /// <summary>
        /// Accumulates every row of the current search; its columns are created from the first
        /// batch in DriveBind and kept across later searches, which clear only the rows.
        /// </summary>
        DataTable dtInfo = new DataTable();

        /// <summary>
        /// Restarts paging at page 1. A blank, non-numeric, zero or negative page size falls back
        /// to 20 and is written back to the box. pageCount is a ceiling division: 47 rows at 15 per
        /// page gives 47/15 = 3 with remainder 2, so 4 pages.
        /// </summary>
        private void InitDataSet()
        {
         

            int n;
            if (!int.TryParse(this.txtPage.Text, out n) || n <= 0)
            {
                n = 20;
                this.txtPage.Text = n.ToString();
            }
            pageSize = n;
            nMax = dtInfo.Rows.Count;
            pageCount = nMax / pageSize;
            if (nMax % pageSize > 0)
            {
                pageCount++;
            }
            pageCurrent = 1;
            nCurrent = 0;
            LoadData();
        }

        /// <summary>
        /// Copies dtInfo rows from nCurrent up to nEnd into a schema-only clone and binds it. The
        /// last page ends at nMax so its short tail is included: page 4 of 47 rows at 15 per page
        /// copies indexes 45 and 46. With no rows the copy loop is skipped and the grid gets an
        /// empty table.
        /// </summary>
        private void LoadData()
        {
            int nBegin = 0;
            int nEnd = 0;

            DataTable dt = dtInfo.Clone();

            if (pageCurrent == pageCount)
            {
                nEnd = nMax;
            }
            else
            {
                nEnd = pageSize * pageCurrent;
            }
            nBegin = nCurrent;
            txtNum.Text = Convert.ToString(pageCurrent);

            // The search thread imports into dtInfo under this same lock, so rows are not added
            // while a page is being copied.
            lock (dtInfo)
            if (dtInfo.Rows.Count > 0)
            {

                for (int i = nBegin; i < nEnd; i++)
                {

                    // The icon is computed once and cached back into dtInfo, so revisiting a page
                    // reuses it.
                    if (dtInfo.Rows[i]["imageicon"] == null || dtInfo.Rows[i]["imageicon"].ToString() == "")
                    {
                        Icon icon = null;
                        icon = diskdata.SetIcon(grd_disk, dtInfo.Rows[i]["fullname"].ToString());
                        dtInfo.Rows[i]["imageicon"]=icon;
                    }

                    dt.ImportRow(dtInfo.Rows[i]);
                    nCurrent++;

                  
                }
            }
           
            
            // Only the designer columns are shown; they pick fields by DataPropertyName, so extra
            // search columns stay hidden.
            grd_disk.AutoGenerateColumns = false;
            grd_disk.DataSource = dt;
            // Drops the selection on the first row so the page opens with no highlighted row.
            if (grd_disk.Rows.Count > 0)
            {
                grd_disk.Rows[0].Selected = false;
            }

           
        }

     

        /// <summary>
        /// Same fallback rule as InitDataSet but leaves the text box unchanged, which lets
        /// DriveBind call it from the worker thread.
        /// </summary>
        private int ReadPageSize()
        {
            int n;
            if (!int.TryParse(txtPage.Text, out n) || n <= 0)
            {
                n = 20;
            }
            return n;
        }

        /// <summary>
        /// Enter (char 13) re-pages from page 1 using the size now typed.
        /// </summary>
        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                InitDataSet();
            }
        }

        /// <summary>
        /// One handler for all four paging buttons, told apart by Name. Previous and Next step
        /// first and undo the step when it leaves 1..pageCount: on page 1, Previous makes 0,
        /// restores 1, shows a message and returns without reloading. Each accepted move sets
        /// nCurrent to the page's first index, e.g. page 3 at 15 per page starts at 30.
        /// </summary>
        private void PageList_Click(object sender, EventArgs e)
        {
            ToolStripButton btn = (ToolStripButton)sender;
            if (btn.Name == "btnFirst")
            {
                pageCurrent = 1;
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (btn.Name == "btnPrevious")
            {
                pageCurrent--;
                if (pageCurrent <= 0)
                {
                    pageCurrent++;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (btn.Name == "btnNext")
            {
                pageCurrent++;
                if (pageCurrent > pageCount)
                {
                    pageCurrent--;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (btn.Name == "btnLast")
            {
                pageCurrent = pageCount;
                nCurrent = pageSize * (pageCurrent - 1);
            }
            LoadData();
        }

        /// <summary>
        /// Batch number requested from fileLogic; reset to 1 per search and advanced after each
        /// non-empty batch.
        /// </summary>
        int readpage = 1;//从com_file中读取的页码次数
        /// <summary>
        /// Only the name criterion is filled; batches of 50 rows are requested. A blank or
        /// whitespace term is rejected before any running search is stopped or rows cleared.
        /// </summary>
        private void AdvancedSearch_Click(object sender, EventArgs e)
        {
            readpage = 1;
            Hashtable ht = new Hashtable();
            ht["name"] = txtSearch.Text;
            ht["parename"] = "";
            ht["code"] = "";
            ht["ext"] = ""; 
            ht["author"] = "";
            ht["page"] = readpage;
            ht["count"] = 50;
            if (txtSearch.Text.Trim() == "")
            {
                MsgBox.Show(this, "搜索词不能为空");
                return;
            }
            if(thread!=null)
            {
                thread.Abort();
                Thread.Sleep(500);
                System.GC.Collect();
            }

            // Rows are cleared but columns kept, so the next search imports into the same schema.
            if (dtInfo.Rows.Count > 0)
            {
                dtInfo.Rows.Clear();
            }
            
            InsertInfo(ht);
            // Switches to the grid view, which also clears earlier picks.
            FileList_Click(null,null);
        }

        private void InsertInfo(Hashtable ht)
        {
            thread = new Thread(new ParameterizedThreadStart(DriveBind));
            thread.Start(ht);
        }

        /// <summary>
        /// Requests batches until one comes back empty. Rows whose fullname is neither an existing
        /// directory nor file are skipped. Creator and modifier names become a placeholder text
        /// when the login is "0" or empty, otherwise "RealName(login)". UI changes go through
        /// BeginInvoke because this runs off the UI thread.
        /// </summary>
        private void DriveBind(object ht)
        {
          
            Hashtable hshtable = ht as Hashtable;
          
            while (true)
            {
                try
                {
                    DataTable dt = new DataTable();
                    dt = fileLogic.SerchAllFile(hshtable, 0);
                    if (dt.Rows.Count > 0)
                    {
                        MethodInvoker methodInvokerDelegate = delegate
                        {
                            lblmes.Visible = true;
                        };
                        this.BeginInvoke(methodInvokerDelegate);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (!System.IO.Directory.Exists(dt.Rows[i]["fullname"].ToString()) && !System.IO.File.Exists(dt.Rows[i]["fullname"].ToString()))
                            {
                                continue;
                            }
                            if (dt.Rows[i]["CreateLoginName"].ToString() == "0" || string.IsNullOrEmpty(dt.Rows[i]["CreateLoginName"].ToString()))
                            {
                                dt.Rows[i]["CreateRealName"] = "创建人未登记";
                            }
                            else
                            {
                                string createusername = dt.Rows[i]["CreateRealName"] + "(" + dt.Rows[i]["CreateLoginName"] + ")";
                                dt.Rows[i]["CreateRealName"] = createusername;
                            }

                            if (dt.Rows[i]["ModifyLoginName"].ToString() == "0" || string.IsNullOrEmpty(dt.Rows[i]["ModifyLoginName"].ToString()))
                            {
                                dt.Rows[i]["ModifyRealName"] = "修改人未登记";
                            }
                            else
                            {
                                string modifyusername = dt.Rows[i]["ModifyRealName"] + "(" + dt.Rows[i]["ModifyLoginName"] + ")";
                                dt.Rows[i]["ModifyRealName"] = modifyusername;
                            }
                            // Built once from the first kept row: each batch column is added by
                            // name only, so as a string column, plus an Icon-typed imageicon
                            // column that LoadData fills.
                            if (dtInfo.Columns.Count == 0)
                            {
                                for (int j = 0; j < dt.Columns.Count; j++)
                                {
                                    dtInfo.Columns.Add(dt.Columns[j].ColumnName);
                                }
                                DataColumn dc_Column2 = new DataColumn("imageicon", typeof(Icon));//声明要添加的新列,对应的数据类型
                                dtInfo.Columns.Add(dc_Column2);//在现有表中要添加新列
                            }
                            lock (dtInfo)
                            {
                                dtInfo.ImportRow(dt.Rows[i]);
                            }
                            // The first page is shown as soon as exactly one page of rows has
                            // arrived; later rows only extend dtInfo and the page count.
                            if (dtInfo.Rows.Count == ReadPageSize())
                            {
                                MethodInvoker m = delegate
                                {
                                    InitDataSet();
                                };
                                this.BeginInvoke(m);
                            }
                        }
                        // The same Hashtable is reused, so the next request asks for the following
                        // batch.
                        readpage++;
                        hshtable["page"] = readpage;

                        // pageCount is refreshed after every batch so Next and Last can reach
                        // newly arrived rows; pageSize is still 0 before the first InitDataSet,
                        // hence the fallback. Example: 50 rows at 15 per page gives 3 remainder 5,
                        // so 4 pages.
                        int size = pageSize > 0 ? pageSize : ReadPageSize();
                        nMax = dtInfo.Rows.Count;
                        pageCount = nMax / size;
                        if (nMax % size > 0)
                        {
                            pageCount++;
                        }
                    }
                    else
                    {
                        // An empty batch ends the search. If fewer rows than one page ever
                        // arrived, the threshold above never fired, so the grid is paged here to
                        // show the short result.
                        MethodInvoker m=delegate 
                        {
                            lblmes.Visible = false;
                            if (dtInfo.Rows.Count < ReadPageSize())
                            {
                                InitDataSet();
                            }
                        };
                        this.BeginInvoke(m);
                        thread.Abort();
                        System.GC.Collect();
                    }
                }
                catch 
                {
                    // Any exception raised in the loop ends the worker.
                    break;
                }

            }
        }

        /// <summary>
        /// Restores ticks after each rebind from list, so a row picked on one page is still ticked
        /// when its page is shown again.
        /// </summary>
        private void grd_disk_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < grd_disk.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell ckb = (DataGridViewCheckBoxCell)grd_disk.Rows[i].Cells[0];
                if (list.Contains(int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                {
                    ckb.Value = true;
                }
            }
        }

        /// <summary>
        /// Enter in the search box runs the same search as the button.
        /// </summary>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                AdvancedSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Clicking the checkbox column header toggles the current page only: if no row on it is
        /// ticked, each row is ticked or unticked by the SelectUserFolder check; if any is ticked,
        /// all are cleared. Clicking any cell of a row toggles that row, since the read-only
        /// checkbox is set here rather than by the grid.
        /// </summary>
        private void grd_disk_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                bool ist = true;
                for (int i = 0; i < grd_disk.Rows.Count; i++)
                {

                    string ck = grd_disk.Rows[i].Cells["txt_checkbox"].EditedFormattedValue.ToString();
                    if (ck == "True")
                    {
                        ist = false;
                        break;
                    }

                }
                for (int i = 0; i < grd_disk.Rows.Count; i++)
                {
                    if (ist)
                    {
                        System.Windows.Forms.DataGridViewCheckBoxCell c = (System.Windows.Forms.DataGridViewCheckBoxCell)grd_disk.Rows[i].Cells[0];
                        DataTable dt = new DataTable();
                        // An empty result for the row's type and fileid means the row may not be
                        // ticked, so it is unticked and its key removed.
                        dt = drivetree.SelectUserFolder(SQLServer.Session.Session.GetUserValue.user_id, 65536, 0, int.Parse(grd_disk.Rows[i].Cells["txt_type"].EditedFormattedValue.ToString()), int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()));
                        if (dt.Rows.Count == 0)
                        {
                            if (list.Contains(int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                            {
                                list.Remove(int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                            }
                            c.Value = false;
                        }
                        else
                        {
                            if (!list.Contains(int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                            {
                                list.Add(int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                            }
                            c.Value = true;
                        }

                    }
                    else
                    {
                        System.Windows.Forms.DataGridViewCheckBoxCell c = (System.Windows.Forms.DataGridViewCheckBoxCell)grd_disk.Rows[i].Cells[0];
                      
                        // List.Remove returns false when the key is absent, so no Contains check
                        // is needed here.
                        list.Remove(int.Parse(grd_disk.Rows[i].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                        c.Value = false;
                    }
                }
            }

            if (e.RowIndex >= 0)
            {

                DataTable dt = new DataTable();
                dt = drivetree.SelectUserFolder(SQLServer.Session.Session.GetUserValue.user_id, 65536, 0, int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_type"].EditedFormattedValue.ToString()), int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()));
                // A row that fails the check is forced unticked and its key in list is left
                // unchanged.
                if (dt.Rows.Count == 0)// 为false的情况
                {
                    DataGridViewCheckBoxCell c = (DataGridViewCheckBoxCell)grd_disk.Rows[e.RowIndex].Cells["txt_checkbox"];
                    c.Value = false;
                    return;
                }

                // The toggle reads the cell's displayed value as the string "True" and flips it,
                // keeping list in step.
                string ck = grd_disk.Rows[e.RowIndex].Cells["txt_checkbox"].EditedFormattedValue.ToString();
                if (ck == "True")//从true点为false的情况
                {
                    System.Windows.Forms.DataGridViewCheckBoxCell c = (System.Windows.Forms.DataGridViewCheckBoxCell)grd_disk.Rows[e.RowIndex].Cells["txt_checkbox"];
                    c.Value = false;
                    if (list.Contains(int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                    {
                        list.Remove(int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                    }

                }
                else//从false点为true的情况
                {
                    System.Windows.Forms.DataGridViewCheckBoxCell c = (System.Windows.Forms.DataGridViewCheckBoxCell)grd_disk.Rows[e.RowIndex].Cells["txt_checkbox"];
                    c.Value = true;
                    if (!list.Contains(int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0"))
                    {
                        list.Add(int.Parse(grd_disk.Rows[e.RowIndex].Cells["txt_fileid"].EditedFormattedValue.ToString()) + ";0");
                    }
                }
            }

        }

        /// <summary>
        /// Picks from the other view are discarded on every switch, in both directions.
        /// </summary>
        private void FileTree_Click(object sender, EventArgs e)
        {
            tree_chkNodes.Visible = true;
            panel1.Visible = false;
            list.Clear();
        }

        private void FileList_Click(object sender, EventArgs e)
        {
            tree_chkNodes.Visible = false;
            panel1.Visible = true;
            list.Clear();
        }

        /// <summary>
        /// Only sets DialogResult; no links are written.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }

        /// <summary>
        /// When the tree is shown, adds the ticked tree nodes to list, then inserts a link for each pick whose id and type
        /// pair is not already linked to Att_ID. Pairs already linked are skipped, so confirming
        /// twice adds no duplicates.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Tree picks are gathered only when the tree is the visible view, and only from nodes
            // present in RowMap; in grid view list already holds the ticked rows.
            if (tree_chkNodes.Visible)
            foreach (TreeNodeAdv tnode in tree_chkNodes.RowMap)
            {

                GetCheckd(tnode);

            }

            // Existing links for Att_ID are fetched once and filtered per key by file id and type.
            DataTable dt = AttFileLogic.GetFileByAttId(Att_ID);
            for (int i = 0; i < list.Count; i++)
            {
                // li[0] is the file or folder id and li[1] the type, 0 or 1.
                string[] li = list[i].Split(';');
                DataRow[] drs = dt.Select("AttFile_fileid='" + li[0].ToString() + "' and AttFile_filetype='" + li[1].ToString() + "'");
                if (drs.Length == 0)
                {
                    Calrivan.SQLServer.Entity.HG_KL_AttFileEntity entity = new Calrivan.SQLServer.Entity.HG_KL_AttFileEntity();
                    entity.Att_ID = int.Parse(Att_ID);
                    entity.AttFile_fileid = int.Parse(li[0].ToString());
                    entity.AttFile_filetype = int.Parse(li[1].ToString());
                    AttFileLogic.InsertCommand(entity);
                }

            }

            MsgBox.Show(this, "提示", "添加成功！");
            this.DialogResult = DialogResult.Yes;

        }

        /// <summary>
        /// For a checked node, the id returned by InsertUPloadDocuments for the item's IpPath
        /// becomes the key: FileItem nodes pass 0 and get type 0, any other item passes 1 and gets
        /// type 1. Unchecked nodes add nothing.
        /// </summary>
        private void GetCheckd(TreeNodeAdv tnode)
        {
            BaseItem item = (BaseItem)tnode.Tag;
            if (item.CheckState == CheckState.Checked)
            {
                if (item is FileItem)//判断是否是文件
                {
                    int aid = drivecom.InsertUPloadDocuments(item.IpPath, 0, 0);
                    if (!list.Contains(aid.ToString() + ";0"))
                    {
                        list.Add(aid.ToString() + ";0");
                    }
                }
                else
                {
                    int aid = drivecom.InsertUPloadDocuments(item.IpPath, 0, 1);
                    if (!list.Contains(aid.ToString() + ";1"))
                    {
                        list.Add(aid.ToString() + ";1");
                    }

                }
            }
        }


        /// <summary>
        /// Root items show no tooltip; every other node shows its item's Name, so Tag must be a
        /// BaseItem.
        /// </summary>
        private class ToolTipProvider : IToolTipProvider
        {
            public string GetToolTip(TreeNodeAdv node, HG.Controls.SelectTree.NodeControls.NodeControl nodeControl)
            {
                if (node.Tag is HG.Controls.RootItem)
                {
                    return null;
                }
                return ((BaseItem)node.Tag).Name;
            }
        }
    }
}
