/*
 * A panel that lists the files and folders linked to one file or folder for the current session
 * user. From the row the user picks, it can locate the item in the document tree, open it outside
 * the program, preview it, add links or remove links. Load and every add, delete or refresh call
 * SelectRelevanceFile. That method rebinds the grid, sets Add from the workflow fields and
 * disables the row buttons until a cell is clicked. The host must set the public fields fileid,
 * filety, TrendID, Trend_status, iffinished and flag before the control loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using BrameTo;

namespace BrameTo.BPM
{
    public class Relation : UserControl
    {
        private IContainer components = null;
        private DataGridView grdRelevanceFile;
        private DataGridViewTextBoxColumn clRelfirstid;
        private DataGridViewTextBoxColumn clRelfullname;
        private DataGridViewImageColumn climageicon;
        private DataGridViewTextBoxColumn clRelname;
        private DataGridViewTextBoxColumn clReldirverPath;
        private DataGridViewTextBoxColumn clRelSize;
        private DataGridViewTextBoxColumn clRelcreateTime;
        private DataGridViewTextBoxColumn clRelmodifyTime;
        private DataGridViewTextBoxColumn clReltype;
        private ToolStrip Reltool;
        private ToolStripButton btnLocation;
        private ToolStripButton btnoutopen;
        private ToolStripButton btninopen;
        private ToolStripButton btnAddRelevance;
        private ToolStripButton btnDelRelevance;
        private ToolStripButton btnRelevanceRefresh;
        /// <summary>
        /// Data-access helpers kept for the life of the control; each handler calls them with
        /// values read from the public fields or the current grid row.
        /// </summary>
        private HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        private HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        private HG_dms_fileRelevanceLogic fileRelevance = new HG_dms_fileRelevanceLogic();
        private SQLServerDAL.DiskOperation.DiskDatatable disktada = new SQLServerDAL.DiskOperation.DiskDatatable();
        private SQLServer.Session.PubMethod se = new SQLServer.Session.PubMethod();
        /// <summary>
        /// Checked only when TrendID is non-empty; the value "1" disables Add and Delete whatever
        /// iffinished holds.
        /// </summary>
        public string Trend_status = "";
        /// <summary>
        /// An empty value means no workflow context, which enables Add and Delete. A non-empty
        /// value also lets the preview button use the workflow preview when flag is empty.
        /// </summary>
        public string TrendID = "";
        /// <summary>
        /// Parsed with int.Parse on every load and delete, so it must hold an integer string; the
        /// empty default would throw FormatException.
        /// </summary>
        public string fileid = "";
        /// <summary>
        /// Passed as the relation type to the query. In the delete handler "0" means a file and any
        /// other value means a folder.
        /// </summary>
        public string filety = "";
        /// <summary>
        /// A non-empty value sends preview to the document index, and only "1" there does anything.
        /// </summary>
        public string flag = "";
        public bool iffinished = false;
        public Relation()
        {
            InitializeComponent();
        }

        private void Relation_Load(object sender, EventArgs e)
        {
            SelectRelevanceFile();
        }

        /// <summary>
        /// Builds the grid source. It runs the relation query for the current user, then adds an
        /// Icon column filled per row from the row's "fullname" value. It binds the result, then
        /// resets the toolbar state.
        /// </summary>
        public void SelectRelevanceFile()
        {
            // Set before binding so that only the designer columns appear, each matched to result
            // columns by DataPropertyName.
            grdRelevanceFile.AutoGenerateColumns = false;
            DataTable result = fileRelevance.GetRelevanceFileById(SQLServer.Session.Session.GetUserValue.user_id, int.Parse(fileid), int.Parse(filety));
            // Added after the query so the name matches climageicon's DataPropertyName,
            // "imageicon".
            DataColumn imageicon = new DataColumn("imageicon", typeof(Icon));
            result.Columns.Add(imageicon);
            Icon Ico = null;
            for (int i = 0; i < result.Rows.Count; i++)
            {
                Ico = disktada.SetIcon(grdRelevanceFile, result.Rows[i]["fullname"].ToString());
                result.Rows[i]["imageicon"] = Ico;
            }
            grdRelevanceFile.DataSource = result;
            // Same precedence as in CellClick. For example, TrendID "7" with Trend_status "0" and
            // iffinished false skips the first two branches and disables Add.
            if (TrendID == "")
            {
                btnAddRelevance.Enabled = true;
            }
            else if (Trend_status == "1")
            {
                btnAddRelevance.Enabled = false;
            }
            else if (iffinished == true)
            {
                btnAddRelevance.Enabled = true;
            }
            else
            {
                btnAddRelevance.Enabled = false;
            }
            // Row buttons stay off after each reload because no row is selected; CellClick turns
            // them back on.
            btnDelRelevance.Enabled = false;
            btnLocation.Enabled = false;
            btnoutopen.Enabled = false;
            btninopen.Enabled = false;
        }

        private void grdRelevanceFile_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Clears the automatic selection of the first row after binding, so the user has to
            // click a row before acting on it.
            if (grdRelevanceFile.Rows.Count > 0)
            {
                grdRelevanceFile.Rows[0].Selected = false;
            }
        }

        private void btnLocation_Click(object sender, EventArgs e)
        {

            // The parent form must be of type HGMainInterface.
            HGMainInterface MainForm = this.Parent.FindForm() as HGMainInterface;
            // Switches the main form to the document model and swaps the panel images. It brings
            // the main view to the front, then locates the current row's hidden full name in the
            // tree.
            MainForm.SelectModel = "doc";
            MainForm.pic_bpmimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_paddingDraw") as Image;
            MainForm.pic_docimg.BackgroundImage = null;
            MainForm.main.BringToFront();
            MainForm.hgindex.TreeLocation(grdRelevanceFile.Rows[grdRelevanceFile.CurrentCell.RowIndex].Cells["clRelfullname"].Value.ToString());
        }

        private void btninopen_Click(object sender, EventArgs e)
        {
            // A non-empty flag always takes this branch, so the workflow preview runs only when
            // flag is empty and TrendID is set. Any other combination does nothing.
            if (flag != "")
            {
                if (flag == "1")
                {
                    HGMainInterface MainForm = this.Parent.FindForm() as HGMainInterface;
                    MainForm.hgindex.pic_Preview.BackgroundImage = ResClass.GetResObj("tabcontrolSelectBackRound") as Image;
                    // Marks every tab in pan_top except the preview tab as unselected, so only the
                    // preview tab shows the selected background.
                    for (int i = 0; i < MainForm.hgindex.pan_top.Controls.Count; i++)
                    {
                        if (MainForm.hgindex.pan_top.Controls[i].Name != "pic_Preview")
                        {
                            MainForm.hgindex.pan_top.Controls[i].BackgroundImage = ResClass.GetResObj("tabcontrolBackRound") as Image;
                        }
                    }
                    // The preview gets the hidden full name and the numeric type from the
                    // clReltype column of the current row.
                    MainForm.hgindex.SrcAutoView(grdRelevanceFile.Rows[grdRelevanceFile.CurrentCell.RowIndex].Cells["clRelfullname"].Value.ToString(), int.Parse(grdRelevanceFile.Rows[grdRelevanceFile.CurrentCell.RowIndex].Cells["clReltype"].Value.ToString()));
                }
            }
            else
            {
                if (TrendID != "")
                {
                    HGMainInterface MainForm = this.Parent.FindForm() as HGMainInterface;
                    MainForm.Platform.WFindex.pic_FilePreview.Visible = true;
                    MainForm.Platform.WFindex.pic_FilePreview.BackgroundImage = ResClass.GetResObj("tabcontrolSelectBackRound") as Image;
                    for (int i = 0; i < MainForm.Platform.WFindex.pan_top.Controls.Count; i++)
                    {
                        if (MainForm.Platform.WFindex.pan_top.Controls[i].Name != "pic_FilePreview")
                        {
                            MainForm.Platform.WFindex.pan_top.Controls[i].BackgroundImage = ResClass.GetResObj("tabcontrolBackRound") as Image;
                        }
                    }
                    MainForm.Platform.WFindex.SrcAutoView(grdRelevanceFile.Rows[grdRelevanceFile.CurrentCell.RowIndex].Cells["clRelfullname"].Value.ToString(), int.Parse(grdRelevanceFile.Rows[grdRelevanceFile.CurrentCell.RowIndex].Cells["clReltype"].Value.ToString()));
                }
            }
        }

        /// <summary>
        /// Sends the same hidden full name and parsed type as preview to the session helper's
        /// external open.
        /// </summary>
        private void btnoutopen_Click(object sender, EventArgs e)
        {
            //外部打开关联文件
            se.OutOpen(grdRelevanceFile.Rows[grdRelevanceFile.CurrentCell.RowIndex].Cells["clRelfullname"].Value.ToString(), int.Parse(grdRelevanceFile.Rows[grdRelevanceFile.CurrentCell.RowIndex].Cells["clReltype"].Value.ToString()));
        }

        /// <summary>
        /// ShowDialog blocks, so the reload below runs only after the dialog closes, whatever
        /// result it returns.
        /// </summary>
        private void btnAddRelevance_Click(object sender, EventArgs e)
        {
            //添加关联文件
            FileRelevance fileRelevanceForm = new FileRelevance();
            fileRelevanceForm.fileid = fileid;
            fileRelevanceForm.filetype = filety;
            fileRelevanceForm.ShowDialog();
            SelectRelevanceFile();
        }

        private void btnDelRelevance_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show(this, "提示", "确认要删除？", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The row check runs only after the user confirms.
                if (grdRelevanceFile.CurrentCell.RowIndex == -1)
                {
                    return;
                }
                string relationtype = filety;
                int count = 0;
                // The source of the link is loaded from fileid as a file (kind 0) or a folder
                // (kind 1). Its entity id is passed along with the target's first_id and type
                // taken from the hidden columns of the current row.
                if (relationtype == "0")
                {
                    //关联的文件
                    HG_dms_fileEntity fileEntity = new HG_dms_fileEntity();
                    fileLogic.SelectCommandReader(fileEntity, int.Parse(fileid));
                    count = fileRelevance.DeleteFileInfo(fileEntity.file_id, 0, int.Parse(grdRelevanceFile.Rows[grdRelevanceFile.CurrentCell.RowIndex].Cells["clRelfirstid"].Value.ToString()), int.Parse(grdRelevanceFile.Rows[grdRelevanceFile.CurrentCell.RowIndex].Cells["clReltype"].Value.ToString()));
                }
                else
                {
                    //关联的文件夹
                    HG_dms_folderEntity folderEntity = new HG_dms_folderEntity();
                    folderLogic.SelectCommandReader(folderEntity, int.Parse(fileid));
                    count = fileRelevance.DeleteFileInfo(folderEntity.folder_id, 1, int.Parse(grdRelevanceFile.Rows[grdRelevanceFile.CurrentCell.RowIndex].Cells["clRelfirstid"].Value.ToString()), int.Parse(grdRelevanceFile.Rows[grdRelevanceFile.CurrentCell.RowIndex].Cells["clReltype"].Value.ToString()));
                }
                // DeleteFileInfo's return value decides the outcome. Zero shows the failure
                // message and keeps the grid as it is, and any other count reports success and
                // reloads.
                if (count == 0)
                {
                    MsgBox.Show(this, "提示", "删除关联失败");
                    return;
                }
                else
                {
                    MsgBox.Show(this, "提示", "删除关联成功");
                    SelectRelevanceFile();
                }
            }
        }

        private void btnRelevanceRefresh_Click(object sender, EventArgs e)
        {
            SelectRelevanceFile();
        }

        /// <summary>
        /// The row buttons are enabled on any cell click while rows exist. Add and Delete are
        /// enabled together when there is no workflow, or when Trend_status is not "1" and
        /// iffinished is true. Like SelectRelevanceFile, this check looks at TrendID first.
        /// </summary>
        private void grdRelevanceFile_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // With rows present, any click enables locate, open and preview. Add and Delete follow
            // the same TrendID-first precedence as the load.
            if (grdRelevanceFile.Rows.Count > 0)
            {
                btnLocation.Enabled = true;
                btnoutopen.Enabled = true;
                btninopen.Enabled = true;
                if (TrendID == "")
                {
                    btnAddRelevance.Enabled = true;
                    btnDelRelevance.Enabled = true;
                }
                else if (Trend_status == "1")
                {
                    btnAddRelevance.Enabled = false;
                    btnDelRelevance.Enabled = false;
                }
                else if (iffinished == true)
                {
                    btnAddRelevance.Enabled = true;
                    btnDelRelevance.Enabled = true;
                }
                else
                {
                    btnAddRelevance.Enabled = false;
                    btnDelRelevance.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Releases the designer container when disposing managed resources, then lets the base
        /// class finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid has nine read-only columns bound by DataPropertyName, and
        /// first_id, fullname and type stay hidden for the handlers to read. Every toolbar button
        /// except refresh starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle createTimeStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle modifyTimeStyle = new DataGridViewCellStyle();
            this.grdRelevanceFile = new DataGridView();
            this.clRelfirstid = new DataGridViewTextBoxColumn();
            this.clRelfullname = new DataGridViewTextBoxColumn();
            this.climageicon = new DataGridViewImageColumn();
            this.clRelname = new DataGridViewTextBoxColumn();
            this.clReldirverPath = new DataGridViewTextBoxColumn();
            this.clRelSize = new DataGridViewTextBoxColumn();
            this.clRelcreateTime = new DataGridViewTextBoxColumn();
            this.clRelmodifyTime = new DataGridViewTextBoxColumn();
            this.clReltype = new DataGridViewTextBoxColumn();
            this.Reltool = new ToolStrip();
            this.btnLocation = new ToolStripButton();
            this.btnoutopen = new ToolStripButton();
            this.btninopen = new ToolStripButton();
            this.btnAddRelevance = new ToolStripButton();
            this.btnDelRelevance = new ToolStripButton();
            this.btnRelevanceRefresh = new ToolStripButton();
            ((ISupportInitialize)(this.grdRelevanceFile)).BeginInit();
            this.Reltool.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdRelevanceFile
            // 
            this.grdRelevanceFile.AllowUserToAddRows = false;
            this.grdRelevanceFile.AllowUserToDeleteRows = false;
            this.grdRelevanceFile.AllowUserToResizeRows = false;
            this.grdRelevanceFile.BackgroundColor = SystemColors.Window;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.White;
            headerStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.grdRelevanceFile.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grdRelevanceFile.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdRelevanceFile.Columns.AddRange(new DataGridViewColumn[] {
            this.clRelfirstid,
            this.clRelfullname,
            this.climageicon,
            this.clRelname,
            this.clReldirverPath,
            this.clRelSize,
            this.clRelcreateTime,
            this.clRelmodifyTime,
            this.clReltype});
            this.grdRelevanceFile.Dock = DockStyle.Fill;
            this.grdRelevanceFile.GridColor = Color.WhiteSmoke;
            this.grdRelevanceFile.Location = new Point(0, 25);
            this.grdRelevanceFile.Name = "grdRelevanceFile";
            this.grdRelevanceFile.ReadOnly = true;
            this.grdRelevanceFile.RowHeadersVisible = false;
            this.grdRelevanceFile.RowTemplate.Height = 23;
            this.grdRelevanceFile.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdRelevanceFile.Size = new Size(574, 250);
            this.grdRelevanceFile.TabIndex = 12;
            this.grdRelevanceFile.CellClick += new DataGridViewCellEventHandler(this.grdRelevanceFile_CellClick);
            this.grdRelevanceFile.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.grdRelevanceFile_DataBindingComplete);
            // 
            // clRelfirstid
            // 
            this.clRelfirstid.DataPropertyName = "first_id";
            this.clRelfirstid.HeaderText = "first_id";
            this.clRelfirstid.Name = "clRelfirstid";
            this.clRelfirstid.ReadOnly = true;
            this.clRelfirstid.Visible = false;
            // 
            // clRelfullname
            // 
            this.clRelfullname.DataPropertyName = "fullname";
            this.clRelfullname.HeaderText = "fullname";
            this.clRelfullname.Name = "clRelfullname";
            this.clRelfullname.ReadOnly = true;
            this.clRelfullname.Visible = false;
            // 
            // climageicon
            // 
            this.climageicon.DataPropertyName = "imageicon";
            this.climageicon.HeaderText = "";
            this.climageicon.Name = "climageicon";
            this.climageicon.ReadOnly = true;
            this.climageicon.Resizable = DataGridViewTriState.True;
            this.climageicon.SortMode = DataGridViewColumnSortMode.Automatic;
            this.climageicon.Width = 30;
            // 
            // clRelname
            // 
            this.clRelname.DataPropertyName = "name";
            this.clRelname.HeaderText = "文件名";
            this.clRelname.Name = "clRelname";
            this.clRelname.ReadOnly = true;
            this.clRelname.Width = 150;
            // 
            // clReldirverPath
            // 
            this.clReldirverPath.DataPropertyName = "dirverPath";
            this.clReldirverPath.HeaderText = "路径";
            this.clReldirverPath.Name = "clReldirverPath";
            this.clReldirverPath.ReadOnly = true;
            this.clReldirverPath.Width = 300;
            // 
            // clRelSize
            // 
            this.clRelSize.DataPropertyName = "Size";
            this.clRelSize.HeaderText = "大小";
            this.clRelSize.Name = "clRelSize";
            this.clRelSize.ReadOnly = true;
            // 
            // clRelcreateTime
            // 
            this.clRelcreateTime.DataPropertyName = "createTime";
            createTimeStyle.Format = "g";
            createTimeStyle.NullValue = null;
            this.clRelcreateTime.DefaultCellStyle = createTimeStyle;
            this.clRelcreateTime.HeaderText = "创建时间";
            this.clRelcreateTime.Name = "clRelcreateTime";
            this.clRelcreateTime.ReadOnly = true;
            this.clRelcreateTime.Width = 130;
            // 
            // clRelmodifyTime
            // 
            this.clRelmodifyTime.DataPropertyName = "modifyTime";
            modifyTimeStyle.Format = "g";
            modifyTimeStyle.NullValue = null;
            this.clRelmodifyTime.DefaultCellStyle = modifyTimeStyle;
            this.clRelmodifyTime.HeaderText = "修改时间";
            this.clRelmodifyTime.Name = "clRelmodifyTime";
            this.clRelmodifyTime.ReadOnly = true;
            this.clRelmodifyTime.Width = 130;
            // 
            // clReltype
            // 
            this.clReltype.DataPropertyName = "type";
            this.clReltype.HeaderText = "类型";
            this.clReltype.Name = "clReltype";
            this.clReltype.ReadOnly = true;
            this.clReltype.Visible = false;
            // 
            // Reltool
            // 
            this.Reltool.BackColor = Color.Transparent;
            this.Reltool.GripStyle = ToolStripGripStyle.Hidden;
            this.Reltool.Items.AddRange(new ToolStripItem[] {
            this.btnLocation,
            this.btnoutopen,
            this.btninopen,
            this.btnAddRelevance,
            this.btnDelRelevance,
            this.btnRelevanceRefresh});
            this.Reltool.Location = new Point(0, 0);
            this.Reltool.Name = "Reltool";
            this.Reltool.RenderMode = ToolStripRenderMode.System;
            this.Reltool.Size = new Size(574, 25);
            this.Reltool.TabIndex = 11;
            this.Reltool.Text = "toolStrip1";
            // 
            // btnLocation
            // 
            this.btnLocation.Enabled = false;
            this.btnLocation.Image = global::BrameTo.Properties.Resources.application_get;
            this.btnLocation.ImageTransparentColor = Color.Magenta;
            this.btnLocation.Name = "btnLocation";
            this.btnLocation.Size = new Size(49, 22);
            this.btnLocation.Text = "定位";
            this.btnLocation.Click += new EventHandler(this.btnLocation_Click);
            // 
            // btnoutopen
            // 
            this.btnoutopen.Enabled = false;
            this.btnoutopen.Image = global::BrameTo.Properties.Resources.application_get;
            this.btnoutopen.ImageTransparentColor = Color.Magenta;
            this.btnoutopen.Name = "btnoutopen";
            this.btnoutopen.Size = new Size(49, 22);
            this.btnoutopen.Text = "打开";
            this.btnoutopen.Click += new EventHandler(this.btnoutopen_Click);
            // 
            // btninopen
            // 
            this.btninopen.Enabled = false;
            this.btninopen.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.btninopen.ImageTransparentColor = Color.Magenta;
            this.btninopen.Name = "btninopen";
            this.btninopen.Size = new Size(49, 22);
            this.btninopen.Text = "预览";
            this.btninopen.Click += new EventHandler(this.btninopen_Click);
            // 
            // btnAddRelevance
            // 
            this.btnAddRelevance.Enabled = false;
            this.btnAddRelevance.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.btnAddRelevance.ImageTransparentColor = Color.Magenta;
            this.btnAddRelevance.Name = "btnAddRelevance";
            this.btnAddRelevance.Size = new Size(73, 22);
            this.btnAddRelevance.Text = "添加关联";
            this.btnAddRelevance.Click += new EventHandler(this.btnAddRelevance_Click);
            // 
            // btnDelRelevance
            // 
            this.btnDelRelevance.Enabled = false;
            this.btnDelRelevance.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.btnDelRelevance.ImageTransparentColor = Color.Magenta;
            this.btnDelRelevance.Name = "btnDelRelevance";
            this.btnDelRelevance.Size = new Size(73, 22);
            this.btnDelRelevance.Text = "删除关联";
            this.btnDelRelevance.Click += new EventHandler(this.btnDelRelevance_Click);
            // 
            // btnRelevanceRefresh
            // 
            this.btnRelevanceRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.btnRelevanceRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRelevanceRefresh.Name = "btnRelevanceRefresh";
            this.btnRelevanceRefresh.Size = new Size(49, 22);
            this.btnRelevanceRefresh.Text = "刷新";
            this.btnRelevanceRefresh.Click += new EventHandler(this.btnRelevanceRefresh_Click);
            // 
            // Relation
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.WhiteSmoke;
            this.Controls.Add(this.grdRelevanceFile);
            this.Controls.Add(this.Reltool);
            this.Name = "Relation";
            this.Size = new Size(574, 275);
            this.Load += new EventHandler(this.Relation_Load);
            ((ISupportInitialize)(this.grdRelevanceFile)).EndInit();
            this.Reltool.ResumeLayout(false);
            this.Reltool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
