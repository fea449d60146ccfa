/*
 * Lists the workflow records the signed-in user has handled, scoped by the node selected in the
 * main form's workflow tree. BindOrganizedRecord (on load and refresh) or orSearch_Click builds a
 * DataTable, adds display columns, stores it in dtInfo and hands it to InitDataSet, which pages it
 * into grdOrganized. Clicking a row fills three lower views from that row's trend and task: the
 * record history in grdSProcess, a flow diagram on paintPanel and the related files in
 * RelevanceGrd. The three picture-box tabs in pan_top decide which of those views is in front
 * through SelectList. Viewing a row opens a detail control inside the parent form's workspace,
 * reusing an already open one. Every path that reaches the parent assumes Parent.FindForm() is an
 * HGMainInterface.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HG;
using HG.Comm;
using HG.Controls;
using Calrivan.SQLServer.Logic;
using SQLServerDAL.DiskOperation;
using BrameTo.Manage.ProcessDraw;

namespace BrameTo.BPM
{
    public partial class tabOrganized : System.Windows.Forms.UserControl
    {
        public tabOrganized()
        {
            // Only builds the controls and wires their handlers; no data is read until the Load
            // event.
            InitializeComponent();
        }

        private void tabOrganized_Load(object sender, EventArgs e)
        {
            // The record tab gets the selected background on load, while SelectList keeps its
            // field value until a tab is clicked.
            this.pic_record.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            
            // Needs a node selected in the parent's tree, because BindOrganizedRecord reads its
            // Tag.
            BindOrganizedRecord();
        }

        /// <summary>
        /// Gives the hover background only to a tab that is not the selected one, so the selected
        /// tab keeps its selected look. pic_record calls this on MouseHover, the other two tabs on
        /// MouseEnter.
        /// </summary>
        public void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            if (SelectList != p.Name)
            {
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        /// <summary>
        /// Restores the background by comparing the tab's name with SelectList: the selected tab
        /// returns to the selected image and any other tab to the plain one.
        /// </summary>
        public void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
            {
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }

        /// <summary>
        /// Records the pressed tab in the field p and in SelectList, repaints every tab, then
        /// raises the matching view. All of these views are docked Fill inside Panel, so their
        /// z-order decides which one is visible.
        /// </summary>
        public void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            p = (PictureBox)sender;

            SelectList = p.Name;
            //背景
            for (int i = 0; i < pan_top.Controls.Count; i++)
            {
                // Compared by reference, so exactly the pressed control gets the selected image
                // and every other control in pan_top gets the plain one.
                if (pan_top.Controls[i] == p)
                {
                    pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                }
                else
                {
                    pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                }
            }



            //主显示区
            if (SelectList == "pic_draw")
            {
                paintPanel.BringToFront();
            }
            else if (SelectList == "pic_record")
            {
                grdSProcess.BringToFront();
            }
            else if (SelectList == "pic_file")
            {
                pan_file.BringToFront();
            }

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Re-queries by the current tree selection; InitDataSet then returns the list to page
            // 1.
            BindOrganizedRecord();
        }

        /// <summary>
        /// Chooses the query from the selected tree node's BOMID and tag. A BOMID starting with "S"
        /// loads every handled record of the user. Otherwise the first character is dropped to form
        /// the id, so "X42" gives "42". Tag "0" then merges that node with its descendants through
        /// TableUnionOrg, and tag "1" queries that node alone. Any other tag leaves an empty table
        /// and an empty grid.
        /// </summary>
        public void BindOrganizedRecord()//绑定已办流程
        {
            #region 根据左侧树据加载数据
            DataTable dt = new DataTable();
            // Substring(0, 1) needs a BOMID at least one character long.
            if (((HG.Controls.BaseItem)((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.tree_Select.SelectedNode.Tag).BOMID.Substring(0, 1) == "S")
            {
                dt = ProRecordLogic.SelectRecordAllOrgan(SQLServer.Session.Session.GetUserValue.user_id, 1, "");
            }
            else
            {
                // The node id is everything after the first character of BOMID.
                string nodeid = ((HG.Controls.BaseItem)((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.tree_Select.SelectedNode.Tag).BOMID.Substring(1, ((HG.Controls.BaseItem)((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.tree_Select.SelectedNode.Tag).BOMID.Length - 1);
                if (((HG.Controls.BaseItem)((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.tree_Select.SelectedNode.Tag).tag.ToString() == "0")
                {
                    dt = TableUnionOrg(SQLServer.Session.Session.GetUserValue.user_id, 1, nodeid);
                }
                else if (((HG.Controls.BaseItem)((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.tree_Select.SelectedNode.Tag).tag.ToString() == "1")
                {
                    dt = ProRecordLogic.SelectRecordOrganized(SQLServer.Session.Session.GetUserValue.user_id, 1, nodeid);
                }
            }
            #endregion

            //列的内容未设置前 无法添加新的列
            DataColumn image = new DataColumn("image", typeof(Image));
            // The added column names must match the DataPropertyName of orimage and orstatus for
            // the values to show. Adding a name the query already returned would throw
            // DuplicateNameException.
            dt.Columns.Add(image);

            DataColumn status = new DataColumn("status", typeof(string));
            dt.Columns.Add(status);

            // Here every row gets the same icon and the completed label without looking at
            // Precords_status, unlike orSearch_Click.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Loads a new Image from disk for each row. If the file under Resources is
                // missing, FromFile throws and the list is not rebound.
                Image imgtemp = Image.FromFile(Application.StartupPath + "\\Resources\\accept.png");
                dt.Rows[i]["image"] = imgtemp;

                dt.Rows[i]["status"] = "完成";
            }

            // Unbinds the grid so it holds nothing until InitDataSet binds the first page of the
            // new table.
            grdOrganized.DataSource = null;
            // dtInfo and the paging state are replaced by the new result, even when it is empty.
            dtInfo = dt;
            // InitDataSet reads the page size from txtPage, using 20 if it is not a number or is 0
            // or less. It then rounds the page count up: 30 rows at 14 per page gives 30/14 = 2
            // with remainder 2, so 3 pages. Finally it calls LoadData for page 1.
            InitDataSet();

        }

        /// <summary>
        /// Binding selects the first row by default; clearing it makes the list open with no row
        /// highlighted.
        /// </summary>
        private void grdOrganized_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (grdOrganized.Rows.Count > 0)
            {
                grdOrganized.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// Searches by the typed text alone, with no user id and no tree scope. The text is passed
        /// through unchanged, including when it is empty.
        /// </summary>
        private void orSearch_Click(object sender, EventArgs e)//搜索
        {
            DataTable dt = new DataTable();
            dt = ProRecordLogic.SelectRecordAllOrgan(1, orSearchtxt.Text);
            //列的内容未设置前 无法添加新的列
            DataColumn image = new DataColumn("image", typeof(Image));
            dt.Columns.Add(image);

            DataColumn status = new DataColumn("status", typeof(string));
            dt.Columns.Add(status);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Image imgtemp = Image.FromFile(Application.StartupPath + "\\Resources\\accept.png");
                dt.Rows[i]["image"] = imgtemp;

                // Precords_status "1" is shown as completed; any other value, including DBNull, is
                // shown as still executing.
                if (dt.Rows[i]["Precords_status"].ToString() == "1")
                {
                    dt.Rows[i]["status"] = "完成";
                }
                else
                {
                    dt.Rows[i]["status"] = "执行中";
                }
            }

            grdOrganized.DataSource = null;
            // Replaces the paged source just as BindOrganizedRecord does, so paging then walks the
            // search result.
            dtInfo = dt;
            InitDataSet();
        }

        private void orSearchtxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter runs the search directly; orSearch_Click does not read its sender or args,
                // so nulls are fine.
                orSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Opens a detail view for the current row inside the parent's workflow workspace, using
        /// the hidden Trend_ID and user_id cells. The first row of SelectPlateNode must carry
        /// Pnode_pagepath, because that value picks the control type.
        /// </summary>
        public void btnView_Click(object sender, EventArgs e)//查看
        {
            if (grdOrganized.Rows.Count > 0 & grdOrganized.CurrentCell != null && grdOrganized.CurrentCell.RowIndex >= 0)
            {
                // Cells are looked up by column name, so these hidden designer columns must stay
                // in grdOrganized.
                string GUID = grdOrganized.Rows[grdOrganized.CurrentCell.RowIndex].Cells["orTrendID"].Value.ToString();
                // int.Parse throws if user_id is empty or not an integer.
                int userid = int.Parse(grdOrganized.Rows[grdOrganized.CurrentCell.RowIndex].Cells["oruserid"].Value.ToString());
                DataTable dt = TrendLogic.SelectPlateNode(GUID);
                BasicPictureBox basicPictureBox = new BasicPictureBox();
                // The tab and the detail control share the name "O" plus the trend id, for example
                // "Oabc" for trend "abc". The else branch relies on that name to find both again.
                basicPictureBox.Name = "O" + grdOrganized.Rows[grdOrganized.CurrentCell.RowIndex].Cells["orTrendID"].Value.ToString();
                basicPictureBox.Texts = grdOrganized.Rows[grdOrganized.CurrentCell.RowIndex].Cells["orNodeName"].Value.ToString();
                // When ShowChildrenForm returns false, a new tab and view are created. Otherwise
                // the existing tab and view with this name are brought back.
                if (!this.se.ShowChildrenForm(((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_top, basicPictureBox))
                {
                    #region
                    ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_top.Controls.Add(basicPictureBox);
                    // The handlers belong to WFindex, so the new tab takes part in that
                    // container's own tab selection.
                    basicPictureBox.MouseDown += new MouseEventHandler(((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.ListBtn_MouseDown);
                    basicPictureBox.MouseEnter += new EventHandler(((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.ListBtn_MouseEnter);
                    basicPictureBox.MouseLeave += new EventHandler(((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.ListBtn_MouseLeave);
                    basicPictureBox.DoubleClick += new EventHandler(((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.ListBtn_DoubleClick);
                    basicPictureBox.Dock = DockStyle.Left;

                    basicPictureBox.BringToFront();

                    ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.SelectList = basicPictureBox.Name;

                    // The new tab is shown as selected and the organized-list tab as plain,
                    // matching the switch of the visible view below.
                    basicPictureBox.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                    ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pic_tabOrganized.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");

                    // Every case configures its control the same way. It gets the shared Name,
                    // TrendID and userid, and setting Parent adds it to pan_main. A page path not
                    // listed adds only the tab, with no view behind it.
                    switch (dt.Rows[0]["Pnode_pagepath"].ToString())
                    {
                        case "Filapply.aspx"://滤波申请
                            Filapply dms_filapply = new Filapply();
                            dms_filapply.Name = basicPictureBox.Name;
                            dms_filapply.TrendID = GUID;
                            dms_filapply.userid = userid;
                            dms_filapply.Dock = DockStyle.Fill;
                            dms_filapply.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                            dms_filapply.BringToFront();
                            break;
                        case "Filepublished.aspx"://滤波申请发布
                            Filepublished dms_filepublished = new Filepublished();
                            dms_filepublished.Name = basicPictureBox.Name;
                            dms_filepublished.TrendID = GUID;
                            dms_filepublished.userid = userid;
                            dms_filepublished.Dock = DockStyle.Fill;
                            dms_filepublished.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                            dms_filepublished.BringToFront();
                            break;
                        case "Audit.aspx"://滤波调试
                            Audit dms_audit = new Audit();
                            dms_audit.Name = basicPictureBox.Name;
                            dms_audit.TrendID = GUID;
                            dms_audit.userid = userid;
                            dms_audit.Dock = DockStyle.Fill;
                            dms_audit.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                            dms_audit.BringToFront();
                            break;
                        case "Published.aspx"://发布
                            Published dms_published = new Published();
                            dms_published.Name = basicPictureBox.Name;
                            dms_published.TrendID = GUID;
                            dms_published.userid = userid;
                            dms_published.Dock = DockStyle.Fill;
                            dms_published.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                            dms_published.BringToFront();
                            break;
                        case "CheckoutC.aspx":
                            CheckoutC dms_checkoutc = new CheckoutC();
                            dms_checkoutc.Name = basicPictureBox.Name;
                            dms_checkoutc.TrendID = GUID;
                            dms_checkoutc.userid = userid;
                            dms_checkoutc.Dock = DockStyle.Fill;
                            dms_checkoutc.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                            dms_checkoutc.BringToFront();
                            break;
                        case "Amendmentrequests.aspx":
                            Amendmentrequests dms_amende = new Amendmentrequests();
                            dms_amende.Name = basicPictureBox.Name;
                            dms_amende.TrendID = GUID;
                            dms_amende.userid = userid;
                            dms_amende.Dock = DockStyle.Fill;
                            dms_amende.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                            dms_amende.BringToFront();
                            break;
                       case "BOMAudit.aspx":
                            BOMAudit bomaudit = new BOMAudit();
                            bomaudit.Name = basicPictureBox.Name;
                            bomaudit.TrendID = GUID;
                            bomaudit.userid = userid;
                            bomaudit.Dock = DockStyle.Fill;
                            bomaudit.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                            bomaudit.BringToFront();
                            break;
                        case "BOMCheckOut.aspx":
                            BOMCheckOut bomcheckout= new BOMCheckOut();
                            bomcheckout.Name = basicPictureBox.Name;
                            bomcheckout.TrendID = GUID;
                            bomcheckout.userid = userid;
                            bomcheckout.Dock = DockStyle.Fill;
                            bomcheckout.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                            bomcheckout.BringToFront();
                            break;
                        case "BOMPublished.aspx":
                            BOMPublished bompublished= new BOMPublished();
                            bompublished.Name = basicPictureBox.Name;
                            bompublished.TrendID = GUID;
                            bompublished.userid = userid;
                            bompublished.Dock = DockStyle.Fill;
                            bompublished.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                            bompublished.BringToFront();
                            break;
                        case "BOMReleaseApply.aspx":
                            BOMReleaseApply bomreleaseapply= new BOMReleaseApply();
                            bomreleaseapply.Name = basicPictureBox.Name;
                            bomreleaseapply.TrendID = GUID;
                            bomreleaseapply.userid = userid;
                            bomreleaseapply.Dock = DockStyle.Fill;
                            bomreleaseapply.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                            bomreleaseapply.BringToFront();
                            break;
                        case "BOMUpdate.aspx":
                            BOMUpdate bomupdate = new BOMUpdate();
                            bomupdate.Name = basicPictureBox.Name;
                            bomupdate.TrendID = GUID;
                            bomupdate.userid = userid;
                            bomupdate.Dock = DockStyle.Fill;
                            bomupdate.Parent = ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main;
                            bomupdate.BringToFront();
                            break;
                        // An unknown page path leaves the new tab in place with nothing added to
                        // pan_main.
                        default:
                            break;
                    }
                    #endregion
                }
                else
                {
                    #region
                    // Highlights only the first tab whose name matches, then stops looking.
                    for (int j = 0; j < ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_top.Controls.Count; j++)
                    {
                        if (((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_top.Controls[j].Name == basicPictureBox.Name)
                        {
                            ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_top.Controls[j].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                            break;
                        }
                    }


                    ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pic_tabOrganized.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");

                    // Brings the first view with the shared name to the front and returns. If none
                    // exists, nothing more happens.
                    for (int j = 0; j < ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main.Controls.Count; j++)
                    {
                        if (((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main.Controls[j].Name == basicPictureBox.Name)
                        {
                            ((HGMainInterface)this.Parent.FindForm()).Platform.WFindex.pan_main.Controls[j].BringToFront();
                            return;
                        }
                    }

                    #endregion
                }
            }
            else
            {
                // Reached when the grid has no rows or no current cell.
                MsgBox.Show(this, "提示", "未选中查看的流程");
            }


        }

        private void grdOrganized_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click reuses the view logic, so it acts on CurrentCell and not on the cell in
            // the event args.
            btnView_Click(null, null);
        }

        /// <summary>
        /// Refreshes the three lower views for the current row. BindList runs outside the try, so
        /// its exceptions reach the caller. Exceptions from the diagram and file loading are
        /// swallowed, which leaves those views as far as they got.
        /// </summary>
        private void grdOrganized_CellClick(object sender, DataGridViewCellEventArgs e)//单击查看流程
        {
            if (grdOrganized.Rows.Count > 0)
            {
                #region 单击加载流程记录

                BindList();

                #endregion

                try
                {
                    // SelectPlateNode for the trend id supplies both the PlateGUID and the taskid
                    // that the diagram and file lists need; an empty result throws and is
                    // swallowed.
                    string TrendGUID = grdOrganized.Rows[grdOrganized.CurrentCell.RowIndex].Cells["orTrendID"].Value.ToString();//用趋势ID可以获取PlateNodeGUID
                    #region 绑定流程图
                    DataTable dt = TrendLogic.SelectPlateNode(TrendGUID);

                    // PlateGUID is passed as the nodeid argument of BindPaint, which looks up the
                    // plate from it.
                    BindPaint(dt.Rows[0]["PlateGUID"].ToString(), dt.Rows[0]["taskid"].ToString());
                    #endregion

                    #region 绑定关联文件
                    BindFile(dt.Rows[0]["taskid"].ToString());
                    #endregion
                }
                catch { }
            }
        }

        /// <summary>
        /// Loads the history of the current row's hidden taskid and adds image, status and through
        /// columns bound by name to cl_image, cl_status and clthrough.
        /// </summary>
        private void BindList()//绑定流程记录
        {
            DataTable dtProcess = new DataTable();

            dtProcess = ProRecordLogic.RecordList(grdOrganized.Rows[grdOrganized.CurrentCell.RowIndex].Cells["ortaskid"].Value.ToString());

            DataColumn image = new DataColumn("image", typeof(Image));
            dtProcess.Columns.Add(image);

            DataColumn status = new DataColumn("status", typeof(string));
            dtProcess.Columns.Add(status);

            DataColumn through = new DataColumn("through", typeof(string));
            dtProcess.Columns.Add(through);

            for (int i = 0; i < dtProcess.Rows.Count; i++)
            {
                Image imgtemp = null;
                // Precords_status "1" gives the accept icon, "2" the cancel icon, and anything
                // else the edit icon. The same split chooses the text label below.
                if (dtProcess.Rows[i]["Precords_status"].ToString() == "1")
                {
                    imgtemp = Image.FromFile(Application.StartupPath + "\\Resources\\accept.png");
                }
                else if (dtProcess.Rows[i]["Precords_status"].ToString() == "2")
                {
                    imgtemp = Image.FromFile(Application.StartupPath + "\\Resources\\cancel.png");
                }
                else
                {
                    imgtemp = Image.FromFile(Application.StartupPath + "\\Resources\\bullet_edit.png");
                }
                    
                dtProcess.Rows[i]["image"] = imgtemp;

                if (dtProcess.Rows[i]["Precords_status"].ToString() == "1")
                {
                    dtProcess.Rows[i]["status"] = "完成";
                }
                else if (dtProcess.Rows[i]["Precords_status"].ToString() == "2")
                {
                    dtProcess.Rows[i]["status"] = "废除";
                }
                else
                {
                    dtProcess.Rows[i]["status"] = "执行中";
                }


                // Precords_through "0", "1" and "2" each get a label. Any other value leaves the
                // through cell as DBNull, which shows as blank.
                if (dtProcess.Rows[i]["Precords_through"].ToString() == "0")
                {
                    dtProcess.Rows[i]["through"] = "通过";
                }
                else if (dtProcess.Rows[i]["Precords_through"].ToString() == "1")
                {
                    dtProcess.Rows[i]["through"] = "退回";
                }
                else if (dtProcess.Rows[i]["Precords_through"].ToString() == "2")
                {
                    dtProcess.Rows[i]["through"] = "停止";
                }
            }

            // Columns are not generated, so only the designer columns with matching
            // DataPropertyName appear and the other returned columns stay hidden.
            grdSProcess.AutoGenerateColumns = false;
            grdSProcess.DataSource = dtProcess;
            if (grdSProcess.Rows.Count > 0)
            {
                // Clears the default selection after binding, because grdSProcess has no
                // DataBindingComplete handler doing it.
                grdSProcess.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// Returns the records of a plate plus those of its whole subtree. A child with plate_type
        /// "1" is queried directly; any other child is expanded recursively. For A with children B
        /// (type 1) and C (not type 1, with child D of type 1), the result is A, B, then C and D.
        /// Recursion ends only if the plate hierarchy has no cycle.
        /// </summary>
        private DataTable TableUnionOrg(int userid,int status,string plateid)
        {
            DataTable dt = new DataTable();
            DataTable dt2 = new DataTable();

            dt = ProRecordLogic.SelectRecordOrganized(userid, status, plateid);

            DataTable plate = PlateLogic.SelectSon(plateid.ToString());

            for (int ss = 0; ss < plate.Rows.Count; ss++)
            {
                if (plate.Rows[ss]["plate_type"].ToString() == "1")
                {
                    dt2 = ProRecordLogic.SelectRecordOrganized(userid, status, plate.Rows[ss]["PlateGUID"].ToString());
                }
                else
                {
                    dt2 = TableUnionOrg(userid,status,plate.Rows[ss]["PlateGUID"].ToString());
                }

                // Rows.Add(object[]) fills by position, so every subtree result must have the same
                // column order as the top table. Reusing the array is fine because each Add copies
                // the values into a new row.
                object[] values = new object[dt2.Columns.Count];
                for (int j = 0; j < dt2.Rows.Count; j++)
                {
                    dt2.Rows[j].ItemArray.CopyTo(values, 0);
                    dt.Rows.Add(values);
                }
            }
            return dt;
        }

        /// <summary>
        /// Redraws the flow diagram for the plate found from nodeid, coloring each node by its
        /// trend state in taskid. Existing items are cleared and painted away first, so a failed
        /// lookup leaves an empty canvas.
        /// </summary>
        private void BindPaint(string nodeid, string taskid)
        {
            string plateid = "";
            if (this.paintPanel.PaintItems.Count > 0)
            {
                this.paintPanel.PaintItems.Clear();

                this.paintPanel.Refresh();
                // Lets the cleared panel repaint before the database queries below run.
                Application.DoEvents();
            }


            DataTable dtnode = new DataTable();
            DataTable dtline = new DataTable();

            DataTable dtplate = PlateLogic.SelectCommand(nodeid);//查询流程信息
            // Without a matching plate, dtnode and dtline stay empty and only the final Refresh
            // runs.
            if (dtplate.Rows.Count > 0)
            {
                plateid = dtplate.Rows[0]["PlateGUID"].ToString();

                //图表对象集合    
                dtnode = PlateNodeLogic.SelectCommand(plateid);
                dtline = PlateLineLogic.SelectLine(plateid);

            }


            for (int i = 0; i < dtnode.Rows.Count; i++)
            {
                #region 图片样式
                Image img = null;
                int imgvaule = 0;
                // Maps the stored image name to a picture and a type number: Start is 1, Stop 2,
                // User 3 and Robot 4. An unknown name leaves a null image and type 0.
                switch (dtnode.Rows[i]["NodeImgName"].ToString())
                {
                    case "Start":
                        imgvaule = 1;
                        img = ProcessDraw.Start;
                        break;
                    case "Stop":
                        imgvaule = 2;
                        img = ProcessDraw.Stop;
                        break;
                    case "User":
                        imgvaule = 3;
                        img = ProcessDraw.User;
                        break;
                    case "Robot":
                        imgvaule = 4;
                        img = ProcessDraw.Robot;
                        break;
                }
                // NodePoint holds "x,y", so "120,45" becomes Point(120, 45). Both parts must parse
                // as integers.
                string[] xy = dtnode.Rows[i]["NodePoint"].ToString().Split(new char[] { ',' });
                PaintUnit PaintItemtemp = new PaintUnit(dtnode.Rows[i]["NodeName"].ToString(), img, ItemStatus.Actived, new Point(int.Parse(xy[0].ToString()), int.Parse(xy[1].ToString())), new Pen(Color.Gray), this.Font, imgvaule);
                if (PaintItemtemp.ItemType == 4)//机器人
                {
                    PaintItemtemp.RemID = dtnode.Rows[i]["RobotID"].ToString();
                }
                
                PaintItemtemp.ItemID = dtnode.Rows[i]["PlateNodeGUID"].ToString();
                PaintItemtemp.MinReplies = int.Parse(dtnode.Rows[i]["MinReplies"].ToString());
                PaintItemtemp.NodePage = dtnode.Rows[i]["NodePage"].ToString();
                // Sponsor is read as bit flags with the lowest bit first. Sponsor 3 is "11",
                // padded to "0000000011" and reversed to "1100000000", giving sponsor 1 and
                // appoint 2. Sponsor 2 gives sponsor 0 and appoint 2. Values of 1024 or more only
                // lengthen the string, and the first two characters are still the lowest bits.
                string sponsorvalue = Convert.ToString(int.Parse(dtnode.Rows[i]["Sponsor"].ToString()), 2).PadLeft(10, '0');

                sponsorvalue = Microsoft.VisualBasic.Strings.StrReverse(sponsorvalue);

                PaintItemtemp.sponsor = int.Parse(sponsorvalue.Substring(0, 1));
                PaintItemtemp.appoint = int.Parse(sponsorvalue.Substring(1, 1)) == 1 ? 2 : 0;

                //将该线路的当前承办人信息写入当前节点的属性中，用人员中文，隔开。 
                DataTable dttrend = TrendLogic.SelectTrend(taskid);

                // A running entry (status '1') takes precedence: fontcol 1 and the current
                // assignees of its first matching step. Passed ('0') and stopped ('2') are checked
                // only after it, and 99 means the node has no trend entry at all.
                DataRow[] zt = dttrend.Select("PlateNodeGUID='" + PaintItemtemp.ItemID + "' and Trend_status='1'");//正在执行节点
                if (zt.Length > 0)
                {
                    string pass = "";
                   

                    DataTable dttrendz = ProRecordLogic.UserList(taskid, zt[0]["steps_GUID"].ToString());
                    for (int j = 0; j < dttrendz.Rows.Count; j++)
                    {
                        // Names are joined with a full-width comma, the same separator used for
                        // configured users below.
                        if (pass != "") { pass += "，"; }
                        pass += dttrendz.Rows[j]["user_realName"].ToString();
                    }
                    PaintItemtemp.username = pass;
                    PaintItemtemp.fontcol = 1;

                }
                else
                {
                    DataRow[] ytg = dttrend.Select("PlateNodeGUID='" + PaintItemtemp.ItemID + "' and Trend_status='0'");//已经通过节点

                    if (ytg.Length > 0) { PaintItemtemp.fontcol = 0; }
                    else//停止
                    {
                        DataRow[] zz = dttrend.Select("PlateNodeGUID='" + PaintItemtemp.ItemID + "' and Trend_status='2'");//已经停止节点

                        if (zz.Length > 0) { PaintItemtemp.fontcol = 2; }
                        else
                        { PaintItemtemp.fontcol = 99; }
                    }


                    // For nodes that are not running, the displayed users are the node's
                    // configured users when the sponsor bit is 0. Otherwise the first row returned
                    // as the process sponsor is used, and that row must exist.
                    string passname = "";
                    //参与节点没有赋值流程发起人
                    if (PaintItemtemp.sponsor == 0)
                    {
                        DataTable dtpersonz = nodeuserLogic.SelectUser(PaintItemtemp.ItemID);
                        for (int j = 0; j < dtpersonz.Rows.Count; j++)
                        {
                            if (passname != "") { passname += "，"; }
                            passname += dtpersonz.Rows[j]["user_realName"].ToString();
                        }
                        PaintItemtemp.username = passname;
                    }
                    else //流程发起人
                    {
                        PaintItemtemp.username = ProRecordLogic.ProcessSponsor(taskid, PaintItemtemp.ItemID).Rows[0]["user_realName"].ToString();
                    }
                }

                // Nodes must all be in PaintItems before the links below, because getitem resolves
                // link ends from that list.
                paintPanel.PaintItems.Add(PaintItemtemp);
            }

            #endregion
            #region 线样式
            for (int i_2 = 0; i_2 < dtline.Rows.Count; i_2++)
            {

                // An id with no drawn node resolves to null, which becomes a link end after the
                // cast.
                IPaintItem startitem = this.getitem(dtline.Rows[i_2]["StartNodeGUID"].ToString());
                IPaintItem enditem = this.getitem(dtline.Rows[i_2]["StopNodeGUID"].ToString());

                PaintLink PaintLinktemp = new PaintLink(dtline.Rows[i_2]["PlateLineName"].ToString(), ItemStatus.Actived, new Point(0, 0), new Pen(Color.Gray), this.Font);
                // IFBack "1" marks the link as a return line; any other value, including DBNull,
                // is false.
                PaintLinktemp.ifback = dtline.Rows[i_2]["IFBack"].ToString() == "1" ? true : false;
                PaintLinktemp.StartPoint = (PaintUnit)startitem;
                PaintLinktemp.EndPoint = (PaintUnit)enditem;

                PaintLinktemp.ItemID = dtline.Rows[i_2]["PlateLineGUID"].ToString();

                paintPanel.PaintItems.Add(PaintLinktemp);
            }
            #endregion

            paintPanel.Refresh();

        }

        /// <summary>
        /// Linear search over all painted items, nodes and links alike, returning the first with
        /// that ItemID or null.
        /// </summary>
        private IPaintItem getitem(string id)
        {
            foreach (IPaintItem item in paintPanel.PaintItems)
            {
                if (item.ItemID == id)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the first process-file row for the task to fetch the main and related files visible
        /// to the current user. It adds main and imageicon columns for clRelmain and climageicon.
        /// When the task has no file, the grid is unbound and shows nothing.
        /// </summary>
        private void BindFile(string taskid)//绑定主文件及关联文件
        {

            DataTable dtfile = PfileLogic.Selectfilefrontaskid(taskid);
            if (dtfile.Rows.Count > 0)
            {
                DataTable dtRelv = fileRelevanceLogic.GetProcessFileById(SQLServer.Session.Session.GetUserValue.user_id, int.Parse(dtfile.Rows[0]["file_id"].ToString()), int.Parse(dtfile.Rows[0]["file_type"].ToString()));
                
                DataColumn imtiao = new DataColumn("main", typeof(string));
                dtRelv.Columns.Add(imtiao);

                imtiao = new DataColumn("imageicon", typeof(Icon));
                dtRelv.Columns.Add(imtiao);
                Icon icon = null;
                for (int h = 0; h < dtRelv.Rows.Count; h++)
                {
                    // ifmain "1" marks the main file; any other value is listed as a related file.
                    if (dtRelv.Rows[h]["ifmain"].ToString() == "1")
                    {
                        dtRelv.Rows[h]["main"] = "主文件";
                    }
                    else
                    {
                        dtRelv.Rows[h]["main"] = "关联文件";
                    }

                    // The icon is derived from the file's full name for each row.
                    icon = disk.SetIcon(RelevanceGrd, dtRelv.Rows[h]["fullname"].ToString());
                    dtRelv.Rows[h]["imageicon"] = icon;
                }
                


                RelevanceGrd.AutoGenerateColumns = false;
                RelevanceGrd.DataSource = dtRelv;

            }
            else
            {
                RelevanceGrd.DataSource = null;
            }
        }

        private void RelevanceGrd_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (RelevanceGrd.Rows.Count > 0)
            {
                RelevanceGrd.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// Switches the main form to document mode and asks its document index to locate the
        /// double-clicked file, by the hidden fullname cell, in its tree.
        /// </summary>
        private void RelevanceGrd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (RelevanceGrd.Rows.Count > 0)
            {
                // A header cell leaves RowIndex at -1, and nothing is done for it.
                if (RelevanceGrd.CurrentCell.RowIndex == -1)
                {
                    return;
                }
                ((HGMainInterface)this.Parent.FindForm()).SelectModel = "doc";

                ((HGMainInterface)this.Parent.FindForm()).pic_bpmimg.BackgroundImage = (Image)ResClass.GetResObj("MainPanel_MainImage_paddingDraw");
                ((HGMainInterface)this.Parent.FindForm()).pic_docimg.BackgroundImage = null;
                ((HGMainInterface)this.Parent.FindForm()).main.BringToFront();

                ((HGMainInterface)this.Parent.FindForm()).hgindex.TreeLocation(RelevanceGrd.Rows[RelevanceGrd.CurrentCell.RowIndex].Cells["clRelfullname"].Value.ToString());
            }
        }
    }
}
