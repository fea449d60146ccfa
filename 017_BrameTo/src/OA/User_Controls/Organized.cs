/*
 * Shows the records that ProRecordLogic.SelectRecordAllOrgan returns for the signed-in user as a
 * paged, read-only grid, each row marked with an icon and the status text 完成. On load the page
 * size comes from the FLTag held in Tag, or 5 if that is not positive, and BindInfo fetches the
 * rows and keeps the full table in dtInfo. InitDataSet works out the page count and resets to page
 * one, and LoadData copies the current page's rows into a new table bound to the grid. The toolbar
 * buttons move pageCurrent and nCurrent before calling LoadData, and the property dialog can
 * change page size and height and save them through FlowModuleLogic.
 */
using Calrivan.SQLServer.Logic;
using BrameTo.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace BrameTo.OA.User_Controls
{
    public class Organized : BasicControl
    {
        private HG_PR_ProRecordLogic ProRecordLogic = new HG_PR_ProRecordLogic();
        private HG_OA_FlowModuleLogic FlowModuleLogic = new HG_OA_FlowModuleLogic();
        /// <summary>
        /// Rows per page; it divides the row count in InitDataSet, so it must be set before the
        /// first bind.
        /// </summary>
        private int pageSize;
        /// <summary>
        /// Total rows in dtInfo, taken in InitDataSet.
        /// </summary>
        private int nMax;
        /// <summary>
        /// Number of pages, rounded up; 0 when dtInfo is empty.
        /// </summary>
        private int pageCount;
        /// <summary>
        /// One-based number of the page shown.
        /// </summary>
        private int pageCurrent;
        /// <summary>
        /// Index in dtInfo of the first row LoadData copies; LoadData advances it while copying, so
        /// every caller sets it to the page start first.
        /// </summary>
        private int nCurrent;
        /// <summary>
        /// Full, unpaged result of the last BindInfo; LoadData takes each page from it.
        /// </summary>
        private DataTable dtInfo = new DataTable();

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton btnFirst;
        private ToolStripButton btnPrevious;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel lblCount;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnNext;
        private ToolStripButton btnLast;
        private DataGridView grdOrganized;
        private DataGridViewImageColumn orimage;
        private DataGridViewTextBoxColumn ortaskid;
        private DataGridViewTextBoxColumn oruserid;
        private DataGridViewTextBoxColumn orTrendID;
        private DataGridViewTextBoxColumn orTrendstatus;
        private DataGridViewTextBoxColumn orPrecordstaskid;
        private DataGridViewTextBoxColumn orPrecordstopics;
        private DataGridViewTextBoxColumn orplatename;
        private DataGridViewTextBoxColumn orNodeName;
        private DataGridViewTextBoxColumn orstatus;
        private DataGridViewTextBoxColumn oruserrealName;
        private DataGridViewTextBoxColumn orPrecordsstarttime;
        private DataGridViewTextBoxColumn orPrecordsstoptime;
        private ToolStripLabel txtNum;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.btnLast = new ToolStripButton();
            this.btnNext = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.lblCount = new ToolStripLabel();
            this.txtNum = new ToolStripLabel();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btnPrevious = new ToolStripButton();
            this.btnFirst = new ToolStripButton();
            this.grdOrganized = new DataGridView();
            this.orimage = new DataGridViewImageColumn();
            this.ortaskid = new DataGridViewTextBoxColumn();
            this.oruserid = new DataGridViewTextBoxColumn();
            this.orTrendID = new DataGridViewTextBoxColumn();
            this.orTrendstatus = new DataGridViewTextBoxColumn();
            this.orPrecordstaskid = new DataGridViewTextBoxColumn();
            this.orPrecordstopics = new DataGridViewTextBoxColumn();
            this.orplatename = new DataGridViewTextBoxColumn();
            this.orNodeName = new DataGridViewTextBoxColumn();
            this.orstatus = new DataGridViewTextBoxColumn();
            this.oruserrealName = new DataGridViewTextBoxColumn();
            this.orPrecordsstarttime = new DataGridViewTextBoxColumn();
            this.orPrecordsstoptime = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.ButtonClose).BeginInit();
            ((ISupportInitialize)this.ButtonProperty).BeginInit();
            ((ISupportInitialize)this.ButtonRefresh).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)this.grdOrganized).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new Point(656, 0);
            // 
            // ButtonProperty
            // 
            this.ButtonProperty.Location = new Point(631, 2);
            this.ButtonProperty.Click += new EventHandler(this.ButtonProperty_Click);
            // 
            // ButtonRefresh
            // 
            this.ButtonRefresh.Location = new Point(606, 2);
            this.ButtonRefresh.Click += new EventHandler(this.ButtonRefresh_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = Color.Transparent;
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.btnLast,
                this.btnNext,
                this.toolStripSeparator1,
                this.lblCount,
                this.txtNum,
                this.toolStripSeparator2,
                this.btnPrevious,
                this.btnFirst});
            this.toolStrip1.Location = new Point(1, 120);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = ToolStripRenderMode.System;
            this.toolStrip1.Size = new Size(694, 25);
            this.toolStrip1.TabIndex = 25;
            this.toolStrip1.Text = "待办工具栏";
            // 
            // btnLast
            // 
            this.btnLast.Alignment = ToolStripItemAlignment.Right;
            this.btnLast.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnLast.ForeColor = Color.Silver;
            this.btnLast.Image = Resources.resultset_last;
            this.btnLast.ImageTransparentColor = Color.Magenta;
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new Size(33, 22);
            this.btnLast.Text = "末页";
            this.btnLast.Click += new EventHandler(this.PageList_Click);
            // 
            // btnNext
            // 
            this.btnNext.Alignment = ToolStripItemAlignment.Right;
            this.btnNext.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnNext.ForeColor = Color.Silver;
            this.btnNext.Image = Resources.resultset_next;
            this.btnNext.ImageTransparentColor = Color.Magenta;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(45, 22);
            this.btnNext.Text = "下一页";
            this.btnNext.Click += new EventHandler(this.PageList_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // lblCount
            // 
            this.lblCount.Alignment = ToolStripItemAlignment.Right;
            this.lblCount.ForeColor = Color.Silver;
            this.lblCount.Margin = new Padding(5, 1, 0, 2);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new Size(11, 22);
            this.lblCount.Text = "/";
            // 
            // txtNum
            // 
            this.txtNum.Alignment = ToolStripItemAlignment.Right;
            this.txtNum.BackColor = Color.Transparent;
            this.txtNum.ForeColor = Color.Silver;
            this.txtNum.Name = "txtNum";
            this.txtNum.Size = new Size(0, 22);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Alignment = ToolStripItemAlignment.Right;
            this.btnPrevious.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnPrevious.ForeColor = Color.Silver;
            this.btnPrevious.Image = Resources.resultset_previous;
            this.btnPrevious.ImageTransparentColor = Color.Magenta;
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new Size(45, 22);
            this.btnPrevious.Text = "上一页";
            this.btnPrevious.Click += new EventHandler(this.PageList_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Alignment = ToolStripItemAlignment.Right;
            this.btnFirst.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnFirst.ForeColor = Color.Silver;
            this.btnFirst.Image = Resources.resultset_first;
            this.btnFirst.ImageTransparentColor = Color.Magenta;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new Size(33, 22);
            this.btnFirst.Text = "首页";
            this.btnFirst.Click += new EventHandler(this.PageList_Click);
            // 
            // grdOrganized
            // 
            this.grdOrganized.AllowUserToAddRows = false;
            this.grdOrganized.AllowUserToDeleteRows = false;
            this.grdOrganized.AllowUserToResizeRows = false;
            this.grdOrganized.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdOrganized.BackgroundColor = SystemColors.Window;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grdOrganized.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdOrganized.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdOrganized.Columns.AddRange(new DataGridViewColumn[] {
                this.orimage,
                this.ortaskid,
                this.oruserid,
                this.orTrendID,
                this.orTrendstatus,
                this.orPrecordstaskid,
                this.orPrecordstopics,
                this.orplatename,
                this.orNodeName,
                this.orstatus,
                this.oruserrealName,
                this.orPrecordsstarttime,
                this.orPrecordsstoptime});
            this.grdOrganized.GridColor = Color.WhiteSmoke;
            this.grdOrganized.Location = new Point(0, 20);
            this.grdOrganized.Name = "grdOrganized";
            this.grdOrganized.ReadOnly = true;
            this.grdOrganized.RowHeadersVisible = false;
            this.grdOrganized.RowTemplate.Height = 23;
            this.grdOrganized.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdOrganized.Size = new Size(696, 100);
            this.grdOrganized.TabIndex = 26;
            this.grdOrganized.CellDoubleClick += new DataGridViewCellEventHandler(this.grdOrganized_CellDoubleClick);
            this.grdOrganized.CellPainting += new DataGridViewCellPaintingEventHandler(this.grdOrganized_CellPainting);
            this.grdOrganized.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.grdOrganized_DataBindingComplete);
            // 
            // orimage
            // 
            this.orimage.DataPropertyName = "image";
            this.orimage.HeaderText = "";
            this.orimage.MinimumWidth = 20;
            this.orimage.Name = "orimage";
            this.orimage.ReadOnly = true;
            this.orimage.Width = 20;
            // 
            // ortaskid
            // 
            this.ortaskid.DataPropertyName = "taskid";
            this.ortaskid.HeaderText = "taskid";
            this.ortaskid.Name = "ortaskid";
            this.ortaskid.ReadOnly = true;
            this.ortaskid.Visible = false;
            // 
            // oruserid
            // 
            this.oruserid.DataPropertyName = "user_id";
            this.oruserid.HeaderText = "user_id";
            this.oruserid.Name = "oruserid";
            this.oruserid.ReadOnly = true;
            this.oruserid.Visible = false;
            // 
            // orTrendID
            // 
            this.orTrendID.DataPropertyName = "Trend_ID";
            this.orTrendID.HeaderText = "Trend_ID";
            this.orTrendID.Name = "orTrendID";
            this.orTrendID.ReadOnly = true;
            this.orTrendID.Visible = false;
            // 
            // orTrendstatus
            // 
            this.orTrendstatus.DataPropertyName = "Trend_status";
            this.orTrendstatus.HeaderText = "Trend_status";
            this.orTrendstatus.Name = "orTrendstatus";
            this.orTrendstatus.ReadOnly = true;
            this.orTrendstatus.Visible = false;
            // 
            // orPrecordstaskid
            // 
            this.orPrecordstaskid.DataPropertyName = "Precords_taskid";
            this.orPrecordstaskid.HeaderText = "任务代号";
            this.orPrecordstaskid.Name = "orPrecordstaskid";
            this.orPrecordstaskid.ReadOnly = true;
            this.orPrecordstaskid.Width = 150;
            // 
            // orPrecordstopics
            // 
            this.orPrecordstopics.DataPropertyName = "Precords_topics";
            this.orPrecordstopics.HeaderText = "任务主题";
            this.orPrecordstopics.Name = "orPrecordstopics";
            this.orPrecordstopics.ReadOnly = true;
            // 
            // orplatename
            // 
            this.orplatename.DataPropertyName = "Plate_name";
            this.orplatename.HeaderText = "流程名";
            this.orplatename.Name = "orplatename";
            this.orplatename.ReadOnly = true;
            // 
            // orNodeName
            // 
            this.orNodeName.DataPropertyName = "NodeName";
            this.orNodeName.HeaderText = "步骤名";
            this.orNodeName.Name = "orNodeName";
            this.orNodeName.ReadOnly = true;
            // 
            // orstatus
            // 
            this.orstatus.DataPropertyName = "status";
            dataGridViewCellStyle2.Format = "G";
            dataGridViewCellStyle2.NullValue = null;
            this.orstatus.DefaultCellStyle = dataGridViewCellStyle2;
            this.orstatus.HeaderText = "状态";
            this.orstatus.Name = "orstatus";
            this.orstatus.ReadOnly = true;
            this.orstatus.Visible = false;
            this.orstatus.Width = 70;
            // 
            // oruserrealName
            // 
            this.oruserrealName.DataPropertyName = "user_realName";
            this.oruserrealName.HeaderText = "承担人";
            this.oruserrealName.Name = "oruserrealName";
            this.oruserrealName.ReadOnly = true;
            this.oruserrealName.Width = 65;
            // 
            // orPrecordsstarttime
            // 
            this.orPrecordsstarttime.DataPropertyName = "Precords_starttime";
            dataGridViewCellStyle3.Format = "G";
            dataGridViewCellStyle3.NullValue = null;
            this.orPrecordsstarttime.DefaultCellStyle = dataGridViewCellStyle3;
            this.orPrecordsstarttime.HeaderText = "开始时间";
            this.orPrecordsstarttime.Name = "orPrecordsstarttime";
            this.orPrecordsstarttime.ReadOnly = true;
            this.orPrecordsstarttime.Width = 200;
            // 
            // orPrecordsstoptime
            // 
            this.orPrecordsstoptime.DataPropertyName = "Precords_stoptime";
            dataGridViewCellStyle4.Format = "G";
            dataGridViewCellStyle4.NullValue = null;
            this.orPrecordsstoptime.DefaultCellStyle = dataGridViewCellStyle4;
            this.orPrecordsstoptime.HeaderText = "完成时间";
            this.orPrecordsstoptime.Name = "orPrecordsstoptime";
            this.orPrecordsstoptime.ReadOnly = true;
            this.orPrecordsstoptime.Width = 200;
            // 
            // Organized
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.grdOrganized);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Organized";
            this.Size = new Size(696, 146);
            this.Load += new EventHandler(this.Organized_Load);
            this.Controls.SetChildIndex(this.ButtonRefresh, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            this.Controls.SetChildIndex(this.ButtonProperty, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.grdOrganized, 0);
            ((ISupportInitialize)this.ButtonClose).EndInit();
            ((ISupportInitialize)this.ButtonProperty).EndInit();
            ((ISupportInitialize)this.ButtonRefresh).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)this.grdOrganized).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Organized()
        {
            this.InitializeComponent();
            // User painting, painting only in WM_PAINT and double buffering together reduce
            // flicker when the grid repaints.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.Text = "我的已办";
            this.grdOrganized.LostFocus += new EventHandler(this.grdOrganized_LostFocus);
        }
        private void InitDataSet()
        {
            this.nMax = this.dtInfo.Rows.Count;
            // Integer division plus one for any remainder rounds up: 12 rows at 5 per page gives 2
            // with remainder 2, so 3 pages.
            this.pageCount = this.nMax / this.pageSize;
            if (this.nMax % this.pageSize > 0)
            {
                this.pageCount++;
            }
            this.pageCurrent = 1;
            this.nCurrent = 0;
            this.LoadData();
        }
        private void LoadData()
        {
            int begin = 0;
            int num = 0;
            // Clone copies only the schema, so the page table keeps the added image and status
            // columns but holds no rows.
            DataTable pageTable = this.dtInfo.Clone();
            // The end index is nMax on the last page and pageSize * pageCurrent otherwise: with 12
            // rows at 5 per page, page 2 copies rows 5 to 9 and page 3 copies rows 10 and 11.
            if (this.pageCurrent == this.pageCount)
            {
                num = this.nMax;
            }
            else
            {
                num = this.pageSize * this.pageCurrent;
            }
            begin = this.nCurrent;
            this.lblCount.Text = "/" + this.pageCount.ToString();
            this.txtNum.Text = Convert.ToString(this.pageCurrent);
            // With no rows, pageCount is 0 but pageCurrent is 1, so the end index would be
            // pageSize; this check keeps the loop from reading rows that do not exist.
            if (this.dtInfo.Rows.Count > 0)
            {
                for (int i = begin; i < num; i++)
                {
                    pageTable.ImportRow(this.dtInfo.Rows[i]);
                    this.nCurrent++;
                }
            }
            // Only the designer columns are shown, matched to table columns by DataPropertyName.
            this.grdOrganized.AutoGenerateColumns = false;
            this.grdOrganized.DataSource = pageTable;
        }
        private void PageList_Click(object sender, EventArgs e)
        {
            ToolStripButton toolStripButton = (ToolStripButton)sender;
            // The button is picked by its Name, so renaming one in the designer turns its click
            // into a plain reload of the current page.
            if (toolStripButton.Name == "btnFirst")
            {
                this.pageCurrent = 1;
                this.nCurrent = this.pageSize * (this.pageCurrent - 1);
            }
            else
            {
                if (toolStripButton.Name == "btnPrevious")
                {
                    // A move past page 1 or past pageCount is undone and returns without
                    // reloading, so the grid and labels stay as they were.
                    this.pageCurrent--;
                    if (this.pageCurrent <= 0)
                    {
                        this.pageCurrent++;
                        return;
                    }
                    this.nCurrent = this.pageSize * (this.pageCurrent - 1);
                }
                else
                {
                    if (toolStripButton.Name == "btnNext")
                    {
                        this.pageCurrent++;
                        if (this.pageCurrent > this.pageCount)
                        {
                            this.pageCurrent--;
                            return;
                        }
                        this.nCurrent = this.pageSize * (this.pageCurrent - 1);
                    }
                    else
                    {
                        if (toolStripButton.Name == "btnLast")
                        {
                            // When the table is empty this sets page 0 and a negative start, but
                            // LoadData then copies nothing.
                            this.pageCurrent = this.pageCount;
                            this.nCurrent = this.pageSize * (this.pageCurrent - 1);
                        }
                    }
                }
            }
            this.LoadData();
        }
        private void Organized_Load(object sender, EventArgs e)
        {
            // Tag must hold an FLTag before the control loads, or the cast throws.
            if (((FLTag)this.Tag).pagecount > 0)
            {
                this.pageSize = ((FLTag)this.Tag).pagecount;
            }
            else
            {
                this.pageSize = 5;
            }
            this.BindInfo();
        }
        private void BindInfo()
        {
            DataTable dataTable = new DataTable();
            dataTable = this.ProRecordLogic.SelectRecordAllOrgan(SQLServer.Session.Session.GetUserValue.user_id, 1, "");
            DataColumn column = new DataColumn("image", typeof(Image));
            dataTable.Columns.Add(column);
            DataColumn column2 = new DataColumn("status", typeof(string));
            dataTable.Columns.Add(column2);
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                // The file is read once per row, so each row holds its own Image, and a missing
                // file throws out of BindInfo.
                Image image = Image.FromFile(Application.StartupPath + "\\Resources\\accept.png");
                dataTable.Rows[i]["image"] = image;
                dataTable.Rows[i]["status"] = "完成";
            }
            // The grid is cleared first; dtInfo and the paging state are replaced by the new
            // result, even when it is empty.
            this.grdOrganized.DataSource = null;
            this.dtInfo = dataTable;
            this.InitDataSet();
        }
        private void grdOrganized_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Rows alternate white and azure by index. Header cells have RowIndex -1, which
                // gives -1 here, and indexing Rows with it throws; the empty catch absorbs that.
                int num = e.RowIndex % 2;
                if (num == 0)
                {
                    this.grdOrganized.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    this.grdOrganized.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Azure;
                }
            }
            catch
            {
            }
        }
        private void ButtonProperty_Click(object sender, EventArgs e)
        {
            // The dialog opens only when the third ancestor is a Page whose ifcompany is true.
            if ((this.Parent.Parent.Parent as Page).ifcompany)
            {
                DialogForm dialogForm = new DialogForm();
                dialogForm.fltag = (FLTag)this.Tag;
                dialogForm.ShowDialog(this);
                if (dialogForm.DialogResult == DialogResult.OK)
                {
                    Calrivan.SQLServer.Entity.HG_OA_FlowModuleEntity hG_OA_FlowModuleEntity = new Calrivan.SQLServer.Entity.HG_OA_FlowModuleEntity();
                    hG_OA_FlowModuleEntity.FlowModuleGuid = ((FLTag)this.Tag).id;
                    // A new page size re-pages dtInfo from page 1 without querying again.
                    if (dialogForm.pagecount != this.pageSize)
                    {
                        ((FLTag)this.Tag).pagecount = dialogForm.pagecount;
                        this.pageSize = dialogForm.pagecount;
                        hG_OA_FlowModuleEntity.FlowModule_pagecount = dialogForm.pagecount;
                        this.InitDataSet();
                    }
                    if (dialogForm.formheight != ((FLTag)this.Tag).formheight)
                    {
                        ((FLTag)this.Tag).formheight = dialogForm.formheight;
                        this.Height = dialogForm.formheight;
                        hG_OA_FlowModuleEntity.FlowModule_height = dialogForm.formheight;
                    }
                    // The entity carries the module id and only the values that changed.
                    this.FlowModuleLogic.UpdateCommandGuid(hG_OA_FlowModuleEntity);
                }
            }
        }
        private void grdOrganized_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (this.grdOrganized.Rows.Count > 0)
            {
                // Data binding leaves the first row selected; clearing it means no row is
                // highlighted until the user clicks one.
                this.grdOrganized.Rows[0].Selected = false;
            }
        }
        private void grdOrganized_LostFocus(object sender, EventArgs e)
        {
            if (this.grdOrganized.Rows.Count > 0 && this.grdOrganized.CurrentCell != null)
            {
                // A row stays current after focus leaves, but its highlight is removed.
                if (this.grdOrganized.CurrentCell.RowIndex >= 0)
                {
                    this.grdOrganized.Rows[this.grdOrganized.CurrentCell.RowIndex].Selected = false;
                }
            }
        }
        private void ButtonRefresh_Click(object sender, EventArgs e)
        {
            this.BindInfo();
        }

        private void grdOrganized_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks have RowIndex -1 and are ignored; the tab switch does not use
            // the clicked row's data.
            if (e.RowIndex >= 0)
            {
                HGSignin.main.SwitchingTab("pic_BPM");
            }
        }
    }
}
