/*
 * Shows one task, identified by Pid, for review. Load1 fills the read-only fields and the history
 * grid from the task record, then dtbind lists the task's linked attachments with file icons. The
 * reviewer either passes the task (btOK_Click, state 3) or sends it back (toolStripButton1_Click,
 * state 2); both update the task, append a history row numbered one past the existing count, and
 * call btClose_Click, which detaches the control from the host workflow panel. The attachment grid
 * shares the table dt and the static SessionUser.List of file id strings with the file-picker
 * dialog and the delete button. Pid must be set before the control is loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.DiskOperation;
using SQLServer.Session;
using BrameTo.Project;

namespace BrameTo.Works
{
    public partial class check : UserControl
    {
        /// <summary>
        /// Reads file records by id; the code below reads their file_path and file_id columns.
        /// </summary>
        private HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        /// <summary>
        /// Produces the icon shown for each attachment path that exists on disk.
        /// </summary>
        DiskDatatable disktada = new DiskDatatable();
        /// <summary>
        /// Last tab picture clicked in pan_top; set by ListBtn_MouseDown.
        /// </summary>
        private PictureBox p;
        /// <summary>
        /// Id of the task under review, kept as a string; the submit handlers parse it with
        /// int.Parse, so it must hold an integer.
        /// </summary>
        public string Pid;
        /// <summary>
        /// Name of the selected tab picture; the tab handlers compare sender names against it, and
        /// the default matches the history tab.
        /// </summary>
        public string SelectList = "pic_flow";
        /// <summary>
        /// Backing table for grdFile, shared by dtbind, the file-picker handlers and btdelete;
        /// btdelete uses grid row indexes as row positions in it.
        /// </summary>
        private System.Data.DataTable dt = new System.Data.DataTable();
        private int PJid;
        public check()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Field initializers here and further down run before the constructor body, whatever their
        /// position in the class, so every logic object exists before any event handler fires.
        /// </summary>
        HG_PJ_ProjectLogic PJLogic = new HG_PJ_ProjectLogic();
        HG_PJ_WorksLogic WorksLogic = new HG_PJ_WorksLogic();
        HG_PJ_WorksEntity WorksEntity = new HG_PJ_WorksEntity();
        HG_PJ_FileLogic FileLogic = new HG_PJ_FileLogic();
        HG_PJ_FileEntity FileEntity = new HG_PJ_FileEntity();
        HG_PJ_TypeLogic TypeLogic = new HG_PJ_TypeLogic();
        /// <summary>
        /// Helper used by outopen_Click to open a file outside the program.
        /// </summary>
        PubMethod se = new PubMethod();

        string type;

        /// <summary>
        /// Load1 has no exception handling, so a failure there propagates out of the Load event
        /// before dtbind runs; dtbind catches its own errors.
        /// </summary>
        private void feedback_Load(object sender, EventArgs e)
        {
            Load1();
            dtbind();
        }
        private void dtbind()
        {
            // Empties the static id list that the file picker fills and btdelete rewrites, so this
            // control starts with no selected ids.
            BrameTo.Project.SessionUser.List.Clear();
            try
            {
                grdFile.AutoGenerateColumns = false;
                // The returned table supplies the column layout; its rows are cleared below, so
                // after this step the grid holds only the linked attachments appended afterwards.
                dt = fileLogic.Selectfileinfo(2);
                // The Icon column is appended last, as in each per-file table built below, so both
                // tables have the same column order and ItemArray copies line up.
                DataColumn dc1 = new DataColumn("imageicon", typeof(System.Drawing.Icon));
                dt.Columns.Add(dc1);
                dt.Rows.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Icon catuIcon = null;
                    if (File.Exists(dt.Rows[i]["file_path"].ToString()) || Directory.Exists(dt.Rows[i]["file_path"].ToString()))
                    {
                        catuIcon = disktada.SetIcon(grdFile, dt.Rows[i]["file_path"].ToString());
                    }
                    dt.Rows[i]["imageicon"] = catuIcon;
                }
                // 关联的附件生成Icon数据源
                DataTable dtWorks = FileLogic.GetWorkFile(Pid);
                // Each link row gives a file_id; the file record is fetched separately, and a
                // lookup that returns zero rows is skipped.
                for (int i = 0; i < dtWorks.Rows.Count; i++)
                {
                    int FileID = int.Parse(dtWorks.Rows[i]["file_id"].ToString());
                    DataTable dtFile = new DataTable();
                    dtFile = fileLogic.Selectfileinfo(FileID);
                    dc1 = new DataColumn("imageicon", typeof(System.Drawing.Icon));
                    dtFile.Columns.Add(dc1);
                    if (dtFile.Rows.Count > 0)
                    {
                        DataRow dr = dtFile.Rows[0];
                        Icon catuIcon = null;
                        // An icon is made only when the path exists as a file or a folder;
                        // otherwise the cell stays null.
                        if (File.Exists(dr["file_path"].ToString()) || Directory.Exists(dr["file_path"].ToString()))
                        {
                            catuIcon = disktada.SetIcon(grdFile, dr["file_path"].ToString());
                        }
                        dr["imageicon"] = catuIcon;
                        // A DataRow cannot belong to two tables, so its values are copied into dt
                        // as a new row.
                        dt.Rows.Add(dr.ItemArray);
                    }
                }
               
                grdFile.DataSource = dt;
                // Binding can select the first row; clearing it leaves nothing selected, and the
                // three file buttons stay disabled until grdFile_CellClick enables them.
                if (grdFile.Rows.Count > 0)
                {
                    grdFile.Rows[0].Selected = false;
                }
                btLocation.Enabled=false;
                outopen.Enabled=false;
                inopen.Enabled=false;
            }
            catch { }
        }
        private void Load1()
        {
            // Reads the task record; every field below comes from its first row, so an empty
            // result throws IndexOutOfRangeException.
            DataTable dt=WorksLogic.GetWorkByID(Pid);

            WorksName.Texts = dt.Rows[0]["WorksName"].ToString();
            worksload.Texts = dt.Rows[0]["works_Load"].ToString();
            XName.Texts = dt.Rows[0]["ProjectName"].ToString();
            JName.Texts = dt.Rows[0]["ProjectName1"].ToString();
            // Project_prece values 0, 1 and 2 map to three priority labels; any other value leaves
            // Prece with its previous text.
            if (dt.Rows[0]["Project_prece"].ToString() == "0")
            {
                Prece.Texts = "紧急重要";
            }
            if (dt.Rows[0]["Project_prece"].ToString() == "1")
            {
                Prece.Texts = "重要";
            }
            if (dt.Rows[0]["Project_prece"].ToString() == "2")
            {
                Prece.Texts = "普通";
            }

            // Second query: looks up the project type name by ProjectTypeID, and its first row
            // must exist.
            Projectname.Texts = TypeLogic.SelectTypeByID(dt.Rows[0]["ProjectTypeID"].ToString()).Rows[0]["Type_name"].ToString();

            P_MS.Texts = dt.Rows[0]["Works_about"].ToString();
            yanshou.Texts = dt.Rows[0]["Works_finish"].ToString();
            // The stored completion value is parsed as an integer; NumericUpDown throws
            // ArgumentOutOfRangeException for a value outside Minimum and Maximum, which the
            // designer leaves at the defaults 0 and 100.
            numericUpDown1.Value = int.Parse(dt.Rows[0]["Works_Done"].ToString());
            DataTable dtflow = new DataTable();
            // History rows for the task; Grd_flow shows only its designer columns because
            // AutoGenerateColumns is turned off.
            dtflow = flowLogic.Getflow(Pid);
            Grd_flow.AutoGenerateColumns = false;
            Grd_flow.DataSource = dtflow;
        }

        HG_PJ_flowLogic flowLogic = new HG_PJ_flowLogic();
        HG_PJ_flowEntity flowEntity = new HG_PJ_flowEntity();
        /// <summary>
        /// Same steps as btsearchf_Click_2.
        /// </summary>
        private void btsearchf_Click(object sender, EventArgs e)
        {
            dt.Rows.Clear();
            FileRelevance fr = new FileRelevance();
            fr.ShowDialog();
            try
            {
                if (BrameTo.Project.SessionUser.List.Count > 0)
                {


                    for (int i = 0; i < BrameTo.Project.SessionUser.List.Count; i++)
                    {
                        int fileID = int.Parse(BrameTo.Project.SessionUser.List[i].ToString());

                        DataTable dtFile = new DataTable();
                        dtFile = fileLogic.Selectfileinfo(fileID);
                        DataColumn dc1 = new DataColumn("imageicon", typeof(System.Drawing.Icon));
                        dtFile.Columns.Add(dc1);
                        if (dtFile.Rows.Count > 0)
                        {
                            DataRow dr = dtFile.Rows[0];
                            Icon catuIcon = null;
                            if (File.Exists(dr["file_path"].ToString()) || Directory.Exists(dr["file_path"].ToString()))
                            {
                                catuIcon = disktada.SetIcon(grdFile, dr["file_path"].ToString());
                            }
                            dr["imageicon"] = catuIcon;
                            dt.Rows.Add(dr.ItemArray);
                        }
                    }
                }
                grdFile.DataSource = dt;
            }
            catch (Exception)
            {
            }
            
        }

        /// <summary>
        /// Approves the task. It reloads the entity by Pid so unchanged fields keep their stored
        /// values, then writes the reviewer's note, state 3, the completion stage and the
        /// percentage.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            WorksLogic.SelectCommandReader(WorksEntity, Pid);
            WorksEntity.Works_allcated = P_about.Texts;
            WorksEntity.Works_state = 3;
            WorksEntity.Works_Level = "任务完成阶段";
            WorksEntity.Works_Done = int.Parse(numericUpDown1.Value.ToString());
            WorksLogic.UpdateCommand(WorksEntity);

            flowEntity.WorksID = int.Parse(Pid);
            // The new history row is numbered one past the rows already stored: with 4 rows for
            // Pid it gets flowLevel 5.
            flowEntity.flowLevel = lowLogic.Getflow(Pid).Rows.Count + 1;
            flowEntity.flow_type = "审核任务";
            flowEntity.flow_Level = "任务完成阶段";
            flowEntity.flow_done = numericUpDown1.Value.ToString();
            // The operator is the real name of the logged-in user, taken from the session.
            flowEntity.flow_name=SQLServer.Session.Session.GetUserValue.user_realName;
            flowEntity.flow_about = P_about.Texts;
            flowEntity.flow_start = DateTime.Now;
            flowEntity.flow_end = DateTime.Now;
            lowLogic.InsertCommand(flowEntity);
            MsgBox.Show("提交成功");

            // Closes the review screen after the message; btClose_Click does not read its sender
            // or event arguments.
            btClose_Click(null, null);
        }

        /// <summary>
        /// Flow logic instance used by both submit handlers to count and insert history rows.
        /// </summary>
        HG_PJ_flowLogic lowLogic = new HG_PJ_flowLogic();
        /// <summary>
        /// Sends the task back with state 2 and the in-progress stage, stamping Works_actoverTime
        /// with the current time; the percentage is recorded only in the history row, not written
        /// to the task.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            WorksLogic.SelectCommandReader(WorksEntity, Pid);
            WorksEntity.Works_allcated = P_about.Texts;
            WorksEntity.Works_state = 2;
            WorksEntity.Works_Level = "任务进行阶段";
            WorksEntity.Works_actoverTime = DateTime.Now;
            WorksLogic.UpdateCommand(WorksEntity);
            flowEntity.WorksID = int.Parse(Pid);
            flowEntity.flowLevel = lowLogic.Getflow(Pid).Rows.Count + 1;
            flowEntity.flow_type = "审核任务";
            flowEntity.flow_Level = "任务进行阶段";
            flowEntity.flow_name = SQLServer.Session.Session.GetUserValue.user_realName;

            flowEntity.flow_about = P_about.Texts;
            flowEntity.flow_start = DateTime.Now;
            flowEntity.flow_done = numericUpDown1.Value.ToString();
            flowEntity.flow_end = DateTime.Now;
            lowLogic.InsertCommand(flowEntity);
            MsgBox.Show("提交成功");

            btClose_Click(null, null);

           

        }

        /// <summary>
        /// Each step reaches the host panel through Parent.FindForm cast to HGMainInterface, so the
        /// control must sit inside WF.pan_main of that form; a null Parent or another form type
        /// throws NullReferenceException.
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {

            // Leaves no file ids in the shared list for the next screen that uses it.
            BrameTo.Project.SessionUser.List.Clear();

            // Removes the header tab whose Name equals this control's Name; the loop stops at the
            // first match.
            for (int i = 0; i < (this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_top.Controls.Count; i++)
            {
                if ((this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_top.Controls[i].Name == this.Name)
                {
                    (this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_top.Controls.Remove((this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_top.Controls[i]);
                    break;
                }

            }

            (this.Parent.FindForm() as HGMainInterface).proindex.WF.SelectList = "pic_tabOrganized";
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.pic_tabOrganized.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.pic_tabdone.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.pic_tabPending.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.treeBPMRefresh();
            // Brings the panel named Version to the front so it is visible once this control is
            // removed.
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

        /// <summary>
        /// Same steps as btsearchf_Click_2.
        /// </summary>
        private void btsearchf_Click_1(object sender, EventArgs e)
        {
            dt.Rows.Clear();
            FileRelevance fr = new FileRelevance();
            fr.ShowDialog();
            try
            {
                if (BrameTo.Project.SessionUser.List.Count > 0)
                {


                    for (int i = 0; i < BrameTo.Project.SessionUser.List.Count; i++)
                    {
                        int fileID = int.Parse(BrameTo.Project.SessionUser.List[i].ToString());

                        DataTable dtFile = new DataTable();
                        dtFile = fileLogic.Selectfileinfo(fileID);
                        DataColumn dc1 = new DataColumn("imageicon", typeof(System.Drawing.Icon));
                        dtFile.Columns.Add(dc1);
                        if (dtFile.Rows.Count > 0)
                        {
                            DataRow dr = dtFile.Rows[0];
                            Icon catuIcon = null;
                            if (File.Exists(dr["file_path"].ToString()) || Directory.Exists(dr["file_path"].ToString()))
                            {
                                catuIcon = disktada.SetIcon(grdFile, dr["file_path"].ToString());
                            }
                            dr["imageicon"] = catuIcon;
                            dt.Rows.Add(dr.ItemArray);
                        }
                    }
                }
                grdFile.DataSource = dt;
            }
            catch (Exception)
            {
            }
            
        }
        //Tab鼠标进入效果

        public void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pictureBox1 = (PictureBox)sender;
            // The hover image is shown only on tabs that are not selected, so the selected tab
            // keeps its look.
            if (SelectList != pictureBox1.Name)
                pictureBox1.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
        }
        //Tab鼠标离开效果

        public void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pictureBox1 = (PictureBox)sender;
            // On leave, the selected tab gets the selected image back and any other tab the plain
            // one.
            if (SelectList.Equals(pictureBox1.Name))
                pictureBox1.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            else
                pictureBox1.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
        }
        //Tab单击效果

        public void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the clicked tab, then repaints every control in pan_top so that only the
            // clicked one shows as selected.
            p = (PictureBox)sender;
            SelectList = p.Name;
            for (int i = 0; i < pan_top.Controls.Count; i++)
            {
                if (pan_top.Controls[i] == p)//判断pictureBox"p"是否与当前循环的pictureBox控件(i)为同一个
                    pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                else
                    pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
            // Grd_flow and basicPanel3 both fill basicPanel2, so whichever is brought to the front
            // is the one visible; other tab names change nothing here.
            if (SelectList == "pic_flow")
            {
                Grd_flow.BringToFront();
            }
            else if (SelectList == "pic_file")
            {
                basicPanel3.BringToFront();
            }
        }

        private void btsearchf_Click_2(object sender, EventArgs e)
        {
            // Clears the grid rows before the picker opens, so its result replaces the list,
            // including the attachments dtbind loaded, instead of adding to it.
            dt.Rows.Clear();
            FileRelevance fr = new FileRelevance();
            // ShowDialog blocks until the picker closes; the selection comes back through the
            // static SessionUser.List as file id strings.
            fr.ShowDialog();
            try
            {
                if (BrameTo.Project.SessionUser.List.Count > 0)
                {


                    for (int i = 0; i < BrameTo.Project.SessionUser.List.Count; i++)
                    {
                        // A non-numeric entry throws FormatException, which the catch below
                        // absorbs, and the grid is then not rebound.
                        int fileID = int.Parse(BrameTo.Project.SessionUser.List[i].ToString());

                        DataTable dtFile = new DataTable();
                        dtFile = fileLogic.Selectfileinfo(fileID);
                        DataColumn dc1 = new DataColumn("imageicon", typeof(System.Drawing.Icon));
                        dtFile.Columns.Add(dc1);
                        if (dtFile.Rows.Count > 0)
                        {
                            DataRow dr = dtFile.Rows[0];
                            Icon catuIcon = null;
                            if (File.Exists(dr["file_path"].ToString()) || Directory.Exists(dr["file_path"].ToString()))
                            {
                                catuIcon = disktada.SetIcon(grdFile, dr["file_path"].ToString());
                            }
                            dr["imageicon"] = catuIcon;
                            dt.Rows.Add(dr.ItemArray);
                        }
                    }
                }
                grdFile.DataSource = dt;
            }
            catch (Exception)
            {
            }
            
        }

        /// <summary>
        /// Removes the selected rows from dt, taking each grid row index as a row position in dt,
        /// then rebinds the grid.
        /// </summary>
        private void btdelete_Click(object sender, EventArgs e)
        {
            if (grdFile.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dgr in grdFile.SelectedRows)
                {
                    dt.Rows.Remove(dt.Rows[dgr.Index]);

                }
                grdFile.DataSource = dt;
            }

            // Rewrites the shared id list from the rows left in dt, so the list and the grid hold
            // the same file ids; an empty dt leaves the list empty.
            BrameTo.Project.SessionUser.List.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                BrameTo.Project.SessionUser.List.Add(dt.Rows[i]["file_id"].ToString());

            }
        }

        private void grdFile_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell click, including one on a column header, enables the three buttons that
            // read the current row.
            btLocation.Enabled = true;
            outopen.Enabled = true;
            inopen.Enabled = true;
        }

        /// <summary>
        /// Shows the file preview tab in the host workflow panel, greys every other header tab, and
        /// passes the current row's hidden file_path and ty values to SrcAutoView; ty must parse as
        /// an integer.
        /// </summary>
        private void inopen_Click(object sender, EventArgs e)
        {
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.pic_FilePreview.Visible = true;
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.pic_FilePreview.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            for (int i = 0; i < (this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_top.Controls.Count; i++)
            {
                if ((this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_top.Controls[i].Name != "pic_FilePreview")
                {
                    (this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_top.Controls[i].BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                }

            }
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.SrcAutoView(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clfilepath"].Value.ToString(), int.Parse(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clty"].Value.ToString()));
        }
 

        private void outopen_Click(object sender, EventArgs e)
        {
            // Opens the current row's file through PubMethod.OutOpen, using the same path and type
            // values as the preview.
            se.OutOpen(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clfilepath"].Value.ToString(),int.Parse(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clty"].Value.ToString()));
        }

        /// <summary>
        /// Switches the main form to its bpm view and asks hgindex to locate the current row's
        /// file_path in its tree.
        /// </summary>
        private void btLocation_Click(object sender, EventArgs e)
        {
            (this.Parent.FindForm() as HGMainInterface).SelectModel = "bpm";
            (this.Parent.FindForm() as HGMainInterface).pic_bpmimg.BackgroundImage = (Image)ResClass.GetResObj("MainPanel_MainImage_paddingDraw");
            (this.Parent.FindForm() as HGMainInterface).pic_docimg.BackgroundImage = null;
            (this.Parent.FindForm() as HGMainInterface).main.BringToFront();
            (this.Parent.FindForm() as HGMainInterface).hgindex.TreeLocation(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clfilepath"].Value.ToString());
        }
    }
}
