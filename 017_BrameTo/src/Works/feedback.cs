/*
 * Lets a user submit progress feedback on the task whose id is in Pid, then closes itself inside
 * the main form's workspace. On load it fills the read-only task fields and the flow history grid,
 * and binds the attachment grid to the files already linked to the task. The linked file ids are
 * also kept as strings in the static SessionUser.List. The file picker, delete and close handlers
 * all read or rewrite that list, and the grid's table dt must match it. The user can change the
 * attachments and pick a reviewer. OK then moves the task to the review stage, appends a flow
 * record and links any newly added files before calling the close handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using SQLServerDAL.DiskOperation;

namespace BrameTo.Works
{
    public partial class feedback : UserControl
    {
        /// <summary>
        /// Holds the tab picture box most recently pressed in ListBtn_MouseDown.
        /// </summary>
        PictureBox p;
        /// <summary>
        /// Task id as a string. It must be set before the control loads, because Load1, dtbind and
        /// btOK all parse or query it.
        /// </summary>
        public string Pid;
        PubMethod se = new PubMethod();//调用SQLServer动态链接库中的方法
        /// <summary>
        /// Name of the selected tab picture box. It starts as pic_flow, matching the history grid
        /// that the designer places in front first.
        /// </summary>
        public string SelectList = "pic_flow";
        /// <summary>
        /// Reads a file's details by numeric id. FileLogic below reads and writes the links between
        /// tasks and files.
        /// </summary>
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        DiskDatatable disktada = new DiskDatatable();
        /// <summary>
        /// Backing table for grdFile, shared by dtbind, both picker handlers and btdelete. Its rows
        /// are the attachments btOK will link.
        /// </summary>
        DataTable dt = new DataTable();
        string type;
        int PJid;
        /// <summary>
        /// User id of the task's reviewer. It is written back as Works_audit when the feedback is
        /// submitted.
        /// </summary>
        int auditId;
        HG_PJ_ProjectLogic PJLogic = new HG_PJ_ProjectLogic();
        HG_PJ_WorksLogic WorksLogic = new HG_PJ_WorksLogic();
        HG_PJ_WorksEntity WorksEntity = new HG_PJ_WorksEntity();
        HG_PJ_FileLogic FileLogic = new HG_PJ_FileLogic();
        HG_PJ_FileEntity FileEntity = new HG_PJ_FileEntity();
        HG_PJ_TypeLogic TypeLogic = new HG_PJ_TypeLogic();
        /// <summary>
        /// Used for reading the history shown in Grd_flow. lowLogic, of the same type, counts and
        /// inserts flow records in btOK.
        /// </summary>
        HG_PJ_flowLogic flowLogic = new HG_PJ_flowLogic();
        HG_PJ_flowEntity flowEntity = new HG_PJ_flowEntity();
        HG_PJ_flowLogic lowLogic = new HG_PJ_flowLogic();
        public feedback()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the task fields first, then the attachment grid; both depend only on Pid.
        /// </summary>
        private void feedback_Load(object sender, EventArgs e)
        {
            Load1();
            dtbind();
        }

        /// <summary>
        /// Rebuilds the attachment grid from the task's stored file links and resets
        /// SessionUser.List to those file ids.
        /// </summary>
        private void dtbind()
        {
            // Clearing first means the list ends up holding exactly the ids of the linked files
            // added below.
            BrameTo.Project.SessionUser.List.Clear();
            try
            {
                this.grdFile.AutoGenerateColumns = false;//不自动绘制列（无论并创建了什么数据）
                dt = this.fileLogic.Selectfileinfo(2);
                // The grid's climage column binds to imageicon, so every table fed to grdFile gets
                // this Icon column appended after its own columns.
                DataColumn imgcol = new System.Data.DataColumn("imageicon", typeof(Icon));
                dt.Columns.Add(imgcol);
                // Only the schema of this query is kept; its rows are dropped so the grid shows
                // linked files alone.
                dt.Rows.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Icon ico = null;
                    if (System.IO.File.Exists(dt.Rows[i]["file_path"].ToString()) || System.IO.Directory.Exists(dt.Rows[i]["file_path"].ToString()))
                    {
                        ico = disktada.SetIcon(this.grdFile, dt.Rows[i]["file_path"].ToString());
                    }
                    dt.Rows[i]["imageicon"] = ico;
                }

                //绑定相关联附件
                DataTable WordsFile = FileLogic.GetWorkFile(Pid);
                //检查文件是否纯在

                for (int i = 0; i < WordsFile.Rows.Count; i++)
                {
                    // Seeds the shared list with the current links, so the picker dialog and
                    // btdelete start from them.
                    BrameTo.Project.SessionUser.List.Add(WordsFile.Rows[i]["file_id"].ToString());
                    int id = int.Parse(WordsFile.Rows[i]["file_id"].ToString());
                    DataTable dt2 = new DataTable();
                    dt2 = fileLogic.Selectfileinfo(id);
                    // Appending imageicon last keeps dt2's column order identical to dt's, which
                    // the positional copy below relies on.
                    imgcol = new System.Data.DataColumn("imageicon", typeof(Icon));
                    dt2.Columns.Add(imgcol);

                    if (dt2.Rows.Count > 0)
                    {
                        DataRow rw = dt2.Rows[0];
                        Icon ico = null;
                        if (System.IO.File.Exists(rw["file_path"].ToString()) || System.IO.Directory.Exists(rw["file_path"].ToString()))
                        {
                            ico = disktada.SetIcon(this.grdFile, rw["file_path"].ToString());
                        }
                        rw["imageicon"] = ico;
                        // A DataRow belongs to a single table, so its values are copied into dt by
                        // column position through ItemArray.
                        dt.Rows.Add(rw.ItemArray);
                    }
                }


                grdFile.DataSource = dt;
                if (this.grdFile.Rows.Count > 0)
                {
                    // Clearing the default selection, together with disabling the buttons below,
                    // makes the user click a row before Locate, Open or Preview can act on
                    // CurrentCell.
                    this.grdFile.Rows[0].Selected = false;
                }
                this.btLocation.Enabled = false;
                this.outopen.Enabled = false;
                this.inopen.Enabled = false;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Copies the task row into the form and binds its flow history. It expects GetWorkByID to
        /// return at least one row, or Rows[0] throws.
        /// </summary>
        private void Load1()
        {
            // This local dt shadows the attachment table field; it only holds the task query
            // result.
            DataTable dt = this.WorksLogic.GetWorkByID(this.Pid);
            WorksName.Texts = dt.Rows[0]["WorksName"].ToString();
            worksload.Texts = dt.Rows[0]["works_Load"].ToString();
            XName.Texts = dt.Rows[0]["ProjectName"].ToString();
            JName.Texts = dt.Rows[0]["ProjectName1"].ToString();
            // Project_prece codes 0, 1 and 2 map to three priority labels. Any other value leaves
            // Prece empty.
            if (dt.Rows[0]["Project_prece"].ToString() == "0")
                Prece.Texts = "紧急重要";
            if (dt.Rows[0]["Project_prece"].ToString() == "1")
                Prece.Texts = "重要";
            if (dt.Rows[0]["Project_prece"].ToString() == "2")
                Prece.Texts = "普通";
            P_username.Texts = dt.Rows[0]["audit"].ToString();
            // btOK writes auditId back as Works_audit, so the task keeps its reviewer unless
            // btn_fz picks another user.
            BrameTo.Project.SessionUser.user_id = int.Parse(dt.Rows[0]["Works_audit"].ToString());
            // SessionUser.user_id is static and shared with the reviewer dialog in btn_fz_Click,
            // so auditId keeps a private copy.
            auditId = BrameTo.Project.SessionUser.user_id;
            // The project type's id is turned into its display name through a second query, whose
            // first row must exist.
            Projectname.Texts = TypeLogic.SelectTypeByID(dt.Rows[0]["ProjectTypeID"].ToString()).Rows[0]["Type_name"].ToString();
            P_MS.Texts = dt.Rows[0]["Works_about"].ToString();
            this.yanshou.Texts = dt.Rows[0]["Works_yanshou"].ToString();
            DataTable dt1 = new DataTable();
            // Grd_flow has fixed columns bound by DataPropertyName, so automatic column generation
            // is turned off before binding.
            dt1 = this.flowLogic.Getflow(this.Pid);
            Grd_flow.AutoGenerateColumns = false;
            Grd_flow.DataSource = dt1;
        }

        /// <summary>
        /// Replaces the grid contents with the files whose ids are in SessionUser.List after the
        /// FileRelevance dialog closes.
        /// </summary>
        private void btsearchf_Click(object sender, EventArgs e)
        {
            // The rows are dropped before the dialog opens. Every id still in the list afterwards
            // is re-queried and added back, so nothing is duplicated.
            dt.Rows.Clear();
            BrameTo.Project.FileRelevance pj = new BrameTo.Project.FileRelevance();
             // The dialog is modal, so the list is read only after it returns.
             pj.ShowDialog();

            try
            {
                // Ids with no matching file row are skipped. A parse or query failure stops the
                // loop, and the catch below leaves the rows added so far in dt.
                if (BrameTo.Project.SessionUser.List.Count > 0)
                {
                    for (int i = 0; i < BrameTo.Project.SessionUser.List.Count; i++)
                    {
                        int id = int.Parse(BrameTo.Project.SessionUser.List[i].ToString());
                        DataTable dt2 = new DataTable();
                        dt2 = fileLogic.Selectfileinfo(id);
                        DataColumn imgcol = new System.Data.DataColumn("imageicon", typeof(Icon));
                        dt2.Columns.Add(imgcol);

                        if (dt2.Rows.Count > 0)
                        {
                            DataRow rw = dt2.Rows[0];
                            Icon ico = null;
                            if (System.IO.File.Exists(rw["file_path"].ToString()) || System.IO.Directory.Exists(rw["file_path"].ToString()))
                            {
                                ico = disktada.SetIcon(this.grdFile, rw["file_path"].ToString());
                            }
                            rw["imageicon"] = ico;
                            dt.Rows.Add(rw.ItemArray);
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
        /// Saves the feedback in three steps: update the task, append a flow record, then link new
        /// attachments. It ends by closing the control.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            // Loads the current task into WorksEntity, so fields not set below, including
            // ProjectID used for the links, keep their stored values.
            this.WorksLogic.SelectCommandReader(WorksEntity, Pid);
            WorksEntity.Works_finish = this.yanshou.Texts;
            WorksEntity.Works_state = 1;
            WorksEntity.Works_actoverTime = DateTime.Now;
            // The NumericUpDown has no decimal places, so Value prints as a whole number; the
            // designer's default is 100.
            WorksEntity.Works_Done = int.Parse(numericUpDown1.Value.ToString());
            // The reviewer is auditId; dtbind seeds it with the task's current reviewer.
            WorksEntity.Works_audit = auditId;
            WorksEntity.Works_Level = "任务审核阶段";
            this.WorksLogic.UpdateCommand(WorksEntity);

            flowEntity.WorksID = int.Parse(Pid);
            // Numbering counts existing records before the insert. For example, 3 earlier records
            // make this one level 4.
            flowEntity.flowLevel = this.lowLogic.Getflow(Pid).Rows.Count + 1;
            flowEntity.flow_type = "提交任务";
            flowEntity.flow_Level = "任务审核阶段";
            flowEntity.flow_name = Session.GetUserValue.user_realName;
            flowEntity.flow_about = this.P_about.Texts;
            flowEntity.flow_done = this.numericUpDown1.Value.ToString();
            flowEntity.flow_start = DateTime.Now;
            flowEntity.flow_end = DateTime.Now;
            this.lowLogic.InsertCommand(flowEntity);
            // Rows already linked to this task are skipped; every other row in the grid is
            // inserted as a link with file_type 0, using the hidden clfileid column.
            DataTable linked = FileLogic.GetWorkFile(Pid);
            // Ids already stored as links for this task. Grid rows matching these are not inserted
            // again.
            List<int> linkedIds = new List<int>();
            for (int i = 0; i < linked.Rows.Count; i++)
            {
                linkedIds.Add(int.Parse(linked.Rows[i]["file_id"].ToString()));
            }
            for (int i = 0; i < this.grdFile.Rows.Count; i++)
            {
                int fileId = int.Parse(this.grdFile.Rows[i].Cells["clfileid"].Value.ToString());
                // For example, with links {5, 7} and grid rows 5, 7 and 9, only file 9 is
                // inserted.
                if (linkedIds.Contains(fileId))
                {
                    continue;
                }
                // The single FileEntity instance is reused; each field is reassigned before every
                // insert.
                FileEntity.ProjectID = WorksEntity.ProjectID;
                FileEntity.WorkdsID = int.Parse(Pid);
                FileEntity.file_id = fileId;
                FileEntity.file_type = 0;
                FileLogic.InsertCommand(FileEntity);
            }
            MsgBox.Show("提交成功");
            // Closing goes through the same path as the Close button, which also clears
            // SessionUser.List.
            btClose_Click(null,null);
        }

        /// <summary>
        /// Tears this control down inside the workspace proindex.WF of the hosting form: it removes
        /// the matching tab, selects the done tab, refreshes the tree and brings the Version panel
        /// forward. This needs Parent.FindForm() to be an HGMainInterface, or the cast yields null.
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {
            BrameTo.Project.SessionUser.List.Clear();
            //关闭列表上的任务类型
            for (int i = 0; i < (this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_top.Controls.Count; i++)
            {
                // The tab is matched by its Name equal to this control's Name, and only the first
                // match is removed.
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

            //遍历查看并显示项目版本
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
        /// Follows the same steps as btsearchf_Click: it clears dt, shows the picker, and rebuilds
        /// the rows from SessionUser.List.
        /// </summary>
        private void btsearchf_Click_1(object sender, EventArgs e)
        {
                dt.Rows.Clear();
                BrameTo.Project.FileRelevance pj = new BrameTo.Project.FileRelevance();
                pj.ShowDialog();

                try
                {
                    if (BrameTo.Project.SessionUser.List.Count > 0)
                    {
                        for (int i = 0; i < BrameTo.Project.SessionUser.List.Count; i++)
                        {
                            int id = int.Parse(BrameTo.Project.SessionUser.List[i].ToString());
                            DataTable dt2 = new DataTable();
                            dt2 = fileLogic.Selectfileinfo(id);
                            DataColumn imgcol = new System.Data.DataColumn("imageicon", typeof(Icon));
                            dt2.Columns.Add(imgcol);

                            if (dt2.Rows.Count > 0)
                            {
                                DataRow rw = dt2.Rows[0];
                                Icon ico = null;
                                if (System.IO.File.Exists(rw["file_path"].ToString()) || System.IO.Directory.Exists(rw["file_path"].ToString()))
                                {
                                    ico = disktada.SetIcon(this.grdFile, rw["file_path"].ToString());
                                }
                                rw["imageicon"] = ico;
                                dt.Rows.Add(rw.ItemArray);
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
        /// Shows the hover image on a tab unless it is the selected one, which keeps its selected
        /// image.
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
        /// Restores the selected image for the selected tab and the plain image for the other.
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
        //控制显示那个任务栏
        public void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the pressed tab and repaints every child of pan_top so that only it shows as
            // selected.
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
            // Tab names pick which view comes forward: the history grid or the attachment panel.
            if (SelectList == "pic_flow")
            {
                Grd_flow.BringToFront();
            }
            else if (SelectList == "pic_file")
            {
                basicPanel3.BringToFront();
            }
        }

        /// <summary>
        /// Removes the selected rows from dt, then rebuilds SessionUser.List from the remaining
        /// rows so the list and the grid stay in step.
        /// </summary>
        private void btdelete_Click(object sender, EventArgs e)
        {
            if (grdFile.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow r in grdFile.SelectedRows)
                {
                    // Each selected grid row is mapped to dt by its row index.
                    dt.Rows.Remove(dt.Rows[r.Index]);
                }
                grdFile.DataSource = dt;
            }
            // The list is rebuilt even when nothing is selected, so it always mirrors dt after
            // this handler.
            BrameTo.Project.SessionUser.List.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                BrameTo.Project.SessionUser.List.Add(dt.Rows[i]["file_id"].ToString());
            }
        }

        /// <summary>
        /// Switches the main form to its bpm view and asks hgindex to select the current row's
        /// hidden file path in its tree.
        /// </summary>
        private void btLocation_Click(object sender, EventArgs e)
        {
            (this.Parent.FindForm() as HGMainInterface).SelectModel = "bpm";
            (this.Parent.FindForm() as HGMainInterface).pic_bpmimg.BackgroundImage = (Image)ResClass.GetResObj("MainPanel_MainImage_paddingDraw");
            (this.Parent.FindForm() as HGMainInterface).pic_docimg.BackgroundImage = null;
            (this.Parent.FindForm() as HGMainInterface).main.BringToFront();
            (this.Parent.FindForm() as HGMainInterface).hgindex.TreeLocation(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clfilepath"].Value.ToString());
        }

        /// <summary>
        /// Enables the three row actions only once the user has clicked a cell, so CurrentCell is
        /// set when they run.
        /// </summary>
        private void grdFile_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btLocation.Enabled = true;
            this.outopen.Enabled = true;
            this.inopen.Enabled = true;
        }

        /// <summary>
        /// Opens the current row's file through PubMethod.OutOpen, passing its path and its hidden
        /// ty value parsed as an int.
        /// </summary>
        private void outopen_Click(object sender, EventArgs e)
        {
            se.OutOpen(this.grdFile.Rows[this.grdFile.CurrentCell.RowIndex].Cells["clfilepath"].Value.ToString(), int.Parse(this.grdFile.Rows[this.grdFile.CurrentCell.RowIndex].Cells["clty"].Value.ToString()));
        }

        /// <summary>
        /// Shows the preview tab in the workspace, marks it selected and every other tab
        /// unselected, then passes the current row's path and type to SrcAutoView.
        /// </summary>
        private void inopen_Click(object sender, EventArgs e)
        {
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.pic_FilePreview.Visible = true;
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.pic_FilePreview.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            // The loop resets every tab except pic_FilePreview to the plain image.
            for (int i = 0; i < (this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_top.Controls.Count; i++)
            {
                if ((this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_top.Controls[i].Name != "pic_FilePreview")
                {
                    (this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                }
            }
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.SrcAutoView(this.grdFile.Rows[this.grdFile.CurrentCell.RowIndex].Cells["clfilepath"].Value.ToString(), int.Parse(this.grdFile.Rows[this.grdFile.CurrentCell.RowIndex].Cells["clty"].Value.ToString()));
        }

        /// <summary>
        /// Opens the user picker in mode 1 for this task and takes the chosen user as reviewer,
        /// exchanging ids through the static SessionUser fields.
        /// </summary>
        private void btn_fz_Click(object sender, EventArgs e)
        {
            BrameTo.Project.WinAddUser f = new BrameTo.Project.WinAddUser();
            f._Addtype = 1;
            f.PJid = Pid;
            // Seeding the shared user_id with the current reviewer means that, if the dialog
            // leaves it unchanged, auditId keeps the same reviewer.
            BrameTo.Project.SessionUser.user_id = auditId;
            f.ShowDialog();
            // Both the id and the displayed name are read after the modal dialog has closed.
            auditId = BrameTo.Project.SessionUser.user_id;
            P_username.Texts = BrameTo.Project.SessionUser.user_name; 
        }

    }
}
