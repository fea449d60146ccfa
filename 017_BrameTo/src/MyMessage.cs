/*
 * Lists notice-action records for the signed-in user in a grid and pages through them on the
 * client side. BindGrd fetches a DataTable through NoticeActionLogic.SelectNotices, adds "img" and
 * "Action" columns and stores it in dtInfo. InitDataSet then works out the page size and page
 * count, and LoadData copies the current page's rows into a cloned table bound to grdNotice. The
 * paging fields are shared state: InitDataSet must run before LoadData or PageList_Click, and
 * nCurrent must hold the index of the first row of pageCurrent. Toolbar buttons act on rows whose
 * checkbox is ticked, call the logic layer, then rebind through BindGrd, which returns the grid to
 * page 1.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using SQLServerDAL.DiskOperation;

namespace BrameTo
{
    public partial class MyMessage : UserControl
    {
        #region 必须的字段声明。

        //每页记录数
        private int pageSize;
        //记录总数
        private int nMax;
        //记录页数
        private int pageCount;
        //当前页码
        private int pageCurrent;
        //当前记录数
        private int nCurrent;

        #endregion

        #region
        HG_OA_NoticeActionLogic NoticeActionLogic = new HG_OA_NoticeActionLogic();
        HG_OA_NoticeUserLogic NoticeUserLogic = new HG_OA_NoticeUserLogic();
        SQLServerDAL.DiskOperation.DiskDatatable diskdata = new DiskDatatable();//2014-09-17文件原生图标获取
        /// <summary>
        /// Holds the full result set; LoadData edits its rows in place, so work done on a row
        /// persists across page changes until the next BindGrd.
        /// </summary>
        DataTable dtInfo = new DataTable();    
        #endregion

        /// <summary>
        /// Needed because Bitmap.GetHicon in MakeIcon creates an unmanaged icon handle that must be
        /// released after it is cloned.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);


        public MyMessage()
        {
            InitializeComponent();
            // Turns on user painting with double buffering so the control redraws with less
            // flicker.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
        }
        /// <summary>
        /// 初始化数据集
        /// </summary>
        private void InitDataSet()
        {
            // An entry in txtPage that is not numeric, zero or negative falls back to 20, and that
            // value is written back so the box shows the size actually used.
            int nPage = 0;
            try
            {
                nPage = Convert.ToInt32(txtPage.Text);
            }
            catch
            {
                nPage = 20;
                txtPage.Text = nPage.ToString();
            }
            if (nPage <= 0)
            {
                nPage = 20;
                txtPage.Text = nPage.ToString();
            }
            pageSize = nPage;
            nMax = dtInfo.Rows.Count;
            // Integer division rounded up: with nMax 65 and pageSize 30, 65/30 is 2 and the
            // remainder 5 adds a page, giving 3.
            pageCount = nMax / pageSize;
            if (nMax % pageSize > 0)
            {
                pageCount++;
            }
            // Every recomputation of the paging starts again from the first page and row 0.
            pageCurrent = 1;
            nCurrent = 0;
            LoadData();
        }
        private void LoadData()
        {
            int nBegin = 0, end = 0;
            // Clone copies only the schema, so objInfo receives just the rows of the current page.
            DataTable objInfo = dtInfo.Clone();
            // On the last page the range ends at the total row count. Otherwise it ends at
            // pageSize*pageCurrent; for page 2 of size 30 that gives rows 30 to 59.
            if (pageCurrent == pageCount)
            {
                end = nMax;
            }
            else
            {
                end = pageSize * pageCurrent;
            }
            // nCurrent is advanced once per copied row, so after the loop it points past this
            // page; PageList_Click recomputes it before each reload.
            nBegin = nCurrent;
            lblCount.Text = "/" + pageCount.ToString();
            txtNum.Text = Convert.ToString(pageCurrent);
            if (dtInfo.Rows.Count > 0)
            {
                for (int i = nBegin; i < end; i++)
                {
                    dtInfo.Rows[i]["dirverPath"] = dtInfo.Rows[i]["dirverPath"].ToString().Replace("\\\\", "\\");
                    // Maps the stored action code to the label shown in the Action column; an
                    // unrecognised code leaves the column unchanged.
                    switch (dtInfo.Rows[i]["NAction_Action"].ToString())
                    {
                        case "Published":
                            dtInfo.Rows[i]["Action"] = "发布";
                            break;
                        case "Reduction":
                            dtInfo.Rows[i]["Action"] = "还原";
                            break;
                        case "Delete":
                            dtInfo.Rows[i]["Action"] = "删除";
                            break;
                        case "FileCreate":
                            dtInfo.Rows[i]["Action"] = "创建";
                            break;
                        case "FileModify":
                            dtInfo.Rows[i]["Action"] = "修改";
                            break;
                        default:break;
                    }
                    // A dirchange of "0" marks a row whose icon has not yet been computed. Setting
                    // it to 1 afterwards means revisiting the page skips the file-system checks.
                    if (dtInfo.Rows[i]["dirchange"].ToString() == "0")
                    {
                        if ((System.IO.File.Exists(dtInfo.Rows[i]["dirverPath"].ToString())) || (System.IO.Directory.Exists(dtInfo.Rows[i]["dirverPath"].ToString())))
                        {
                            dtInfo.Rows[i]["img"] = diskdata.SetIcon(grdNotice, dtInfo.Rows[i]["dirverPath"].ToString());      
                        }
                        else
                        {
                            // A path that no longer exists gets a placeholder resource turned into
                            // an icon at its own width.
                            dtInfo.Rows[i]["img"] = MakeIcon(Properties.Resources._null, Properties.Resources._null.Width, true);      
                        }
                        dtInfo.Rows[i]["dirchange"] = 1;
                    }
                    objInfo.ImportRow(dtInfo.Rows[i]);
                    nCurrent++;
                }
            }
            // Stops the grid from adding columns of its own, so only the designer columns show,
            // each mapped to the table by DataPropertyName.
            grdNotice.AutoGenerateColumns = false;
            grdNotice.DataSource = objInfo;
        }
        /// <summary>
        /// Draws img centred in a size-by-size square, optionally keeping its aspect ratio. For a
        /// 32x16 image and size 32, ratio is 2, so w=32, h=16, x=0 and y=(32-16)/2=8.
        /// </summary>
        private Icon MakeIcon(Image img, int size, bool keepAspectRatio)
        {
            Bitmap bm = new Bitmap(size, size);
            Graphics gr = Graphics.FromImage(bm);
            int x, y, w, h;
            if (!keepAspectRatio || img.Height == img.Width)
            {
                // just stretch the the source image 
                x = y = 0;
                w = h = size;
            }
            else
            {
                float ratio = (float)img.Width / img.Height;
                if (ratio > 1.0f)
                {
                    w = size;
                    h = (int)(size / ratio);
                    x = 0;
                    y = (size - h) / 2;
                }
                else
                {
                    w = (int)(size * ratio);
                    h = size;
                    y = 0;
                    x = (size - w) / 2;
                }
            }
            gr.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            gr.DrawImage(img, x, y, w, h);
            gr.Flush();
            gr.Dispose();
            IntPtr hIcon = bm.GetHicon();
            bm.Dispose();
            // A clone is returned because the handle it came from is destroyed on the next line.
            Icon icon = (Icon)System.Drawing.Icon.FromHandle(hIcon).Clone();
            DestroyIcon(hIcon);
            return icon;
        }
        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            //检测按键是否为回车键 
            if (e.KeyChar == (char)Keys.Enter)
            {
                //用户修改每页记录数
                InitDataSet();
            }
        }

        #region 分页
        //点击分页按钮
        private void PageList_Click(object sender, EventArgs e)
        {
            // All four paging buttons share this handler and are told apart by Name.
            ToolStripButton btn = (ToolStripButton)sender;
            //首页
            if (btn.Name == "btnFirst")
            {
                pageCurrent = 1;
                // Row offset of a page's first row: page 3 at size 30 starts at row 60.
                nCurrent = pageSize * (pageCurrent - 1);
            }
            //上一页
            else if (btn.Name == "btnPrevious")
            {
                // Stepping below page 1 is undone and reported without reloading the grid.
                pageCurrent--;
                if (pageCurrent <= 0)
                {
                    pageCurrent++;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
                nCurrent = pageSize * (pageCurrent - 1);
            }
            //下一页
            else if (btn.Name == "btnNext")
            {
                // Stepping past pageCount is undone in the same way.
                pageCurrent++;
                if (pageCurrent > pageCount)
                {
                    pageCurrent--;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
                nCurrent = pageSize * (pageCurrent - 1);
            }
            //尾页
            else if (btn.Name == "btnLast")
            {
                pageCurrent = pageCount;
                nCurrent = pageSize * (pageCurrent - 1);
            }
            LoadData();
        }
        #endregion

        #region 用户行为

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void MyMessage_Load(object sender, EventArgs e)
        {
            BindGrd();
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        private void BindGrd()
        { 
            //获取集合
            DataTable dt = new DataTable();
            // The result is replaced on every call, so deletes and read marks show up only through
            // this rebind.
            dt = NoticeActionLogic.SelectNotices( Session.GetUserValue.user_id, 2);
            DataColumn dc = null;
            // Both columns must exist before dtInfo is assigned, because LoadData writes into img
            // and Action.
            dc = new DataColumn("img", typeof(System.Drawing.Icon));
            dt.Columns.Add(dc);
            dc = new DataColumn("Action", typeof(string));
            dt.Columns.Add(dc);            
            
            //加载数据
            grdNotice.DataSource = null;
            dtInfo = dt;
            // With no rows, InitDataSet is skipped, so the grid stays unbound and the page labels
            // keep their previous text.
            if (dt.Rows.Count > 0)
            {
                InitDataSet();
            }
            //调整宽度
            grdNotice_SizeChanged(null, null);
            //按钮禁用
            btnDelete.Enabled = false;
            // The action buttons stay disabled until a row or the header checkbox is clicked.
            btnRead.Enabled = false;
            btnLocation.Enabled = false;
        }
        /// <summary>
        /// 绑定完成
        /// </summary>
        private void grdNotice_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {           
            if (grdNotice.Rows.Count > 0)
            {

                // Clears the automatic selection of the first row after each binding.
                grdNotice.Rows[0].Selected = false;
            }
        }
        /// <summary>
        /// 单元格绘制
        /// </summary>
        private void grdNotice_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells arrive with RowIndex -1, which makes the Rows lookup throw; the empty
            // catch skips them.
            try
            {
                if (grdNotice.Rows[e.RowIndex].Selected)
                {
                    e.CellStyle.BackColor = SystemColors.Highlight;
                }
                //间隔色
                int number = e.RowIndex % 2;
                // Even rows are painted white and odd rows azure.
                if (number == 0)
                {
                    grdNotice.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    grdNotice.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Azure;
                }
                // Rows whose flag is "0" are drawn in bold.
                if (grdNotice.Rows[e.RowIndex].Cells["clNAction_flag"].Value.ToString()== "0")
                {
                    grdNotice.Rows[e.RowIndex].DefaultCellStyle.Font = new Font("宋体", 9.0f, FontStyle.Bold);
                }
                else
                {
                    grdNotice.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Black;
                }

            }
            catch
            { }
        }
        /// <summary>
        /// 单元格单击
        /// </summary>
        private void grdNotice_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The checkbox column is read-only, so ticking is handled here. A click on its header
            // clears every box if any row is ticked; otherwise it ticks all rows and enables
            // Delete and Read.
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                bool bCheck = true;
                //计算当前是全选还是全不选
                for (int j = 0; j < grdNotice.Rows.Count; j++)
                {
                    string BOOL = grdNotice.Rows[j].Cells["clcheckbox"].EditedFormattedValue.ToString();
                    if (BOOL == "True")
                    {
                        bCheck = false;
                        break;
                    }
                }
                for (int i = 0; i < grdNotice.Rows.Count; i++)
                {
                    if (bCheck)
                    {
                        //设置全部为True
                        DataGridViewCheckBoxCell chkTmp = (DataGridViewCheckBoxCell)this.grdNotice.Rows[i].Cells[0];
                        chkTmp.Value = true;
                        btnDelete.Enabled = true;
                        btnRead.Enabled = true;
                    }
                    else
                    {
                        //设置全部为False
                        DataGridViewCheckBoxCell chkTmp = (DataGridViewCheckBoxCell)this.grdNotice.Rows[i].Cells[0];
                        chkTmp.Value = false;
                    }
                }
            }
            if (e.RowIndex >= 0)
            {
                // A click on any cell of a row flips that row's checkbox: "True" becomes false and
                // anything else becomes true.
                string containssign = grdNotice.Rows[e.RowIndex].Cells["clcheckbox"].EditedFormattedValue.ToString(); ;
                if (containssign == "True")//表示已经选中
                {
                    int nconSign = containssign == "True" ? 0 : 1;//如果已经选中设为不选中
                    DataGridViewCheckBoxCell chkTmp1 = (DataGridViewCheckBoxCell)this.grdNotice.Rows[e.RowIndex].Cells["clcheckbox"];
                    chkTmp1.Value = (nconSign == 1);//更改点击后的状态
                }
                else//如果没有选中
                {
                    int nconSign = containssign == "True" ? 0 : 1;
                    DataGridViewCheckBoxCell chkTmp1 = (DataGridViewCheckBoxCell)this.grdNotice.Rows[e.RowIndex].Cells["clcheckbox"];
                    chkTmp1.Value = (nconSign == 1);//更改点击后的状态
                }
                btnDelete.Enabled = true;
                btnRead.Enabled = true;
                // Locate depends on the current cell, so it is enabled only by a row click.
                btnLocation.Enabled = true;
            }

        }
        /// <summary>
        /// 控件大小变更
        /// </summary>
        private void grdNotice_SizeChanged(object sender, EventArgs e)
        {
            // The path column takes the width left by the other visible columns, less 20, with a
            // floor of 100. At width 800, with clname at the default 100, that is 800-475-20=305.
            int i = grdNotice.Width - grdNotice.Columns["clcheckbox"].Width - grdNotice.Columns["climg"].Width - grdNotice.Columns["clname"].Width - grdNotice.Columns["clnum"].Width - grdNotice.Columns["clNAction_time"].Width - grdNotice.Columns["clAction"].Width - grdNotice.Columns["clrealName"].Width-20;
            if (i > 100)
            {
                grdNotice.Columns["cldirverPath"].Width = i;
            }
            else
            {
                grdNotice.Columns["cldirverPath"].Width = 100;
            }
        }

        /// <summary>
        /// 删除通知
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show(this, "提示", "确定要删除？", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Only rows on the current page are in the grid, so only ticked rows on that page
                // are deleted, each by its NAction_ID.
                for (int j = 0; j < grdNotice.Rows.Count; j++)
                {
                    string BOOL = grdNotice.Rows[j].Cells["clcheckbox"].EditedFormattedValue.ToString();
                    if (BOOL == "True")
                    {
                        string NAction_ID = grdNotice.Rows[j].Cells["clNAction_ID"].Value.ToString();
                        NoticeActionLogic.DeleteCommand(NAction_ID);
                    }
                }
                BindGrd();
            }
        }
        /// <summary>
        /// 标记已读
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            for (int j = 0; j < grdNotice.Rows.Count; j++)
            {
                string BOOL = grdNotice.Rows[j].Cells["clcheckbox"].EditedFormattedValue.ToString();
                if (BOOL == "True")
                {
                    string NAction_ID = grdNotice.Rows[j].Cells["clNAction_ID"].Value.ToString();
                    // Each ticked row on the page is marked with the value 1, and the grid is then
                    // rebuilt from a fresh query.
                    NoticeActionLogic.UpdateCommand(NAction_ID, 1);
                }
            }
            //刷新列表
            BindGrd();
            //刷新消息数量
            HGSignin.main.GetMsg();
        }
        /// <summary>
        /// 文件定位
        /// </summary>
        private void btnLocation_Click(object sender, EventArgs e)
        {
            // The check uses the current cell's row, not the ticked rows.
            if (grdNotice.CurrentCell.RowIndex >= 0)
            {
                string path = grdNotice.Rows[grdNotice.CurrentCell.RowIndex].Cells["clpath"].Value.ToString(); 
                // A path that cannot be found on disk is reported as lacking permission. Otherwise
                // the main form is switched to its document view and its tree is moved to the
                // path.
                if ((System.IO.File.Exists(path)) || (System.IO.Directory.Exists(path)))
                {
                    (this.Parent.FindForm() as HGMainInterface).SelectModel="doc";
                    (this.Parent.FindForm() as HGMainInterface).pic_bpmimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_paddingDraw");
                    (this.Parent.FindForm() as HGMainInterface).pic_docimg.BackgroundImage = null;
                    (this.Parent.FindForm() as HGMainInterface).main.BringToFront();
                    (this.Parent.FindForm() as HGMainInterface).hgindex.TreeLocation(path);
                }
                else
                {
                    MsgBox.Show(this, "提示", "你没有权限查看此文件", MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Rebinding starts again from page 1.
            BindGrd();
        }
        #endregion

        /// <summary>
        /// 双击打开
        /// </summary>
        private void grdNotice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking marks the current row read, rebuilds the grid from page 1 and
            // refreshes the message count.
            if (grdNotice.Rows.Count > 0)
            {
                DataGridViewRow selectrow = grdNotice.CurrentRow;
                string nAction_Id = selectrow.Cells["clNAction_ID"].Value.ToString();
                //修改消息为已读2015-03-13
                NoticeActionLogic.UpdateCommand(nAction_Id, 1);
                BindGrd();
                //刷新消息数量
                HGSignin.main.GetMsg();
            }

        }

    }
}
