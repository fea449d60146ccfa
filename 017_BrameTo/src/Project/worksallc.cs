/*
 * A user control that fills in and saves a new work record for the project whose id is in Pid,
 * then links files to that record. On Load, Load1 fills the read-only project boxes and follows
 * parent records for the top-level name. dtbind then binds an empty file grid whose table dt keeps
 * the file schema plus an icon column. The file button refills dt from the ids in SessionUser.List
 * after a modal dialog, and the two pick buttons set the responsible and auditor users in
 * SessionUser. The confirm button checks the workload and name, inserts the work record, then
 * inserts one file link per grid row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using BrameTo.Project;
using Microsoft.Win32;
using SQLServer.Session;
using SQLServerDAL;
using SQLServerDAL.DiskOperation;

namespace BrameTo.Project
{
    public class worksallc : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Backing table of grdFile, shared by dtbind (which fixes its columns) and btsearchf_Click
        /// (which appends rows positionally), so both must keep the same column layout.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Must hold a numeric project id before Load fires: Load1 queries with it and btOK_Click
        /// parses it with int.Parse.
        /// </summary>
        public string Pid;
        HG_PJ_ProjectLogic PJLogic = new HG_PJ_ProjectLogic();

        HG_PJ_WorksLogic WorksLogic = new HG_PJ_WorksLogic();
        HG_PJ_WorksEntity WorksEntity = new HG_PJ_WorksEntity();
        HG_PJ_FileLogic FileLogic = new HG_PJ_FileLogic();
        HG_PJ_FileEntity FileEntity = new HG_PJ_FileEntity();

        /// <summary>
        /// Reads file rows by id to fill the grid, while FileLogic above writes the links between
        /// the work record and files.
        /// </summary>
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();

        DiskDatatable disktada = new DiskDatatable();
        /// <summary>
        /// Raw Project_prece code kept from Load1 so btOK_Click can store it as an int, unlike the
        /// Prece box, which holds display text.
        /// </summary>
        private string type;
        private int PJid;
        public worksallc()
        {
            InitializeComponent();
        }

        private void worksallc_Load(object sender, EventArgs e)
        {
            Load1();
            dtbind();
        }
        private void dtbind()
        {
            try
            {
                // Only the designer columns are shown, and each is matched to a dt column by its
                // DataPropertyName.
                grdFile.AutoGenerateColumns = false;
                dt = fileLogic.Selectfileinfo(2);
                // The icon column goes last, so rows built the same way in btsearchf_Click line up
                // with dt.
                DataColumn col = new DataColumn("imageicon", typeof(Icon));
                dt.Columns.Add(col);
                // The grid starts empty, but dt keeps the columns from Selectfileinfo plus
                // imageicon, which later row copies rely on.
                dt.Rows.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Icon ics = null;
                    //判断文件夹或文件是否存在
                    if (System.IO.File.Exists(dt.Rows[i]["file_path"].ToString()) || System.IO.Directory.Exists(dt.Rows[i]["file_path"].ToString()))
                    {
                        ics = disktada.SetIcon(grdFile, dt.Rows[i]["file_path"].ToString());
                    }
                    dt.Rows[i]["imageicon"] = ics;

                }
                grdFile.DataSource = dt;
                // Binding selects the first row by default; it is cleared so no file looks chosen,
                // and the check skips this when the grid is empty.
                if (grdFile.Rows.Count > 0)
                {
                    grdFile.Rows[0].Selected = false;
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
            // Row 0 is read without a count check, so an unknown Pid throws here, inside the Load
            // handler.
            System.Data.DataTable dt = PJLogic.GetProjectMX3(Pid);
            JName.Texts = dt.Rows[0]["ProjectName"].ToString();
            Projectname.Texts = dt.Rows[0]["Type_Name"].ToString();
            type = dt.Rows[0]["Project_prece"].ToString();
            PJid = int.Parse(dt.Rows[0]["ProjectTypeID"].ToString());
            // Codes "0", "1" and "2" map to three fixed priority labels; any other code leaves
            // Prece unchanged while type still keeps the raw value.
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
            // While the current row has Project_IF of "1", the parent row replaces it, so XName
            // ends on the first ancestor whose flag differs. For example, a node whose parent has
            // flag "0" shows its own name in JName and the parent's in XName.
            while (dt.Rows[0]["Project_IF"].ToString() == "1")
            {
                dt = PJLogic.GetProject(dt.Rows[0]["Project_parentid"].ToString());
            }
            XName.Texts = dt.Rows[0]["ProjectName"].ToString();

            // The current user is the default auditor; basicButton1_Click can replace both the id
            // and the shown name.
            SessionUser.audituser_id = Session.GetUserValue.user_id;
            audit.Texts = Session.GetUserValue.user_realName;


        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Only a whole number passes isNumberic; the value is parsed again at the workload
            // line below.
            string Pname = this.worksload.Texts.Trim();
            int t;//测试参数
            if (this.isNumberic(Pname, out t))  //检查是否为数字
            {
                // The name must not exist yet, because the new record's WorksID is found again by
                // this name after the insert.
                var existing = WorksLogic.GetWorkByname(WorksName.Texts);
                if (existing == null || existing.Rows.Count == 0)
                {
                    WorksEntity.WorksName = WorksName.Texts;
                    WorksEntity.ProjectName = XName.Texts;
                    WorksEntity.ProjectName1 = JName.Texts;
                    WorksEntity.ProjectID = int.Parse(Pid);
                    WorksEntity.Project_Prece = int.Parse(type);
                    WorksEntity.ProjectTypeID = PJid;
                    WorksEntity.Works_StarTime = DateTime.Parse(Pstar.Text);
                    WorksEntity.Works_overTime = DateTime.Parse(Pend.Text);
                    // The responsible id is whatever basicButton3_Click left in SessionUser; it is
                    // not read from the respon box.
                    WorksEntity.Works_respon = SessionUser.responuser_id;
                    WorksEntity.works_Load = int.Parse(worksload.Texts);
                    WorksEntity.Works_audit = SessionUser.audituser_id;
                    WorksEntity.Works_allcat = Session.GetUserValue.user_id;
                    WorksEntity.Works_about = P_about.Texts;
                    WorksEntity.Works_Yanshou = yanshou.Texts;
                    // Every new record starts at this fixed status text.
                    WorksEntity.Works_Level = "任务通知收到";
                    WorksLogic.InsertCommand(WorksEntity);

                    for (int i = 0; i < grdFile.Rows.Count; i++)
                    {
                        FileEntity.ProjectID = int.Parse(Pid);
                        // WorksID is queried by name once per grid row, after the insert above,
                        // and depends on the name being unique.
                        FileEntity.WorkdsID = int.Parse(WorksLogic.GetWorkByname(WorksName.Texts).Rows[0]["WorksID"].ToString());
                        // Reads the hidden clfileid column, which is bound to file_id.
                        FileEntity.file_id = int.Parse(grdFile.Rows[i].Cells["clfileid"].Value.ToString());
                        FileEntity.file_type = 1;
                        FileLogic.InsertCommand(FileEntity);
                    }
                    MsgBox.Show("新建成功");

                }
                else
                {
                    MsgBox.Show("任务名称重复，请重新命名");
                }
            }
            else
            {
                MsgBox.Show("工作量为数字");
            }
        }

        /// <summary>
        /// 检查是否为数字
        /// </summary>
        /// <param name="message">需要检查的字符段</param>
        /// <param name="result">转换后的整型数据，失败为-1</param>
        /// <returns>成功返回true；失败返回false</returns>
        protected bool isNumberic(string message, out int result)
        {
            result = -1;
            try
            {
                // For example, "12" gives true and 12, while "1.5", "abc" or "99999999999" throw a
                // format or overflow error, give false and leave result at -1.
                result = Convert.ToInt32(message);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 过滤重复数据
        /// </summary>
        /// <param name="dt">数据集</param>
        /// <param name="PrimaryKeyColumns">主键字段</param>
        /// <returns>返回过滤后的数据集</returns>
        public DataTable GetDistinctPrimaryKeyColumnTable(DataTable dt, string[] PrimaryKeyColumns)
        {
            DataView dv = dt.DefaultView;
            // Returns a new table with only the given columns and one row per distinct combination
            // of their values, taken through the default view's filter. For example, file_id
            // values 5, 5 and 7 give two rows.
            return dv.ToTable(true, PrimaryKeyColumns);

        }

        private void btsearchf_Click(object sender, EventArgs e)
        {
            // Each pick replaces the earlier list instead of adding to it.
            dt.Rows.Clear();
            FileRelevance fr = new FileRelevance();
            // The dialog is modal, so SessionUser.List is read only after it closes.
            fr.ShowDialog();
            try
            {
                if (SessionUser.List.Count > 0)
                {

                    for (int i = 0; i < SessionUser.List.Count; i++)
                    {

                        // A non-numeric entry throws. The empty catch below then ends the loop, so
                        // later entries are not added.
                        int m=int.Parse(SessionUser.List[i].ToString());



                        DataTable dta = new DataTable();
                        dta = fileLogic.Selectfileinfo(m);
                        // The added icon column makes dta's column order match dt's, which the
                        // positional ItemArray copy below needs.
                        DataColumn col = new DataColumn("imageicon", typeof(Icon));
                        dta.Columns.Add(col);
                        if (dta.Rows.Count > 0)
                        {
                            // Only the first row returned for each id is used.
                            DataRow dr = dta.Rows[0];
                            Icon ic = null;
                            //判断文件夹或文件是否存在
                            if (System.IO.File.Exists(dr["file_path"].ToString()) || System.IO.Directory.Exists(dr["file_path"].ToString()))
                            {
                                ic = disktada.SetIcon(grdFile, dr["file_path"].ToString());
                            }

                            dr["imageicon"] = ic;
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

        private void basicButton3_Click(object sender, EventArgs e)
        {
            WinAddUser ws = new WinAddUser();
            // The number 6 is passed in _Addtype before the modal dialog opens. Afterwards the
            // name is read back from SessionUser.responuser_name, next to the id that btOK_Click
            // saves.
            ws._Addtype = 6;
            ws.ShowDialog();
            respon.Texts = SessionUser.responuser_name;
        }

        private void basicButton1_Click(object sender, EventArgs e)
        {
            WinAddUser ws = new WinAddUser();
            // The number 7 is passed in _Addtype, and the chosen auditor is read back from
            // SessionUser, replacing the default set in Load1.
            ws._Addtype = 7;
            ws.ShowDialog();
            audit.Texts = SessionUser.audituser_name;
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            // The as-cast gives null when the hosting form is not of type HGMainInterface, and the next line
            // then throws.
            HGMainInterface i1 = this.Parent.FindForm() as HGMainInterface;
            i1.Pjindex.pj.pan_top.Controls.Remove(this);
        }


        private void btdelete_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose(), not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer layout: it creates the form's controls, binds grid columns by DataPropertyName
        /// to file_id, file_path, ty, file_name, file_dirverPath and imageicon, and attaches the
        /// click and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(worksallc));
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Pend = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.Pstar = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Headtool = new System.Windows.Forms.ToolStrip();
            this.btOK = new System.Windows.Forms.ToolStripButton();
            this.btClose = new System.Windows.Forms.ToolStripButton();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.yanshou = new BasicTextBox();
            this.worksload = new BasicTextBox();
            this.P_about = new BasicTextBox();
            this.basicButton1 = new BasicButton();
            this.audit = new BasicTextBox();
            this.basicButton3 = new BasicButton();
            this.respon = new BasicTextBox();
            this.Prece = new BasicTextBox();
            this.Projectname = new BasicTextBox();
            this.JName = new BasicTextBox();
            this.XName = new BasicTextBox();
            this.WorksName = new BasicTextBox();
            this.basicPanel2 = new BasicPanel();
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
            this.Headtool.SuspendLayout();
            this.basicPanel2.SuspendLayout();
            this.basicPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFile)).BeginInit();
            this.Filetool.SuspendLayout();
            this.pan_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_file)).BeginInit();
            this.SuspendLayout();
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(31, 201);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 48;
            this.label10.Text = "* 任务描述：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(408, 176);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 45;
            this.label9.Text = "* 审核人：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(31, 171);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 42;
            this.label8.Text = "* 责任人：";
            // 
            // Pend
            // 
            this.Pend.Location = new System.Drawing.Point(506, 130);
            this.Pend.Name = "Pend";
            this.Pend.Size = new System.Drawing.Size(238, 21);
            this.Pend.TabIndex = 41;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(408, 139);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 12);
            this.label7.TabIndex = 40;
            this.label7.Text = "* 计划完成时间：";
            // 
            // Pstar
            // 
            this.Pstar.Location = new System.Drawing.Point(125, 133);
            this.Pstar.Name = "Pstar";
            this.Pstar.Size = new System.Drawing.Size(238, 21);
            this.Pstar.TabIndex = 39;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(31, 139);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 12);
            this.label6.TabIndex = 38;
            this.label6.Text = "* 计划开始时间：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(408, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 36;
            this.label5.Text = "* 优先级：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(31, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 34;
            this.label4.Text = "* 项目类型：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(408, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 32;
            this.label3.Text = "* 所属节点：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(31, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 30;
            this.label2.Text = "* 所属项目：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 28;
            this.label1.Text = "* 任务名称：";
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
            this.Headtool.Size = new System.Drawing.Size(756, 25);
            this.Headtool.TabIndex = 50;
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
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(407, 41);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(107, 12);
            this.label11.TabIndex = 53;
            this.label11.Text = "* 预计工作量/天：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(31, 308);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 12);
            this.label12.TabIndex = 55;
            this.label12.Text = "* 验收标准：";
            // 
            // yanshou
            // 
            this.yanshou.BackColor = System.Drawing.Color.Transparent;
            this.yanshou.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.yanshou.IfWordWrap = false;
            this.yanshou.IsPass = false;
            this.yanshou.Location = new System.Drawing.Point(125, 303);
            this.yanshou.Multi = true;
            this.yanshou.Name = "yanshou";
            this.yanshou.ReadOn = false;
            this.yanshou.Size = new System.Drawing.Size(624, 88);
            this.yanshou.TabIndex = 56;
            this.yanshou.Texts = "";
            // 
            // worksload
            // 
            this.worksload.BackColor = System.Drawing.Color.Transparent;
            this.worksload.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.worksload.IfWordWrap = false;
            this.worksload.IsPass = false;
            this.worksload.Location = new System.Drawing.Point(506, 34);
            this.worksload.Multi = false;
            this.worksload.Name = "worksload";
            this.worksload.ReadOn = false;
            this.worksload.Size = new System.Drawing.Size(238, 22);
            this.worksload.TabIndex = 54;
            this.worksload.Texts = "";
            // 
            // P_about
            // 
            this.P_about.BackColor = System.Drawing.Color.Transparent;
            this.P_about.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.P_about.IfWordWrap = false;
            this.P_about.IsPass = false;
            this.P_about.Location = new System.Drawing.Point(125, 204);
            this.P_about.Multi = true;
            this.P_about.Name = "P_about";
            this.P_about.ReadOn = false;
            this.P_about.Size = new System.Drawing.Size(624, 93);
            this.P_about.TabIndex = 49;
            this.P_about.Texts = "";
            // 
            // basicButton1
            // 
            this.basicButton1.BackColor = System.Drawing.Color.Transparent;
            this.basicButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.basicButton1.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton1.Location = new System.Drawing.Point(684, 170);
            this.basicButton1.Name = "basicButton1";
            this.basicButton1.Size = new System.Drawing.Size(60, 21);
            this.basicButton1.TabIndex = 47;
            this.basicButton1.Texts = "选择";
            this.basicButton1.Click += new System.EventHandler(this.basicButton1_Click);
            // 
            // audit
            // 
            this.audit.BackColor = System.Drawing.Color.Transparent;
            this.audit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.audit.IfWordWrap = false;
            this.audit.IsPass = false;
            this.audit.Location = new System.Drawing.Point(506, 169);
            this.audit.Multi = false;
            this.audit.Name = "audit";
            this.audit.ReadOn = false;
            this.audit.Size = new System.Drawing.Size(172, 22);
            this.audit.TabIndex = 46;
            this.audit.Texts = "";
            // 
            // basicButton3
            // 
            this.basicButton3.BackColor = System.Drawing.Color.Transparent;
            this.basicButton3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.basicButton3.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton3.Location = new System.Drawing.Point(303, 166);
            this.basicButton3.Name = "basicButton3";
            this.basicButton3.Size = new System.Drawing.Size(60, 21);
            this.basicButton3.TabIndex = 44;
            this.basicButton3.Texts = "选择";
            this.basicButton3.Click += new System.EventHandler(this.basicButton3_Click);
            // 
            // respon
            // 
            this.respon.BackColor = System.Drawing.Color.Transparent;
            this.respon.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.respon.IfWordWrap = false;
            this.respon.IsPass = false;
            this.respon.Location = new System.Drawing.Point(125, 166);
            this.respon.Multi = false;
            this.respon.Name = "respon";
            this.respon.ReadOn = false;
            this.respon.Size = new System.Drawing.Size(172, 22);
            this.respon.TabIndex = 43;
            this.respon.Texts = "";
            // 
            // Prece
            // 
            this.Prece.BackColor = System.Drawing.Color.Transparent;
            this.Prece.Enabled = false;
            this.Prece.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Prece.IfWordWrap = false;
            this.Prece.IsPass = false;
            this.Prece.Location = new System.Drawing.Point(506, 96);
            this.Prece.Multi = false;
            this.Prece.Name = "Prece";
            this.Prece.ReadOn = false;
            this.Prece.Size = new System.Drawing.Size(238, 22);
            this.Prece.TabIndex = 37;
            this.Prece.Texts = "";
            // 
            // Projectname
            // 
            this.Projectname.BackColor = System.Drawing.Color.Transparent;
            this.Projectname.Enabled = false;
            this.Projectname.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Projectname.IfWordWrap = false;
            this.Projectname.IsPass = false;
            this.Projectname.Location = new System.Drawing.Point(125, 96);
            this.Projectname.Multi = false;
            this.Projectname.Name = "Projectname";
            this.Projectname.ReadOn = false;
            this.Projectname.Size = new System.Drawing.Size(238, 22);
            this.Projectname.TabIndex = 35;
            this.Projectname.Texts = "";
            // 
            // JName
            // 
            this.JName.BackColor = System.Drawing.Color.Transparent;
            this.JName.Enabled = false;
            this.JName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.JName.IfWordWrap = false;
            this.JName.IsPass = false;
            this.JName.Location = new System.Drawing.Point(506, 61);
            this.JName.Multi = false;
            this.JName.Name = "JName";
            this.JName.ReadOn = false;
            this.JName.Size = new System.Drawing.Size(238, 22);
            this.JName.TabIndex = 33;
            this.JName.Texts = "";
            // 
            // XName
            // 
            this.XName.BackColor = System.Drawing.Color.Transparent;
            this.XName.Enabled = false;
            this.XName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.XName.IfWordWrap = false;
            this.XName.IsPass = false;
            this.XName.Location = new System.Drawing.Point(125, 61);
            this.XName.Multi = false;
            this.XName.Name = "XName";
            this.XName.ReadOn = false;
            this.XName.Size = new System.Drawing.Size(238, 22);
            this.XName.TabIndex = 31;
            this.XName.Texts = "";
            // 
            // WorksName
            // 
            this.WorksName.BackColor = System.Drawing.Color.Transparent;
            this.WorksName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.WorksName.IfWordWrap = false;
            this.WorksName.IsPass = false;
            this.WorksName.Location = new System.Drawing.Point(125, 31);
            this.WorksName.Multi = false;
            this.WorksName.Name = "WorksName";
            this.WorksName.ReadOn = false;
            this.WorksName.Size = new System.Drawing.Size(238, 22);
            this.WorksName.TabIndex = 29;
            this.WorksName.Texts = "";
            // 
            // basicPanel2
            // 
            this.basicPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.basicPanel2.Controls.Add(this.basicPanel3);
            this.basicPanel2.Controls.Add(this.pan_top);
            this.basicPanel2.Location = new System.Drawing.Point(6, 397);
            this.basicPanel2.Name = "basicPanel2";
            this.basicPanel2.Size = new System.Drawing.Size(750, 213);
            this.basicPanel2.TabIndex = 57;
            // 
            // basicPanel3
            // 
            this.basicPanel3.Controls.Add(this.grdFile);
            this.basicPanel3.Controls.Add(this.Filetool);
            this.basicPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basicPanel3.Location = new System.Drawing.Point(0, 26);
            this.basicPanel3.Name = "basicPanel3";
            this.basicPanel3.Size = new System.Drawing.Size(750, 187);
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
            this.grdFile.Size = new System.Drawing.Size(750, 162);
            this.grdFile.TabIndex = 54;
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
            this.Filetool.Size = new System.Drawing.Size(750, 25);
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
            // 
            // outopen
            // 
            this.outopen.Enabled = false;
            this.outopen.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.outopen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.outopen.Name = "outopen";
            this.outopen.Size = new System.Drawing.Size(52, 22);
            this.outopen.Text = "打开";
            // 
            // inopen
            // 
            this.inopen.Enabled = false;
            this.inopen.Image = global::BrameTo.Properties.Resources.application_osx_get;
            this.inopen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.inopen.Name = "inopen";
            this.inopen.Size = new System.Drawing.Size(52, 22);
            this.inopen.Text = "预览";
            // 
            // pan_top
            // 
            this.pan_top.Controls.Add(this.pic_file);
            this.pan_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_top.Location = new System.Drawing.Point(0, 0);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(750, 26);
            this.pan_top.TabIndex = 84;
            // 
            // pic_file
            // 
            this.pic_file.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_file.BackgroundImage")));
            this.pic_file.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_file.IfClick = false;
            this.pic_file.Location = new System.Drawing.Point(0, 0);
            this.pic_file.Name = "pic_file";
            this.pic_file.Size = new System.Drawing.Size(86, 26);
            this.pic_file.TabIndex = 6;
            this.pic_file.TabStop = false;
            this.pic_file.Texts = "关联图档";
            // 
            // worksallc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.basicPanel2);
            this.Controls.Add(this.yanshou);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.worksload);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Headtool);
            this.Controls.Add(this.P_about);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.basicButton1);
            this.Controls.Add(this.audit);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.basicButton3);
            this.Controls.Add(this.respon);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Pend);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Pstar);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Prece);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Projectname);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.JName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.XName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.WorksName);
            this.Controls.Add(this.label1);
            this.Name = "worksallc";
            this.Size = new System.Drawing.Size(756, 613);
            this.Load += new System.EventHandler(this.worksallc_Load);
            this.Headtool.ResumeLayout(false);
            this.Headtool.PerformLayout();
            this.basicPanel2.ResumeLayout(false);
            this.basicPanel3.ResumeLayout(false);
            this.basicPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFile)).EndInit();
            this.Filetool.ResumeLayout(false);
            this.Filetool.PerformLayout();
            this.pan_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_file)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private BasicTextBox P_about;
        private System.Windows.Forms.Label label10;
        private BasicButton basicButton1;
        private BasicTextBox audit;
        private System.Windows.Forms.Label label9;
        private BasicButton basicButton3;
        private BasicTextBox respon;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker Pend;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker Pstar;
        private System.Windows.Forms.Label label6;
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
        private System.Windows.Forms.ToolStrip Headtool;
        private System.Windows.Forms.ToolStripButton btOK;
        private System.Windows.Forms.ToolStripButton btClose;
        private System.Windows.Forms.Label label11;
        private BasicTextBox worksload;
        private System.Windows.Forms.Label label12;
        private BasicTextBox yanshou;
        private BasicPanel basicPanel2;
        private BasicPanel basicPanel3;
        /// <summary>
        /// Its rows come only from dt, and btOK_Click reads each row's clfileid cell to build the
        /// file links.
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
    }
}
