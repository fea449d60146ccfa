/*
 * Assigns a new work task under a project. On load it fills the disabled project fields from the
 * project whose id is in Pid and binds an empty attachment table to grdFile. Attachments arrive
 * from the FileRelevance dialog as file ids in the shared SessionUser.List, and the responsible
 * and audit users arrive from WinAddUser dialogs through SessionUser fields. On confirm it
 * validates the form, inserts the work, one file link per grid row and a flow record, marks the
 * project and its ancestors with updateQD, and then closes by removing itself from the host
 * HGMainInterface. The leave handlers keep the start date, end date and workload consistent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SQLServerDAL.DiskOperation;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
namespace BrameTo.Project
{
    public partial class feedback : UserControl
    {
        /// <summary>
        /// Looks up file records by id, both to get the grid's column schema and to fetch each
        /// picked attachment. The separate FileLogic field writes the work-to-file links.
        /// </summary>
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();//图档信息
        SQLServerDAL.DiskOperation.DiskDatatable disktada = new SQLServerDAL.DiskOperation.DiskDatatable();
        /// <summary>
        /// Project id, set by the host before the control loads. Load1 queries it as a string, and
        /// btOK_Click runs int.Parse on it.
        /// </summary>
        public string Pid;
        /// <summary>
        /// The project's Project_prece value as read in Load1, later parsed into Project_Prece on
        /// the new work.
        /// </summary>
        string type;
        int PJid;
        PictureBox p;
        HG_PJ_flowEntity flowEntity = new HG_PJ_flowEntity();//流程
        HG_PJ_flowLogic flowLogic = new HG_PJ_flowLogic();
        /// <summary>
        /// Backing table for grdFile, shared by dtbind, btsearchf_Click and btdelete_Click. It
        /// gains an imageicon column in dtbind, which the other two rely on when they copy rows
        /// into it.
        /// </summary>
        DataTable dt = new DataTable();

        HG_PJ_ProjectEntity PJEntity = new HG_PJ_ProjectEntity();//项目
        HG_PJ_ProjectLogic PJLogic = new HG_PJ_ProjectLogic();
        HG_PJ_WorksLogic WorksLogic = new HG_PJ_WorksLogic();
        HG_PJ_WorksEntity WorksEntity = new HG_PJ_WorksEntity();

        HG_PJ_FileLogic FileLogic = new HG_PJ_FileLogic();
        HG_PJ_FileEntity FileEntity = new HG_PJ_FileEntity();

        /// <summary>
        /// Name of the highlighted tab in pan_top. It starts as pic_file, the only tab the designer
        /// places there, and the mouse handlers read and update it.
        /// </summary>
        public string SelectList = "pic_file";
        SQLServer.Session.PubMethod se = new PubMethod();
        public feedback()
        {
            InitializeComponent();
        }
        private void feedback_Load(object sender, EventArgs e)
        {
            // Load1 must run first: it clears SessionUser.List and sets the default auditor before
            // the grid is bound.
            Load1();
            dtbind();
            
        }
        private void dtbind()
        {
            try
            {
                grdFile.AutoGenerateColumns = false;
                // The id 2 is used only to get a table with the file columns. Its rows are dropped
                // below.
                dt = fileLogic.Selectfileinfo(2);
                System.Data.DataColumn dcIamge = new DataColumn("imageicon", typeof(System.Drawing.Icon));
                dt.Columns.Add(dcIamge);
                // Rows are cleared after the icon column is added, so the grid binds to an empty
                // table that still has the full schema. btsearchf_Click later fills that table.
                dt.Rows.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Icon icon = null;

                    if (System.IO.File.Exists(dt.Rows[i]["file_path"].ToString()) || System.IO.Directory.Exists(dt.Rows[i]["file_path"].ToString()))
                    {
                        icon = disktada.SetIcon(grdFile, dt.Rows[i]["file_path"].ToString());
                    }

                    dt.Rows[i]["imageicon"] = icon;
                }
                grdFile.DataSource = dt;
                // Data binding can select the first row. Clearing the selection, together with the
                // disabled buttons below, means no file action is available until
                // grdFile_CellClick runs.
                if (grdFile.Rows.Count>0)
                {
                    grdFile.Rows[0].Selected=false;
                }
               
                btLocation.Enabled = false;
                outopen.Enabled = false;
                inopen.Enabled = false;
            }
            catch
            {
            }
        }
        private void Load1()
        {
            // Starts with an empty attachment list so that ids left in the shared session from an
            // earlier screen are not picked up.
            SessionUser.List.Clear();
            // Reads row 0 without a count check, so Pid must name an existing project.
            DataTable dtproject = PJLogic.GetProjectMX3(Pid);//项目
            
            JName.Texts = dtproject.Rows[0]["ProjectName"].ToString();
            Projectname.Texts = dtproject.Rows[0]["Type_Name"].ToString();
            type = dtproject.Rows[0]["Project_prece"].ToString();
            PJid = int.Parse(dtproject.Rows[0]["ProjectTypeID"].ToString());
            // Maps the priority codes 0, 1 and 2 to display text. Any other value leaves Prece
            // unchanged.
            if (dtproject.Rows[0]["Project_prece"].ToString() == "0" )
            {
                Prece.Texts = "紧急重要";
            }
            if (dtproject.Rows[0]["Project_prece"].ToString() == "1")
            {
                Prece.Texts = "重要";
            }
            if (dtproject.Rows[0]["Project_prece"].ToString() == "2")
            {
                Prece.Texts = "普通";
            }
            


            // Climbs Project_parentid while Project_IF is "1", so XName ends up showing the
            // nearest ancestor (or the project itself) whose Project_IF is not "1". For example, a
            // sub-project under a top project shows the top project's name, while JName keeps the
            // sub-project's name.
            while (dtproject.Rows[0]["Project_IF"].ToString() == "1")
            {
                dtproject = PJLogic.GetProject(dtproject.Rows[0]["Project_parentid"].ToString());
            }
            XName.Texts = dtproject.Rows[0]["ProjectName"].ToString();

            // The current user is the default auditor. basicButton1_Click can replace both the id
            // and the shown name.
            SessionUser.audituser_id =Session.GetUserValue.user_id;
            audit.Texts = Session.GetUserValue.user_realName;
        }
        private void btOK_Click(object sender, EventArgs e)
        {
            // Checks run in this order: the required text fields are filled in, the workload is a
            // nonzero integer, and no work with the same name exists. Each failure shows a message
            // and saves nothing.
            if (WorksName.Texts != "" && worksload.Texts != "" && respon.Texts != "" && P_about.Texts != "")
            {
                string s = worksload.Texts.Trim();
                int result;
                if (isNumberic(s, out result) && result != 0)
                {
                    // The name must be unique, because the inserts below find the new work's
                    // WorksID by looking it up by name.
                    if (WorksLogic.GetWorkByname(WorksName.Texts) == null || WorksLogic.GetWorkByname(WorksName.Texts).Rows.Count == 0)
                    {
                        WorksEntity.WorksName = WorksName.Texts;
                        WorksEntity.ProjectName = XName.Texts;
                        WorksEntity.ProjectName1 = JName.Texts;
                        WorksEntity.ProjectID = int.Parse(Pid);
                        WorksEntity.Project_Prece = int.Parse(type);
                        WorksEntity.ProjectTypeID = PJid;
                        // The pickers' Text is parsed back into DateTime, so it relies on the
                        // pickers' text format parsing under the current culture.
                        WorksEntity.Works_StarTime = System.DateTime.Parse(Pstar.Text);
                        WorksEntity.Works_overTime = System.DateTime.Parse(Pend.Text);
                        // responuser_id is only set through the WinAddUser picker in
                        // basicButton3_Click. The respon box is disabled, so it can only be filled
                        // that way.
                        WorksEntity.Works_respon = SessionUser.responuser_id;

                        WorksEntity.works_Load = int.Parse(worksload.Texts);

                        WorksEntity.Works_audit = SessionUser.audituser_id;
                        WorksEntity.Works_allcat = Session.GetUserValue.user_id;

                        WorksEntity.Works_about = P_about.Texts;

                        WorksEntity.Works_Done = 0;

                        WorksEntity.Works_actStarTime = System.DateTime.Now;
                        WorksEntity.Works_actoverTime = System.DateTime.Now;

                        // x is the whole number of days between now and the planned end, made
                        // negative when the end is still ahead. For example, an end 3 days away
                        // gives Duration().Days = 3 and then x = -3.
                        int x;
                        TimeSpan t1 = new TimeSpan(WorksEntity.Works_actoverTime.Ticks);//检查日期和实际日期相差的天数
                        TimeSpan t2 = new TimeSpan(WorksEntity.Works_overTime.Ticks);
                        TimeSpan Xdt = t2.Subtract(t1).Duration();

                        x = int.Parse(Xdt.Days.ToString());
                        if (DateTime.Now < WorksEntity.Works_overTime)
                        {
                            x = -x;
                        }
                        // Works_variation is x * 100 / works_Load in integer division. For
                        // example, a deadline 10 days ahead with a workload of 4 gives -10 * 100 /
                        // 4 = -250. A workload of 0 is turned away by the check above, so the
                        // divisor is never zero here.
                        WorksEntity.Works_variation = x * 100 / (WorksEntity.works_Load);
                        //验收人
                        WorksEntity.Works_Yanshou =yanshou.Texts; 
                        WorksEntity.Works_Level = "任务通知阶段";
                        WorksEntity.Works_state = 0;
                        WorksLogic.InsertCommand(WorksEntity);

                        //附件添加进去
                        for (int i = 0; i < grdFile.Rows.Count; i++)
                        {
                            FileEntity.ProjectID = int.Parse(Pid);
                            FileEntity.WorkdsID = int.Parse(WorksLogic.GetWorkByname(WorksName.Texts).Rows[0]["WorksID"].ToString());
                            FileEntity.file_id = int.Parse(grdFile.Rows[i].Cells["clfileid"].Value.ToString());
                            FileEntity.file_type = 1;
                            FileLogic.InsertCommand(FileEntity);
                        }



                        flowEntity.WorksID = int.Parse(WorksLogic.GetWorkByname(WorksName.Texts).Rows[0]["WorksID"].ToString());
                        flowEntity.flow_name = Session.GetUserValue.user_realName;
                        flowEntity.flow_start = System.DateTime.Now;
                        flowEntity.flow_end = System.DateTime.Now;
                        flowEntity.flow_type = "分配任务";
                        flowEntity.flowLevel = 1;
                        flowEntity.flow_done = "0";
                        flowEntity.flow_Level = "任务通知阶段";
                        flowEntity.flow_about = P_about.Texts;
                        flowLogic.InsertCommand(flowEntity);


                        // Marks the project with updateQD, then walks up Project_parentid, marking
                        // each parent, until a row whose Project_IF is "0" is reached.
                        DataTable dtopen=PJLogic.GetProject(Pid);//项目
                        PJLogic.updateQD(Pid);
                        while (dtopen.Rows[0]["Project_IF"].ToString() != "0")
                        {
                            PJLogic.updateQD(dtopen.Rows[0]["Project_parentid"].ToString());
                            dtopen = PJLogic.GetProject(dtopen.Rows[0]["Project_parentid"].ToString());
                        }
                        PJLogic.SelectCommandReader(PJEntity, Pid);
                        MsgBox.Show("分配成功");
                        // Called with null arguments. btClose_Click does not read its parameters,
                        // and it tears the control down.
                        btClose_Click(null, null);
                    }
                    else { MsgBox.Show("任务名称重复，请重新命名"); return; } 
                }
                else { MsgBox.Show("工作量为数字"); return; } 
                
            }
            else { MsgBox.Show("必填项为空！"); return; } 
            
        }
        /// <summary>
        /// Accepts anything Convert.ToInt32 parses. Empty, non-numeric or overflowing text throws,
        /// and the method returns false with result set to -1. Signs are allowed, so "-3" passes
        /// here; btOK_Click only turns away zero.
        /// </summary>
        protected bool isNumberic(string message, out int result)
        {
            result = -1; try
            {
                result = Convert.ToInt32(message);
                return true; }
            catch { return false; }
        }
        //附件选取
        private void btsearchf_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt from SessionUser.List, so existing rows are cleared first. The
            // dialog is expected to leave the full chosen set of ids in the list.
            dt.Rows.Clear();
            FileRelevance winrelation = new FileRelevance();
            winrelation.ShowDialog();
            try
            {
                if (SessionUser.List.Count > 0)//手工选择的
                {
                    for (int i = 0; i < SessionUser.List.Count; i++)
                    {
                        int ss = int.Parse(SessionUser.List[i].ToString());
                        DataTable dt1;
                        dt1 = fileLogic.Selectfileinfo(ss);
                        // Each per-id table gets its own imageicon column so that the row's
                        // ItemArray lines up with dt's columns, including the icon column added in
                        // dtbind.
                        System.Data.DataColumn dcIamge = new DataColumn("imageicon", typeof(System.Drawing.Icon));
                        dt1.Columns.Add(dcIamge);
                        if (dt1.Rows.Count > 0)
                        {
                            DataRow dr = dt1.Rows[0];
                            Icon icon = null;
                            // An icon is only made when the stored path exists on disk as a file
                            // or a folder. Otherwise the cell stays null.
                            if (System.IO.File.Exists(dr["file_path"].ToString()) || System.IO.Directory.Exists(dr["file_path"].ToString()))
                            {
                                icon = disktada.SetIcon(grdFile, dr["file_path"].ToString());
                            }

                            dr["imageicon"] = icon;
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
        /// Type 6 opens the picker for the responsible user. The picker returns its choice through
        /// SessionUser.responuser_name and responuser_id, read here and in btOK_Click.
        /// </summary>
        private void basicButton3_Click(object sender, EventArgs e)
        {
            WinAddUser t = new WinAddUser();
            t.PJid =Pid;
            t._Addtype = 6;
            t.ShowDialog();
            respon.Texts = SessionUser.responuser_name;
        }

        /// <summary>
        /// Type 7 opens the auditor picker, which writes SessionUser.audituser_name and
        /// audituser_id, replacing the defaults from Load1.
        /// </summary>
        private void basicButton1_Click(object sender, EventArgs e)
        {
            WinAddUser t = new WinAddUser();
            t.PJid = Pid;
            t._Addtype = 7;
            t.ShowDialog();
            audit.Texts = SessionUser.audituser_name;
        }
        /// <summary>
        /// Needs a parent whose form is an HGMainInterface. It removes the tab in pj.pan_top that
        /// has this control's Name, selects the pic_tbPerm tab and refreshes the tree. It then
        /// brings the panel named Version to the front and finally removes this control from
        /// pan_main.
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {
            SessionUser.List.Clear();
            HGMainInterface f = this.Parent.FindForm() as HGMainInterface;
            for (int i = 0; i < f.proindex.pj.pan_top.Controls.Count; i++)
            {
                if (f.proindex.pj.pan_top.Controls[i].Name == this.Name)
                {
                    f.proindex.pj.pan_top.Controls.Remove(f.proindex.pj.pan_top.Controls[i]);
                    break;
                }
            }
            //默认选中树目录版本记录
            f.proindex.pj.SelectList = "pic_tbPerm";
            f.proindex.pj.pic_tbPerm.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            f.proindex.pj.treeBomRefresh();
            for (int i = 0; i < f.proindex.pj.pan_main.Controls.Count; i++)
            {
                if (f.proindex.pj.pan_main.Controls[i].Name == "Version")
                {
                    f.proindex.pj.pan_main.Controls[i].BringToFront();
                    break;
                }
            }
            f.proindex.pj.pan_main.Controls.Remove(this);
        }
        /// <summary>
        /// 鼠标经过时改变picbox背景色
        /// </summary>
        public void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            // Highlights a tab on hover only when it is not the selected one, so the selected tab
            // keeps its look.
            PictureBox p = (PictureBox)sender;
            if (SelectList != p.Name)
            {
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }
        /// <summary>
        /// 鼠标离开时恢复picbox背景色
        /// </summary>
        public void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb1 = (PictureBox)sender;
            // Restores the selected or the normal background, depending on whether this tab is the
            // one recorded in SelectList.
            if (SelectList.Equals(pb1.Name))
            {
                pb1.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                pb1.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }
        /// <summary>
        /// 鼠标点击人员分配，设置选中时的picbox背景图
        /// </summary>
        public void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the clicked tab as selected, then repaints every control in pan_top so that
            // exactly one of them shows the selected background.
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
        }

        /// <summary>
        /// Treats the workload as inclusive days, so end = start + load - 1. For example, a start
        /// on the 1st with a load of 5 gives an end on the 5th.
        /// </summary>
        private void worksload_Leave(object sender, EventArgs e)
        {
            string s = worksload.Texts.Trim();
            int result;
            if (isNumberic(s, out result))
            {
                Pend.Text = DateTime.Parse(Pstar.Text).AddDays(int.Parse(worksload.Texts) - 1).ToString( );
            }
            else
            {
                MsgBox.Show("工作量为数字");
            }
           
        }

        /// <summary>
        /// Uses the same rule as worksload_Leave, so changing the start moves the end and keeps the
        /// workload fixed.
        /// </summary>
        private void Pstar_Leave(object sender, EventArgs e)
        {
            string s = worksload.Texts.Trim();
            int result;
            if (isNumberic(s, out result))
            {
                Pend.Text = DateTime.Parse(Pstar.Text).AddDays(int.Parse(worksload.Texts) - 1).ToString();
            }
            else
            {
                MsgBox.Show("工作量为数字");
            }
        }

        /// <summary>
        /// Works backwards: start = end - load + 1. For example, an end on the 10th with a load of
        /// 3 moves the start to the 8th.
        /// </summary>
        private void Pend_Leave(object sender, EventArgs e)
        {
            string s = worksload.Texts.Trim();
            int result;
            if (isNumberic(s, out result))
            {
                Pstar.Text = DateTime.Parse(Pend.Text).AddDays(-int.Parse(worksload.Texts) + 1).ToString();
            }
            else
            {
                MsgBox.Show("工作量为数字"); 
            }
           
        }

        /// <summary>
        /// Enables the three file actions. These act on grdFile.CurrentCell, so they need a clicked
        /// row. dtbind disables them again.
        /// </summary>
        private void grdFile_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            btLocation.Enabled = true;
            outopen.Enabled = true;
            inopen.Enabled = true;
        }

        /// <summary>
        /// Switches the main form to its bpm view, brings f.main to the front, and points the
        /// document tree at the hidden file_path of the current row.
        /// </summary>
        private void btLocation_Click(object sender, EventArgs e)
        {
            HGMainInterface f = (this.Parent.FindForm() as HGMainInterface);
            //文档管理
                f.SelectModel = "bpm";
                f.pic_bpmimg.BackgroundImage = (Image)ResClass.GetResObj("MainPanel_MainImage_paddingDraw");
                f.pic_docimg.BackgroundImage = null;
                //切换显示文档管理
                f.main.BringToFront();
                //--文档导航
            f.hgindex.TreeLocation(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clfilepath"].Value.ToString());
        }

        private void outopen_Click(object sender, EventArgs e)
        {
            // Passes the hidden file_path and the integer ty value of the current row to
            // PubMethod.OutOpen.
            se.OutOpen(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clfilepath"].Value.ToString(), int.Parse(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clty"].Value.ToString()));
        }

        private void inopen_Click(object sender, EventArgs e)
        {
            // Shows and highlights the project screen's pic_FilePreview tab, resets every other
            // tab in its pan_top, and then previews the current row's file through SrcAutoView.
            HGMainInterface f = this.Parent.FindForm() as HGMainInterface;
            f.proindex.pj.pic_FilePreview.Visible = true;
            f.proindex.pj.pic_FilePreview.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            for (int i = 0; i < f.proindex.pj.pan_top.Controls.Count; i++)
            {
                if (f.proindex.pj.pan_top.Controls[i].Name != "pic_FilePreview")
                {
                    f.proindex.pj.pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                }
            }
            f.proindex.pj.SrcAutoView(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clfilepath"].Value.ToString(), int.Parse(grdFile.Rows[grdFile.CurrentCell.RowIndex].Cells["clty"].Value.ToString()));
        }

        private void btdelete_Click(object sender, EventArgs e)
        {
            if (grdFile.SelectedRows.Count > 0)
            {
                // The grid row index is used as the row index in dt, which holds while the grid
                // shows dt in its own order.
                foreach (DataGridViewRow dr in grdFile.SelectedRows)
                {
                    dt.Rows.Remove(dt.Rows[dr.Index]);
                }
                grdFile.DataSource = dt;
            }
            // Rebuilds SessionUser.List from the file_ids left in dt, so the list matches the grid
            // when the picker is opened again.
            SessionUser.List.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                SessionUser.List.Add(dt.Rows[i]["file_id"].ToString());
            }
        }
    }
}
