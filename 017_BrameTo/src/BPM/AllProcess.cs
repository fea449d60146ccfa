/*
 * Lists process records in a grid, pages them in memory, draws a selected record's flow chart,
 * opens a record's step page and exports the list to an .xls file. BindOrganizedRecord and the
 * search handler fetch rows through ProRecordLogic.SelectRecordAllOrgan, add display columns,
 * store the table in dtInfo and call InitDataSet. InitDataSet sets the paging fields, which
 * LoadData and PageList_Click then share to copy one page of dtInfo into the grid. A single click
 * on a row redraws paintPanel through BindPaint, and a double click runs ViewList, which opens or
 * reselects a tab and page in the main form's WFindex area. Export reads dtInfo, so it writes
 * every fetched row rather than only the visible page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using SQLServer.Session;
using BrameTo.Manage.ProcessDraw;
using org.in2bits.MyXls;
namespace BrameTo.BPM
{
    public partial class AllProcess : UserControl
    {
        /// <summary>
        /// Each data-access object is created once per control and reused by the fetch, search,
        /// drawing and view methods below.
        /// </summary>
        Calrivan.SQLServer.Logic.HG_dms_CateMenuLogic catemenu = new Calrivan.SQLServer.Logic.HG_dms_CateMenuLogic();
        Calrivan.SQLServer.Logic.HG_PR_ProRecordLogic ProRecordLogic = new Calrivan.SQLServer.Logic.HG_PR_ProRecordLogic();
        Calrivan.SQLServer.Logic.HG_PR_TrendLogic TrendLogic = new Calrivan.SQLServer.Logic.HG_PR_TrendLogic();
        Calrivan.SQLServer.Logic.HG_PR_PlateLogic PlateLogic = new Calrivan.SQLServer.Logic.HG_PR_PlateLogic();
        Calrivan.SQLServer.Logic.HG_PR_NodeUserLogic nodeuserLogic = new Calrivan.SQLServer.Logic.HG_PR_NodeUserLogic();

        Calrivan.SQLServer.Logic.HG_PR_PlateLineLogic PlateLineLogic = new Calrivan.SQLServer.Logic.HG_PR_PlateLineLogic();
        Calrivan.SQLServer.Logic.HG_PR_PlateNodeLogic PlateNodeLogic = new Calrivan.SQLServer.Logic.HG_PR_PlateNodeLogic();

        /// <summary>
        /// Its ShowChildrenForm result decides in ViewList whether a new tab and page are built or
        /// an existing one is brought forward.
        /// </summary>
        SQLServer.Session.PubMethod se = new SQLServer.Session.PubMethod();

        /// <summary>
        /// Created with the control and not touched by the shown methods.
        /// </summary>
        PictureBox p = new PictureBox();
        /// <summary>
        /// 选中的列表按钮
        /// </summary>
        public string SelectList = "pic_draw";


        /// <summary>
        /// Holds the whole fetched result set. Paging copies slices of it into the grid, and export
        /// writes all of its rows.
        /// </summary>
        DataTable dtInfo = new DataTable();


        /// <summary>
        /// 每页大小
        /// </summary>
        private int pageSize;
        /// <summary>
        /// 记录总数
        /// </summary>
        private int nMax;
        /// <summary>
        /// 总页数
        /// </summary>
        private int pageCount;
        /// <summary>
        /// 当前页数
        /// </summary>
        private int pageCurrent;
        /// <summary>
        /// 当前记录
        /// </summary>
        private int nCurrent;
        #region 分页数据
        /// <summary>
        /// 初始化数据集
        /// </summary>
        private void InitDataSet()
        {
            // The page size comes from the txtPage box; any text that does not parse as an int
            // falls back to 20.
            int i = 0;
            try
            {
                i = Convert.ToInt32(this.txtPage.Text);
            }
            catch
            {
                // The fallback is written back into the box so the user sees the size that is
                // actually in use.
                i = 20;
                this.txtPage.Text = i.ToString();
            }
            // Zero or negative sizes are rejected too, which also keeps the division and modulo
            // below away from zero.
            if (i <= 0)
            {
                i = 20;
                this.txtPage.Text = i.ToString();
            }

            pageSize = i;   //每一页显示行数
            nMax = dtInfo.Rows.Count;   //记录数
            // Ceiling division: with 30 rows and a page size of 14, 30 / 14 gives 2, and the
            // remainder of 2 raises pageCount to 3. With 0 rows pageCount stays 0.
            pageCount = nMax / pageSize;
            if (nMax % pageSize > 0)
            {
                pageCount++;
            }
            // Each recalculation returns to the first page; nCurrent is the index of the next
            // dtInfo row to copy.
            pageCurrent = 1;
            nCurrent = 0;
            // LoadData must run after the fields above are set, because it reads all of them.
            LoadData();
        }

        /// <summary>
        /// 装载数据
        /// </summary>
        private void LoadData()
        {
            int n = 0;
            int i;
            // 复制表，而不复制数据
            DataTable dtTemp = dtInfo.Clone();
            // i is the exclusive end index of the page. The last page ends at nMax so a short
            // final page does not run past the table; with 30 rows, size 14 and page 3, i is 30.
            if (pageCurrent == pageCount)
            {
                i = nMax;

            }
            else
            {
                // For a full page the end is pageSize times the page number, e.g. page 2 of size
                // 14 ends at 28.
                i = pageSize * pageCurrent;

            }
            // The copy starts at nCurrent, which PageList_Click sets to pageSize * (pageCurrent -
            // 1) before calling here; for page 3 that is 28, so rows 28 and 29 are copied.
            n = nCurrent;

            // The counter shows "current / total", e.g. 2 in txtNum and "/3" in lblCount.
            this.lblCount.Text = "/" + pageCount.ToString();
            this.txtNum.Text = Convert.ToString(pageCurrent);

            // With an empty table pageCount is 0, so the end index falls back to pageSize; this
            // guard stops the loop from indexing rows that do not exist.
            if (dtInfo.Rows.Count > 0)
            {
                for (int J = n; J < i; J++)
                {
                    dtTemp.ImportRow(dtInfo.Rows[J]);
                    // nCurrent advances with every copied row, so after loading it points at the
                    // first row of the next page.
                    nCurrent++;
                }
            }

            // Turning off auto-generation keeps the grid to the designer's columns, which bind by
            // DataPropertyName such as "status" and "through".
            grdOrganized.AutoGenerateColumns = false;
            grdOrganized.DataSource = dtTemp;
        }

        /// <summary>
        /// 回车加载每页记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is the Enter key's character code; other keys are left to the text box as normal
            // input.
            if (e.KeyChar == 13)
            {
                InitDataSet();  //改变分页大小时重新计算数据集
            }
        }

        /// <summary>
        /// 换页事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PageList_Click(object sender, EventArgs e)
        {
            // The four navigation buttons share this handler and are told apart by their control
            // Name, so renaming one in the designer would disable its branch.
            ToolStripButton tsb = (ToolStripButton)sender;
            if (tsb.Name == "btnFirst")
            {
                pageCurrent = 1;
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (tsb.Name == "btnPrevious")
            {
                // Moving back from page 1 gives 0; the step is undone and a message is shown, and
                // the early return skips LoadData so the grid keeps its rows.
                pageCurrent--;
                if (pageCurrent <= 0)
                {
                    pageCurrent++;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (tsb.Name == "btnNext")
            {
                // Moving past pageCount is undone the same way, e.g. page 3 of 3 stays at 3 and
                // shows the last-page message.
                pageCurrent++;
                if (pageCurrent > pageCount)
                {
                    pageCurrent--;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
                nCurrent = pageSize * (pageCurrent - 1);
            }
            else if (tsb.Name == "btnLast")
            {
                pageCurrent = pageCount;
                // For 3 pages of 14 this sets nCurrent to 28, the start of the last page.
                nCurrent = pageSize * (pageCurrent - 1);
            }
            // Reached only when the page changed or was set directly by First or Last; LoadData
            // rebuilds the grid from nCurrent.
            LoadData();
        }
        #endregion
        public AllProcess()
        {
            // InitializeComponent also hooks Load to tabOrganized_Load, so the records are fetched
            // when the control is first loaded.
            InitializeComponent();
        }

        private void tabOrganized_Load(object sender, EventArgs e)
        {
            BindOrganizedRecord();
        }
        /// <summary> 
        /// 鼠标进入列表按钮事件 
        /// </summary> 
        /// <param name="sender"></param> 
        /// <param name="e" > </param> 
        public void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            // The sender must be a PictureBox; any other control type makes this cast throw.
            PictureBox btnT = (PictureBox)sender;
            // The selected button keeps its own background, so hovering only highlights the
            // buttons that are not selected.
            if (SelectList != btnT.Name)
            {
                btnT.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }

        }
        /// <summary> 
        /// 鼠标离开列表按钮事件 
        /// </summary> 
        /// <param name="sender"></param> 
        /// <param name="e" > </param> 
        public void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox btnT = (PictureBox)sender;
            // On leaving, the selected button goes back to the selected background and every other
            // button to the normal one.
            if (SelectList.Equals(btnT.Name))
            {
                btnT.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                btnT.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }
        /// <summary>
        /// 绑定记录
        /// </summary>
        public void BindOrganizedRecord()
        {
            // Rows are labelled from Precords_status, in the same way as search.
            DataTable tableRecord = new DataTable();
            // 1 and an empty string are passed as the first two arguments; the search handler
            // passes the search box text in place of the empty string.
            tableRecord = ProRecordLogic.SelectRecordAllOrgan(1, "");
            // The three added columns exist only for display: "image" for the icon column,
            // "status" and "through" for the text columns bound in the designer.
            DataColumn dc = new DataColumn("image", typeof(System.Drawing.Image));
            tableRecord.Columns.Add(dc);
            DataColumn col = new DataColumn("status", typeof(System.String));
            tableRecord.Columns.Add(col);
            DataColumn colth = new DataColumn("through", typeof(System.String));
            tableRecord.Columns.Add(colth);

            for (int i = 0; i < tableRecord.Rows.Count; i++)
            {
                // A fresh Image is loaded from the Resources folder beside the executable for
                // every row, so a missing file throws here and stops the binding.
                Image myImage = Image.FromFile(Application.StartupPath + "\\Resources\\accept.png");
                tableRecord.Rows[i]["image"] = myImage;
                // Precords_status "1" shows as complete; any other value, including null, shows as
                // in progress.
                if (tableRecord.Rows[i]["Precords_status"].ToString() == "1")
                {
                    tableRecord.Rows[i]["status"] = "完成";
                }
                else
                {
                    tableRecord.Rows[i]["status"] = "执行中";
                }
                // Precords_through values 0, 1 and 2 map to pass, return and stop; any other value
                // leaves the "through" cell empty (DBNull).
                if (tableRecord.Rows[i]["Precords_through"].ToString() == "0")
                {
                    tableRecord.Rows[i]["through"] = "通过";
                }
                else if (tableRecord.Rows[i]["Precords_through"].ToString() == "1")
                {
                    tableRecord.Rows[i]["through"] = "退回";
                }
                else if (tableRecord.Rows[i]["Precords_through"].ToString() == "2")
                {
                    tableRecord.Rows[i]["through"] = "停止";
                }
            }
            // The grid is unbound before dtInfo is replaced, and InitDataSet then rebinds page 1
            // of the new table.
            grdOrganized.DataSource = null;
            dtInfo = tableRecord;
            this.InitDataSet();
        }

        private void grdOrganized_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // After every binding the first row is deselected, so nothing looks chosen until the
            // user clicks a row.
            if (grdOrganized.Rows.Count > 0)
            {
                grdOrganized.Rows[0].Selected = false;
            }
        }

        private void orSearch_Click(object sender, EventArgs e)
        {
            DataTable tableRecord = new DataTable();
            // Same steps as BindOrganizedRecord except that the search box text is passed to the
            // query; the page then resets to 1 through InitDataSet.
            tableRecord = ProRecordLogic.SelectRecordAllOrgan(1, this.orSearchtxt.Text);
            DataColumn dc = new DataColumn("image", typeof(System.Drawing.Image));
            tableRecord.Columns.Add(dc);
            DataColumn col = new DataColumn("status", typeof(System.String));
            tableRecord.Columns.Add(col);
            DataColumn colth = new DataColumn("through", typeof(System.String));
            tableRecord.Columns.Add(colth);

            for (int i = 0; i < tableRecord.Rows.Count; i++)
            {
                Image myImage = Image.FromFile(Application.StartupPath + "\\Resources\\accept.png");
                tableRecord.Rows[i]["image"] = myImage;
                if (tableRecord.Rows[i]["Precords_status"].ToString() == "1")
                {
                    tableRecord.Rows[i]["status"] = "完成";
                }
                else
                {
                    tableRecord.Rows[i]["status"] = "执行中";
                }
                if (tableRecord.Rows[i]["Precords_through"].ToString() == "0")
                {
                    tableRecord.Rows[i]["through"] = "通过";
                }
                else if (tableRecord.Rows[i]["Precords_through"].ToString() == "1")
                {
                    tableRecord.Rows[i]["through"] = "退回";
                }
                else if (tableRecord.Rows[i]["Precords_through"].ToString() == "2")
                {
                    tableRecord.Rows[i]["through"] = "停止";
                }
            }
            grdOrganized.DataSource = null;
            dtInfo = tableRecord;
            this.InitDataSet();
        }

        private void orSearchtxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the search box runs the search; the handler does not read its sender or
            // arguments, so passing null is accepted.
            if (e.KeyChar == 13)
            {
                this.orSearch_Click(null, null);
            }
        }

        public void btnView_Click(object sender, EventArgs e)
        {
            // Exports dtInfo, the full current result, under the sheet and default file name used
            // below.
            MyExportToExcel(dtInfo, "流程日志");
        }

        private void ViewList()
        {
            // The row taken is the one holding the current cell, and a row with a valid index must
            // be present; otherwise a prompt is shown instead.
            if (grdOrganized.Rows.Count > 0 && grdOrganized.CurrentCell != null && grdOrganized.CurrentCell.RowIndex >= 0)
            {
                // Despite its name, taskid holds the row's Trend_ID, which is used to look up the
                // step page and is passed on as TrendID.
                string taskid = grdOrganized.Rows[grdOrganized.CurrentCell.RowIndex].Cells["orTrendID"].Value.ToString();
                int userid = int.Parse(grdOrganized.Rows[grdOrganized.CurrentCell.RowIndex].Cells["oruserid"].Value.ToString());
                DataTable tableRunPage = TrendLogic.SelectPlateNode(taskid);
                BasicPictureBox btnTemp = new BasicPictureBox();
                // The tab's name is "O" followed by the Trend_ID. The opened page is given the
                // same name, which is how the else branch later finds both the tab and the page
                // again.
                btnTemp.Name = "O" + grdOrganized.Rows[grdOrganized.CurrentCell.RowIndex].Cells["orTrendID"].Value.ToString();
                btnTemp.Texts = grdOrganized.Rows[grdOrganized.CurrentCell.RowIndex].Cells["orNodeName"].Value.ToString();
                // When ShowChildrenForm returns false, a new tab button is added to pan_top and
                // wired to WFindex's own tab handlers; otherwise the existing tab and page are
                // reselected below.
                if (!se.ShowChildrenForm(((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_top, btnTemp))
                {
                    ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_top.Controls.Add(btnTemp);

                    // The handlers belong to WFindex, not to this control, so the new tab behaves
                    // like the other tabs in that area.
                    btnTemp.MouseDown += new MouseEventHandler(((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.ListBtn_MouseDown);
                    btnTemp.MouseEnter += new EventHandler(((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.ListBtn_MouseEnter);
                    btnTemp.MouseLeave += new EventHandler(((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.ListBtn_MouseLeave);
                    btnTemp.DoubleClick += new EventHandler(((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.ListBtn_DoubleClick);
                    btnTemp.Dock = DockStyle.Left;
                    btnTemp.BringToFront();
                    ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.SelectList = btnTemp.Name;
                    btnTemp.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                    ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pic_tabOrganized.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");

                    // The page type comes from the first row's Pnode_pagepath; with no rows the
                    // empty string falls to default, so only the tab is added and no page is
                    // created.
                    switch (tableRunPage.Rows.Count > 0 ? tableRunPage.Rows[0]["Pnode_pagepath"].ToString() : "")
                    {

                        case "Filapply.aspx":
                            // Each case builds the matching page control with the same four
                            // settings (Name, TrendID, userid and fill docking) and adds it to
                            // pan_main by setting Parent, then brings it to the front.
                            Filapply runtimetrenar = new Filapply();
                            runtimetrenar.Name = btnTemp.Name;
                            runtimetrenar.TrendID = taskid;
                            runtimetrenar.userid = userid;
                            runtimetrenar.Dock = DockStyle.Fill;
                            runtimetrenar.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                            runtimetrenar.BringToFront();
                            break;

                        case "Filepublished.aspx":
                            Filepublished running = new Filepublished();
                            running.Name = btnTemp.Name;
                            running.TrendID = taskid;
                            running.userid = userid;
                            running.Dock = DockStyle.Fill;
                            running.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                            running.BringToFront();
                            break;
                        case "Audit.aspx":
                            Audit running1 = new Audit();
                            running1.Name = btnTemp.Name;
                            running1.TrendID = taskid;
                            running1.userid = userid;
                            running1.Dock = DockStyle.Fill;
                            running1.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                            running1.BringToFront();
                            break;
                        case "Published.aspx":
                            Published running2 = new Published();
                            running2.Name = btnTemp.Name;
                            running2.TrendID = taskid;
                            running2.userid = userid;
                            running2.Dock = DockStyle.Fill;
                            running2.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                            running2.BringToFront();
                            break;
                        case "CheckoutC.aspx":
                            CheckoutC running3 = new CheckoutC();
                            running3.Name = btnTemp.Name;
                            running3.TrendID = taskid;
                            running3.userid = userid;
                            running3.Dock = DockStyle.Fill;
                            running3.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                            running3.BringToFront();
                            break;

                        case "Amendmentrequests.aspx":
                            Amendmentrequests running5 = new Amendmentrequests();
                            running5.Name = btnTemp.Name;
                            running5.TrendID = taskid;
                            running5.userid = userid;
                            running5.Dock = DockStyle.Fill;
                            running5.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                            running5.BringToFront();
                            break;

                        case "BOMAudit.aspx":
                            BOMAudit running6 = new BOMAudit();
                            running6.Name = btnTemp.Name;
                            running6.TrendID = taskid;
                            running6.userid = userid;
                            running6.Dock = DockStyle.Fill;
                            running6.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                            running6.BringToFront();
                            break;
                        case "BOMCheckOut.aspx":
                            BOMCheckOut running7 = new BOMCheckOut();
                            running7.Name = btnTemp.Name;
                            running7.TrendID = taskid;
                            running7.userid = userid;
                            running7.Dock = DockStyle.Fill;
                            running7.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                            running7.BringToFront();
                            break;
                        case "BOMPublished.aspx":
                            BOMPublished running8 = new BOMPublished();
                            running8.Name = btnTemp.Name;
                            running8.TrendID = taskid;
                            running8.userid = userid;
                            running8.Dock = DockStyle.Fill;
                            running8.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                            running8.BringToFront();
                            break;
                        case "BOMReleaseApply.aspx":
                            BOMReleaseApply running9 = new BOMReleaseApply();
                            running9.Name = btnTemp.Name;
                            running9.TrendID = taskid;
                            running9.userid = userid;
                            running9.Dock = DockStyle.Fill;
                            running9.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                            running9.BringToFront();
                            break;
                        case "BOMUpdate.aspx":
                            BOMUpdate running10 = new BOMUpdate();
                            running10.Name = btnTemp.Name;
                            running10.TrendID = taskid;
                            running10.userid = userid;
                            running10.Dock = DockStyle.Fill;
                            running10.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                            running10.BringToFront();
                            break;
                        default: break;
                    }
                }
                else
                {
                    // The existing tab with the same name gets the selected background; the loop
                    // stops at the first match.
                    for (int i = 0; i < ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_top.Controls.Count; i++)
                    {
                        if (((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_top.Controls[i].Name == btnTemp.Name)
                        {
                            ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                            break;
                        }
                    }
                    ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pic_tabOrganized.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                    // The page named after the same Trend_ID is brought to the front of pan_main,
                    // so it shows again without being rebuilt.
                    for (int i = 0; i < ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main.Controls.Count; i++)
                    {
                        if (((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main.Controls[i].Name == btnTemp.Name)
                        {
                            ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main.Controls[i].BringToFront();
                            break;
                        }
                    }
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "未选中查看的流程");
            }
        }

        private void grdOrganized_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.ViewList();
        }

        private void grdOrganized_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Empty catch: any failure, such as no current cell or no page row for the
                // Trend_ID, leaves the chart as it was and shows no error.
                string taskid = grdOrganized.Rows[grdOrganized.CurrentCell.RowIndex].Cells["orTrendID"].Value.ToString();
                DataTable tableRunPage = TrendLogic.SelectPlateNode(taskid);
                // The first page row supplies the PlateGUID, passed as BindPaint's nodeid, and the
                // taskid used to look up trend and user data.
                this.BindPaint(tableRunPage.Rows[0]["PlateGUID"].ToString(), tableRunPage.Rows[0]["taskid"].ToString());
            }
            catch { }
        }

        /// <summary>
        /// Collects records for a plate and all its descendants: a child with plate_type "1" is
        /// queried directly, and any other child is expanded recursively.
        /// </summary>
        private DataTable TableUnionOrg(int userid, int status, string plateid)
        {
            DataTable dt = new DataTable();
            DataTable tempTable = new DataTable();
            dt = ProRecordLogic.SelectRecordOrganized(userid, status, plateid);
            DataTable dtSon = PlateLogic.SelectSon(plateid.ToString());
            for (int i = 0; i < dtSon.Rows.Count; i++)
            {
                if (dtSon.Rows[i]["plate_type"].ToString() == "1")
                {
                    tempTable = ProRecordLogic.SelectRecordOrganized(userid, status, dtSon.Rows[i]["PlateGUID"].ToString());
                }
                else
                {
                    tempTable = TableUnionOrg(userid, status, dtSon.Rows[i]["PlateGUID"].ToString());
                }
                // Rows are appended by position from ItemArray, so every child result must have
                // the same column order and types as dt, or Rows.Add will fail or mix up columns.
                object[] arr = new object[tempTable.Columns.Count];
                for (int j = 0; j < tempTable.Rows.Count; j++)
                {
                    tempTable.Rows[j].ItemArray.CopyTo(arr, 0);
                    dt.Rows.Add(arr);
                }
            }
            return dt;
        }

        private void BindPaint(string nodeid, string taskid)
        {
            string plateid = "";
            // The previous chart is cleared and repainted, and DoEvents lets that paint happen
            // before the database queries below run.
            if (paintPanel.PaintItems.Count > 0)
            {
                paintPanel.PaintItems.Clear();
                paintPanel.Refresh();
                Application.DoEvents();
            }

            DataTable dtNode = new DataTable();
            DataTable dtLine = new DataTable();
            // With no matching plate, dtNode and dtLine stay empty and the panel is left blank.
            DataTable dtPlate = PlateLogic.SelectCommand(nodeid);
            if (dtPlate.Rows.Count > 0)
            {
                plateid = dtPlate.Rows[0]["PlateGUID"].ToString();
                dtNode = PlateNodeLogic.SelectCommand(plateid);
                dtLine = PlateLineLogic.SelectLine(plateid);
            }
            for (int i = 0; i < dtNode.Rows.Count; i++)
            {
                Image image = null;
                int type = 0;
                // NodeImgName picks the shape type and icon: Start gives 1, Stop gives 2, User
                // gives 3. Any other name gives type 0 and a null image.
                switch (dtNode.Rows[i]["NodeImgName"].ToString())
                {
                    case "Start": type = 1; image = ProcessDraw.Start; break;
                    case "Stop": type = 2; image = ProcessDraw.Stop; break;
                    case "User": type = 3; image = ProcessDraw.User; break;
                    default: break;
                }
                // NodePoint is stored as "x,y"; a value without a comma, or with parts that are
                // not ints, throws here.
                string[] pots = dtNode.Rows[i]["NodePoint"].ToString().Split(',');
                PaintUnit pt = new PaintUnit(dtNode.Rows[i]["NodeName"].ToString(),
                    image,
                    ItemStatus.Actived,
                    new System.Drawing.Point(int.Parse(pots[0].ToString()), int.Parse(pots[1].ToString())),
                    new Pen(Color.Gray), this.Font, type);
                pt.ItemID = dtNode.Rows[i]["PlateNodeGUID"].ToString();
                pt.MinReplies = int.Parse(dtNode.Rows[i]["MinReplies"].ToString());
                pt.NodePage = dtNode.Rows[i]["NodePage"].ToString();
                // Sponsor is written as a 10-digit binary string and reversed, so index 0 is the
                // lowest bit. For 3, "0000000011" becomes "1100000000", giving sponsor 1 and
                // appoint 2; for 2, sponsor is 0 and appoint is 2.
                string temp = Convert.ToString(int.Parse(dtNode.Rows[i]["Sponsor"].ToString()), 2).PadLeft(10, '0');

                temp = Microsoft.VisualBasic.Strings.StrReverse(temp);
                pt.sponsor = int.Parse(temp.Substring(0, 1));
                pt.appoint = int.Parse(temp.Substring(1, 1)) == 1 ? 2 : 0;

                // The trend table is queried again for every node, and the node's state is chosen
                // by the first Trend_status match in the order '1', '0', '2'.
                DataTable tableTrend = TrendLogic.SelectTrend(taskid);
                // The PlateNodeGUID text goes straight into the Select filter string, so a value
                // containing a quote breaks the expression.
                DataRow[] node1 = tableTrend.Select("PlateNodeGUID='" + pt.ItemID + "' and Trend_status='1'");
                if (node1.Length > 0)
                {
                    string username = "";
                    // For a node with Trend_status '1', the names shown are the users recorded for
                    // that step, joined with a full-width comma.
                    DataTable dtUser = ProRecordLogic.UserList(taskid, node1[0]["steps_GUID"].ToString());
                    for (int k = 0; k < dtUser.Rows.Count; k++)
                    {
                        if (username != "") username += "，";
                        username += dtUser.Rows[k]["user_realName"].ToString();
                    }
                    pt.username = username;
                    pt.fontcol = 1;
                }
                else
                {
                    DataRow[] node2 = tableTrend.Select("PlateNodeGUID='" + pt.ItemID + "' and Trend_status='0'");
                    if (node2.Length > 0)
                    {
                        pt.fontcol = 0;
                    }
                    else
                    {
                        DataRow[] node3 = tableTrend.Select("PlateNodeGUID='" + pt.ItemID + "' and Trend_status='2'");
                        if (node3.Length > 0)
                        {
                            pt.fontcol = 2;
                        }
                        else
                        {
                            // 99 marks a node that has no trend row in any of the three states.
                            pt.fontcol = 99;
                        }
                    }

                    string user = "";
                    // With no sponsor bit, the node's assigned users are listed; otherwise the
                    // sponsor's name comes from the first row of ProcessSponsor, which throws if
                    // that query returns no rows.
                    if (pt.sponsor == 0)
                    {
                        DataTable dtUser=nodeuserLogic.SelectUser(pt.ItemID);
                        for (int k = 0; k < dtUser.Rows.Count; k++)
                        {
                            if (user != "") user += "，";
                            user += dtUser.Rows[k]["user_realName"].ToString();
                        }
                        pt.username = user;
                    }
                    else
                    {
                        pt.username = ProRecordLogic.ProcessSponsor(taskid, pt.ItemID).Rows[0]["user_realName"].ToString(); 
                    }
                }
                paintPanel.PaintItems.Add(pt);
            }
            // Lines are added only after every node is in PaintItems, because getitem looks up
            // their end points there by ID.
            for (int i = 0; i < dtLine.Rows.Count; i++)
            {
                IPaintItem ptouch = getitem(dtLine.Rows[i]["StartNodeGUID"].ToString());
                IPaintItem pVouch = getitem(dtLine.Rows[i]["StopNodeGUID"].ToString());
                PaintLink paintlink = new PaintLink(dtLine.Rows[i]["PlateLineName"].ToString(),
                    ItemStatus.Actived,
                    new System.Drawing.Point(0, 0),
                    new Pen(Color.Gray), this.Font);
                // IFBack "1" marks the link as a back link; any other value leaves it as a forward
                // link.
                paintlink.ifback = dtLine.Rows[i]["IFBack"].ToString() == "1" ? true : false;
                // getitem returns null for an unknown GUID, and the cast then passes null on, so
                // the link has no end at that side.
                paintlink.StartPoint = (PaintUnit)ptouch;
                paintlink.EndPoint = (PaintUnit)pVouch;
                paintlink.ItemID = dtLine.Rows[i]["PlateLineGUID"].ToString();
                paintPanel.PaintItems.Add(paintlink);
            }
            paintPanel.Refresh();
        }

        /// <summary>
        /// Linear scan that returns the first item whose ItemID matches, or null when none does.
        /// </summary>
        private IPaintItem getitem(string id)
        {
            foreach (IPaintItem temp in paintPanel.PaintItems)
            {
                if (temp.ItemID == id) { return temp; }
            }
            return null;
        }

        private bool MyExportToExcel(DataTable dt, string filename)
        {
            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "Execl files (*.xls)|*.xls";
                saveFileDialog1.FilterIndex = 0;
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.Title = "保存为Excel文件";
                saveFileDialog1.FileName = filename;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    // An existing file at the chosen path is deleted before the new workbook is
                    // saved there.
                    if (File.Exists(saveFileDialog1.FileName))
                    {
                        File.Delete(saveFileDialog1.FileName);
                    }
                    XlsDocument doc = new XlsDocument();
                    doc.FileName = saveFileDialog1.FileName;
                    // The sheet takes the default file name as its title.
                    Worksheet sheet = doc.Workbook.Worksheets.AddNamed(filename);
                    ColumnInfo colInfo = new ColumnInfo(doc, sheet);
                    colInfo.Collapsed = true;
                    colInfo.Width = 5400; //这里指定了每列列宽
                    sheet.AddColumnInfo(colInfo);
                    Cells cells = sheet.Cells;
                    // MyXls cells are 1-based: row 1 holds the nine headers and the data starts at
                    // row 2.
                    cells.Add(1, 1, "用户");
                    cells.Add(1, 2, "动作");
                    cells.Add(1, 3, "任务代号");
                    cells.Add(1, 4, "任务主题");
                    cells.Add(1, 5, "流程名");
                    cells.Add(1, 6, "步骤名");
                    cells.Add(1, 7, "意见");
                    cells.Add(1, 8, "开始时间");
                    cells.Add(1, 9, "完成时间");
                    int n = 1;
                    // Select() with no filter returns every row in the table's order, including
                    // rows outside the visible page.
                    DataRow[] drs = dt.Select();
                    foreach (DataRow drok in drs)
                    {
                        n += 1;
                        cells.Add(n, 1, drok["user_realName"].ToString());
                        // The action column writes the "through" text added during binding, so a
                        // table from another source must have that column too.
                        cells.Add(n, 2, drok["through"].ToString());
                        cells.Add(n, 3, drok["Precords_taskid"].ToString());
                        cells.Add(n, 4, drok["Precords_topics"].ToString());
                        cells.Add(n, 5, drok["Plate_name"].ToString());
                        cells.Add(n, 6, drok["NodeName"].ToString());
                        cells.Add(n, 7, drok["Precords_mess"].ToString());
                        cells.Add(n, 8, drok["Precords_starttime"].ToString());
                        cells.Add(n, 9, drok["Precords_stoptime"].ToString());
                    }
                    doc.Save();
                    MsgBox.Show("导出日志成功");
                    return true;
                }
                else
                {
                    // Cancelling the dialog writes nothing and returns false; any exception is
                    // shown as a message and also returns false.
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
