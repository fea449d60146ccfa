/*
 * Loads the file records tied to the module id in this control's FLTag and shows them in a grid
 * one page at a time. Each row gets an icon and a creator label. KLMap_Load sets the title and
 * calls BindGrd, which fetches the table and chooses the page size. InitDataSet then works out the
 * page count and returns to page one, and LoadData copies that page's rows into a new table bound
 * to the grid. The paging buttons move pageCurrent and nCurrent before calling LoadData again, and
 * the property dialog can change the page size and height and save them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServerDAL.DiskOperation;



namespace BrameTo.OA.User_Controls
{
    /// <summary>
    /// Paged list of module files; the shared paging fields must stay consistent with dtInfo, so
    /// any change to the data or page size goes through InitDataSet.
    /// </summary>
    public class KLMap : BasicControl
    {
        /// <summary>
        /// Used only to save a changed page size or height from the property dialog.
        /// </summary>
        Calrivan.SQLServer.Logic.HG_OA_FlowModuleLogic FlowModuleLogic = new HG_OA_FlowModuleLogic();
        /// <summary>
        /// Supplies both the module's custom title and the file table bound to the grid.
        /// </summary>
        Calrivan.SQLServer.Logic.HG_OA_FMAttLogic FMAttLogic = new HG_OA_FMAttLogic();
        /// <summary>
        /// Supplies the icon for a row whose path exists on disk.
        /// </summary>
        SQLServerDAL.DiskOperation.DiskDatatable diskdata = new SQLServerDAL.DiskOperation.DiskDatatable();

        #region 构造函数以及析构函数
        /// <summary>
        /// Turns on double-buffered user painting and hooks grid LostFocus in code, since
        /// InitializeComponent wires no handler for it.
        /// </summary>
        public KLMap()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint, true); 
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            grdMap.LostFocus += new System.EventHandler(grdMap_LostFocus);
        }
        #endregion 构造函数以及析构函数

        #region  变量
        /// <summary>
        /// 每页显示记录数
        /// </summary>
        private int pageSize;
        /// <summary>
        /// 记录数
        /// </summary>
        int nMax=0;
        /// <summary>
        /// 页数
        /// </summary>
        int pageCount = 0;
        /// <summary>
        /// 当前页
        /// </summary>
        int pageCurrent = 1;
        /// <summary>
        /// 当前记录
        /// </summary>
        int nCurrent = 0;
        
        //datatable变量，作为数据的缓存介质
        System.Data.DataTable dtInfo = new System.Data.DataTable();
        #endregion

        /// <summary>
        /// 初始化数据集
        /// </summary>
        private void InitDataSet()
        {
            // Page count is rounded up: 12 rows with pageSize 5 gives 12 / 5 = 2 plus one for the
            // remainder 2, so 3 pages. pageSize must be above zero here, which BindGrd ensures; an
            // empty table gives 0 pages.
            nMax = dtInfo.Rows.Count;
            pageCount = nMax / pageSize;
            if (nMax % pageSize > 0)
            {
                pageCount++;
            }

            // Any reload starts again at the first page and first record.
            pageCurrent = 1;
            nCurrent = 0;

            LoadData();

        }
        private void LoadData()
        {
            int start = 0;
            int end = 0;
            System.Data.DataTable temp = dtInfo.Clone();
            // Only the last page ends at the row count. For 12 rows, size 5 and page 3, start is
            // 10 and end is 12; earlier pages end at pageSize * pageCurrent.
            if (pageCurrent == pageCount)
            {
                end = nMax;
            }
            else
            {
                end = pageSize * (pageCurrent);
            }
            // nCurrent holds the first record of the page: 0 after InitDataSet, or pageSize *
            // (pageCurrent - 1) from PageList_Click. The loop advances it past the page.
            start = nCurrent;
            // Shows the total as "/3" beside the current page number.
            lblCount.Text = "/" + pageCount.ToString();
            txtNum.Text = Convert.ToString(pageCurrent);
           
            
            // With no rows the loop is skipped and the grid is bound to an empty copy.
            if (dtInfo.Rows.Count > 0)
            {
                for (int j = start; j < end; j++)
                {
                    // Collapses doubled backslashes and writes the result back into dtInfo, so the
                    // existence check and the hidden path column use the normalized value.
                    dtInfo.Rows[j]["dirverPath"] = dtInfo.Rows[j]["dirverPath"].ToString().Replace("\\\\", "\\");
                    if (File.Exists(dtInfo.Rows[j]["dirverPath"].ToString()) == true || Directory.Exists(dtInfo.Rows[j]["dirverPath"].ToString()) == true)
                    {
                        dtInfo.Rows[j]["img"] = diskdata.SetIcon(grdMap, dtInfo.Rows[j]["dirverPath"].ToString());
                    }
                    else
                    {
                        // A missing path gets the placeholder resource turned into a square icon
                        // at its own width.
                        dtInfo.Rows[j]["img"] = this.MakeIcon(Properties.Resources._null, Properties.Resources._null.Width, true);
                    }
                    // A login name of "0" or empty shows the fixed "creator not registered" text;
                    // otherwise the label is RealName(LoginName).
                    if (dtInfo.Rows[j]["CreateLoginName"].ToString() == "0" || string.IsNullOrEmpty(dtInfo.Rows[j]["CreateLoginName"].ToString()))
                    {
                        dtInfo.Rows[j]["user"] = "创建人未登记";
                    }
                    else
                    {
                        dtInfo.Rows[j]["user"] = dtInfo.Rows[j]["CreateRealName"].ToString()+"("+dtInfo.Rows[j]["CreateLoginName"].ToString()+")";
                    }
                    // temp was cloned from dtInfo's schema, so the imported row fits it; only this
                    // page's rows reach the grid.
                    temp.ImportRow(dtInfo.Rows[j]);
                    nCurrent++;
                }
            }


            // Only the designer columns show, matched by DataPropertyName; "img" and "user" come
            // from the columns BindGrd adds.
            grdMap.AutoGenerateColumns = false;
            grdMap.DataSource = temp;
        }

        /// <summary>
        /// 将图片缩放为方形图标
        /// </summary>
        private System.Drawing.Icon MakeIcon(Image img, int size, bool keepAspectRatio)
        {
            // Draws the image centred on a square canvas. With keepAspectRatio a 200x100 image at
            // size 32 has ratio 2, so w = 32, h = 16 and y = 8, leaving bands above and below.
            Bitmap square = new Bitmap(size, size);
            Graphics g = Graphics.FromImage(square);
            int x, y, w, h;
            if (!keepAspectRatio || img.Height == img.Width)
            {
                x = y = 0;
                w = h = size;
            }
            else
            {
                float ratio = (float)img.Width / (float)img.Height;
                if (ratio > 1f)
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
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.DrawImage(img, x, y, w, h);
            g.Flush();
            // GetHicon creates an unmanaged handle; the icon is cloned first so it owns its own
            // copy, and only then is the handle released with DestroyIcon.
            IntPtr hIcon = square.GetHicon();
            System.Drawing.Icon icon = (System.Drawing.Icon)System.Drawing.Icon.FromHandle(hIcon).Clone();
            DestroyIcon(hIcon);
            g.Dispose();
            square.Dispose();
            return icon;
        }

        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        /// <summary>
        /// Chooses the action by button Name. Previous and Next undo a move that leaves
        /// 1..pageCount and return without reloading.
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
        /// Tag must be an FLTag here. The title is replaced only when exactly one attribute row
        /// comes back.
        /// </summary>
        private void KLMap_Load(object sender, EventArgs e)
        {
           
            System.Data.DataTable fmTable =new System.Data.DataTable();
            fmTable = FMAttLogic.SelectAttInfo(((FLTag)this.Tag).id);
            //替换流程模块标题，流程模块自定义的标题
            if (fmTable != null && fmTable.Rows.Count == 1)
            {
                this.Text = fmTable.Rows[0]["Att_name"].ToString();
            }
            
            // Changing the height and restoring it forces a size change, so resize and layout
            // handling runs before the grid is filled.
            Height += 1;
            Height -= 1;
            this.BindGrd();
        }

        /// <summary>
        /// 绑定表格
        /// </summary>
        private void BindGrd()
        {
            // Each call fetches a new table and adds the "img" and "user" columns that LoadData
            // fills.
            System.Data.DataTable table = new System.Data.DataTable();
            table = FMAttLogic.SelectMapFile(((FLTag)this.Tag).id);
            DataColumn dc = null;//添加列
            dc = new DataColumn("img", typeof(System.Drawing.Icon));
            table.Columns.Add(dc);
            dc = new DataColumn("user", typeof(string));
            table.Columns.Add(dc);
            // A stored page count of zero or less falls back to 5, which keeps InitDataSet's
            // division safe.
            if (((FLTag)this.Tag).pagecount > 0)
            {
                this.pageSize = ((FLTag)this.Tag).pagecount;
            }
            else
            {
                pageSize = 5;
            }

            // The grid is cleared first; dtInfo and the paging state are replaced by the new
            // result, even when it is empty.
            grdMap.DataSource = null;
            dtInfo = table;
            this.InitDataSet();
        }

        /// <summary>
        /// Clears the selection the grid puts on the first row after every binding, so no row
        /// starts highlighted.
        /// </summary>
        private void grdNews_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (grdMap.Rows.Count > 0)
            {
                grdMap.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// Header clicks have RowIndex -1 and are ignored. The path comes from the hidden clpath
        /// column of the current cell's row.
        /// </summary>
        private void grdNews_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                string filePath = grdMap.Rows[grdMap.CurrentCell.RowIndex].Cells["clpath"].Value.ToString();
                if (File.Exists(filePath) == true || Directory.Exists(filePath) == true)
                {
                    (Parent.FindForm() as HGMainInterface).SelectModel = "doc";
                    (Parent.FindForm() as HGMainInterface).pic_bpmimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_paddingDraw") as Image;
                    (Parent.FindForm() as HGMainInterface).pic_wdoimg.BackgroundImage = null;
                    (Parent.FindForm() as HGMainInterface).main.BringToFront();//切换到文件面板
                    (Parent.FindForm() as HGMainInterface).hgindex.TreeLocation(filePath);//让文件管理定位此文件
                }
                else
                {
                    // A path that does not exist shows an information message saying the user has
                    // no permission to view the file.
                    MsgBox.Show(this, "提示", "你没有权限查看此文件", MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// The dialog opens only when the control's great-grandparent Page has ifcompany set.
        /// </summary>
        private void ButtonProperty_Click(object sender, EventArgs e)
        {
            //流程模块设置的界面属性限制
            if ((Parent.Parent.Parent as Page).ifcompany==true)
            {
                DialogForm form = new DialogForm();
                form.fltag = (FLTag)this.Tag;
                form.ShowDialog(this);
                if (form.DialogResult == DialogResult.OK)
                {
                    // The entity is keyed by the module id, and only the fields that changed are
                    // set on it.
                    HG_OA_FlowModuleEntity flm = new HG_OA_FlowModuleEntity();
                    flm.FlowModuleGuid = ((FLTag)this.Tag).id;
                    if (form.pagecount != this.pageSize)
                    {
                        ((FLTag)this.Tag).pagecount = form.pagecount;
                        this.pageSize = form.pagecount;
                        flm.FlowModule_pagecount = form.pagecount;
                        // A new page size updates the tag, the field and the entity, then pages
                        // again from page one.
                        this.InitDataSet();
                    }
                    if (form.formheight != ((FLTag)this.Tag).formheight)
                    {
                        ((FLTag)this.Tag).formheight = form.formheight;
                        this.Height = form.formheight;
                        flm.FlowModule_height = form.formheight;
                    }
                    // Saves whenever the dialog returns OK, even if neither value changed.
                    FlowModuleLogic.UpdateCommandGuid(flm);
                }
            }
        }
        /// <summary>
        /// Removes the highlight from the current row when the grid loses focus.
        /// </summary>
        private void grdMap_LostFocus(object sender, EventArgs e)
        {
            if (grdMap.Rows.Count > 0 && grdMap.CurrentCell != null && grdMap.CurrentCell.RowIndex >= 0)
            {
                grdMap.Rows[grdMap.CurrentCell.RowIndex].Selected = false;
            }

        }

        /// <summary>
        /// Fetches the data again and returns to page one, replacing dtInfo.
        /// </summary>
        private void ButtonRefresh_Click(object sender, EventArgs e)
        {
            BindGrd();
        }

 #region Form 设计器生成的代码
        /// <summary>
        /// Disposes the components container when present, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lblCount = new System.Windows.Forms.ToolStripLabel();
            this.txtNum = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            this.grdMap = new System.Windows.Forms.DataGridView();
            this.climg = new System.Windows.Forms.DataGridViewImageColumn();
            this.clid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cltype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clpath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clNAction_Action = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cldirverPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clversion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clsize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clcreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cluser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonRefresh)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMap)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(610, 0);

            // 
            // ButtonProperty
            // 
            this.ButtonProperty.Location = new System.Drawing.Point(585, 2);
            this.ButtonProperty.Click += new System.EventHandler(this.ButtonProperty_Click);

            // 
            // ButtonRefresh
            // 
            this.ButtonRefresh.Location = new System.Drawing.Point(560, 2);
            this.ButtonRefresh.Click += new System.EventHandler(this.ButtonRefresh_Click);

            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLast,
            this.btnNext,
            this.toolStripSeparator1,
            this.lblCount,
            this.txtNum,
            this.toolStripSeparator2,
            this.btnPrevious,
            this.btnFirst});
            this.toolStrip1.Location = new System.Drawing.Point(0, 120);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(648, 25);
            this.toolStrip1.TabIndex = 26;
            this.toolStrip1.Text = "待办工具栏";
            // 
            // btnLast
            // 
            this.btnLast.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnLast.ForeColor = System.Drawing.Color.Silver;
            this.btnLast.Image = global::BrameTo.Properties.Resources.resultset_last;
            this.btnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(33, 22);
            this.btnLast.Text = "末页";
            this.btnLast.Click += new System.EventHandler(this.PageList_Click);
            // 
            // btnNext
            // 
            this.btnNext.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnNext.ForeColor = System.Drawing.Color.Silver;
            this.btnNext.Image = global::BrameTo.Properties.Resources.resultset_next;
            this.btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(45, 22);
            this.btnNext.Text = "下一页";
            this.btnNext.Click += new System.EventHandler(this.PageList_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator1.Visible = false;
            // 
            // lblCount
            // 
            this.lblCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblCount.ForeColor = System.Drawing.Color.Silver;
            this.lblCount.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(11, 22);
            this.lblCount.Text = "/";
            // 
            // txtNum
            // 
            this.txtNum.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.txtNum.BackColor = System.Drawing.Color.Transparent;
            this.txtNum.ForeColor = System.Drawing.Color.Silver;
            this.txtNum.Name = "txtNum";
            this.txtNum.Size = new System.Drawing.Size(0, 22);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator2.Visible = false;
            // 
            // btnPrevious
            // 
            this.btnPrevious.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPrevious.ForeColor = System.Drawing.Color.Silver;
            this.btnPrevious.Image = global::BrameTo.Properties.Resources.resultset_previous;
            this.btnPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(45, 22);
            this.btnPrevious.Text = "上一页";
            this.btnPrevious.Click += new System.EventHandler(this.PageList_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnFirst.ForeColor = System.Drawing.Color.Silver;
            this.btnFirst.Image = global::BrameTo.Properties.Resources.resultset_first;
            this.btnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(33, 22);
            this.btnFirst.Text = "首页";
            this.btnFirst.Click += new System.EventHandler(this.PageList_Click);
            // 
            // grdMap
            // 
            this.grdMap.AllowUserToAddRows = false;
            this.grdMap.AllowUserToDeleteRows = false;
            this.grdMap.AllowUserToResizeRows = false;
            this.grdMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdMap.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMap.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdMap.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMap.ColumnHeadersVisible = false;
            this.grdMap.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.climg,
            this.clid,
            this.cltype,
            this.clpath,
            this.clNAction_Action,
            this.clname,
            this.cldirverPath,
            this.clversion,
            this.clsize,
            this.clcreateTime,
            this.cluser});
            this.grdMap.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdMap.Location = new System.Drawing.Point(0, 20);
            this.grdMap.Name = "grdMap";
            this.grdMap.ReadOnly = true;
            this.grdMap.RowHeadersVisible = false;
            this.grdMap.RowTemplate.Height = 23;
            this.grdMap.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMap.Size = new System.Drawing.Size(650, 100);
            this.grdMap.TabIndex = 27;
            this.grdMap.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdNews_CellDoubleClick);
            this.grdMap.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdNews_DataBindingComplete);
            // 
            // climg
            // 
            this.climg.DataPropertyName = "img";
            this.climg.HeaderText = "";
            this.climg.Name = "climg";
            this.climg.ReadOnly = true;
            this.climg.Width = 20;
            // 
            // clid
            // 
            this.clid.DataPropertyName = "id";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.clid.DefaultCellStyle = dataGridViewCellStyle3;
            this.clid.HeaderText = "id";
            this.clid.Name = "clid";
            this.clid.ReadOnly = true;
            this.clid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clid.Visible = false;
            this.clid.Width = 400;
            // 
            // cltype
            // 
            this.cltype.DataPropertyName = "type";
            this.cltype.HeaderText = "type";
            this.cltype.Name = "cltype";
            this.cltype.ReadOnly = true;
            this.cltype.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cltype.Visible = false;
            this.cltype.Width = 120;
            // 
            // clpath
            // 
            this.clpath.DataPropertyName = "path";
            this.clpath.HeaderText = "path";
            this.clpath.Name = "clpath";
            this.clpath.ReadOnly = true;
            this.clpath.Visible = false;
            // 
            // clNAction_Action
            // 
            this.clNAction_Action.DataPropertyName = "NAction_Action";
            this.clNAction_Action.HeaderText = "NAction_Action";
            this.clNAction_Action.Name = "clNAction_Action";
            this.clNAction_Action.ReadOnly = true;
            this.clNAction_Action.Visible = false;
            // 
            // clname
            // 
            this.clname.DataPropertyName = "name";
            this.clname.HeaderText = "名称";
            this.clname.Name = "clname";
            this.clname.ReadOnly = true;
            // 
            // cldirverPath
            // 
            this.cldirverPath.DataPropertyName = "dirverPath";
            this.cldirverPath.HeaderText = "路径";
            this.cldirverPath.Name = "cldirverPath";
            this.cldirverPath.ReadOnly = true;
            this.cldirverPath.Visible = false;
            this.cldirverPath.Width = 200;
            // 
            // clversion
            // 
            this.clversion.DataPropertyName = "version";
            this.clversion.HeaderText = "版本";
            this.clversion.Name = "clversion";
            this.clversion.ReadOnly = true;
            this.clversion.Width = 60;
            // 
            // clsize
            // 
            this.clsize.DataPropertyName = "size";
            this.clsize.HeaderText = "大小";
            this.clsize.Name = "clsize";
            this.clsize.ReadOnly = true;
            this.clsize.Width = 60;
            // 
            // clcreateTime
            // 
            this.clcreateTime.DataPropertyName = "createTime";
            this.clcreateTime.HeaderText = "创建时间";
            this.clcreateTime.Name = "clcreateTime";
            this.clcreateTime.ReadOnly = true;
            this.clcreateTime.Width = 120;
            // 
            // cluser
            // 
            this.cluser.DataPropertyName = "user";
            this.cluser.HeaderText = "创建人";
            this.cluser.Name = "cluser";
            this.cluser.ReadOnly = true;
            // 
            // KLMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdMap);
            this.Controls.Add(this.toolStrip1);
            this.Name = "KLMap";
            this.Size = new System.Drawing.Size(650, 146);
            this.Load += new System.EventHandler(this.KLMap_Load);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            this.Controls.SetChildIndex(this.ButtonProperty, 0);
            this.Controls.SetChildIndex(this.ButtonRefresh, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.grdMap, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonRefresh)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMap)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        #region 组件

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel lblCount;
        private System.Windows.Forms.ToolStripLabel txtNum;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripButton btnFirst;
        /// <summary>
        /// Bound through DataSource to the per-page table built by LoadData.
        /// </summary>
        private System.Windows.Forms.DataGridView grdMap;
        private System.Windows.Forms.DataGridViewImageColumn climg;
        private System.Windows.Forms.DataGridViewTextBoxColumn clid;
        private System.Windows.Forms.DataGridViewTextBoxColumn cltype;
        /// <summary>
        /// Hidden column holding the path that the double-click handler checks and passes on.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn clpath;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNAction_Action;
        private System.Windows.Forms.DataGridViewTextBoxColumn clname;
        private System.Windows.Forms.DataGridViewTextBoxColumn cldirverPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn clversion;
        private System.Windows.Forms.DataGridViewTextBoxColumn clsize;
        private System.Windows.Forms.DataGridViewTextBoxColumn clcreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn cluser;

        #endregion

        #endregion Form 设计器生成的代码
    }

}
