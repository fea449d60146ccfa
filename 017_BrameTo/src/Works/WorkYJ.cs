/*
 * A WinForms control for reviewing one task, identified by Pid, which must be set before the
 * control loads. On load it fills read-only fields and the flow-history grid from the task row,
 * then builds the attached-file grid from the files already linked to the task. SessionUser.List
 * is shared state: it holds the file ids shown in the grid and is what the FileRelevance dialog
 * sees and changes. Confirming updates the task, appends a review entry to its flow history, links
 * any newly added files, and then closes. Closing removes this control from the host form's panels
 * and refreshes the host's tabs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.DiskOperation;
using BrameTo.Project;
using System.ComponentModel;
using System.Collections.Generic;
using SQLServer.Session;

namespace BrameTo.Works
{
    public class WorkYJ : UserControl
    {
        /// <summary>
        /// Used only by outopen_Click to open the selected file outside the program.
        /// </summary>
        PubMethod se = new PubMethod();
        /// <summary>
        /// Set by ListBtn_MouseDown; the hover handlers use their own local of the same name
        /// instead.
        /// </summary>
        PictureBox p;
        /// <summary>
        /// Name of the tab picture box drawn as selected. The hover and click handlers compare it
        /// with the sender's Name, and its starting value matches pic_flow, which Load1 paints as
        /// selected.
        /// </summary>
        public string SelectList = "pic_flow";//当前选中
        public string Pid;
        private HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        SQLServerDAL.DiskOperation.DiskDatatable disktada = new DiskDatatable();
        /// <summary>
        /// Backs grdFile. Its columns come from a Selectfileinfo result plus the imageicon column.
        /// btdelete_Click indexes it by grid row index, so grid rows and table rows must stay in
        /// the same order.
        /// </summary>
        DataTable dt = new DataTable();//主体
        HG_PJ_ProjectLogic PJLogic = new HG_PJ_ProjectLogic();
        HG_PJ_WorksLogic WorksLogic = new HG_PJ_WorksLogic();
        HG_PJ_WorksEntity WorksEntity = new HG_PJ_WorksEntity();
        HG_PJ_FileLogic FileLogic = new HG_PJ_FileLogic();
        HG_PJ_FileEntity FileEntity = new HG_PJ_FileEntity();
        HG_PJ_TypeLogic TypeLogic = new HG_PJ_TypeLogic();
        string type;
        HG_PJ_flowLogic flowLogic = new HG_PJ_flowLogic();
        HG_PJ_flowEntity flowEntity = new HG_PJ_flowEntity();
        int PJid;
        /// <summary>
        /// A second flow-logic instance, used by btOK_Click; Load1 reads the history through
        /// flowLogic.
        /// </summary>
        HG_PJ_flowLogic lowLogic = new HG_PJ_flowLogic();

        /// <summary>
        /// Container for designer components; Dispose releases it when set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip Headtool;
        private System.Windows.Forms.ToolStripButton btOK;
        private System.Windows.Forms.ToolStripButton btClose;
        private BasicPanel basicPanel1;
        private System.Windows.Forms.Label label6;
        private BasicTextBox yanshou;
        private BasicTextBox worksload;
        private System.Windows.Forms.Label label11;
        private BasicTextBox P_about;
        private System.Windows.Forms.Label label10;
        private BasicTextBox Prece;
        private System.Windows.Forms.Label label5;
        private BasicTextBox Projectname;
        private System.Windows.Forms.Label label4;
        private BasicTextBox JName;
        private System.Windows.Forms.Label label3;
        private BasicTextBox XName;
        private System.Windows.Forms.Label label2;
        private BasicTextBox WorksName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private BasicPanel basicPanel2;
        private BasicPanel basicPanel3;
        private System.Windows.Forms.DataGridView grdFile;
        private System.Windows.Forms.DataGridViewImageColumn climage;
        private System.Windows.Forms.DataGridViewTextBoxColumn clfileid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clfilepath;
        private System.Windows.Forms.DataGridViewTextBoxColumn clty;
        private System.Windows.Forms.DataGridViewTextBoxColumn clfilename;
        private System.Windows.Forms.DataGridViewTextBoxColumn clfiledirverPath;
        private System.Windows.Forms.ToolStrip Filetool;
        private System.Windows.Forms.ToolStripLabel title;
        private System.Windows.Forms.ToolStripButton btsearchf;
        private System.Windows.Forms.ToolStripButton btdelete;
        private System.Windows.Forms.ToolStripButton btLocation;
        private System.Windows.Forms.ToolStripButton outopen;
        private System.Windows.Forms.ToolStripButton inopen;
        private BasicPanel pan_top;
        private BasicPictureBox pic_file;
        private BasicPictureBox pic_flow;
        private System.Windows.Forms.Label label9;
        private BasicTextBox P_MS;
        private System.Windows.Forms.DataGridView Grd_flow;
        private System.Windows.Forms.DataGridViewTextBoxColumn clflowID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;

        public WorkYJ()
        {
            InitializeComponent();
        }
        //Load
        private void feedback_Load(object sender, EventArgs e)
        {
            // Load1 runs outside any try block, so an exception there stops the file grid from
            // being built.
            Load1();
            dtbind();//显示图纸
        }
        private void dtbind()
        {
            // Empties the shared id list, then refills it with this task's linked file ids so the
            // selection dialog starts from them.
            SessionUser.List.Clear();
            try
            {
                grdFile.AutoGenerateColumns = false;
                // The rows this returns are cleared a few lines below, so only its column layout
                // is kept for dt.
                dt = fileLogic.Selectfileinfo(2);//选取图纸
                // Typed as Icon so climage, bound to "imageicon", can draw it. It is appended
                // last, after the lookup's own columns.
                DataColumn icondetailicon = new DataColumn("imageicon", typeof(System.Drawing.Icon));
                dt.Columns.Add(icondetailicon);
                dt.Rows.Clear();
                DataTable dtfane = FileLogic.GetWorkFile(Pid);
                for (int i = 0; i < dtfane.Rows.Count; i++)
                {
                    SessionUser.List.Add(dtfane.Rows[i]["file_id"].ToString());
                    // A non-numeric file_id throws here, and the empty catch then skips the
                    // binding and the button reset below.
                    int fileid = int.Parse(dtfane.Rows[i]["file_id"].ToString());
                    DataTable dtt = new DataTable();//主体
                    // Only the first row of each lookup is used, and an id with no row is left out
                    // of the grid.
                    dtt = fileLogic.Selectfileinfo(fileid);
                    icondetailicon = new DataColumn("imageicon", typeof(System.Drawing.Icon));
                    dtt.Columns.Add(icondetailicon);
                    if (dtt.Rows.Count > 0)
                    {
                        DataRow row = dtt.Rows[0];

                        Icon PINIMAGE = null;
                        // An icon is taken only when the path exists as a file or directory;
                        // otherwise the cell holds null.
                        if ((System.IO.File.Exists(row["file_path"].ToString())) || (System.IO.Directory.Exists(row["file_path"].ToString())))//判断文件在文件系统中是否存在
                        {
                            PINIMAGE = disktada.SetIcon(grdFile, row["file_path"].ToString());
                        }
                        row["imageicon"] = PINIMAGE;

                        // A DataRow can't belong to two tables, so its values are copied. This
                        // relies on each per-file table having the same column order as dt.
                        dt.Rows.Add(row.ItemArray);
                    }
                }

                grdFile.DataSource = dt;
               
                if (grdFile.Rows.Count > 0)
                {
                    // Clears the default first-row selection to match the toolbar buttons disabled
                    // below; grdFile_CellClick enables them again.
                    grdFile.Rows[0].Selected = false;
                }

                btLocation.Enabled = false;
                outopen.Enabled = false;
                inopen.Enabled = false;
            }
            catch { }
        }
        //赋值
        private void Load1()
        {
            // Rows[0] throws if Pid matches no task, and nothing here catches it.
            DataTable dt = WorksLogic.GetWorkByID(Pid);
            WorksName.Texts = dt.Rows[0]["WorksName"].ToString();
            worksload.Texts = dt.Rows[0]["works_Load"].ToString();
            XName.Texts = dt.Rows[0]["ProjectName"].ToString();
            JName.Texts = dt.Rows[0]["ProjectName1"].ToString();
            // Maps priority codes "0", "1" and "2" to the three labels; any other value leaves
            // Prece as it was.
            if (dt.Rows[0]["Project_prece"].ToString() == "0")
                Prece.Texts = "紧急重要";
            if (dt.Rows[0]["Project_prece"].ToString() == "1")
                Prece.Texts = "重要";
            if (dt.Rows[0]["Project_prece"].ToString() == "2")
                Prece.Texts = "普通";
            // Needs a second lookup by ProjectTypeID, and throws if that type has no row.
            Projectname.Texts = TypeLogic.SelectTypeByID(dt.Rows[0]["ProjectTypeID"].ToString()).Rows[0]["Type_name"].ToString();//类型名称
            P_MS.Texts = dt.Rows[0]["Works_about"].ToString();
            yanshou.Texts = dt.Rows[0]["Works_finish"].ToString();
            // NumericUpDown rejects values outside Minimum..Maximum (0–100 by default) with
            // ArgumentOutOfRangeException, so a stored 120 would throw here.
            numericUpDown1.Value = int.Parse(dt.Rows[0]["Works_Done"].ToString());
            DataTable dt2 = new DataTable();
            dt2 = flowLogic.Getflow(Pid);
            Grd_flow.AutoGenerateColumns = false;
            Grd_flow.DataSource = dt2;
            // Shows the history tab as selected, matching the starting value of SelectList.
            pic_flow.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
        }
        //选择文件
        private void btsearchf_Click(object sender, EventArgs e)
        {
            // Empties the grid first, then rebuilds it from whatever ids SessionUser.List holds
            // once the modal FileRelevance dialog returns.
            dt.Rows.Clear();
            FileRelevance frm = new FileRelevance();
            frm.ShowDialog();
            try
            {
                if (SessionUser.List.Count > 0)
                {
                    for (int i = 0; i < SessionUser.List.Count; i++)
                    {
                        // The ids are stored as strings and parsed here; a non-numeric entry
                        // throws into the empty catch.
                        int id2 = int.Parse(SessionUser.List[i].ToString());
                        DataTable dtt = new DataTable();//主体
                        dtt = fileLogic.Selectfileinfo(id2);
                        DataColumn icondetailicon = new DataColumn("imageicon", typeof(System.Drawing.Icon));
                        dtt.Columns.Add(icondetailicon);
                        if (dtt.Rows.Count > 0)
                        {
                            DataRow row = dtt.Rows[0];

                            Icon PINIMAGE = null;
                            if ((System.IO.File.Exists(row["file_path"].ToString())) || (System.IO.Directory.Exists(row["file_path"].ToString())))//判断文件在文件系统中是否存在
                            {
                                PINIMAGE = disktada.SetIcon(grdFile, row["file_path"].ToString());
                            }
                            row["imageicon"] = PINIMAGE;
                            dt.Rows.Add(row.ItemArray);
                        }
                    }

                }

                grdFile.DataSource = dt;
            }
            catch (Exception) { }


        }
        //通过
        private void btOK_Click(object sender, EventArgs e)
        {

            // Loads the full task into WorksEntity so the update keeps its other fields; its
            // ProjectID is used again for the file links.
            WorksLogic.SelectCommandReader(WorksEntity, Pid);//任务实体加载

            // The review text goes both to the task here and to the flow entry's flow_about below.
            WorksEntity.Works_allcated = P_about.Texts;

            WorksEntity.Works_actoverTime = System.DateTime.Now;
            WorksEntity.Works_state = 2;
            WorksLogic.UpdateCommand(WorksEntity);//任务结束时间
            flowEntity.WorksID = int.Parse(Pid);

            // Counts the existing entries before inserting, so the new one gets count + 1; with 3
            // entries it gets level 4.
            flowEntity.flowLevel = lowLogic.Getflow(Pid).Rows.Count + 1;
            flowEntity.flow_type = "审核意见";
            flowEntity.flow_Level = "任务进行阶段";
            // The operator is the logged-in session user's real name.
            flowEntity.flow_name = SQLServer.Session.Session.GetUserValue.user_realName;
            flowEntity.flow_about = P_about.Texts;

            flowEntity.flow_start = System.DateTime.Now;
            // numericUpDown1 is disabled in the designer, so this is the completion value Load1
            // read from the task.
            flowEntity.flow_done = numericUpDown1.Value.ToString();
            flowEntity.flow_end = System.DateTime.Now;
            lowLogic.InsertCommand(flowEntity);
            // One link row is inserted per grid row not yet linked to this task. FileEntity is reused, and every field it
            // sends is reassigned on each pass. ProjectID comes from the task loaded above.
            DataTable dtlinked = FileLogic.GetWorkFile(Pid);
            for (int i = 0; i < grdFile.Rows.Count; i++)
            {
                // A null cell value would throw here; the id is compared as text with the linked
                // rows.
                string fid = grdFile.Rows[i].Cells["clfileid"].Value.ToString();
                bool linked = false;
                foreach (DataRow lr in dtlinked.Rows)
                {
                    if (lr["file_id"].ToString() == fid) { linked = true; break; }
                }
                if (linked) continue;
                FileEntity.ProjectID = WorksEntity.ProjectID;//项目ID
                FileEntity.WorkdsID = int.Parse(Pid);
                FileEntity.file_id = int.Parse(grdFile.Rows[i].Cells["clfileid"].Value.ToString());
                FileEntity.file_type = 0;//类型
                FileLogic.InsertCommand(FileEntity);
            }
            MsgBox.Show("回复成功");
            // Closes through the same path as the close button; that handler ignores its sender
            // and args, so nulls are fine.
            btClose_Click(null, null);


        }
        //关闭
        private void btClose_Click(object sender, EventArgs e)
        {
            // Clears the shared list so the next control using it starts empty.
            SessionUser.List.Clear();
            // Every step of the close reaches the host through Parent.FindForm() as HGMainInterface. The
            // control must still be parented inside a MainForm when this runs.
            for (int i = 0; i < (this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_top.Controls.Count; i++)
            {
                // Matches the host tab by this control's Name and removes only the first match.
                if ((this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_top.Controls[i].Name == this.Name)
                {
                    (this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_top.Controls.Remove((this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_top.Controls[i]);
                    break;
                }
            }
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.SelectList = "pic_tabdone";
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.pic_tabdone.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.pic_tabOrganized.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.pic_tabPending.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.treeBPMRefresh();

            // Brings the host's "Version" content to the front before this control removes itself,
            // so that panel is not left empty.
            for (int i = 0; i < (this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_main.Controls.Count; i++)
            {
                if ((this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_main.Controls[i].Name == "Version")
                {
                    (this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_main.Controls[i].BringToFront();
                    break;
                }
            }
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.pan_main.Controls.Remove(this);
        }
        //管理图档
        private void btsearchf_Click_1(object sender, EventArgs e)
        {
            // The handler wired to btsearchf. It runs the same rebuild as btsearchf_Click: it
            // clears dt, shows the dialog, and reloads rows and icons from SessionUser.List.
            dt.Rows.Clear();
            FileRelevance frm = new FileRelevance();
            frm.ShowDialog();
            try
            {
                if (SessionUser.List.Count > 0)
                {
                    for (int i = 0; i < SessionUser.List.Count; i++)
                    {
                        int id2 = int.Parse(SessionUser.List[i].ToString());
                        DataTable dtt = new DataTable();//主体
                        dtt = fileLogic.Selectfileinfo(id2);
                        DataColumn icondetailicon = new DataColumn("imageicon", typeof(System.Drawing.Icon));
                        dtt.Columns.Add(icondetailicon);
                        if (dtt.Rows.Count > 0)
                        {
                            DataRow row = dtt.Rows[0];

                            Icon PINIMAGE = null;
                            if ((System.IO.File.Exists(row["file_path"].ToString())) || (System.IO.Directory.Exists(row["file_path"].ToString())))//判断文件在文件系统中是否存在
                            {
                                PINIMAGE = disktada.SetIcon(grdFile, row["file_path"].ToString());
                            }
                            row["imageicon"] = PINIMAGE;
                            dt.Rows.Add(row.ItemArray);
                        }
                    }

                }

                grdFile.DataSource = dt;
            }
            catch (Exception) { }
        }
        //鼠标悬浮
        public void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            // Hover art is used only on an unselected tab, so the selected one keeps its look.
            if (SelectList != p.Name)
            {
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }
        //鼠标离开
        public void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            // On leave, a tab goes back to selected or plain art depending on whether it is the
            // selected one.
            if (this.SelectList.Equals(p.Name))
            {
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }
        //鼠标按下
        public void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the clicked tab, repaints every control in pan_top, and then shows the
            // matching content.
            this.p = (PictureBox)sender;
            SelectList = p.Name;
            for (int i = 0; i < pan_top.Controls.Count; i++)
            {
                if (pan_top.Controls[i] == p)
                {
                    pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");

                }
                else
                {
                    pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");

                }
            }
            // Grd_flow and basicPanel3 both dock-fill basicPanel2, so z-order decides which one is
            // visible.
            if (SelectList == "pic_flow")
            {
                Grd_flow.BringToFront();
            }
            else if (SelectList == "pic_file")
            {
                basicPanel3.BringToFront();
            }
        }
        //文件选择
        private void grdFile_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell click enables the file actions; they act on grdFile.CurrentCell's row.
            btLocation.Enabled = true;
            outopen.Enabled = true;
            inopen.Enabled = true;
        }
        //定位
        private void btLocation_Click(object sender, EventArgs e)
        {
            (this.Parent.FindForm() as HGMainInterface).SelectModel = "bpm";
            (this.Parent.FindForm() as HGMainInterface).pic_bpmimg.BackgroundImage = (Image)ResClass.GetResObj("MainPanel_MainImage_paddingDraw");
            (this.Parent.FindForm() as HGMainInterface).pic_docimg.BackgroundImage = null;
            (this.Parent.FindForm() as HGMainInterface).main.BringToFront();
            (this.Parent.FindForm() as HGMainInterface).hgindex.TreeLocation(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clfilepath"].Value.ToString());
        }
        //弹出打开
        private void outopen_Click(object sender, EventArgs e)
        {
            // Passes the hidden path and "ty" columns of the current row; a missing current cell
            // or a non-numeric ty throws.
            se.OutOpen(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clfilepath"].Value.ToString(), int.Parse(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clty"].Value.ToString()));
        }
        //内部预览
        private void inopen_Click(object sender, EventArgs e)
        {
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.pic_FilePreview.Visible = true;
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.pic_FilePreview.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            // Resets the art of every host tab except the preview tab, which was just made visible
            // and drawn as selected above.
            for (int i = 0; i < (this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_top.Controls.Count; i++)
            {
                if ((this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_top.Controls[i].Name != "pic_FilePreview")
                {
                    (this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                }
            }
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.SrcAutoView(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clfilepath"].Value.ToString(), int.Parse(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clty"].Value.ToString()));
        }
        /// <summary>
        /// Removes the selected rows from dt, then rewrites SessionUser.List from the rows that
        /// remain, so the dialog works from the grid's current contents.
        /// </summary>
        private void btdelete_Click(object sender, EventArgs e)
        {
            if (grdFile.SelectedRows.Count > 0)
            {
                foreach(DataGridViewRow row in grdFile.SelectedRows)
                {
                    dt.Rows.Remove(dt.Rows[row.Index]);
                }
                grdFile.DataSource = dt;
            }
            SessionUser.List.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                SessionUser.List.Add(dt.Rows[i]["file_id"].ToString());
            }
        }

        /// <summary>
        /// Standard designer disposal: releases components when disposing, then defers to the base
        /// control.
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
        /// Builds the layout and wires the events. Load goes to feedback_Load, btsearchf to
        /// btsearchf_Click_1, and both tab picture boxes to the hover and click handlers.
        /// numericUpDown1 and the project fields start disabled, and the three file actions start
        /// disabled until a cell is clicked.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkYJ));
            this.Headtool = new System.Windows.Forms.ToolStrip();
            this.btOK = new System.Windows.Forms.ToolStripButton();
            this.btClose = new System.Windows.Forms.ToolStripButton();
            this.basicPanel2 = new BasicPanel();
            this.Grd_flow = new System.Windows.Forms.DataGridView();
            this.clflowID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.basicPanel3 = new BasicPanel();
            this.grdFile = new System.Windows.Forms.DataGridView();
            this.climage = new System.Windows.Forms.DataGridViewImageColumn();
            this.clfileid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clfilepath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clfilename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clfiledirverPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filetool = new System.Windows.Forms.ToolStrip();
            this.title = new System.Windows.Forms.ToolStripLabel();
            this.btsearchf = new System.Windows.Forms.ToolStripButton();
            this.btdelete = new System.Windows.Forms.ToolStripButton();
            this.btLocation = new System.Windows.Forms.ToolStripButton();
            this.outopen = new System.Windows.Forms.ToolStripButton();
            this.inopen = new System.Windows.Forms.ToolStripButton();
            this.pan_top = new BasicPanel();
            this.pic_file = new BasicPictureBox();
            this.pic_flow = new BasicPictureBox();
            this.basicPanel1 = new BasicPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.P_MS = new BasicTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.yanshou = new BasicTextBox();
            this.worksload = new BasicTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.P_about = new BasicTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Prece = new BasicTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Projectname = new BasicTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.JName = new BasicTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.XName = new BasicTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.WorksName = new BasicTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Headtool.SuspendLayout();
            this.basicPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grd_flow)).BeginInit();
            this.basicPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFile)).BeginInit();
            this.Filetool.SuspendLayout();
            this.pan_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_file)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_flow)).BeginInit();
            this.basicPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // Headtool
            // 
            this.Headtool.BackColor = System.Drawing.Color.Transparent;
            this.Headtool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Headtool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btOK,
            this.btClose});
            this.Headtool.Location = new System.Drawing.Point(0, 0);
            this.Headtool.Name = "Headtool";
            this.Headtool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.Headtool.Size = new System.Drawing.Size(789, 25);
            this.Headtool.TabIndex = 52;
            this.Headtool.Text = "toolStrip1";
            // 
            // btOK
            // 
            this.btOK.Image = global::BrameTo.Properties.Resources.accept;
            this.btOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(52, 22);
            this.btOK.Text = "确定";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btClose
            // 
            this.btClose.Image = global::BrameTo.Properties.Resources.delete;
            this.btClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(52, 22);
            this.btClose.Text = "关闭";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // basicPanel2
            // 
            this.basicPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.basicPanel2.Controls.Add(this.Grd_flow);
            this.basicPanel2.Controls.Add(this.basicPanel3);
            this.basicPanel2.Controls.Add(this.pan_top);
            this.basicPanel2.Location = new System.Drawing.Point(3, 392);
            this.basicPanel2.Name = "basicPanel2";
            this.basicPanel2.Size = new System.Drawing.Size(786, 179);
            this.basicPanel2.TabIndex = 123;
            // 
            // Grd_flow
            // 
            this.Grd_flow.AllowUserToAddRows = false;
            this.Grd_flow.AllowUserToDeleteRows = false;
            this.Grd_flow.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Grd_flow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grd_flow.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clflowID,
            this.Column6,
            this.Column8,
            this.Column9,
            this.Column1,
            this.Column7,
            this.Column11,
            this.Column12});
            this.Grd_flow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grd_flow.GridColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Grd_flow.Location = new System.Drawing.Point(0, 26);
            this.Grd_flow.Name = "Grd_flow";
            this.Grd_flow.ReadOnly = true;
            this.Grd_flow.RowTemplate.Height = 23;
            this.Grd_flow.Size = new System.Drawing.Size(786, 153);
            this.Grd_flow.TabIndex = 86;
            // 
            // clflowID
            // 
            this.clflowID.DataPropertyName = "flowID";
            this.clflowID.HeaderText = "Column6";
            this.clflowID.Name = "clflowID";
            this.clflowID.ReadOnly = true;
            this.clflowID.Visible = false;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "WorksName";
            this.Column6.HeaderText = "任务名称";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 250;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "flow_Level";
            this.Column8.HeaderText = "任务阶段";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "flow_name";
            this.Column9.HeaderText = "操作人";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 70;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "flow_type";
            this.Column1.HeaderText = "内容类别";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "flow_about";
            this.Column7.HeaderText = "任务内容";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 250;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "flow_start";
            this.Column11.HeaderText = "开始时间";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Visible = false;
            this.Column11.Width = 140;
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "flow_end";
            this.Column12.HeaderText = "完成时间";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Width = 140;
            // 
            // basicPanel3
            // 
            this.basicPanel3.Controls.Add(this.grdFile);
            this.basicPanel3.Controls.Add(this.Filetool);
            this.basicPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basicPanel3.Location = new System.Drawing.Point(0, 26);
            this.basicPanel3.Name = "basicPanel3";
            this.basicPanel3.Size = new System.Drawing.Size(786, 153);
            this.basicPanel3.TabIndex = 85;
            // 
            // grdFile
            // 
            this.grdFile.AllowUserToAddRows = false;
            this.grdFile.AllowUserToDeleteRows = false;
            this.grdFile.AllowUserToResizeRows = false;
            this.grdFile.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdFile.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdFile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdFile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.climage,
            this.clfileid,
            this.clfilepath,
            this.clty,
            this.clfilename,
            this.clfiledirverPath});
            this.grdFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFile.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdFile.Location = new System.Drawing.Point(0, 25);
            this.grdFile.Name = "grdFile";
            this.grdFile.ReadOnly = true;
            this.grdFile.RowHeadersVisible = false;
            this.grdFile.RowTemplate.Height = 23;
            this.grdFile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdFile.Size = new System.Drawing.Size(786, 128);
            this.grdFile.TabIndex = 54;
            this.grdFile.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdFile_CellClick);
            // 
            // climage
            // 
            this.climage.DataPropertyName = "imageicon";
            this.climage.HeaderText = "";
            this.climage.MinimumWidth = 20;
            this.climage.Name = "climage";
            this.climage.ReadOnly = true;
            this.climage.Width = 20;
            // 
            // clfileid
            // 
            this.clfileid.DataPropertyName = "file_id";
            this.clfileid.HeaderText = "file_id";
            this.clfileid.Name = "clfileid";
            this.clfileid.ReadOnly = true;
            this.clfileid.Visible = false;
            // 
            // clfilepath
            // 
            this.clfilepath.DataPropertyName = "file_path";
            this.clfilepath.HeaderText = "file_path";
            this.clfilepath.Name = "clfilepath";
            this.clfilepath.ReadOnly = true;
            this.clfilepath.Visible = false;
            // 
            // clty
            // 
            this.clty.DataPropertyName = "ty";
            this.clty.HeaderText = "ty";
            this.clty.Name = "clty";
            this.clty.ReadOnly = true;
            this.clty.Visible = false;
            // 
            // clfilename
            // 
            this.clfilename.DataPropertyName = "file_name";
            this.clfilename.HeaderText = "文件名称";
            this.clfilename.Name = "clfilename";
            this.clfilename.ReadOnly = true;
            this.clfilename.Width = 420;
            // 
            // clfiledirverPath
            // 
            this.clfiledirverPath.DataPropertyName = "file_dirverPath";
            this.clfiledirverPath.HeaderText = "文件路径";
            this.clfiledirverPath.Name = "clfiledirverPath";
            this.clfiledirverPath.ReadOnly = true;
            this.clfiledirverPath.Width = 366;
            // 
            // Filetool
            // 
            this.Filetool.BackColor = System.Drawing.Color.Transparent;
            this.Filetool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Filetool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.title,
            this.btsearchf,
            this.btdelete,
            this.btLocation,
            this.outopen,
            this.inopen});
            this.Filetool.Location = new System.Drawing.Point(0, 0);
            this.Filetool.Name = "Filetool";
            this.Filetool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.Filetool.Size = new System.Drawing.Size(786, 25);
            this.Filetool.TabIndex = 53;
            this.Filetool.Text = "toolStrip1";
            // 
            // title
            // 
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(59, 22);
            this.title.Text = "添加附件:";
            // 
            // btsearchf
            // 
            this.btsearchf.Image = global::BrameTo.Properties.Resources.accept;
            this.btsearchf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btsearchf.Name = "btsearchf";
            this.btsearchf.Size = new System.Drawing.Size(76, 22);
            this.btsearchf.Text = "选取文件";
            this.btsearchf.Click += new System.EventHandler(this.btsearchf_Click_1);
            // 
            // btdelete
            // 
            this.btdelete.Image = global::BrameTo.Properties.Resources.delete;
            this.btdelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btdelete.Name = "btdelete";
            this.btdelete.Size = new System.Drawing.Size(52, 22);
            this.btdelete.Text = "删除";
            this.btdelete.Click += new System.EventHandler(this.btdelete_Click);
            // 
            // btLocation
            // 
            this.btLocation.Enabled = false;
            this.btLocation.Image = global::BrameTo.Properties.Resources.application_get;
            this.btLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btLocation.Name = "btLocation";
            this.btLocation.Size = new System.Drawing.Size(52, 22);
            this.btLocation.Text = "定位";
            this.btLocation.Click += new System.EventHandler(this.btLocation_Click);
            // 
            // outopen
            // 
            this.outopen.Enabled = false;
            this.outopen.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.outopen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.outopen.Name = "outopen";
            this.outopen.Size = new System.Drawing.Size(52, 22);
            this.outopen.Text = "打开";
            this.outopen.Click += new System.EventHandler(this.outopen_Click);
            // 
            // inopen
            // 
            this.inopen.Enabled = false;
            this.inopen.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.inopen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.inopen.Name = "inopen";
            this.inopen.Size = new System.Drawing.Size(52, 22);
            this.inopen.Text = "预览";
            this.inopen.Click += new System.EventHandler(this.inopen_Click);
            // 
            // pan_top
            // 
            this.pan_top.Controls.Add(this.pic_file);
            this.pan_top.Controls.Add(this.pic_flow);
            this.pan_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_top.Location = new System.Drawing.Point(0, 0);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(786, 26);
            this.pan_top.TabIndex = 84;
            // 
            // pic_file
            // 
            this.pic_file.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_file.BackgroundImage")));
            this.pic_file.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_file.IfClick = false;
            this.pic_file.Location = new System.Drawing.Point(86, 0);
            this.pic_file.Name = "pic_file";
            this.pic_file.Size = new System.Drawing.Size(86, 26);
            this.pic_file.TabIndex = 10;
            this.pic_file.TabStop = false;
            this.pic_file.Texts = "关联图档";
            this.pic_file.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_file.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_file.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_flow
            // 
            this.pic_flow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_flow.BackgroundImage")));
            this.pic_flow.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_flow.IfClick = false;
            this.pic_flow.Location = new System.Drawing.Point(0, 0);
            this.pic_flow.Name = "pic_flow";
            this.pic_flow.Size = new System.Drawing.Size(86, 26);
            this.pic_flow.TabIndex = 9;
            this.pic_flow.TabStop = false;
            this.pic_flow.Texts = "任务记录";
            this.pic_flow.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_flow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_flow.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // basicPanel1
            // 
            this.basicPanel1.Controls.Add(this.label9);
            this.basicPanel1.Controls.Add(this.P_MS);
            this.basicPanel1.Controls.Add(this.label8);
            this.basicPanel1.Controls.Add(this.numericUpDown1);
            this.basicPanel1.Controls.Add(this.label7);
            this.basicPanel1.Controls.Add(this.label6);
            this.basicPanel1.Controls.Add(this.yanshou);
            this.basicPanel1.Controls.Add(this.worksload);
            this.basicPanel1.Controls.Add(this.label11);
            this.basicPanel1.Controls.Add(this.P_about);
            this.basicPanel1.Controls.Add(this.label10);
            this.basicPanel1.Controls.Add(this.Prece);
            this.basicPanel1.Controls.Add(this.label5);
            this.basicPanel1.Controls.Add(this.Projectname);
            this.basicPanel1.Controls.Add(this.label4);
            this.basicPanel1.Controls.Add(this.JName);
            this.basicPanel1.Controls.Add(this.label3);
            this.basicPanel1.Controls.Add(this.XName);
            this.basicPanel1.Controls.Add(this.label2);
            this.basicPanel1.Controls.Add(this.WorksName);
            this.basicPanel1.Controls.Add(this.label1);
            this.basicPanel1.Location = new System.Drawing.Point(3, 28);
            this.basicPanel1.Name = "basicPanel1";
            this.basicPanel1.Size = new System.Drawing.Size(783, 333);
            this.basicPanel1.TabIndex = 53;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(47, 202);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 12);
            this.label9.TabIndex = 125;
            this.label9.Text = "* 进度反馈：";
            // 
            // P_MS
            // 
            this.P_MS.BackColor = System.Drawing.Color.Transparent;
            this.P_MS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.P_MS.IfWordWrap = false;
            this.P_MS.IsPass = false;
            this.P_MS.Location = new System.Drawing.Point(142, 135);
            this.P_MS.Multi = true;
            this.P_MS.Name = "P_MS";
            this.P_MS.ReadOn = false;
            this.P_MS.Size = new System.Drawing.Size(594, 55);
            this.P_MS.TabIndex = 124;
            this.P_MS.Texts = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(267, 109);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(11, 12);
            this.label8.TabIndex = 122;
            this.label8.Text = "%";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Enabled = false;
            this.numericUpDown1.Location = new System.Drawing.Point(141, 104);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown1.TabIndex = 120;
            this.numericUpDown1.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(47, 109);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 119;
            this.label7.Text = "* 完成率：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(47, 266);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 98;
            this.label6.Text = "* 审核意见：";
            // 
            // yanshou
            // 
            this.yanshou.BackColor = System.Drawing.Color.Transparent;
            this.yanshou.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.yanshou.IfWordWrap = false;
            this.yanshou.IsPass = false;
            this.yanshou.Location = new System.Drawing.Point(142, 202);
            this.yanshou.Multi = true;
            this.yanshou.Name = "yanshou";
            this.yanshou.ReadOn = false;
            this.yanshou.Size = new System.Drawing.Size(594, 55);
            this.yanshou.TabIndex = 97;
            this.yanshou.Texts = "";
            // 
            // worksload
            // 
            this.worksload.BackColor = System.Drawing.Color.Transparent;
            this.worksload.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.worksload.IfWordWrap = false;
            this.worksload.IsPass = false;
            this.worksload.Location = new System.Drawing.Point(497, 11);
            this.worksload.Multi = false;
            this.worksload.Name = "worksload";
            this.worksload.ReadOn = false;
            this.worksload.Size = new System.Drawing.Size(238, 22);
            this.worksload.TabIndex = 96;
            this.worksload.Texts = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(398, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(107, 12);
            this.label11.TabIndex = 95;
            this.label11.Text = "* 预计工作量/天：";
            // 
            // P_about
            // 
            this.P_about.BackColor = System.Drawing.Color.Transparent;
            this.P_about.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.P_about.IfWordWrap = false;
            this.P_about.IsPass = false;
            this.P_about.Location = new System.Drawing.Point(142, 266);
            this.P_about.Multi = true;
            this.P_about.Name = "P_about";
            this.P_about.ReadOn = false;
            this.P_about.Size = new System.Drawing.Size(594, 55);
            this.P_about.TabIndex = 94;
            this.P_about.Texts = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(47, 136);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 93;
            this.label10.Text = "* 任务描述：";
            // 
            // Prece
            // 
            this.Prece.BackColor = System.Drawing.Color.Transparent;
            this.Prece.Enabled = false;
            this.Prece.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Prece.IfWordWrap = false;
            this.Prece.IsPass = false;
            this.Prece.Location = new System.Drawing.Point(497, 76);
            this.Prece.Multi = false;
            this.Prece.Name = "Prece";
            this.Prece.ReadOn = false;
            this.Prece.Size = new System.Drawing.Size(238, 22);
            this.Prece.TabIndex = 92;
            this.Prece.Texts = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(399, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 91;
            this.label5.Text = "* 优先级：";
            // 
            // Projectname
            // 
            this.Projectname.BackColor = System.Drawing.Color.Transparent;
            this.Projectname.Enabled = false;
            this.Projectname.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Projectname.IfWordWrap = false;
            this.Projectname.IsPass = false;
            this.Projectname.Location = new System.Drawing.Point(141, 76);
            this.Projectname.Multi = false;
            this.Projectname.Name = "Projectname";
            this.Projectname.ReadOn = false;
            this.Projectname.Size = new System.Drawing.Size(238, 22);
            this.Projectname.TabIndex = 90;
            this.Projectname.Texts = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(47, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 89;
            this.label4.Text = "* 项目类型：";
            // 
            // JName
            // 
            this.JName.BackColor = System.Drawing.Color.Transparent;
            this.JName.Enabled = false;
            this.JName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.JName.IfWordWrap = false;
            this.JName.IsPass = false;
            this.JName.Location = new System.Drawing.Point(497, 41);
            this.JName.Multi = false;
            this.JName.Name = "JName";
            this.JName.ReadOn = false;
            this.JName.Size = new System.Drawing.Size(238, 22);
            this.JName.TabIndex = 88;
            this.JName.Texts = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(399, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 87;
            this.label3.Text = "* 所属节点：";
            // 
            // XName
            // 
            this.XName.BackColor = System.Drawing.Color.Transparent;
            this.XName.Enabled = false;
            this.XName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.XName.IfWordWrap = false;
            this.XName.IsPass = false;
            this.XName.Location = new System.Drawing.Point(141, 41);
            this.XName.Multi = false;
            this.XName.Name = "XName";
            this.XName.ReadOn = false;
            this.XName.Size = new System.Drawing.Size(238, 22);
            this.XName.TabIndex = 86;
            this.XName.Texts = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(47, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 85;
            this.label2.Text = "* 所属项目：";
            // 
            // WorksName
            // 
            this.WorksName.BackColor = System.Drawing.Color.Transparent;
            this.WorksName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.WorksName.IfWordWrap = false;
            this.WorksName.IsPass = false;
            this.WorksName.Location = new System.Drawing.Point(141, 11);
            this.WorksName.Multi = false;
            this.WorksName.Name = "WorksName";
            this.WorksName.ReadOn = false;
            this.WorksName.Size = new System.Drawing.Size(238, 22);
            this.WorksName.TabIndex = 84;
            this.WorksName.Texts = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(47, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 83;
            this.label1.Text = "* 任务名称：";
            // 
            // WorkYJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.basicPanel2);
            this.Controls.Add(this.basicPanel1);
            this.Controls.Add(this.Headtool);
            this.Name = "WorkYJ";
            this.Size = new System.Drawing.Size(789, 571);
            this.Load += new System.EventHandler(this.feedback_Load);
            this.Headtool.ResumeLayout(false);
            this.Headtool.PerformLayout();
            this.basicPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grd_flow)).EndInit();
            this.basicPanel3.ResumeLayout(false);
            this.basicPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFile)).EndInit();
            this.Filetool.ResumeLayout(false);
            this.Filetool.PerformLayout();
            this.pan_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_file)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_flow)).EndInit();
            this.basicPanel1.ResumeLayout(false);
            this.basicPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
