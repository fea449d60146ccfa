/*
 * Hosts a management screen as a user control, with a strip of picture-box tabs across the top and
 * a content panel filling the rest. On load, PicShow reads the current user's permission rows,
 * shows only the tabs the user may use, and records the first visible one in SelectList; TabClick
 * then opens that tab's page. The mouse handlers keep every tab's background in step with
 * SelectList, and MouseDown updates the selection before Click calls TabClick. Each page is
 * created once and cached in a field; on first use it is docked into pan_main and a usage entry is
 * logged, and later clicks just bring it to the front.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using BrameTo.Manage.Settings;
using BrameTo.Manage.Cluster;
using BrameTo.WindowPopup;

namespace BrameTo.Manage
{
    public class ManIndex : UserControl
    {
        /// <summary>
        /// Data-access objects created with the control. FunctionLogic writes a usage entry the
        /// first time a page is added to pan_main, and uplLogic loads the user's permission table
        /// for PicShow.
        /// </summary>
        Calrivan.SQLServer.Logic.HG_log_FunctionLogic FunctionLogic = new Calrivan.SQLServer.Logic.HG_log_FunctionLogic();
        Calrivan.SQLServer.Logic.HG_dms_CateMenuLogic catemenu = new Calrivan.SQLServer.Logic.HG_dms_CateMenuLogic();
        Calrivan.SQLServer.Logic.HG_dms_UserPermLogic uplLogic = new Calrivan.SQLServer.Logic.HG_dms_UserPermLogic();
        Calrivan.SQLServer.Logic.HG_dms_instanceLogic instanceLogic = new Calrivan.SQLServer.Logic.HG_dms_instanceLogic();

        Comm.DESEncrypt.RSAEncrypt rsa = new Comm.DESEncrypt.RSAEncrypt();

        /// <summary>
        /// TabClick relies on ShowChildrenForm's result: when it returns false, the page is added
        /// to pan_main, docked to fill and logged; when it returns true, those steps are skipped.
        /// </summary>
        SQLServer.Session.PubMethod se = new SQLServer.Session.PubMethod();
        /// <summary>
        /// Set by ListBtn_MouseDown to the pressed tab. The hover handlers use their own local
        /// variable of the same name instead of this field.
        /// </summary>
        PictureBox p;
        private ProcessDraw.ProcessManDraw ProcessManDraw;
        private ManageInfo.Fileserver FileServer;
        private ManageTissue.TissueManage tissueManage;
        private Bottom.GiveProcess GiveProcess;
        private Bottom.AddProcess AddProcess;
        private CodeCustom.CodeCustom codeCustom;
        private OA.OAMange OAMange;
        private Settings.Settings settings;
        private About about;

        /// <summary>
        /// Name of the selected tab picture box, such as "pic_tbFileServer". It is matched against
        /// control names for highlighting and against the case labels in TabClick, so it must equal
        /// a designer Name exactly. An empty string means no tab is selected.
        /// </summary>
        public string SelectList = "";

        private IContainer components;

        private BasicPanel pan_main;
        private BasicPanel pan_top;
        private BasicPictureBox pic_tbAuthorizedManagement;
        private BasicPictureBox pic_tbCodeCustom;
        private BasicPictureBox pic_tbProcessManagement;
        private BasicPictureBox pic_tbGiveProcess;
        private BasicPictureBox pic_tbBottom;
        private BasicPictureBox pic_tbTissueManage;
        private BasicPictureBox pic_tbFileServer;
        private BasicPictureBox pic_OAMange;

        private BasicPictureBox pic_SoftSetting;

        private BasicPictureBox pic_Cluster;

        private BasicPictureBox pic_Databack;

        /// <summary>
        /// Only builds the designer controls. Permission checks wait for Load, because they need
        /// the parent form.
        /// </summary>
        public ManIndex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: PicShow must fill SelectList before TabClick can open anything. If
        /// the user has none of the checked permissions, SelectList stays empty and pan_main is
        /// left blank.
        /// </summary>
        private void ManIndex_Load(object sender, EventArgs e)
        {

            pic_OAMange.Visible = false;
            PicShow();

            Show_pic_SoftSetting();

            //启动选项 没有权限或者选择第一个权限打开
            if (String.IsNullOrEmpty(SelectList))
            {

            }
            else
            {
                // Opens the page for the tab PicShow chose as the default.
                TabClick();
            }
        }

        /// <summary>
        /// Only user_id 1 sees pic_Databack. pic_SoftSetting and pic_Cluster end up hidden for
        /// every user, so only a value set elsewhere in SelectList could open them.
        /// </summary>
        private void Show_pic_SoftSetting()
        {

            if (SQLServer.Session.Session.GetUserValue.user_id == 1)
                pic_SoftSetting.Visible = false;
            else
                pic_SoftSetting.Visible = false;


            // This compares the numeric session id directly; user 1 is the only id that reveals
            // the backup tab.
            if (SQLServer.Session.Session.GetUserValue.user_id == 1)
            {
                pic_Cluster.Visible = false;
                pic_Databack.Visible = true;
            }
            else
            {
                pic_Cluster.Visible = false;
                pic_Databack.Visible = false;
            }


        }

        /// <summary>
        /// Shows or hides each permission-gated tab and picks the default selection. Later tabs can
        /// become visible but not selected once FirstSelect is true.
        /// </summary>
        private void PicShow()
        {

            // Only the first granted tab in check order gets the selected background and sets
            // SelectList. The order is FileServer, TissueManage, Bottom, GiveProcess,
            // ProcessManagement, AuthorizedManagement, OAMange, CodeCustom. Example: with no
            // "ServerSettings" row but "OrganizationManagement" granted, SelectList becomes
            // "pic_tbTissueManage".
            bool FirstSelect = false;

            // Loaded once and shared by every SysTab call below, so each tab check is a local row
            // lookup rather than another query.
            DataTable dtUserRolePerm = uplLogic.SelectUserAllUpid(SQLServer.Session.Session.GetUserValue.user_id.ToString());

            if (this.SysTab(dtUserRolePerm, "ServerSettings"))
            {
                this.pic_tbFileServer.Visible = true;
                if (!FirstSelect)
                {
                    FirstSelect = true;
                    SelectList = "pic_tbFileServer";
                    this.pic_tbFileServer.BackgroundImage = ResClass.GetResObj("tabcontrolSelectBackRound") as Image;
                }
            }
            else
            {
                this.pic_tbFileServer.Visible = false;
            }
            if (this.SysTab(dtUserRolePerm, "OrganizationManagement"))
            {
                this.pic_tbTissueManage.Visible = true;
                if (!FirstSelect)
                {
                    FirstSelect = true;
                    SelectList = "pic_tbTissueManage";
                    this.pic_tbTissueManage.BackgroundImage = ResClass.GetResObj("tabcontrolSelectBackRound") as Image;
                }
            }
            else
            {
                this.pic_tbTissueManage.Visible = false;
            }
            if (this.SysTab(dtUserRolePerm, "ProcessDefinition"))
            {
                this.pic_tbBottom.Visible = true;
                if (!FirstSelect)
                {
                    FirstSelect = true;
                    SelectList = "pic_tbBottom";
                    this.pic_tbBottom.BackgroundImage = ResClass.GetResObj("tabcontrolSelectBackRound") as Image;
                }
            }
            else
            {
                this.pic_tbBottom.Visible = false;
            }
            if (this.SysTab(dtUserRolePerm, "AuthorityManagement"))
            {
                this.pic_tbGiveProcess.Visible = true;
                if (!FirstSelect)
                {
                    FirstSelect = true;
                    SelectList = "pic_tbGiveProcess";
                    this.pic_tbGiveProcess.BackgroundImage = ResClass.GetResObj("tabcontrolSelectBackRound") as Image;
                }
            }
            else
            {
                this.pic_tbGiveProcess.Visible = false;
            }

            // Needs this control to already sit on a form that is an HGMainInterface; otherwise the cast throws.
            // That is why PicShow runs from Load and not from the constructor, where Parent is
            // still null.
            if (((HGMainInterface)this.Parent.FindForm()).ifhasbpm)  //判断是否有bpm
            {

                // The process-design tab needs both the form's ifhasbpm flag and the
                // "ProcessManagement" permission; without the flag it stays hidden whatever the
                // permission says.
                if (this.SysTab(dtUserRolePerm, "ProcessManagement"))
                {
                    this.pic_tbProcessManagement.Visible = true;
                    if (!FirstSelect)
                    {
                        FirstSelect = true;
                        SelectList = "pic_tbProcessManagement";
                        this.pic_tbProcessManagement.BackgroundImage = ResClass.GetResObj("tabcontrolSelectBackRound") as Image;
                    }
                }
                else
                {
                    this.pic_tbProcessManagement.Visible = false;
                }


            }
            else
            {
                this.pic_tbProcessManagement.Visible = false;
            }

            if (this.SysTab(dtUserRolePerm, "AuthorizedManagement"))
            {
                this.pic_tbAuthorizedManagement.Visible = true;
                if (!FirstSelect)
                {
                    FirstSelect = true;
                    SelectList = "pic_tbAuthorizedManagement";
                    this.pic_tbAuthorizedManagement.BackgroundImage = ResClass.GetResObj("tabcontrolSelectBackRound") as Image;
                }
            }
            else
            {
                this.pic_tbAuthorizedManagement.Visible = false;
            }


            // The same rule applies to the portal tab with ifhasoa. This is a second cast of the
            // parent form, with the same requirement as the earlier one.
            if (((HGMainInterface)this.Parent.FindForm()).ifhasoa)  //判断是否有门户
            {
                if (this.SysTab(dtUserRolePerm, "OAMange"))
                {
                    this.pic_OAMange.Visible = true;
                    if (!FirstSelect)
                    {
                        FirstSelect = true;
                        SelectList = "pic_OAMange";
                        this.pic_OAMange.BackgroundImage = ResClass.GetResObj("tabcontrolSelectBackRound") as Image;
                    }
                }
                else
                {
                    this.pic_OAMange.Visible = false;
                }

            }
            else
            {
                this.pic_OAMange.Visible = false;
            }


            // The permission key here is "codeman", which does not match the tab name, so a rename
            // must change both strings.
            if (this.SysTab(dtUserRolePerm, "codeman"))
            {
                this.pic_tbCodeCustom.Visible = true;
                if (!FirstSelect)
                {
                    FirstSelect = true;
                    SelectList = "pic_tbCodeCustom";
                    this.pic_tbCodeCustom.BackgroundImage = ResClass.GetResObj("tabcontrolSelectBackRound") as Image;
                }
            }
            else
            {
                this.pic_tbCodeCustom.Visible = false;
            }
        }

        /// <summary>
        /// 是否拥有模块
        /// </summary>
        private bool SysTab(DataTable dt, string ename)
        {
            // Filters the permission rows by English permission name. Only the first matching row
            // decides: up_ifhandle "0" denies, and any other value, including an empty one,
            // grants. With no matching row, the module counts as not granted.
            DataRow[] drN = dt.Select("perm_Ename='" + ename + "'");
            if (drN.Length > 0)
            {
                if (drN[0]["up_ifhandle"].ToString() == "0")
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Hover highlighting is skipped for the selected tab so that its selected background is
        /// not replaced.
        /// </summary>
        private void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            if (SelectList != p.Name)
            {
                p.BackgroundImage = ResClass.GetResObj("tabcontrolEnterBackRound") as Image;
            }
        }

        /// <summary>
        /// Restores the background the tab should have at rest, selected or plain, depending on
        /// whether its Name equals SelectList.
        /// </summary>
        private void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
            {
                p.BackgroundImage = ResClass.GetResObj("tabcontrolSelectBackRound") as Image;
            }
            else
            {
                p.BackgroundImage = ResClass.GetResObj("tabcontrolBackRound") as Image;
            }
        }

        /// <summary>
        /// WinForms raises MouseDown before Click, so SelectList already holds the pressed tab when
        /// ListBtn_Click calls TabClick.
        /// </summary>
        private void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {

            p = (PictureBox)sender;
            SelectList = p.Name;
            // Repaints every child of pan_top, hidden tabs included, so exactly one tab carries
            // the selected background afterwards.
            for (int i = 0; i < this.pan_top.Controls.Count; i++)
            {
                if (pan_top.Controls[i] == p)
                {
                    pan_top.Controls[i].BackgroundImage = ResClass.GetResObj("tabcontrolSelectBackRound") as Image;
                }
                else
                {
                    pan_top.Controls[i].BackgroundImage = ResClass.GetResObj("tabcontrolBackRound") as Image;
                }
            }
        }
        private void ListBtn_Click(object sender, EventArgs e)
        {
            TabClick();
        }

        /// <summary>
        /// Shows the page for SelectList. Each case creates its page on first use and keeps it in a
        /// field, so later visits reuse the same instance and its state. An unmatched or empty
        /// SelectList falls to default and changes nothing.
        /// </summary>
        private void TabClick()
        {
            try
            {
                switch (SelectList)
                {
                    case "pic_tbFileServer":
                        {
                            // Lazy creation: the file-server page is built only the first time
                            // this tab is opened.
                            if (this.FileServer == null)
                                this.FileServer = new ManageInfo.Fileserver();
                            // The add, dock and log steps run only when ShowChildrenForm reports
                            // false, so a page already in pan_main is neither added again nor
                            // logged again.
                            if (!se.ShowChildrenForm(this.pan_main, this.FileServer))
                            {

                                pan_main.Controls.Add(this.FileServer);
                                FileServer.Dock = System.Windows.Forms.DockStyle.Fill;

                                FunctionLogic.InsertInfo(SQLServer.Session.Session.GetUserValue.user_id, "FileServer");
                            }
                            // Runs in both paths, raising this page above any other cached pages
                            // stacked in pan_main.
                            FileServer.BringToFront();
                        }
                        break;
                    case "pic_tbTissueManage":
                        {
                            if (this.tissueManage == null)
                                this.tissueManage = new ManageTissue.TissueManage();
                            if (!se.ShowChildrenForm(this.pan_main, this.tissueManage))
                            {

                                this.pan_main.Controls.Add(this.tissueManage);
                                tissueManage.Dock = System.Windows.Forms.DockStyle.Fill;

                                FunctionLogic.InsertInfo(SQLServer.Session.Session.GetUserValue.user_id, "TissueManage");
                            }
                            tissueManage.BringToFront();
                        }
                        break;
                    case "pic_tbBottom":
                        {
                            if (this.AddProcess == null)
                                this.AddProcess = new BrameTo.Manage.Bottom.AddProcess();
                            if (!se.ShowChildrenForm(this.pan_main, this.AddProcess))
                            {
                                this.pan_main.Controls.Add(this.AddProcess);
                                AddProcess.Dock = System.Windows.Forms.DockStyle.Fill;
                                FunctionLogic.InsertInfo(SQLServer.Session.Session.GetUserValue.user_id, "Bottom");
                            }
                            AddProcess.BringToFront();
                        }
                        break;
                    case "pic_tbGiveProcess":
                        {
                            if (this.GiveProcess == null)
                                this.GiveProcess = new BrameTo.Manage.Bottom.GiveProcess();
                            if (!se.ShowChildrenForm(this.pan_main, this.GiveProcess))
                            {

                                this.pan_main.Controls.Add(this.GiveProcess);
                                GiveProcess.Dock = System.Windows.Forms.DockStyle.Fill;
                                FunctionLogic.InsertInfo(SQLServer.Session.Session.GetUserValue.user_id, "GiveProcess");
                            }
                            GiveProcess.BringToFront();
                        }
                        break;
                    case "pic_tbProcessManagement":
                        {
                            if (this.ProcessManDraw == null)
                            {
                                // ProcessManDraw is built the first time this tab opens and then
                                // reused, like the other pages.
                                this.ProcessManDraw = new ProcessDraw.ProcessManDraw();

                            }
                            if (!se.ShowChildrenForm(this.pan_main, this.ProcessManDraw))
                            {
                                this.pan_main.Controls.Add(this.ProcessManDraw);
                                ProcessManDraw.Dock = System.Windows.Forms.DockStyle.Fill;
                                FunctionLogic.InsertInfo(SQLServer.Session.Session.GetUserValue.user_id, "ProcessManagement");
                            }
                            ProcessManDraw.BringToFront();
                        }
                        break;
                    case "pic_tbCodeCustom":
                        {
                            if (this.codeCustom == null)
                                this.codeCustom = new CodeCustom.CodeCustom();
                            if (!se.ShowChildrenForm(this.pan_main, this.codeCustom))
                            {

                                pan_main.Controls.Add(this.codeCustom);
                                codeCustom.Dock = System.Windows.Forms.DockStyle.Fill;

                                FunctionLogic.InsertInfo(SQLServer.Session.Session.GetUserValue.user_id, "CodeCustom");
                            }
                            codeCustom.BringToFront();
                        }
                        break;
                    case "pic_OAMange":
                        {
                            if (this.OAMange == null)
                                this.OAMange = new BrameTo.Manage.OA.OAMange();
                            if (!se.ShowChildrenForm(this.pan_main, this.OAMange))
                            {

                                pan_main.Controls.Add(this.OAMange);
                                OAMange.Dock = System.Windows.Forms.DockStyle.Fill;

                                FunctionLogic.InsertInfo(SQLServer.Session.Session.GetUserValue.user_id, "OAMange");
                            }
                            OAMange.BringToFront();
                        }
                        break;
                    case "pic_tbAuthorizedManagement":
                        {
                            if (this.about == null)
                                this.about = new About { TopLevel = false, Visible = true };
                            if (!se.ShowChildrenForm(this.pan_main, this.about))
                            {

                                pan_main.Controls.Add(this.about);
                                about.Dock = System.Windows.Forms.DockStyle.Fill;

                                FunctionLogic.InsertInfo(SQLServer.Session.Session.GetUserValue.user_id, "AuthorizedManagement");
                            }
                            about.BringToFront();
                        }
                        break;
                    case "pic_SoftSetting":
                        {
                            if (this.settings == null)
                                this.settings = new Settings.Settings();
                            if (!se.ShowChildrenForm(this.pan_main, this.settings))
                            {

                                pan_main.Controls.Add(this.settings);
                                settings.Dock = System.Windows.Forms.DockStyle.Fill;

                                FunctionLogic.InsertInfo(SQLServer.Session.Session.GetUserValue.user_id, "AuthorizedManagement");
                            }
                            settings.BringToFront();
                        }
                        break;
                    case "pic_Cluster":
                        {
                            // Cluster page field, declared below the method; it follows the same
                            // lazy create, add and front pattern.
                            if (this.serverList == null)
                                this.serverList = new Cluster.ServerList();
                            if (!se.ShowChildrenForm(this.pan_main, this.serverList))
                            {

                                pan_main.Controls.Add(this.serverList);
                                serverList.Dock = System.Windows.Forms.DockStyle.Fill;

                                FunctionLogic.InsertInfo(SQLServer.Session.Session.GetUserValue.user_id, "AuthorizedManagement");
                            }
                            serverList.BringToFront();
                        }
                        break;
                    case "pic_Databack":
                        {
                            // Backup-settings page, reachable only when pic_Databack was made
                            // visible for user 1.
                            if (this.Databack == null)
                                this.Databack = new Settings.DataBackupSetting();
                            if (!se.ShowChildrenForm(this.pan_main, this.Databack))
                            {

                                pan_main.Controls.Add(this.Databack);
                                Databack.Dock = System.Windows.Forms.DockStyle.Fill;

                                FunctionLogic.InsertInfo(SQLServer.Session.Session.GetUserValue.user_id, "AuthorizedManagement");
                            }
                            Databack.BringToFront();
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (System.Exception ex)
            {
                ex.ToString();

            }
        }

        /// <summary>
        /// Cached pages for the cluster and backup tabs. They stay null until their tab is first
        /// opened.
        /// </summary>
        private ServerList serverList;
        private DataBackupSetting Databack;

        /// <summary>
        /// Disposes the designer components, then lets the base class dispose the control tree,
        /// which includes any cached pages already added to pan_main.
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
        /// WinForms docks children in reverse order of addition. pan_top is added last, so it takes
        /// the top 26 pixels and pan_main fills what remains. Likewise pic_tbFileServer, added last
        /// to pan_top, docks at the far left, and each tab sits 86 pixels further right, as the
        /// Location values show.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManIndex));
            this.pan_main = new BasicPanel();
            this.pan_top = new BasicPanel();
            this.pic_Databack = new BasicPictureBox();
            this.pic_Cluster = new BasicPictureBox();
            this.pic_SoftSetting = new BasicPictureBox();
            this.pic_tbAuthorizedManagement = new BasicPictureBox();
            this.pic_OAMange = new BasicPictureBox();
            this.pic_tbCodeCustom = new BasicPictureBox();
            this.pic_tbProcessManagement = new BasicPictureBox();
            this.pic_tbGiveProcess = new BasicPictureBox();
            this.pic_tbBottom = new BasicPictureBox();
            this.pic_tbTissueManage = new BasicPictureBox();
            this.pic_tbFileServer = new BasicPictureBox();
            this.pan_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Databack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Cluster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SoftSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbAuthorizedManagement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_OAMange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbCodeCustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbProcessManagement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbGiveProcess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbTissueManage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbFileServer)).BeginInit();
            this.SuspendLayout();
            // 
            // pan_main
            // 
            this.pan_main.BackColor = System.Drawing.Color.Transparent;
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(0, 26);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(931, 556);
            this.pan_main.TabIndex = 3;
            // 
            // pan_top
            // 
            this.pan_top.BackColor = System.Drawing.Color.Transparent;
            this.pan_top.Controls.Add(this.pic_Databack);
            this.pan_top.Controls.Add(this.pic_Cluster);
            this.pan_top.Controls.Add(this.pic_SoftSetting);
            this.pan_top.Controls.Add(this.pic_tbAuthorizedManagement);
            this.pan_top.Controls.Add(this.pic_OAMange);
            this.pan_top.Controls.Add(this.pic_tbCodeCustom);
            this.pan_top.Controls.Add(this.pic_tbProcessManagement);
            this.pan_top.Controls.Add(this.pic_tbGiveProcess);
            this.pan_top.Controls.Add(this.pic_tbBottom);
            this.pan_top.Controls.Add(this.pic_tbTissueManage);
            this.pan_top.Controls.Add(this.pic_tbFileServer);
            this.pan_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_top.Location = new System.Drawing.Point(0, 0);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(931, 26);
            this.pan_top.TabIndex = 2;
            // 
            // pic_Databack
            // 
            this.pic_Databack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_Databack.BackgroundImage")));
            this.pic_Databack.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_Databack.IfClick = false;
            this.pic_Databack.Location = new System.Drawing.Point(860, 0);
            this.pic_Databack.Name = "pic_Databack";
            this.pic_Databack.Size = new System.Drawing.Size(86, 26);
            this.pic_Databack.TabIndex = 10;
            this.pic_Databack.TabStop = false;
            this.pic_Databack.Texts = "备份设置";
            this.pic_Databack.MouseLeave += new System.EventHandler(ListBtn_MouseLeave);
            this.pic_Databack.Click += new System.EventHandler(ListBtn_Click);
            this.pic_Databack.MouseEnter += new System.EventHandler(ListBtn_MouseEnter);
            this.pic_Databack.MouseDown += new System.Windows.Forms.MouseEventHandler(ListBtn_MouseDown);
            // 
            // pic_Cluster
            // 
            this.pic_Cluster.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_Cluster.BackgroundImage")));
            this.pic_Cluster.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_Cluster.IfClick = false;
            this.pic_Cluster.Location = new System.Drawing.Point(774, 0);
            this.pic_Cluster.Name = "pic_Cluster";
            this.pic_Cluster.Size = new System.Drawing.Size(86, 26);
            this.pic_Cluster.TabIndex = 9;
            this.pic_Cluster.TabStop = false;
            this.pic_Cluster.Texts = "集群配置";
            this.pic_Cluster.MouseLeave += new System.EventHandler(ListBtn_MouseLeave);
            this.pic_Cluster.Click += new System.EventHandler(ListBtn_Click);
            this.pic_Cluster.MouseEnter += new System.EventHandler(ListBtn_MouseEnter);
            this.pic_Cluster.MouseDown += new System.Windows.Forms.MouseEventHandler(ListBtn_MouseDown);
            // 
            // pic_SoftSetting
            // 
            this.pic_SoftSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_SoftSetting.BackgroundImage")));
            this.pic_SoftSetting.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_SoftSetting.IfClick = false;
            this.pic_SoftSetting.Location = new System.Drawing.Point(688, 0);
            this.pic_SoftSetting.Name = "pic_SoftSetting";
            this.pic_SoftSetting.Size = new System.Drawing.Size(86, 26);
            this.pic_SoftSetting.TabIndex = 8;
            this.pic_SoftSetting.TabStop = false;
            this.pic_SoftSetting.Texts = "软件设置";
            this.pic_SoftSetting.MouseLeave += new System.EventHandler(ListBtn_MouseLeave);
            this.pic_SoftSetting.Click += new System.EventHandler(ListBtn_Click);
            this.pic_SoftSetting.MouseEnter += new System.EventHandler(ListBtn_MouseEnter);
            this.pic_SoftSetting.MouseDown += new System.Windows.Forms.MouseEventHandler(ListBtn_MouseDown);
            // 
            // pic_tbAuthorizedManagement
            // 
            this.pic_tbAuthorizedManagement.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_tbAuthorizedManagement.BackgroundImage")));
            this.pic_tbAuthorizedManagement.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_tbAuthorizedManagement.IfClick = false;
            this.pic_tbAuthorizedManagement.Location = new System.Drawing.Point(602, 0);
            this.pic_tbAuthorizedManagement.Name = "pic_tbAuthorizedManagement";
            this.pic_tbAuthorizedManagement.Size = new System.Drawing.Size(86, 26);
            this.pic_tbAuthorizedManagement.TabIndex = 5;
            this.pic_tbAuthorizedManagement.TabStop = false;
            this.pic_tbAuthorizedManagement.Texts = "软件注册";
            this.pic_tbAuthorizedManagement.MouseLeave += new System.EventHandler(ListBtn_MouseLeave);
            this.pic_tbAuthorizedManagement.Click += new System.EventHandler(ListBtn_Click);
            this.pic_tbAuthorizedManagement.MouseEnter += new System.EventHandler(ListBtn_MouseEnter);
            this.pic_tbAuthorizedManagement.MouseDown += new System.Windows.Forms.MouseEventHandler(ListBtn_MouseDown);
            // 
            // pic_OAMange
            // 
            this.pic_OAMange.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_OAMange.BackgroundImage")));
            this.pic_OAMange.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_OAMange.IfClick = false;
            this.pic_OAMange.Location = new System.Drawing.Point(516, 0);
            this.pic_OAMange.Name = "pic_OAMange";
            this.pic_OAMange.Size = new System.Drawing.Size(86, 26);
            this.pic_OAMange.TabIndex = 7;
            this.pic_OAMange.TabStop = false;
            this.pic_OAMange.Texts = "门户管理";
            this.pic_OAMange.MouseLeave += new System.EventHandler(ListBtn_MouseLeave);
            this.pic_OAMange.Click += new System.EventHandler(ListBtn_Click);
            this.pic_OAMange.MouseEnter += new System.EventHandler(ListBtn_MouseEnter);
            this.pic_OAMange.MouseDown += new System.Windows.Forms.MouseEventHandler(ListBtn_MouseDown);
            // 
            // pic_tbCodeCustom
            // 
            this.pic_tbCodeCustom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_tbCodeCustom.BackgroundImage")));
            this.pic_tbCodeCustom.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_tbCodeCustom.IfClick = false;
            this.pic_tbCodeCustom.Location = new System.Drawing.Point(430, 0);
            this.pic_tbCodeCustom.Name = "pic_tbCodeCustom";
            this.pic_tbCodeCustom.Size = new System.Drawing.Size(86, 26);
            this.pic_tbCodeCustom.TabIndex = 6;
            this.pic_tbCodeCustom.TabStop = false;
            this.pic_tbCodeCustom.Texts = "编码管理";
            this.pic_tbCodeCustom.MouseLeave += new System.EventHandler(ListBtn_MouseLeave);
            this.pic_tbCodeCustom.Click += new System.EventHandler(ListBtn_Click);
            this.pic_tbCodeCustom.MouseEnter += new System.EventHandler(ListBtn_MouseEnter);
            this.pic_tbCodeCustom.MouseDown += new System.Windows.Forms.MouseEventHandler(ListBtn_MouseDown);
            // 
            // pic_tbProcessManagement
            // 
            this.pic_tbProcessManagement.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_tbProcessManagement.BackgroundImage")));
            this.pic_tbProcessManagement.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_tbProcessManagement.IfClick = false;
            this.pic_tbProcessManagement.Location = new System.Drawing.Point(344, 0);
            this.pic_tbProcessManagement.Name = "pic_tbProcessManagement";
            this.pic_tbProcessManagement.Size = new System.Drawing.Size(86, 26);
            this.pic_tbProcessManagement.TabIndex = 4;
            this.pic_tbProcessManagement.TabStop = false;
            this.pic_tbProcessManagement.Texts = "流程设计";
            this.pic_tbProcessManagement.MouseLeave += new System.EventHandler(ListBtn_MouseLeave);
            this.pic_tbProcessManagement.Click += new System.EventHandler(ListBtn_Click);
            this.pic_tbProcessManagement.MouseEnter += new System.EventHandler(ListBtn_MouseEnter);
            this.pic_tbProcessManagement.MouseDown += new System.Windows.Forms.MouseEventHandler(ListBtn_MouseDown);
            // 
            // pic_tbGiveProcess
            // 
            this.pic_tbGiveProcess.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_tbGiveProcess.BackgroundImage")));
            this.pic_tbGiveProcess.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_tbGiveProcess.IfClick = false;
            this.pic_tbGiveProcess.Location = new System.Drawing.Point(258, 0);
            this.pic_tbGiveProcess.Name = "pic_tbGiveProcess";
            this.pic_tbGiveProcess.Size = new System.Drawing.Size(86, 26);
            this.pic_tbGiveProcess.TabIndex = 3;
            this.pic_tbGiveProcess.TabStop = false;
            this.pic_tbGiveProcess.Texts = "权限管理";
            this.pic_tbGiveProcess.MouseLeave += new System.EventHandler(ListBtn_MouseLeave);
            this.pic_tbGiveProcess.Click += new System.EventHandler(ListBtn_Click);
            this.pic_tbGiveProcess.MouseEnter += new System.EventHandler(ListBtn_MouseEnter);
            this.pic_tbGiveProcess.MouseDown += new System.Windows.Forms.MouseEventHandler(ListBtn_MouseDown);
            // 
            // pic_tbBottom
            // 
            this.pic_tbBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_tbBottom.BackgroundImage")));
            this.pic_tbBottom.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_tbBottom.IfClick = false;
            this.pic_tbBottom.Location = new System.Drawing.Point(172, 0);
            this.pic_tbBottom.Name = "pic_tbBottom";
            this.pic_tbBottom.Size = new System.Drawing.Size(86, 26);
            this.pic_tbBottom.TabIndex = 2;
            this.pic_tbBottom.TabStop = false;
            this.pic_tbBottom.Texts = "进程定义";
            this.pic_tbBottom.MouseLeave += new System.EventHandler(ListBtn_MouseLeave);
            this.pic_tbBottom.Click += new System.EventHandler(ListBtn_Click);
            this.pic_tbBottom.MouseEnter += new System.EventHandler(ListBtn_MouseEnter);
            this.pic_tbBottom.MouseDown += new System.Windows.Forms.MouseEventHandler(ListBtn_MouseDown);
            // 
            // pic_tbTissueManage
            // 
            this.pic_tbTissueManage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_tbTissueManage.BackgroundImage")));
            this.pic_tbTissueManage.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_tbTissueManage.IfClick = false;
            this.pic_tbTissueManage.Location = new System.Drawing.Point(86, 0);
            this.pic_tbTissueManage.Name = "pic_tbTissueManage";
            this.pic_tbTissueManage.Size = new System.Drawing.Size(86, 26);
            this.pic_tbTissueManage.TabIndex = 1;
            this.pic_tbTissueManage.TabStop = false;
            this.pic_tbTissueManage.Texts = "组织管理";
            this.pic_tbTissueManage.MouseLeave += new System.EventHandler(ListBtn_MouseLeave);
            this.pic_tbTissueManage.Click += new System.EventHandler(ListBtn_Click);
            this.pic_tbTissueManage.MouseEnter += new System.EventHandler(ListBtn_MouseEnter);
            this.pic_tbTissueManage.MouseDown += new System.Windows.Forms.MouseEventHandler(ListBtn_MouseDown);
            // 
            // pic_tbFileServer
            // 
            this.pic_tbFileServer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_tbFileServer.BackgroundImage")));
            this.pic_tbFileServer.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_tbFileServer.IfClick = false;
            this.pic_tbFileServer.Location = new System.Drawing.Point(0, 0);
            this.pic_tbFileServer.Name = "pic_tbFileServer";
            this.pic_tbFileServer.Size = new System.Drawing.Size(86, 26);
            this.pic_tbFileServer.TabIndex = 0;
            this.pic_tbFileServer.TabStop = false;
            this.pic_tbFileServer.Texts = "文件服务器";
            this.pic_tbFileServer.MouseLeave += new System.EventHandler(ListBtn_MouseLeave);
            this.pic_tbFileServer.Click += new System.EventHandler(ListBtn_Click);
            this.pic_tbFileServer.MouseEnter += new System.EventHandler(ListBtn_MouseEnter);
            this.pic_tbFileServer.MouseDown += new System.Windows.Forms.MouseEventHandler(ListBtn_MouseDown);
            // 
            // ManIndex
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pan_main);
            this.Controls.Add(this.pan_top);
            this.Name = "ManIndex";
            this.Size = new System.Drawing.Size(931, 582);
            this.Load += new System.EventHandler(this.ManIndex_Load);
            this.pan_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Databack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Cluster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SoftSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbAuthorizedManagement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_OAMange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbCodeCustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbProcessManagement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbGiveProcess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbTissueManage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tbFileServer)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
