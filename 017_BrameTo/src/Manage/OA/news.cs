/*
 * Shows news records in a paged grid inside a user control, with add, modify, delete and refresh
 * actions. DriveBind loads every record through HG_OA_NewsLogic into dtInfo, adds an image column
 * chosen by the News_top flag, and hands off to InitDataSet. InitDataSet works out the page size
 * and page count, and LoadData copies one page of rows into a fresh table bound to NewsGrd. The
 * paging fields are shared state: each paging handler sets pageCurrent and nCurrent before calling
 * LoadData. Every action that changes data ends by calling DriveBind again, so the whole list is
 * re-read.
 */
using BrameTo;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using SQLServerDAL.DiskOperation;

namespace BrameTo.Manage.OA
{
    public class News : UserControl
    {
        /// <summary>
        /// Rows per page, read from txtPage; InitDataSet falls back to 20 when that text is not a
        /// positive integer.
        /// </summary>
        private int pageSize;
        /// <summary>
        /// Total row count of dtInfo, which is also the end index of the last page.
        /// </summary>
        private int nMax;
        /// <summary>
        /// Number of pages, rounded up, so a partial last page still counts.
        /// </summary>
        private int pageCount;
        /// <summary>
        /// One-based number of the page on screen.
        /// </summary>
        private int pageCurrent;
        /// <summary>
        /// Index in dtInfo of the next row LoadData copies; LoadData leaves it just past the last
        /// row it shows.
        /// </summary>
        private int nCurrent;
        private IContainer components;
        private DataGridView NewsGrd;
        private DataGridViewCheckBoxColumn clCheckbox;
        private DataGridViewTextBoxColumn clNews_ID;
        private DataGridViewTextBoxColumn clNews_title;
        private DataGridViewTextBoxColumn clNews_time;
        private DataGridViewImageColumn climg;
        private ToolStrip toolStrip2;
        private ToolStripButton btnFirst;
        private ToolStripButton btnPrevious;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripTextBox txtNum;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnNext;
        private ToolStripButton btnLast;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel toolStripLabel2;
        private ToolStripTextBox txtPage;
        private ToolStripLabel toolStripLabel3;
        private ToolStripLabel lblmes;
        private ToolStrip toolStrip1;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem menu_Modify;
        private ToolStripMenuItem menu_Delete;
        private ToolStripButton btnAdd;
        private ToolStripButton btnModify;
        private ToolStripButton btnDelete;
        private ToolStripButton btnRefresh;
        private ToolStripLabel lblCount;
        private HG_OA_NewsLogic NewsLogic = new HG_OA_NewsLogic();
        private DiskDatatable diskdata = new DiskDatatable();
        /// <summary>
        /// Full result set plus the added "img" column; the grid only ever holds a one-page copy of
        /// it.
        /// </summary>
        private DataTable dtInfo = new DataTable();

        public News()
        {
            this.InitializeComponent();
        }

        private void News_Load(object sender, EventArgs e)
        {
            this.DriveBind();
        }

        /// <summary>
        /// Rebuilds the paging state from txtPage and dtInfo, then shows page 1. Example: 53 rows
        /// at 25 per page gives 53 / 25 = 2 with remainder 3, so pageCount is 3.
        /// </summary>
        private void InitDataSet()
        {
            int num;
            try
            {
                // Non-numeric or overflowing text throws here; the catch then resets both the
                // value and the box to 20.
                num = Convert.ToInt32(this.txtPage.Text);
            }
            catch
            {
                num = 20;
                this.txtPage.Text = num.ToString();
            }
            if (num <= 0)
            {
                num = 20;
                this.txtPage.Text = num.ToString();
            }
            this.pageSize = num;
            this.nMax = this.dtInfo.Rows.Count;
            this.pageCount = this.nMax / this.pageSize;
            if ((this.nMax % this.pageSize) > 0)
            {
                this.pageCount++;
            }
            this.pageCurrent = 1;
            this.nCurrent = 0;
            this.LoadData();
        }

