/*
 * Shows one work item, chosen by Pid, as a feedback form and saves a progress report for it. On
 * Load, Load1 fills the mostly disabled text boxes and the flow history grid from the stored work
 * row, and dtbind builds the shared table dt of attached files for grdFile. The file picker and
 * the delete button rewrite dt, and they exchange file ids with other forms through
 * SessionUser.List. The reviewer id is exchanged with WinAddUser through SessionUser.user_id.
 * btOK_Click writes the work row, appends a flow record and then calls btClose_Click, which
 * removes this control from the host form's WF panels.
 */
using BrameTo.Project;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using SQLServerDAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BrameTo.Works
{
    public partial class WorkFk : UserControl
    {
        /// <summary>
        /// Used only by outopen_Click to open the selected file outside the application.
        /// </summary>
        PubMethod se = new PubMethod();
        /// <summary>
        /// Supplies the icon for each file row whose path exists on disk.
        /// </summary>
        SQLServerDAL.DiskOperation.DiskDatatable disktada = new SQLServerDAL.DiskOperation.DiskDatatable();
        /// <summary>
        /// Table bound to grdFile. dtbind builds it, btsearchf_Click_1 refills it and
        /// btdelete_Click removes rows from it by grid row index, so its row order must stay the
        /// same as the grid's.
        /// </summary>
        DataTable dt = new DataTable();
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();


        /// <summary>
        /// Must be set before the control loads, because Load1, dtbind and btOK_Click all query
        /// with it, and btOK_Click parses it with int.Parse.
        /// </summary>
        public string Pid;
        private string type;
        HG_PJ_flowLogic flowLogic = new HG_PJ_flowLogic();
        HG_PJ_ProjectLogic PJLogic = new HG_PJ_ProjectLogic();
        HG_PJ_WorksLogic WorksLogic = new HG_PJ_WorksLogic();
        HG_PJ_WorksEntity WorksEntity = new HG_PJ_WorksEntity();
        HG_PJ_FileLogic FileLogic = new HG_PJ_FileLogic();
        HG_PJ_FileEntity FileEntity = new HG_PJ_FileEntity();
        HG_PJ_TypeLogic TypeLogic = new HG_PJ_TypeLogic();
        private int PJid;
        /// <summary>
        /// Reviewer id. Load1 sets it from Works_audit, btn_fz_Click may replace it, and btOK_Click
        /// stores it.
        /// </summary>
        private int auditId;
        /// <summary>
        /// Name of the selected tab picture, compared with the sender's Name in the hover and click
        /// handlers; it starts on the flow tab, which matches Grd_flow being shown first.
        /// </summary>
        public string SelectList = "pic_flow";
        private PictureBox p;

        public WorkFk()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Load1 fills the fields and the flow grid, then dtbind builds the attached-file grid.
        /// </summary>
        private void feedback_Load(object sender, EventArgs e)
        {
            Load1();
            dtbind();
        }

        /// <summary>
        /// Starts by emptying SessionUser.List, so no file ids are left from another form. Any
        /// exception inside the try ends the rebuild without a message and leaves dt as built so
        /// far.
        /// </summary>
        void dtbind()
        {
            SessionUser.List.Clear();
            try
            {
                this.grdFile.AutoGenerateColumns = false;
                // Rows are cleared right after this call, so this query adds only its column
                // layout to dt.
                dt = fileLogic.Selectfileinfo(2);
                // The grid's climage column binds to this column through its DataPropertyName,
                // "imageicon".
                DataColumn c = new DataColumn("imageicon", typeof(Icon));
                dt.Columns.Add(c);
                dt.Rows.Clear();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Icon imageicon = null;
                    if (System.IO.File.Exists(dt.Rows[i]["file_path"].ToString()) || System.IO.Directory.Exists(dt.Rows[i]["file_path"].ToString()))
                    {
                        imageicon = disktada.SetIcon(grdFile, dt.Rows[i]["file_path"].ToString());
                    }
                    dt.Rows[i]["imageicon"] = imageicon;
                }



                // One row for each file attached to this work, read here only for its file_id.
                DataTable dt2 = FileLogic.GetWorkFile(Pid);
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    int id = int.Parse(dt2.Rows[i]["file_id"].ToString());
                    DataTable dt3 = new DataTable();
                    dt3 = fileLogic.Selectfileinfo(id);
                    // dt3 gets the same extra column as dt, so its ItemArray has the same column
                    // count and order when copied into dt below.
                    c = new DataColumn("imageicon", typeof(Icon));
                    dt3.Columns.Add(c);
                    // A file_id that returns no info row adds nothing to the grid.
                    if (dt3.Rows.Count > 0)
                    {
                        DataRow dl = dt3.Rows[0];
                        Icon imageicon = null;
                        // A path that is neither an existing file nor an existing directory leaves
                        // the icon cell null.
                        if (System.IO.File.Exists(dl["file_path"].ToString()) || System.IO.Directory.Exists(dl["file_path"].ToString()))
                        {
                            imageicon = disktada.SetIcon(grdFile, dl["file_path"].ToString());
                        }
                        dl["imageicon"] = imageicon;
                        // ItemArray copies the values by column position, not by name.
                        dt.Rows.Add(dl.ItemArray);
                    }
                }
                this.grdFile.DataSource = dt;
                if (grdFile.Rows.Count > 0)
                {
                    // Binding selects the first row by default; this clears that selection so that
                    // no file looks chosen while the file buttons are disabled.
                    grdFile.Rows[0].Selected = false;
                }
                // These stay disabled until grdFile_CellClick enables them, so the handlers that
                // read CurrentCell first run after a click.
                btLocation.Enabled = false;
                outopen.Enabled = false;
                inopen.Enabled = false;
            }
            catch
            {
            }
        }


        /// <summary>
        /// Reads only the first row of GetWorkByID; if there is none, Rows[0] throws and the load
        /// stops.
        /// </summary>
        private void Load1()
        {
            DataTable dt = WorksLogic.GetWorkByID(Pid);
            WorksName.Texts = dt.Rows[0]["WorksName"].ToString();
            worksload.Texts = dt.Rows[0]["works_Load"].ToString();
            XName.Texts = dt.Rows[0]["ProjectName"].ToString();
            JName.Texts = dt.Rows[0]["ProjectName1"].ToString();
            // Codes "0", "1" and "2" each map to one priority label; any other value leaves Prece
            // at its empty designer text.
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
            P_username.Texts = dt.Rows[0]["audit"].ToString();
            // The stored reviewer id goes into SessionUser.user_id and auditId. btOK_Click saves
            // auditId back as Works_audit, so it stays the same unless btn_fz picks another user.
            SessionUser.user_id = int.Parse(dt.Rows[0]["Works_audit"].ToString());
            auditId = SessionUser.user_id;
            // Resolves the type name from the first row returned for ProjectTypeID.
            Projectname.Texts = TypeLogic.SelectTypeByID(dt.Rows[0]["ProjectTypeID"].ToString()).Rows[0]["Type_name"].ToString();
            P_MS.Texts = dt.Rows[0]["Works_about"].ToString();
            this.yanshou.Texts = dt.Rows[0]["Works_yanshou"].ToString();
            P_JHStart.Texts = dt.Rows[0]["Works_StarTime"].ToString();
            P_JHend.Texts = dt.Rows[0]["Works_overTime"].ToString();
            if (dt.Rows[0]["Works_actStarTime"] != null)
            {
                basicTextBox3.Texts = dt.Rows[0]["Works_actStarTime"].ToString();
            }
            if (dt.Rows[0]["Works_actoverTime"] != null)
            {
                basicTextBox4.Texts = dt.Rows[0]["Works_actoverTime"].ToString();
            }
            // Only for this one stage value is the second time box labelled as the actual
            // completion time.
            if (dt.Rows[0]["Works_Level"].ToString() == "任务审核阶段")
            {
                label8.Text = "实际完成时间";
            }

          
            // numericUpDown1 keeps the default range 0 to 100, so a stored Works_Done such as 120
            // throws ArgumentOutOfRangeException, and non-numeric text throws in int.Parse.
            numericUpDown1.Value = int.Parse(dt.Rows[0]["Works_Done"].ToString());
           DataTable dt2=new DataTable();
            dt2 = flowLogic.Getflow(Pid);
            // Only the designer's columns are shown, each bound to a field of the flow table by
            // DataPropertyName.
            Grd_flow.AutoGenerateColumns = false;
            Grd_flow.DataSource = dt2;
           
        }

        private void btsearchf_Click(object sender, EventArgs e)
        {
            dt.Rows.Clear();
            FileRelevance open = new FileRelevance();
            open.ShowDialog();
            try
            {
                if (SessionUser.List.Count > 0)
                {
                    for (int i = 0; i < SessionUser.List.Count; i++)
                    {
                        int fileid = int.Parse(SessionUser.List[i].ToString());
                        DataTable dt2 = new DataTable();
                        dt2 = fileLogic.Selectfileinfo(fileid);
                        DataColumn c = new DataColumn("imageicon", typeof(Icon));
                        dt2.Columns.Add(c);

                        if (dt2.Rows.Count > 0)
                        {
                            DataRow dl = dt2.Rows[0];
                            Icon imageicon = null;
                            if (System.IO.File.Exists(dl["file_path"].ToString()) || System.IO.Directory.Exists(dl["file_path"].ToString()))
                            {
                                imageicon = disktada.SetIcon(grdFile, dl["file_path"].ToString());
                            }
                            dl["imageicon"] = imageicon;
                            dt.Rows.Add(dl.ItemArray);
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
        /// Saves the report in two steps: it updates the work row, then appends a flow record
        /// numbered after the existing ones.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            // WorksEntity is filled for Pid before the fields below are overwritten and the whole
            // entity is passed to UpdateCommand.
            WorksLogic.SelectCommandReader(WorksEntity, Pid);
            WorksEntity.Works_finish = this.P_about.Texts;
            WorksEntity.Works_state = 1;
            WorksEntity.Works_audit = auditId;
            WorksEntity.Works_actoverTime =DateTime.Now;
            // With no decimal places set, the decimal Value prints without a fraction, for example
            // 45, so int.Parse accepts it.
            WorksEntity.Works_Done = int.Parse(numericUpDown1.Value.ToString());
            WorksLogic.UpdateCommand(WorksEntity);


            flowEntity.WorksID = int.Parse(Pid);
            // The flow rows are counted again here, so with 3 existing records the new one gets
            // flowLevel 4.
            flowEntity.flowLevel = lowLogic.Getflow(Pid).Rows.Count+1;
            flowEntity.flow_type = "进度反馈";
            flowEntity.flow_Level = "任务进行阶段";
            // The operator name comes from the logged-in session user, not from the reviewer
            // fields.
            flowEntity.flow_name = SQLServer.Session.Session.GetUserValue.user_realName;
            flowEntity.flow_about =P_about.Texts;
            flowEntity.flow_done = numericUpDown1.Value.ToString();
            flowEntity.flow_start = DateTime.Now;
            flowEntity.flow_end = DateTime.Now;
            lowLogic.InsertCommand(flowEntity);
            MsgBox.Show("任务反馈成功");
            // btClose_Click does not read its arguments, so passing null closes the form the same
            // way the close button does.
            btClose_Click(null, null);
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            SessionUser.List.Clear();
            // Every host lookup assumes this panel sits in an HGMainInterface form; otherwise the as
            // cast yields null and the first access throws. The header tab to remove is matched by
            // this control's Name.
            for (int i = 0; i < (this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_top.Controls.Count; i++)
            {
                if ((this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_top.Controls[i].Name == this.Name)
                {
                    (this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_top.Controls.Remove((this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_top.Controls[i]);
                    // Stops after the first tab whose Name equals this control's Name.
                    break;
                }
            }
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.SelectList = "pic_tabdone";
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.pic_tabdone.BackgroundImage = ((System.Drawing.Image)(ResClass.GetResObj("tabcontrolSelectBackRound")));
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.pic_tabOrganized.BackgroundImage = ((System.Drawing.Image)(ResClass.GetResObj("tabcontrolBackRound")));
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.pic_tabPending.BackgroundImage = ((System.Drawing.Image)(ResClass.GetResObj("tabcontrolBackRound")));
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.treeBPMRefresh();
            // Brings the control named "Version" to the front before this control is removed, so
            // it is what pan_main shows.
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
        #region 切换

        /// <summary>
        /// Hover artwork is applied only to tabs that are not selected, so the selected tab keeps
        /// its highlight.
        /// </summary>
        public void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            if (SelectList != p.Name)
            {
                p.BackgroundImage = (System.Drawing.Image)(ResClass.GetResObj("tabcontrolEnterBackRound"));
            }
        }

        /// <summary>
        /// On leave, each tab returns to the selected or the normal artwork, depending on
        /// SelectList.
        /// </summary>
        public void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
            {
                p.BackgroundImage = (System.Drawing.Image)(ResClass.GetResObj("tabcontrolSelectBackRound"));
            }
            else
            {
                p.BackgroundImage = (System.Drawing.Image)(ResClass.GetResObj("tabcontrolBackRound"));
            }
        }

        /// <summary>
        /// Grd_flow and basicPanel3 both fill the area under pan_top, so z-order decides which one
        /// is visible; every tab in pan_top is repainted so that only the clicked one looks
        /// selected.
        /// </summary>
        public void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            p = (PictureBox)sender;
            SelectList = p.Name;
            for (int i = 0; i < this.pan_top.Controls.Count; i++)
            {
                if (this.pan_top.Controls[i] == p)
                {
                    this.pan_top.Controls[i].BackgroundImage = (System.Drawing.Image)(ResClass.GetResObj("tabcontrolSelectBackRound"));
                }
                else
                {
                    this.pan_top.Controls[i].BackgroundImage = (System.Drawing.Image)(ResClass.GetResObj("tabcontrolBackRound"));
                }
            }
            if (SelectList == "pic_flow")
            {
                this.Grd_flow.BringToFront();
            }
            else if (SelectList == "pic_file")
            {
                this.basicPanel3.BringToFront();
            }
        }
        #endregion

        /// <summary>
        /// Replaces the whole file list: dt is emptied first, and after the FileRelevance dialog
        /// closes, each entry in SessionUser.List is parsed as a file id and looked up.
        /// </summary>
        private void btsearchf_Click_1(object sender, EventArgs e)
        {
            dt.Rows.Clear();
            FileRelevance open = new FileRelevance();
            open.ShowDialog();
            try
            {
                if (SessionUser.List.Count > 0)
                {
                    for (int i = 0; i < SessionUser.List.Count; i++)
                    {
                        int fileid = int.Parse(SessionUser.List[i].ToString());
                        DataTable dt2 = new DataTable();
                        dt2 = fileLogic.Selectfileinfo(fileid);
                        // Added so that dt2's ItemArray matches dt's columns by position.
                        DataColumn c = new DataColumn("imageicon", typeof(Icon));
                        dt2.Columns.Add(c);

                        if (dt2.Rows.Count > 0)
                        {
                            DataRow dl = dt2.Rows[0];
                            Icon imageicon = null;
                            if (System.IO.File.Exists(dl["file_path"].ToString()) || System.IO.Directory.Exists(dl["file_path"].ToString()))
                            {
                                imageicon = disktada.SetIcon(grdFile, dl["file_path"].ToString());
                            }
                            dl["imageicon"] = imageicon;
                            dt.Rows.Add(dl.ItemArray);
                        }
                    }
                }

                // Rebinding dt refreshes the grid with the picked files; an exception while
                // reading the ids is swallowed and skips this rebind.
                grdFile.DataSource = dt;
            }
            catch (Exception)
            { 
            }
        }

        /// <summary>
        /// Once enabled, the three file buttons stay on until dtbind runs again.
        /// </summary>
        private void grdFile_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            btLocation.Enabled = true;
            outopen.Enabled = true;
            inopen.Enabled = true;
        }

        /// <summary>
        /// Switches the host form to its "bpm" view and passes the hidden file_path of the current
        /// row to TreeLocation.
        /// </summary>
        private void btLocation_Click(object sender, EventArgs e)
        {
            (this.Parent.FindForm() as HGMainInterface).SelectModel = "bpm";
            (this.Parent.FindForm() as HGMainInterface).pic_bpmimg.BackgroundImage = ((System.Drawing.Image)(ResClass.GetResObj("MainPanel_MainImage_paddingDraw")));
            (this.Parent.FindForm() as HGMainInterface).pic_docimg.BackgroundImage = null;
            (this.Parent.FindForm() as HGMainInterface).main.BringToFront();
            (this.Parent.FindForm() as HGMainInterface).hgindex.TreeLocation(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clfilepath"].Value.ToString());
        }

        /// <summary>
        /// Passes the hidden file_path and the ty value, parsed with int.Parse, of the current row.
        /// </summary>
        private void outopen_Click(object sender, EventArgs e)
        {
            se.OutOpen(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clfilepath"].Value.ToString(), int.Parse(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clty"].Value.ToString()));
        }

        /// <summary>
        /// Marks pic_FilePreview as the selected tab in WF, resets every other tab's artwork, then
        /// previews the current row's file by path and ty.
        /// </summary>
        private void inopen_Click(object sender, EventArgs e)
        {
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.pic_FilePreview.Visible = true;
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.pic_FilePreview.BackgroundImage = ((System.Drawing.Image)(ResClass.GetResObj("tabcontrolSelectBackRound")));
            for (int i = 0; i < (this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_top.Controls.Count; i++)
            {
                if ((this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_top.Controls[i].Name != "pic_FilePreview")
                {
                    (this.Parent.FindForm() as BrameTo.HGMainInterface).proindex.WF.pan_top.Controls[i].BackgroundImage = ((System.Drawing.Image)(ResClass.GetResObj("tabcontrolBackRound")));
                }
            }
            (this.Parent.FindForm() as HGMainInterface).proindex.WF.SrcAutoView(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clfilepath"].Value.ToString(), int.Parse(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clty"].Value.ToString()));
        }

        /// <summary>
        /// Removes each selected grid row from dt, then rebuilds SessionUser.List from the file_id
        /// of every remaining row.
        /// </summary>
        private void btdelete_Click(object sender, EventArgs e)
        {
            if (grdFile.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dr in grdFile.SelectedRows)
                {
                    dt.Rows.Remove(dt.Rows[dr.Index]);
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
        /// flowEntity and lowLogic are used only by btOK_Click, to build and insert the new flow
        /// record.
        /// </summary>
        HG_PJ_flowEntity flowEntity = new HG_PJ_flowEntity();
        HG_PJ_flowLogic lowLogic = new HG_PJ_flowLogic();

        /// <summary>
        /// The current auditId goes to WinAddUser through SessionUser.user_id and is read back
        /// after the dialog closes; if the dialog leaves user_id unchanged, auditId stays the same.
        /// The shown reviewer name is then taken from SessionUser.user_name.
        /// </summary>
        private void btn_fz_Click(object sender, EventArgs e)
        {
            WinAddUser win = new WinAddUser();
            win._Addtype = 1;
            win.PJid = this.Pid;
            SessionUser.user_id = auditId;
            win.ShowDialog();
            auditId = SessionUser.user_id;
            this.P_username.Texts = SessionUser.user_name;
        }
    }
}
