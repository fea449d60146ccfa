/*
 * Shows one task's details from the database, its flow records in Grd_flow, and an attachment list
 * in grdFile, inside a panel of the host HGMainInterface window. On Load, Load1 fills the text
 * boxes and the flow grid from the task row for Pid. dtbind then builds the attachment table dt
 * and refills SessionUser.List with the ids of the files linked to the task. btsearchf reloads dt
 * from SessionUser.List after the FileRelevance dialog closes, btdelete rebuilds that list from
 * what is left in dt, and btClose clears it and takes this control out of the host's panels. Pid
 * must be set before the control loads, and the locate, open and preview buttons read
 * grdFile.CurrentCell, so they stay disabled until a cell is clicked.
 */
using BrameTo.Project;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BrameTo.Works
{
    /// <summary> 
    /// 任务查看 
    /// </summary> 
    public class WorkSee : UserControl
    {

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary> 
        private IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary> 
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param> 
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call; base.Dispose
            // then handles the control and its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        PubMethod se = new PubMethod();
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        SQLServerDAL.DiskOperation.DiskDatatable disktada = new SQLServerDAL.DiskOperation.DiskDatatable();
        /// <summary>
        /// Attachment table bound to grdFile; dtbind and btsearchf rebuild it, btdelete edits it,
        /// and SessionUser.List is kept as the list of its file_id values.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Holds the tab picture box last pressed, set in ListBtn_MouseDown.
        /// </summary>
        private PictureBox p;
        /// <summary>
        /// Name of the selected tab; starting at "pic_flow" marks the flow record tab as selected,
        /// and the mouse handlers compare each sender's Name with it to choose a background.
        /// </summary>
        public string SelectList = "pic_flow";//首页功能选择状态记录
        /// <summary>
        /// 任务ID
        /// </summary>
        public string Pid;

        private string type;
        /// <summary>
        /// 项目ID
        /// </summary>
        private int PJid;
        HG_PJ_ProjectLogic PJLogic = new HG_PJ_ProjectLogic();
        HG_PJ_WorksLogic WorksLogic = new HG_PJ_WorksLogic();
        HG_PJ_WorksEntity WorksEntity = new HG_PJ_WorksEntity();
        HG_PJ_FileLogic FileLogic = new HG_PJ_FileLogic();
        HG_PJ_FileEntity FileEntity = new HG_PJ_FileEntity();
        HG_PJ_TypeLogic TypeLogic = new HG_PJ_TypeLogic();
        /// <summary>
        /// Supplies the flow records shown in Grd_flow for the current Pid.
        /// </summary>
        HG_PJ_flowLogic flowLogic = new HG_PJ_flowLogic();
        HG_PJ_flowEntity flowEntity = new HG_PJ_flowEntity();
        HG_PJ_flowLogic lowLogic = new HG_PJ_flowLogic();
        public WorkSee()
        {
            // InitializeComponent also wires Load to feedback_Load, so the data is loaded only
            // when the control first loads, not here.
            InitializeComponent();
        }
        private void feedback_Load(object sender, EventArgs e)
        {
            // Load1 reads Rows[0] of the task query without a count check and has no catch, so a
            // Pid with no task row throws from here, before dtbind runs.
            Load1();
            // dtbind catches its own failures, so an attachment problem leaves the task details
            // shown.
            dtbind();
        }

        /// <summary>
        /// 加载附件
        /// </summary>
        private void dtbind()
        {
            // Emptied first so that, after the loop below, the list holds only the ids of files
            // linked to this task.
            SessionUser.List.Clear();
            try
            {
                grdFile.AutoGenerateColumns = false;

                dt = fileLogic.Selectfileinfo(2);
                // The extra imageicon column is what the climage grid column binds to through its
                // DataPropertyName.
                DataColumn c = new DataColumn("imageicon", typeof(System.Drawing.Icon));
                dt.Columns.Add(c);


                dt.Rows.Clear();
                Icon b;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    b = null;
                    if (File.Exists(dt.Rows[i]["file_path"].ToString()) || Directory.Exists(dt.Rows[i]["file_path"].ToString()))
                    {
                        b = disktada.SetIcon(grdFile, dt.Rows[i]["file_path"].ToString());
                    }

                    dt.Rows[i]["imageicon"] = b;
                }

                // For each file linked to the task, its id goes into SessionUser.List and its
                // first info row is copied into dt. A row gets an icon only when its path exists
                // as a file or a folder, and its icon stays null otherwise.
                DataTable d2 = FileLogic.GetWorkFile(Pid);
                for (int i = 0; i < d2.Rows.Count; i++)
                {
                    SessionUser.List.Add(d2.Rows[i]["file_id"].ToString());
                    // int.Parse throws on a non-numeric id; the empty catch then ends the whole
                    // load, leaving the rows added so far out of the grid because DataSource is
                    // not yet set.
                    int FieID = int.Parse(d2.Rows[i]["file_id"].ToString());
                    DataTable dtfilepath = new DataTable();
                    dtfilepath = fileLogic.Selectfileinfo(FieID);
                    // The per-file table gets its own imageicon column so its ItemArray has as
                    // many values, in the same order, as dt's columns before Rows.Add copies them
                    // by position.
                    c = new DataColumn("imageicon", typeof(System.Drawing.Icon));
                    dtfilepath.Columns.Add(c);
                    // An id with no info row is still added to SessionUser.List but gets no grid
                    // row.
                    if (dtfilepath.Rows.Count > 0)
                    {
                        DataRow dr = dtfilepath.Rows[0];
                        Icon k = null;
                        if (File.Exists(dr["file_path"].ToString()) || Directory.Exists(dr["file_path"].ToString()))
                        {
                            k = disktada.SetIcon(grdFile, dr["file_path"].ToString());
                        }
                        dr["imageicon"] = k;
                        // The values are copied through ItemArray because a DataRow that belongs
                        // to one table cannot be added to another table.
                        dt.Rows.Add(dr.ItemArray);
                    }
                }
                grdFile.DataSource = dt;
                // Clearing the default selection means no row looks chosen, which matches the
                // buttons being disabled below until a cell is clicked.
                if (grdFile.Rows.Count > 0)
                {
                    grdFile.Rows[0].Selected = false;
                }
                // These three read grdFile.CurrentCell and are enabled again in grdFile_CellClick.
                btLocation.Enabled = false;
                outopen.Enabled = false;
                inopen.Enabled = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 任务基本信息
        /// </summary>
        private void Load1()
        {
            // Everything below reads only the first row returned for Pid.
            DataTable Table = new DataTable();
            //获取任务信息
            Table = WorksLogic.GetWorkByID(Pid);
            //任务名称
            this.WorksName.Texts = Table.Rows[0]["WorksName"].ToString();
            //预计工作量
            this.worksload.Texts = Table.Rows[0]["works_Load"].ToString();
            //获取项目信息
            //项目
            XName.Texts = Table.Rows[0]["ProjectName"].ToString();
            //节点
            JName.Texts = Table.Rows[0]["ProjectName1"].ToString();
            //优先级
            if (Table.Rows[0]["Project_prece"].ToString() == "0")
            {
                // Project_prece maps "0", "1" and "2" to the three priority labels; any other
                // value, for example "3", leaves Prece with its earlier text, which is empty on
                // first load.
                Prece.Texts = "紧急重要";
            }
            if (Table.Rows[0]["Project_prece"].ToString() == "1")
            {
                Prece.Texts = "重要";
            }
            if (Table.Rows[0]["Project_prece"].ToString() == "2")
            {
                Prece.Texts = "普通";
            }
            //项目类型
            Projectname.Texts = TypeLogic.SelectTypeByID(Table.Rows[0]["ProjectTypeID"].ToString()).Rows[0]["Type_name"].ToString();
            //任务描述
            P_MS.Texts = Table.Rows[0]["Works_about"].ToString();
            //进度反馈
            this.yanshou.Texts = Table.Rows[0]["Works_finish"].ToString();
            //审核意见
            P_about.Texts = Table.Rows[0]["Works_allcated"].ToString();

            P_JHStart.Texts = Table.Rows[0]["Works_StarTime"].ToString();
            //计划完成时间
            P_JHend.Texts = Table.Rows[0]["Works_overTime"].ToString();
            //实际开始时间
            if (Table.Rows[0]["Works_actStarTime"] != null)
            {
                basicTextBox3.Texts = Table.Rows[0]["Works_actStarTime"].ToString();
            }
            //实际完成时间
            if (Table.Rows[0]["Works_actoverTime"] != null)
            {
                basicTextBox4.Texts = Table.Rows[0]["Works_actoverTime"].ToString();
            }
            if (Table.Rows[0]["Works_Level"].ToString() == "任务审核阶段")
            {
                label8.Text = "实际完成时间";
            }
            //完成率
            this.numericUpDown1.Value = int.Parse(Table.Rows[0]["Works_Done"].ToString());
            //加载任务记录                 
            DataTable dtflow = new DataTable();
            // AutoGenerateColumns is off, so only the designer columns appear, and each column
            // shows the query column that its DataPropertyName names, such as flow_Level or
            // flow_name.
            dtflow = flowLogic.Getflow(Pid);
            Grd_flow.AutoGenerateColumns = false;
            Grd_flow.DataSource = dtflow;


        }
        /// <summary>
        /// 选择文件
        /// </summary>
        private void btsearchf_Click(object sender, EventArgs e)
        {
            // dt is emptied before the dialog opens, so after it closes the grid shows only the
            // files whose ids are then in SessionUser.List, and the rows shown before are replaced
            // rather than kept.
            dt.Rows.Clear();
            FileRelevance filerelev = new FileRelevance();
            // ShowDialog blocks until the dialog closes, so the list is read only after the user
            // has finished choosing.
            filerelev.ShowDialog();
            try
            {
                if (SessionUser.List.Count > 0)
                {
                    for (int i = 0; i < SessionUser.List.Count; i++)
                    {
                        // Each id is loaded the same way as in dtbind: the first info row, plus an
                        // icon when the path exists, is copied into dt by position.
                        int FieID = int.Parse(SessionUser.List[i].ToString());
                        DataTable dtfilepath = new DataTable();
                        dtfilepath = fileLogic.Selectfileinfo(FieID);

                        DataColumn c = new DataColumn("imageicon", typeof(System.Drawing.Icon));
                        dtfilepath.Columns.Add(c);
                        if (dtfilepath.Rows.Count > 0)
                        {
                            DataRow dr = dtfilepath.Rows[0];
                            Icon k = null;
                            if (File.Exists(dr["file_path"].ToString()) || Directory.Exists(dr["file_path"].ToString()))
                            {
                                k = disktada.SetIcon(grdFile, dr["file_path"].ToString());
                            }
                            dr["imageicon"] = k;
                            dt.Rows.Add(dr.ItemArray);
                        }
                    }
                }
                // The table is bound again even when the list is empty, which leaves the grid with
                // no rows.
                grdFile.DataSource = dt;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// OK
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            WorksLogic.SelectCommandReader(WorksEntity, Pid);
            WorksEntity.Works_finish = P_about.Texts;
            //实际完成时间
            WorksEntity.Works_actoverTime = DateTime.Now;

            WorksEntity.Works_Level = "任务提交审核";
            WorksLogic.UpdateCommand(WorksEntity);

            flowEntity.WorksID = int.Parse(Pid);
            flowEntity.flowLevel = lowLogic.Getflow(Pid).Rows.Count;
            flowEntity.flow_Level = "任务提交审核";
            flowEntity.flow_name = SQLServer.Session.Session.GetUserValue.user_realName;
            flowEntity.flow_about = P_about.Texts;
            flowEntity.flow_start = DateTime.Now;
            flowEntity.flow_end = DateTime.Now;
            lowLogic.InsertCommand(flowEntity);
            MsgBox.Show("分配成功");
            btClose_Click(null, null);
        }

        /// <summary>
        /// 取消并关闭添加页面
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {
            //清除session
            SessionUser.List.Clear();
            #region 页面移除

            //移除pan_top面板里面的控件
            for (int a = 0; a < (FindForm() as HGMainInterface).proindex.WF.pan_top.Controls.Count; a++)
            {
                // Each FindForm() cast assumes the host form is an HGMainInterface; with any other
                // form the as cast gives null and the member access throws. Here the host's
                // pan_top control that has this control's Name is removed.
                if ((FindForm() as HGMainInterface).proindex.WF.pan_top.Controls[a].Name == this.Name)
                {
                    (FindForm() as HGMainInterface).proindex.WF.pan_top.Controls.Remove((FindForm() as HGMainInterface).proindex.WF.pan_top.Controls[a]);
                    // The break stops the loop right after Remove, so it never goes on with
                    // indexes and a count that the removal has shifted.
                    break;
                }
            }
            (FindForm() as HGMainInterface).proindex.WF.SelectList = "pic_tabdone";
            (FindForm() as HGMainInterface).proindex.WF.pic_tabdone.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            (FindForm() as HGMainInterface).proindex.WF.pic_tabOrganized.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            (FindForm() as HGMainInterface).proindex.WF.pic_tabPending.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");


            (FindForm() as HGMainInterface).proindex.WF.treeBPMRefresh();
            //移除该控件
            //移除pan_main面板里面的控件
            for (int b = 0; b < (FindForm() as HGMainInterface).proindex.WF.pan_main.Controls.Count; b++)
            {
                // The host control named "Version" is brought to the front before this control
                // leaves pan_main, so it is the one left showing.
                if ((FindForm() as HGMainInterface).proindex.WF.pan_main.Controls[b].Name == "Version")
                {
                    (FindForm() as HGMainInterface).proindex.WF.pan_main.Controls[b].BringToFront();
                    break;
                }
            }
            (FindForm() as HGMainInterface).proindex.WF.pan_main.Controls.Remove(this);
            #endregion

        }

        /// <summary>
        /// 鼠标悬浮控件背景闪动
        /// </summary>
        public void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            // The hover background is applied only to tabs that are not selected, so the selected
            // tab keeps its selected look.
            if (SelectList != p.Name)
            {
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }
        /// <summary>
        /// 鼠标离开控件事件
        /// </summary>
        public void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            // On leave the background follows SelectList: the selected tab gets the selected image
            // and any other tab gets the normal one.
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
        /// 鼠标单击控件事件
        /// </summary>
        public void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // The pressed tab becomes the selection, then every control in pan_top is repainted as
            // selected or normal.
            p = (PictureBox)sender;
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
            // Grd_flow and basicPanel3 are both docked Fill in basicPanel2, so bringing one to the
            // front decides which one shows; a name other than these two leaves the z-order as it
            // was.
            if (SelectList == "pic_flow")
            {
                Grd_flow.BringToFront();
                return;
            }
            if (SelectList == "pic_file")
            {
                basicPanel3.BringToFront();
            }

        }

        private void grdFile_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell click enables the three buttons that act on the current row.
            btLocation.Enabled = true;
            outopen.Enabled = true;
            inopen.Enabled = true;
        }
        /// <summary>
        /// 定位文件
        /// </summary>
        private void btLocation_Click(object sender, EventArgs e)
        {
            (FindForm() as HGMainInterface).SelectModel = "bpm";
            (FindForm() as HGMainInterface).pic_bpmimg.BackgroundImage = (Image)ResClass.GetResObj("MainPanel_MainImage_paddingDraw");
            (FindForm() as HGMainInterface).pic_docimg.BackgroundImage = null;
            (FindForm() as HGMainInterface).main.BringToFront();
            (FindForm() as HGMainInterface).hgindex.TreeLocation(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clfilepath"].Value.ToString());
        }
        /// <summary>
        /// 外部打开文件
        /// </summary>
        private void outopen_Click(object sender, EventArgs e)
        {
            // The hidden clfilepath and clty cells give the file_path and ty values of the current
            // row; Convert.ToInt32 throws if ty is not numeric.
            se.OutOpen(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clfilepath"].Value.ToString(), System.Convert.ToInt32(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clty"].Value.ToString()));

        }
        /// <summary>
        /// 内部打开文件
        /// </summary>
        private void inopen_Click(object sender, EventArgs e)
        {
            (FindForm() as HGMainInterface).proindex.WF.pic_FilePreview.Visible = true;
            (FindForm() as HGMainInterface).proindex.WF.pic_FilePreview.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            // The host's pic_FilePreview tab is shown as selected, and every other tab in the
            // host's pan_top is reset to the normal background before the preview opens.
            for (int a = 0; a < (FindForm() as HGMainInterface).proindex.WF.pan_top.Controls.Count; a++)
            {
                if ((FindForm() as HGMainInterface).proindex.WF.pan_top.Controls[a].Name != "pic_FilePreview")
                {
                    (FindForm() as HGMainInterface).proindex.WF.pan_top.Controls[a].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                }
            }

            (FindForm() as HGMainInterface).proindex.WF.SrcAutoView(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clfilepath"].Value.ToString(), Convert.ToInt32(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clty"].Value.ToString()));
        }

        /// <summary>
        /// 附件删除
        /// </summary>
        private void btdelete_Click(object sender, EventArgs e)
        {
            // Nothing is removed when no row is selected, but the list is still rebuilt below from
            // dt.
            if (grdFile.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dr in grdFile.SelectedRows)
                {
                    dt.Rows.Remove(dt.Rows[dr.Index]);
                }
                grdFile.DataSource = dt;
            }
            // The list is rebuilt from the rows left in dt so it matches the grid; for example,
            // with three attachments and one deleted, it ends with the two remaining file_id
            // values.
            SessionUser.List.Clear();
            //重置session
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                SessionUser.List.Add(dt.Rows[j]["file_id"].ToString());
            }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary> 
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkSee));
            this.Headtool = new System.Windows.Forms.ToolStrip();
            this.btClose = new System.Windows.Forms.ToolStripButton();
            this.basicPanel2 = new BasicPanel();
            this.Grd_flow = new System.Windows.Forms.DataGridView();
            this.clflowID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cltype = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.label15 = new System.Windows.Forms.Label();
            this.P_MS = new BasicTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.basicTextBox4 = new BasicTextBox();
            this.basicTextBox3 = new BasicTextBox();
            this.P_JHend = new BasicTextBox();
            this.P_JHStart = new BasicTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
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
            this.btClose});
            this.Headtool.Location = new System.Drawing.Point(0, 0);
            this.Headtool.Name = "Headtool";
            this.Headtool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.Headtool.Size = new System.Drawing.Size(789, 25);
            this.Headtool.TabIndex = 52;
            this.Headtool.Text = "toolStrip1";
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
            this.basicPanel2.Location = new System.Drawing.Point(3, 436);
            this.basicPanel2.Name = "basicPanel2";
            this.basicPanel2.Size = new System.Drawing.Size(786, 179);
            this.basicPanel2.TabIndex = 55;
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
            this.cltype,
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
            // cltype
            // 
            this.cltype.DataPropertyName = "flow_type";
            this.cltype.HeaderText = "内容类别";
            this.cltype.Name = "cltype";
            this.cltype.ReadOnly = true;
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
            this.btsearchf.Click += new System.EventHandler(this.btsearchf_Click);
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
            this.basicPanel1.Controls.Add(this.label15);
            this.basicPanel1.Controls.Add(this.P_MS);
            this.basicPanel1.Controls.Add(this.label14);
            this.basicPanel1.Controls.Add(this.label8);
            this.basicPanel1.Controls.Add(this.basicTextBox4);
            this.basicPanel1.Controls.Add(this.basicTextBox3);
            this.basicPanel1.Controls.Add(this.P_JHend);
            this.basicPanel1.Controls.Add(this.P_JHStart);
            this.basicPanel1.Controls.Add(this.label9);
            this.basicPanel1.Controls.Add(this.label12);
            this.basicPanel1.Controls.Add(this.label13);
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
            this.basicPanel1.Size = new System.Drawing.Size(783, 402);
            this.basicPanel1.TabIndex = 53;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(48, 273);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 12);
            this.label15.TabIndex = 55;
            this.label15.Text = "* 进度反馈：";
            // 
            // P_MS
            // 
            this.P_MS.BackColor = System.Drawing.Color.Transparent;
            this.P_MS.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.P_MS.IfWordWrap = false;
            this.P_MS.IsPass = false;
            this.P_MS.Location = new System.Drawing.Point(141, 199);
            this.P_MS.Multi = true;
            this.P_MS.Name = "P_MS";
            this.P_MS.ReadOn = false;
            this.P_MS.Size = new System.Drawing.Size(594, 55);
            this.P_MS.TabIndex = 124;
            this.P_MS.Texts = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(267, 173);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 12);
            this.label14.TabIndex = 122;
            this.label14.Text = "%";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(399, 146);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 108;
            this.label8.Text = "实际完成时间";
            // 
            // basicTextBox4
            // 
            this.basicTextBox4.BackColor = System.Drawing.Color.Transparent;
            this.basicTextBox4.Enabled = false;
            this.basicTextBox4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.basicTextBox4.IfWordWrap = false;
            this.basicTextBox4.IsPass = false;
            this.basicTextBox4.Location = new System.Drawing.Point(496, 139);
            this.basicTextBox4.Multi = false;
            this.basicTextBox4.Name = "basicTextBox4";
            this.basicTextBox4.ReadOn = false;
            this.basicTextBox4.Size = new System.Drawing.Size(238, 22);
            this.basicTextBox4.TabIndex = 107;
            this.basicTextBox4.Texts = "";
            // 
            // basicTextBox3
            // 
            this.basicTextBox3.BackColor = System.Drawing.Color.Transparent;
            this.basicTextBox3.Enabled = false;
            this.basicTextBox3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.basicTextBox3.IfWordWrap = false;
            this.basicTextBox3.IsPass = false;
            this.basicTextBox3.Location = new System.Drawing.Point(141, 139);
            this.basicTextBox3.Multi = false;
            this.basicTextBox3.Name = "basicTextBox3";
            this.basicTextBox3.ReadOn = false;
            this.basicTextBox3.Size = new System.Drawing.Size(238, 22);
            this.basicTextBox3.TabIndex = 106;
            this.basicTextBox3.Texts = "";
            // 
            // P_JHend
            // 
            this.P_JHend.BackColor = System.Drawing.Color.Transparent;
            this.P_JHend.Enabled = false;
            this.P_JHend.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.P_JHend.IfWordWrap = false;
            this.P_JHend.IsPass = false;
            this.P_JHend.Location = new System.Drawing.Point(496, 104);
            this.P_JHend.Multi = false;
            this.P_JHend.Name = "P_JHend";
            this.P_JHend.ReadOn = false;
            this.P_JHend.Size = new System.Drawing.Size(238, 22);
            this.P_JHend.TabIndex = 105;
            this.P_JHend.Texts = "";
            // 
            // P_JHStart
            // 
            this.P_JHStart.BackColor = System.Drawing.Color.Transparent;
            this.P_JHStart.Enabled = false;
            this.P_JHStart.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.P_JHStart.IfWordWrap = false;
            this.P_JHStart.IsPass = false;
            this.P_JHStart.Location = new System.Drawing.Point(141, 104);
            this.P_JHStart.Multi = false;
            this.P_JHStart.Name = "P_JHStart";
            this.P_JHStart.ReadOn = false;
            this.P_JHStart.Size = new System.Drawing.Size(238, 22);
            this.P_JHStart.TabIndex = 104;
            this.P_JHStart.Texts = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(47, 145);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 12);
            this.label9.TabIndex = 103;
            this.label9.Text = "实际开始时间";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(399, 109);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 12);
            this.label12.TabIndex = 102;
            this.label12.Text = "计划完成时间";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(47, 109);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 12);
            this.label13.TabIndex = 101;
            this.label13.Text = "计划开始时间";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(141, 169);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown1.TabIndex = 100;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(48, 171);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 99;
            this.label7.Text = "* 完成率：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(47, 199);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 98;
            this.label6.Text = "* 任务描述：";
            // 
            // yanshou
            // 
            this.yanshou.BackColor = System.Drawing.Color.Transparent;
            this.yanshou.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.yanshou.IfWordWrap = false;
            this.yanshou.IsPass = false;
            this.yanshou.Location = new System.Drawing.Point(141, 272);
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
            this.P_about.Location = new System.Drawing.Point(141, 344);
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
            this.label10.Location = new System.Drawing.Point(47, 344);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 93;
            this.label10.Text = "* 审核意见：";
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
            // WorkSee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.basicPanel2);
            this.Controls.Add(this.basicPanel1);
            this.Controls.Add(this.Headtool);
            this.Name = "WorkSee";
            this.Size = new System.Drawing.Size(789, 618);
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

        #endregion

        private System.Windows.Forms.ToolStrip Headtool;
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
        private BasicTextBox basicTextBox4;
        private BasicTextBox basicTextBox3;
        private BasicTextBox P_JHend;
        private BasicTextBox P_JHStart;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private BasicPanel basicPanel2;
        private BasicPanel basicPanel3;
        /// <summary>
        /// Its columns bind by DataPropertyName to dt's imageicon, file_id, file_path, ty,
        /// file_name and file_dirverPath columns; the hidden file_path and ty cells supply the
        /// values used by the locate, open and preview buttons.
        /// </summary>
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
        private System.Windows.Forms.Label label15;
        private BasicTextBox P_MS;
        /// <summary>
        /// Shares basicPanel2 with basicPanel3, and ListBtn_MouseDown picks which of the two is in
        /// front.
        /// </summary>
        private System.Windows.Forms.DataGridView Grd_flow;
        private System.Windows.Forms.DataGridViewTextBoxColumn clflowID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn cltype;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
    }
}