        /// <summary>
        /// Copies rows nCurrent up to the page end from dtInfo into a schema clone and binds that
        /// clone. Example: 53 rows, 25 per page, page 3 is the last page, so the end is nMax = 53
        /// and rows 50 to 52 are copied.
        /// </summary>
        private void LoadData()
        {
            int nCurrent = 0;
            int num2 = 0;
            // Clone copies only the columns, so the grid gets the same schema, including "img",
            // with no rows.
            DataTable table = this.dtInfo.Clone();
            if (this.pageCurrent == this.pageCount)
            {
                num2 = this.nMax;
            }
            else
            {
                num2 = this.pageSize * this.pageCurrent;
            }
            nCurrent = this.nCurrent;
            this.lblCount.Text = "/" + this.pageCount.ToString();
            this.txtNum.Text = Convert.ToString(this.pageCurrent);
            for (int i = nCurrent; i < num2; i++)
            {
                table.ImportRow(this.dtInfo.Rows[i]);
                this.nCurrent++;
            }
            // With column generation off, only the designer columns appear, each bound by its
            // DataPropertyName.
            this.NewsGrd.AutoGenerateColumns = false;
            this.NewsGrd.DataSource = table;
        }

        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter re-pages with the new size; with no data loaded, InitDataSet would divide into
            // an empty table, so the key is ignored.
            if (e.KeyChar == '\r' && this.dtInfo.Rows.Count > 0)
            {
                this.InitDataSet();
            }
        }

        /// <summary>
        /// Shared by all four paging buttons and told apart by their Name, so renaming a button in
        /// the designer breaks its branch. Each branch sets nCurrent to pageSize * (pageCurrent -
        /// 1), the first row of the target page.
        /// </summary>
        private void PageList_Click(object sender, EventArgs e)
        {
            ToolStripButton button = (ToolStripButton)sender;
            if (this.dtInfo.Rows.Count == 0)
            {
                return;
            }
            if (button.Name == "btnFirst")
            {
                this.pageCurrent = 1;
                this.nCurrent = this.pageSize * (this.pageCurrent - 1);
            }
            else if (button.Name == "btnPrevious")
            {
                this.pageCurrent--;
                // Stepping below page 1 is undone and only a message is shown; the return skips
                // LoadData, so the grid stays as it is.
                if (this.pageCurrent <= 0)
                {
                    this.pageCurrent++;
                    MsgBox.Show(this, "已经是第一页，请点击“下一页”查看！");
                    return;
                }
                this.nCurrent = this.pageSize * (this.pageCurrent - 1);
            }
            else if (button.Name == "btnNext")
            {
                this.pageCurrent++;
                // Same guard at the top end: pageCurrent goes back to pageCount and the grid is
                // not reloaded.
                if (this.pageCurrent > this.pageCount)
                {
                    this.pageCurrent--;
                    MsgBox.Show(this, "已经是最后一页，请点击“上一页”查看！");
                    return;
                }
                this.nCurrent = this.pageSize * (this.pageCurrent - 1);
            }
            else if (button.Name == "btnLast")
            {
                this.pageCurrent = this.pageCount;
                this.nCurrent = this.pageSize * (this.pageCurrent - 1);
            }
            this.LoadData();
        }

        /// <summary>
        /// Disables Modify and Delete, because a reload leaves no row chosen; clicking a row
        /// enables them again.
        /// </summary>
        public void DriveBind()
        {
            this.btnModify.Enabled = false;
            this.btnDelete.Enabled = false;
            if (this.NewsGrd.Rows.Count > 0)
            {
                this.NewsGrd.DataSource = null;
            }
            this.dtInfo = this.NewsLogic.SelectAllNews();
            DataColumn column = null;
            column = new DataColumn("img", typeof(Image));
            // Adds the Image column used by the title painting in NewsGrd_CellPainting; it is
            // added to each freshly fetched table.
            this.dtInfo.Columns.Add(column);
            for (int i = 0; i < this.dtInfo.Rows.Count; i++)
            {
                // Only the exact text "1" in News_top gets the _new image; any other value,
                // including DBNull, gets _null.
                if (this.dtInfo.Rows[i]["News_top"].ToString() == "1")
                {
                    this.dtInfo.Rows[i]["img"] = Properties.Resources._new;
                }
                else
                {
                    this.dtInfo.Rows[i]["img"] = Properties.Resources._null;
                }
            }
            // With no rows, InitDataSet is skipped and the paging labels keep their previous text.
            if (this.dtInfo.Rows.Count > 0)
            {
                this.InitDataSet();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddNews news = new AddNews();
            news.ShowDialog();
            // Reloads only when the dialog returns OK; a cancelled dialog leaves the list
            // unchanged.
            if (news.DialogResult == DialogResult.OK)
            {
                this.DriveBind();
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            AddNews news = new AddNews();
            // The id comes from the hidden clNews_ID cell of the current cell's row. A right-click
            // sets that row first, so the context menu acts on the row under the mouse.
            news.id = this.NewsGrd.Rows[this.NewsGrd.CurrentCell.RowIndex].Cells["clNews_ID"].Value.ToString();
            news.ShowDialog();
            if (news.DialogResult == DialogResult.OK)
            {
                this.DriveBind();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletes the row holding the current cell, not the rows whose checkboxes are ticked.
            if (MsgBox.Show(this, "提示", "确定要删除？", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string id = this.NewsGrd.Rows[this.NewsGrd.CurrentCell.RowIndex].Cells["clNews_ID"].Value.ToString();
                this.NewsLogic.DeleteCommand(id);
                this.DriveBind();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.DriveBind();
        }

        private void NewsGrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header of the checkbox column acts as select-all: if any row is
            // ticked, all are cleared, otherwise all are ticked. EditedFormattedValue is read so
            // pending, uncommitted ticks count too.
            if ((e.RowIndex == -1) && (e.ColumnIndex == 0))
            {
                bool flag = true;
                for (int i = 0; i < this.NewsGrd.Rows.Count; i++)
                {
                    if (this.NewsGrd.Rows[i].Cells["clCheckbox"].EditedFormattedValue.ToString() == "True")
                    {
                        flag = false;
                        break;
                    }
                }
                for (int j = 0; j < this.NewsGrd.Rows.Count; j++)
                {
                    if (flag)
                    {
                        ((DataGridViewCheckBoxCell)this.NewsGrd.Rows[j].Cells[0]).Value = true;
                    }
                    else
                    {
                        ((DataGridViewCheckBoxCell)this.NewsGrd.Rows[j].Cells[0]).Value = false;
                    }
                }
            }
            // The checkbox column is ReadOnly, so a click anywhere on a row toggles its tick here
            // instead of in the grid.
            if (e.RowIndex >= 0)
            {
                string str = this.NewsGrd.Rows[e.RowIndex].Cells["clCheckbox"].EditedFormattedValue.ToString();
                ((DataGridViewCheckBoxCell)this.NewsGrd.Rows[e.RowIndex].Cells["clCheckbox"]).Value = str == "True" ? false : true;
                this.btnModify.Enabled = true;
                this.btnDelete.Enabled = true;
            }
        }

        /// <summary>
        /// A right-click on a data row makes that row current and selected, so menu_Modify and
        /// menu_Delete act on it, and attaches the context menu.
        /// </summary>
        private void NewsGrd_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex == -1)
                {
                    return;
                }
                this.NewsGrd.CurrentCell = this.NewsGrd.Rows[e.RowIndex].Cells["clNews_title"];
                this.NewsGrd.Rows[e.RowIndex].Selected = true;
                this.NewsGrd.ContextMenuStrip = this.contextMenu;
            }
        }

        private void NewsGrd_MouseDown(object sender, MouseEventArgs e)
        {
            // A press outside any data row, such as the header or empty space, detaches the menu,
            // so right-clicking there shows none.
            DataGridView.HitTestInfo info = this.NewsGrd.HitTest(e.X, e.Y);
            if (info.RowIndex == -1)
            {
                this.NewsGrd.ContextMenuStrip = null;
            }
        }

        /// <summary>
        /// Removes the selection the grid gives row 0 after binding, so no row looks chosen until
        /// the user clicks one.
        /// </summary>
        private void NewsGrd_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (this.NewsGrd.Rows.Count > 0)
            {
                this.NewsGrd.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// Gives even rows a White background and odd rows Azure, and draws column 2, the title, by
        /// hand. For header cells, Rows[-1] throws and the empty catch returns, leaving default
        /// painting.
        /// </summary>
        private void NewsGrd_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (this.NewsGrd.Rows[e.RowIndex].Selected)
                {
                    e.CellStyle.BackColor = SystemColors.Highlight;
                }
                int num = e.RowIndex % 2;
                if (num == 0)
                {
                    this.NewsGrd.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    this.NewsGrd.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Azure;
                }
                // Title cells get filled, bordered with GridColor lines and drawn as text at a
                // 5-pixel inset. The row's hidden climg image is then placed 5 pixels past the
                // measured text width, so flagged rows show their icon right after the title.
                if ((e.ColumnIndex == 2) && (e.RowIndex != -1))
                {
                    using (Brush brush = new SolidBrush(this.NewsGrd.GridColor), brush2 = new SolidBrush(e.CellStyle.BackColor))
                    {
                        using (Pen pen = new Pen(brush))
                        {
                            SizeF size;
                            e.Graphics.FillRectangle(brush2, e.CellBounds);
                            e.Graphics.DrawLine(pen, e.CellBounds.Left + 2, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                            e.Graphics.DrawLine(pen, e.CellBounds.Left + 2, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                            e.Graphics.DrawLine(pen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                            e.Graphics.DrawLine(pen, e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Left, e.CellBounds.Bottom);
                            if (e.Value != null)
                            {
                                size = e.Graphics.MeasureString(e.Value.ToString(), e.CellStyle.Font);
                                if (this.NewsGrd.Rows[e.RowIndex].Selected)
                                {
                                    e.Graphics.DrawString((string)e.Value, e.CellStyle.Font, Brushes.White, (float)(e.CellBounds.X + 5), (float)(e.CellBounds.Y + 5), StringFormat.GenericTypographic);
                                }
                                else
                                {
                                    e.Graphics.DrawString((string)e.Value, e.CellStyle.Font, Brushes.Black, (float)(e.CellBounds.X + 5), (float)(e.CellBounds.Y + 5), StringFormat.GenericTypographic);
                                }
                                if (this.NewsGrd.Rows[e.RowIndex].Cells["climg"].Value.ToString() != null)
                                {
                                    e.Graphics.DrawImage((Image)this.NewsGrd.Rows[e.RowIndex].Cells["climg"].Value, e.CellBounds.X + (((float)size.Width) + 5f), (float)(e.CellBounds.Y + 5));
                                }
                            }
                            // Marks the cell as painted so the grid does not draw its default
                            // content over the custom drawing.
                            e.Handled = true;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The context-menu items reuse btnModify_Click and btnDelete_Click, the
        /// four paging buttons share PageList_Click, txtPage starts at "25", and btnModify and
        /// btnDelete start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            this.NewsGrd = new System.Windows.Forms.DataGridView();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_Modify = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.txtNum = new System.Windows.Forms.ToolStripTextBox();
            this.lblCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txtPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.lblmes = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnModify = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.clCheckbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clNews_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clNews_title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clNews_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.climg = new System.Windows.Forms.DataGridViewImageColumn();
            ((ISupportInitialize)this.NewsGrd).BeginInit();
            this.contextMenu.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();
            this.NewsGrd.AllowUserToAddRows = false;
            this.NewsGrd.AllowUserToDeleteRows = false;
            this.NewsGrd.AllowUserToResizeRows = false;
            this.NewsGrd.BackgroundColor = SystemColors.Window;
            this.NewsGrd.BorderStyle = BorderStyle.Fixed3D;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = Color.White;
            style2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.NewsGrd.ColumnHeadersDefaultCellStyle = style2;
            this.NewsGrd.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.NewsGrd.Columns.AddRange(new DataGridViewColumn[] { this.clCheckbox, this.clNews_ID, this.clNews_title, this.clNews_time, this.climg });
            this.NewsGrd.ContextMenuStrip = this.contextMenu;
            this.NewsGrd.Dock = DockStyle.Fill;
            this.NewsGrd.GridColor = Color.WhiteSmoke;
            this.NewsGrd.Location = new Point(0, 0x19);
            this.NewsGrd.Name = "NewsGrd";
            this.NewsGrd.ReadOnly = true;
            this.NewsGrd.RowHeadersVisible = false;
            this.NewsGrd.RowTemplate.Height = 0x17;
            this.NewsGrd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.NewsGrd.Size = new Size(0x308, 0x1fd);
            this.NewsGrd.TabIndex = 9;
            this.NewsGrd.MouseDown += new MouseEventHandler(this.NewsGrd_MouseDown);
            this.NewsGrd.CellMouseDown += new DataGridViewCellMouseEventHandler(this.NewsGrd_CellMouseDown);
            this.NewsGrd.CellPainting += new DataGridViewCellPaintingEventHandler(this.NewsGrd_CellPainting);
            this.NewsGrd.CellClick += new DataGridViewCellEventHandler(this.NewsGrd_CellClick);
            this.NewsGrd.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.NewsGrd_DataBindingComplete);
            this.contextMenu.Items.AddRange(new ToolStripItem[] { this.menu_Modify, this.menu_Delete });
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new Size(0x5f, 0x30);
            this.menu_Modify.Image = BrameTo.Properties.Resources.page_edit;
            this.menu_Modify.Name = "menu_Modify";
            this.menu_Modify.Size = new Size(0x5e, 0x16);
            this.menu_Modify.Text = "修改";
            this.menu_Modify.Click += new EventHandler(this.btnModify_Click);
            this.menu_Delete.Image = BrameTo.Properties.Resources.delete;
            this.menu_Delete.Name = "menu_Delete";
            this.menu_Delete.Size = new Size(0x5e, 0x16);
            this.menu_Delete.Text = "删除";
            this.menu_Delete.Click += new EventHandler(this.btnDelete_Click);
            this.toolStrip2.BackColor = Color.Transparent;
            this.toolStrip2.Dock = DockStyle.Bottom;
            this.toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.btnFirst, this.btnPrevious, this.toolStripSeparator1, this.txtNum, this.lblCount, this.toolStripSeparator2, this.btnNext, this.btnLast, this.toolStripSeparator3, this.toolStripLabel2, this.txtPage, this.toolStripLabel3, this.lblmes });
            this.toolStrip2.Location = new Point(0, 0x216);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(0x308, 0x19);
            this.toolStrip2.TabIndex = 0x11;
            this.toolStrip2.Text = "待办工具栏";
            this.btnFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnFirst.Image = BrameTo.Properties.Resources.resultset_first;
            this.btnFirst.ImageTransparentColor = Color.Magenta;
            this.btnFirst.Margin = new Padding(10, 1, 0, 2);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new Size(0x17, 0x16);
            this.btnFirst.Text = "首页";
            this.btnFirst.Click += new EventHandler(this.PageList_Click);
            this.btnPrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPrevious.Image = BrameTo.Properties.Resources.resultset_previous;
            this.btnPrevious.ImageTransparentColor = Color.Magenta;
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Padding = new Padding(10, 0, 0, 0);
            this.btnPrevious.Size = new Size(30, 0x16);
            this.btnPrevious.Text = "上一页";
            this.btnPrevious.Click += new EventHandler(this.PageList_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x19);
            this.txtNum.BackColor = Color.White;
            this.txtNum.BorderStyle = BorderStyle.FixedSingle;
            this.txtNum.Margin = new Padding(10, 0, 1, 0);
            this.txtNum.Name = "txtNum";
            this.txtNum.ReadOnly = true;
            this.txtNum.Size = new Size(50, 0x19);
            this.txtNum.Text = "1";
            this.txtNum.TextBoxTextAlign = HorizontalAlignment.Center;
            this.lblCount.Margin = new Padding(5, 1, 0, 2);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new Size(11, 0x16);
            this.lblCount.Text = "/";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 0x19);
            this.btnNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = BrameTo.Properties.Resources.resultset_next;
            this.btnNext.ImageTransparentColor = Color.Magenta;
            this.btnNext.Margin = new Padding(10, 1, 0, 2);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(0x17, 0x16);
            this.btnNext.Text = "下一页";
            this.btnNext.Click += new EventHandler(this.PageList_Click);
            this.btnLast.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnLast.Image = BrameTo.Properties.Resources.resultset_last;
            this.btnLast.ImageTransparentColor = Color.Magenta;
            this.btnLast.Margin = new Padding(10, 1, 0, 2);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new Size(0x17, 0x16);
            this.btnLast.Text = "末页";
            this.btnLast.Click += new EventHandler(this.PageList_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 0x19);
            this.toolStripLabel2.Margin = new Padding(10, 1, 0, 2);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(0x1d, 0x16);
            this.toolStripLabel2.Text = "每页";
            this.txtPage.BorderStyle = BorderStyle.FixedSingle;
            this.txtPage.Name = "txtPage";
            this.txtPage.Size = new Size(50, 0x19);
            this.txtPage.Text = "25";
            this.txtPage.TextBoxTextAlign = HorizontalAlignment.Center;
            this.txtPage.KeyPress += new KeyPressEventHandler(this.txtPage_KeyPress);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(0x11, 0x16);
            this.toolStripLabel3.Text = "条";
            this.lblmes.Alignment = ToolStripItemAlignment.Right;
            this.lblmes.Name = "lblmes";
            this.lblmes.Size = new Size(0x6b, 0x16);
            this.lblmes.Text = "正在异步加载中...";
            this.lblmes.Visible = false;
            this.toolStrip1.BackColor = Color.Transparent;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.btnAdd, this.btnModify, this.btnDelete, this.btnRefresh });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(0x308, 0x19);
            this.toolStrip1.TabIndex = 0x12;
            this.toolStrip1.Text = "待办工具栏";
            this.btnAdd.Image = BrameTo.Properties.Resources.add;
            this.btnAdd.ImageTransparentColor = Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(0x31, 0x16);
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnModify.Enabled = false;
            this.btnModify.Image = BrameTo.Properties.Resources.page_edit;
            this.btnModify.ImageTransparentColor = Color.Magenta;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new Size(0x31, 0x16);
            this.btnModify.Text = "修改";
            this.btnModify.Click += new EventHandler(this.btnModify_Click);
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = BrameTo.Properties.Resources.delete;
            this.btnDelete.ImageTransparentColor = Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(0x31, 0x16);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnRefresh.Image = BrameTo.Properties.Resources.arrow_refresh;
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(0x31, 0x16);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.clCheckbox.HeaderText = "全选";
            this.clCheckbox.Name = "clCheckbox";
            this.clCheckbox.ReadOnly = true;
            this.clCheckbox.Resizable = DataGridViewTriState.True;
            this.clCheckbox.Width = 50;
            this.clNews_ID.DataPropertyName = "News_ID";
            this.clNews_ID.HeaderText = "News_ID";
            this.clNews_ID.Name = "clNews_ID";
            this.clNews_ID.ReadOnly = true;
            this.clNews_ID.Visible = false;
            this.clNews_title.DataPropertyName = "News_title";
            this.clNews_title.HeaderText = "标题";
            this.clNews_title.Name = "clNews_title";
            this.clNews_title.ReadOnly = true;
            this.clNews_title.Width = 500;
            this.clNews_time.DataPropertyName = "News_time";
            this.clNews_time.HeaderText = "时间";
            this.clNews_time.Name = "clNews_time";
            this.clNews_time.ReadOnly = true;
            this.clNews_time.Width = 120;
            this.climg.DataPropertyName = "img";
            this.climg.HeaderText = "img";
            this.climg.Name = "climg";
            this.climg.ReadOnly = true;
            this.climg.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            base.Controls.Add(this.NewsGrd);
            base.Controls.Add(this.toolStrip1);
            base.Controls.Add(this.toolStrip2);
            base.Name = "News";
            base.Size = new Size(0x308, 0x22b);
            base.Load += new EventHandler(this.News_Load);
            ((ISupportInitialize)this.NewsGrd).EndInit();
            this.contextMenu.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
