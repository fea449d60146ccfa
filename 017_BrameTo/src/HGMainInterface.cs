/*
 * Hosts the main window after sign-in. The constructor writes per-drive and per-user config files
 * and reports the user's local-disk paths through HGSignin.logins. The Load handler then reads the
 * instance license and the user's permissions to decide which module icons and menu items appear.
 * Module switching runs through shared state: a click sets SelectModel (and optionally locationstr
 * or locationRead), then TabClick starts timer_load, whose tick runs a BackgroundWorker whose
 * DoWork calls Tab_click, which goes back to the UI thread to create or reuse the module control
 * in pan_main. Timers send an online heartbeat, blink the unread-message link and check each
 * minute whether a scheduled folder sync is due, while closing or logging out sends an exit
 * message over UDP and removes mapped drives.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;
using System.Data.SqlClient;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using System.Runtime.InteropServices;
using BrameTo.Manage;
using BrameTo.BM;
using BrameTo.BM.User_Controls;
using BrameTo.VDM.User_Controls;
using System.ComponentModel;
using System.Xml;
using BrameTo.UserOption.UserOnline;
using Comm.DESEncrypt;
using System.ServiceProcess;
using IWshRuntimeLibrary;
using System.Diagnostics;
using BrameTo.VDM.Message;
using HGtestSer;
using SQLServer.Session;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Threading;
using BrameTo.Project;
using Calrivan.SQLServer.Log;
using UpFolder.Logic;
using BrameTo.ReadManage;
using BrameTo.ReadManage.User_Controls;
namespace BrameTo
{
    public class HGMainInterface : HGMForm
    {
        #region 变量
        /// <summary>
        /// Logic objects used for the database lookups made by the load, close and sync code below;
        /// each is created once with the form and kept for its lifetime.
        /// </summary>
        private HG_dms_localdiskEntity LoaclEntity = new HG_dms_localdiskEntity();
        private HG_dms_localdiskLogic LocalLogic = new HG_dms_localdiskLogic();
        private SQLServerDAL.Bottom.PermBottom permBottom = new SQLServerDAL.Bottom.PermBottom();
        private HG_MappingInfoLogic MP = new HG_MappingInfoLogic();
        private HG_oc_userInUserGroupLogic userinGrp = new HG_oc_userInUserGroupLogic();
        private HG_OA_NoticeActionLogic NoticeActionLogic = new HG_OA_NoticeActionLogic();
        private HG_dms_instanceLogic instanceLogic = new HG_dms_instanceLogic();
        private HG_dms_folderLogic _Vdm_FolderLogic = new HG_dms_folderLogic();
        private HG_dms_UserPermLogic uplLogic = new HG_dms_UserPermLogic();
        private HG_dms_CateMenuLogic _Vdm_catemenu = new HG_dms_CateMenuLogic();
        /// <summary>
        /// Set by the Load handler from the third and fourth license entries; both start true and
        /// stay true when the matching entry is present but empty.
        /// </summary>
        public bool ifhasbpm = true;
        public bool ifhasoa = true;
        public BrameTo.Project.PJindex Pjindex;
        public OAindex OAindex;
        /// <summary>
        /// Set after the sync-interface error box has been shown once, so up_folder_Tick never
        /// shows that box again while this form exists.
        /// </summary>
        private bool meshowerro = false;
        /// <summary>
        /// Reassigned from main.HGIndex each time the bpm module is shown by Tab_click.
        /// </summary>
        public ReadIndex hgindex;
        public HGFixedDisk fixedDisk;
        public KLindex klindex;
        /// <summary>
        /// Dereferences BmIndex, so it can be read only after Tab_click has created the BOM module
        /// with the "bom" key.
        /// </summary>
        public BomIndex BomIndex { get { return BmIndex.bomIndex; } }   // BOM模块的设计BOM档案页（BM_Index 中建立）
        /// <summary>
        /// The module controls below are created lazily by Tab_click on first use and then kept, so
        /// later switches reuse the same instance and its state.
        /// </summary>
        public BM_Index BmIndex;
        public PJindex proindex;
        public Platform Platform;
        public ManIndex ManIndex;
        public BrameTo.Log.LogIndex LogIndex;
        public ReadPanlform readIndex;
        public ReadPanlform readPanlform;
        public main_index main;
        /// <summary>
        /// Created by BakFiles during Load and started by timer_load_Tick; its DoWork handler is
        /// the only caller of Tab_click shown here.
        /// </summary>
        private BackgroundWorker _worker;
        private BrameTo.WindowPopup.About about;
        /// <summary>
        /// Decrypts the instance license in the Load handler.
        /// </summary>
        private RSAEncrypt rsa = new RSAEncrypt();
        private Calrivan.SQLServer.Log.SystemLogger log = new Calrivan.SQLServer.Log.SystemLogger();
        /// <summary>
        /// Used by ExitAllDisk to disconnect mapped drive letters.
        /// </summary>
        HGActiveXLibrary.Msync.HG_ConnectEdit addConnection = new HGActiveXLibrary.Msync.HG_ConnectEdit();
        private HG_MappingInfoLogic mappingInfo = new HG_MappingInfoLogic();
        private HG_dms_FixedDiskLogic _dms_FixedDiskLogic = new HG_dms_FixedDiskLogic();
        private DriverBLL bll = new DriverBLL();
        /// <summary>
        /// Reference time for the sync schedule, stored as text: set to the load time in Load and
        /// reset after each sync run; up_folder_Tick adds tbsj minutes to it.
        /// </summary>
        private string dlsj = "";
        /// <summary>
        /// Sync interval in minutes, as text read from the user's up_time column; the value "0"
        /// switches the scheduled sync off.
        /// </summary>
        private string tbsj = "0";
        /// <summary>
        /// Builds the UDP payloads sent to the server for exit and online commands.
        /// </summary>
        private HG.Comm.SocketTable.Serialization serialization = new HG.Comm.SocketTable.Serialization();
        private SQLServer.Session.PubMethod se = new SQLServer.Session.PubMethod();
        #endregion

        /// <summary>
        /// Win32 hotkey registration; the modifier 0x0003 passed by the constructor combines
        /// MOD_ALT (1) and MOD_CONTROL (2), so each key fires only together with Ctrl+Alt.
        /// </summary>
        [DllImport("user32", EntryPoint = "RegisterHotKey")]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, uint control, Keys vk);

        [DllImport("user32", EntryPoint = "UnregisterHotKey")]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        /// <summary>
        /// Order matters: InitializeComponent creates the controls, reading Handle forces the
        /// window handle into existence so the hotkeys can be bound to it, and the config files and
        /// login report are written before Load runs.
        /// </summary>
        public HGMainInterface()
        {
            InitializeComponent();
            // User painting done entirely in WM_PAINT with double buffering, which reduces flicker
            // when module controls in pan_main are swapped.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            // Id 123 is the hide key (Ctrl+Alt+Y) and id 456 the show key (Ctrl+Alt+T); WndProc
            // tells them apart by these ids.
            RegisterHotKey(this.Handle, 123, 0x0003, Keys.Y);
            RegisterHotKey(this.Handle, 456, 0x0003, Keys.T);
            // 进入系统前生成本地盘服务的配置文件
            peizhi();
            kafa();
        }
        /// <summary>
        /// Joins every local_path of the user's local-disk rows with a trailing bar, so rows C:\a
        /// and D:\b give "C:\a|D:\b|", passes that with "20" to PermLogin, and sends the result
        /// through the sign-in form's Communication call; with no rows the path string is empty.
        /// </summary>
        private void kafa()
        {
            DataTable dt = LocalLogic.SelectLocaldisk(Session.GetUserValue.user_id);
            string strLocalPath = "";
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                strLocalPath += dt.Rows[j]["local_path"].ToString() + "|";
            }
            string strPerm = permBottom.PermLogin(strLocalPath, "20");
            HGSignin.logins.Communication("YOUR_LOGIN_PASSCODE", "0", strPerm);
        }
        /// <summary>
        /// Opens a chat window through a new UserList for each sender name in the user's
        /// message-history table.
        /// </summary>
        private void talk()
        {
            BrameTo.UserOption.UserOnline.UserList ul = new BrameTo.UserOption.UserOnline.UserList();
            DataTable dt = tlLogic.SelectHismsgNum(Session.GetUserValue.user_loginName);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["cr_susername"] != null)
                {
                    ul.OpenTalkWin(dt.Rows[i]["cr_susername"].ToString());
                }
            }
        }
        /// <summary>
        /// Writes one file per mapped drive into the startup folder, named by the first character
        /// of HG_M_Name plus ".log" and holding that row's HG_M_IP, so a drive named "Z:" gives
        /// Z.log. It then writes Session.strDomPwd to user\&lt;loginName&gt;.log. File.WriteAllText
        /// replaces existing files and throws when the user folder does not exist.
        /// </summary>
        protected void peizhi()
        {
            DataTable dt = MP.HG_DriveReturn();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                File.WriteAllText(Application.StartupPath + "\\" + dt.Rows[i]["HG_M_Name"].ToString().Substring(0, 1) + ".log", dt.Rows[i]["HG_M_IP"].ToString());
            }
            string tempfile = Application.StartupPath + "\\user\\" + Session.GetUserValue.user_loginName + ".log";
            File.WriteAllText(tempfile, Session.strDomPwd);
        }
        /// <summary>
        /// Makes the form visible again after ButtonMin or the hide hotkey has hidden it.
        /// </summary>
        public void show()
        {
            Visible = true;
        }
        /// <summary>
        ///热键 Ctrl+Alt+Y 隐藏窗体，Ctrl+Alt+T 显示窗体
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case 0x0312:     //这个是window消息定义的注册的热键消息
                    {
                        // WParam carries the id given to RegisterHotKey, so comparing its text to
                        // "123" or "456" separates the hide key from the show key.
                        if (m.WParam.ToString() == "123")
                        {
                            this.Hide();
                        }
                        else if (m.WParam.ToString() == "456")
                        {
                            this.Visible = true;
                        }
                        break;
                    }
            }
            // Every message, hotkey or not, still reaches the base handler so normal window
            // behavior is kept.
            base.WndProc(ref m);
        }
        #region 加载
        /// <summary>
        /// Runs once when the form first loads: sets the logo, gates admin-only menu items, decodes
        /// the license to choose visible modules, reads the sync permission and schedule, and
        /// finally starts the first module load and the timers. The license block runs before
        /// TabClick so Session.ifHasBOM and icon visibility are settled before any module is shown.
        /// </summary>
        private void HGMainInterface_Load(object sender, EventArgs e)
        {
            SetLogoImg();
            // The driver install entry and its separator show only while the jstar driver is
            // absent, and only the login name "admin" can click it.
            if (bll.DriverIsInstalled("jstar"))
            {
                SetupJstar.Visible = false;
                SeparatorJstar.Visible = false;
            }
            else
            {
                SetupJstar.Visible = true;
                SeparatorJstar.Visible = true;
                if (Session.GetUserValue.user_loginName == "admin")
                {
                    SetupJstar.Enabled = true;
                }
                else
                {
                    SetupJstar.Enabled = false;
                }
            }
            #region ***
            // Uninstall is offered only to the "admin" login.
            if (Session.GetUserValue.user_loginName == "admin")
            {
                SoftUninstall.Visible = true;
            }
            else
            {
                SoftUninstall.Visible = false;
            }
            #endregion
            // The read icon is shown only when SelectUserByUpid returns at least one row for this
            // user.
            DataTable dt_user_Read5 = uplLogic.SelectUserByUpid(Session.GetUserValue.user_id.ToString());
            if (dt_user_Read5.Rows.Count == 0)
            {
                pic_ReadImg.Visible = false;
            }
            else
            {
                pic_ReadImg.Visible = true;
            }


            #region 授权
            string[] str;
            string strl = null;

            HG_dms_instanceEntity en = new HG_dms_instanceEntity();
            en = instanceLogic.GetTopInfo(en);
            // The decrypted text is split on ']' and every piece but the last loses its first
            // character; the second piece is then split on ')' the same way. For
            // "[x][(VDM+1)(BOM+1)(BPM+0)(OA+1)]" this gives "VDM+1", "BOM+1", "BPM+0", "OA+1" and
            // a trailing empty entry, each later split on '+' into a name and a flag.
            strl = rsa.Decrypt(en.instance_license, null);
            str = strl.Split(']');
            for (int i = 0; i < str.Length - 1; i++)
            {
                str[i] = str[i].Substring(1);
            }
            // Entries are positional: index 0 must name VDM, 1 BOM, 2 BPM and 3 OA, and only the
            // flag "1" turns the module on; the wrong name in a slot counts as off.
            string[] stri = str[1].ToString().Split(')');
            for (int k = 0; k < stri.Length - 1; k++)
            {
                stri[k] = stri[k].Substring(1);
            }
            if (stri.Length > 0)
            {
                // An empty entry leaves the icon's current visibility as it is.
                if (stri[0].ToString() != "")
                {
                    string[] strWDO = stri[0].ToString().Split('+');
                    if (strWDO[0].ToString() == "VDM" && strWDO[1].ToString() == "1")
                    {
                        pic_docimg.Visible = true;
                    }
                    else
                    {
                        pic_docimg.Visible = false;
                    }
                }
            }
            else
            {
                pic_docimg.Visible = false;
            }
            if (stri.Length > 1)
            {
                if (stri[1].ToString() != "")
                {
                    string[] strDOC = stri[1].ToString().Split('+');
                    if (strDOC[0].ToString() == "BOM" && strDOC[1].ToString() == "1")
                    {
                        // A licensed BOM module still needs the user's permission rows to pass
                        // SysTab for "BomVisable" before its icon appears; Session.ifHasBOM is set
                        // true regardless of that check.
                        Session.ifHasBOM = true;
                        DataTable dtBom = uplLogic.SelectUserAllUpid(Session.GetUserValue.user_id.ToString());
                        if (se.SysTab(dtBom, "BomVisable"))
                        {
                            pic_bomimg.Visible = true;
                        }
                        else
                        {
                            pic_bomimg.Visible = false;
                        }
                    }
                    else
                    {
                        pic_bomimg.Visible = false;
                        Session.ifHasBOM = false;
                    }
                }
            }
            else
            {
                pic_bomimg.Visible = false;
            }
            // Only ifhasbpm is decided here; no icon visibility depends on the BPM entry.
            if (stri.Length > 2)
            {
                if (stri[2].ToString() != "")
                {
                    string[] strPDM = stri[2].ToString().Split('+');
                    if (strPDM[0].ToString() == "BPM" && strPDM[1].ToString() == "1")
                    {
                        ifhasbpm = true;
                    }
                    else
                    {
                        ifhasbpm = false;
                    }
                }
            }
            else
            {
                ifhasbpm = false;
            }
            if (stri.Length > 3)
            {
                if (stri[3].ToString() != "")
                {
                    string[] strMap = stri[3].ToString().Split('+');
                    // Without OA both the map and wdo icons are hidden; with OA their visibility
                    // is left as is, and the designer starts pic_mapimg hidden and disabled.
                    if (strMap[0].ToString() == "OA" && strMap[1].ToString() == "1")
                    {
                        ifhasoa = true;
                    }
                    else
                    {
                        pic_mapimg.Visible = false;
                        pic_wdoimg.Visible = false;
                        ifhasoa = false;
                    }
                }
            }
            else
            {
                pic_mapimg.Visible = false;
                pic_wdoimg.Visible = false;
                ifhasoa = false;
            }

            #endregion

            // Permission code "42" controls the sync-settings menu item: it stays enabled only
            // when a row exists and its up_ifhandle is not "0".
            DataTable templates1 = uplLogic.SelectCommandupid(Session.GetUserValue.user_id.ToString(), "42");
            if (templates1.Rows.Count > 0)
            {
                string ifvaild = templates1.Rows[0]["up_ifhandle"].ToString();
                if (ifvaild == "0")
                {
                    btn_tbsz.Enabled = false;
                }
            }
            else
            {
                btn_tbsz.Enabled = false;
            }
            // Starts the sync schedule from the moment the window loads.
            dlsj = System.DateTime.Now.ToString();

            // tbsj comes from the first row's up_time; no row or an empty value becomes "0", which
            // up_folder_Tick treats as no scheduled sync.
            UpFolder.Logic.HG_Up_FolderLogic up_foldfet = new HG_Up_FolderLogic();
            DataTable up_foldtable = up_foldfet.Getdatable(Session.GetUserValue.user_id.ToString());
            if (up_foldtable.Rows.Count > 0)
            {
                tbsj = up_foldtable.Rows[0]["up_time"].ToString();
                if (tbsj == "")
                {
                    tbsj = "0";
                }
            }
            else
            {
                tbsj = "0";
            }
            // The log icon is shown only when SelectAdminUser returns 1 for this user.
            if (userinGrp.SelectAdminUser(Session.GetUserValue.user_id) == 1)
            {
                pic_logimg.Visible = true;
            }
            else
            {
                pic_logimg.Visible = false;
            }
            // BakFiles must run before TabClick, because timer_load_Tick reads _worker.IsBusy and
            // needs the worker to exist.
            BakFiles();
            // From here on FormClosing asks for confirmation and runs the exit steps; while
            // MainOpen is false a close goes ahead with neither.
            Session.MainOpen = true;
            SetOnlne(Session.userOnlne);
            GetMsg();
            // Highlights the bpm icon to match the initial SelectModel "bpm" before the first
            // deferred load.
            this.pic_bpmimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_paddingDraw") as System.Drawing.Image;
            TabClick();
            pic_docimg.Focus();
            SetLogo();
            // timer_news blinks the message link every 500 ms and up_folder checks the sync
            // schedule every 60 s, per the designer intervals.
            timer_news.Start();
            up_folder.Start();
        }
        /// <summary>
        /// Uses Resources\title.img when it exists, taking its associated icon for both the window
        /// icon and pic_logo; otherwise falls back to hgindex.ico and DefaultBasicLogo.png. The
        /// paths are relative to the current directory, and a load error keeps the icon and image
        /// already set.
        /// </summary>
        private void SetLogo()
        {
            if (File.Exists(@"Resources\title.img"))
            {
                try
                {
                    this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(@"Resources\title.img");
                    this.pic_logo.Image = System.Drawing.Icon.ExtractAssociatedIcon(@"Resources\title.img").ToBitmap();
                }
                catch (Exception ex)
                {
                    string str = ex.ToString();
                }
            }
            else
            {
                try
                {
                    this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(@"Resources\hgindex.ico");
                    pic_logo.Image = Image.FromFile(@"Resources\DefaultBasicLogo.png");
                }
                catch
                { }
            }
        }
        #region 文档显示的切换
        /// <summary>
        /// Each module icon's hover handlers show the mouse-over background only when that icon's
        /// module is not the selected one, so the selected highlight is never replaced by hover and
        /// never cleared on leave.
        /// </summary>
        private void pic_wdo_MouseEnter(object sender, EventArgs e)
        {
            if (SelectModel != "wdo")
            {
                this.pic_wdoimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_mouseOnDraw") as System.Drawing.Image;
            }
        }

        private void pic_wdo_MouseLeave(object sender, EventArgs e)
        {
            if (SelectModel != "wdo")
            {
                this.pic_wdoimg.BackgroundImage = null;
            }
        }
        /// <summary>
        /// Key of the selected module; Tab_click handles "wdo", "doc", "FDisk", "map", "bom",
        /// "bpm", "tal", "sys", "log" and "read". It starts as "bpm", so the first TabClick in Load
        /// opens that module.
        /// </summary>
        public string SelectModel = "bpm";
        private void pic_wdo_MouseClick(object sender, MouseEventArgs e)
        {
            // The key is set before TabClick because the deferred load reads SelectModel only when
            // it runs, so the latest key set before that moment is the one shown.
            SelectModel = "wdo";
            TabClick();
        }
        #endregion

        #region 原理图显示的切换

        private void MainHeadImg_MouseEnter(object sender, EventArgs e)
        {
            if (SelectModel != "doc")
            {
                this.pic_docimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_mouseOnDraw") as System.Drawing.Image;
            }
        }

        private void MainHeadImg_MouseLeave(object sender, EventArgs e)
        {
            if (SelectModel != "doc")
            {
                this.pic_docimg.BackgroundImage = null;
            }
        }

        private void MainHeadImg_MouseClick(object sender, MouseEventArgs e)
        {
            SelectModel = "doc";
            TabClick();
        }



        #endregion

        #region 图纸管理显示的切换

        private void pic_mapimg_MouseEnter(object sender, EventArgs e)
        {
            if (SelectModel != "map")
            {
                this.pic_mapimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_mouseOnDraw") as System.Drawing.Image;
            }
        }

        private void pic_mapimg_MouseLeave(object sender, EventArgs e)
        {
            if (SelectModel != "map")
            {
                this.pic_mapimg.BackgroundImage = null;
            }
        }

        private void pic_mapimg_MouseClick(object sender, MouseEventArgs e)
        {
            SelectModel = "map";
            TabClick();
        }



        #endregion

        #region BOM归档显示的切换

        private void pic_bomimg_MouseEnter(object sender, EventArgs e)
        {
            if (SelectModel != "bom")
            {
                this.pic_bomimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_mouseOnDraw") as System.Drawing.Image;
            }
        }

        private void pic_bomimg_MouseLeave(object sender, EventArgs e)
        {
            if (SelectModel != "bom")
            {
                this.pic_bomimg.BackgroundImage = null;
            }
        }

        private void pic_bomimg_MouseClick(object sender, MouseEventArgs e)
        {
            SelectModel = "bom";
            TabClick();
        }


        #endregion

        #region 文件管理显示的切换

        private void pic_bpmimg_MouseEnter(object sender, EventArgs e)
        {
            if (SelectModel != "bpm")
            {
                this.pic_bpmimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_mouseOnDraw") as System.Drawing.Image;
            }
        }

        private void pic_bpmimg_MouseLeave(object sender, EventArgs e)
        {
            if (SelectModel != "bpm")
            {
                this.pic_bpmimg.BackgroundImage = null;
            }
        }

        /// <summary>
        /// The bpm, tal, log and sys icons switch on MouseDown, when the button is pressed, while
        /// the other icons wait for MouseClick.
        /// </summary>
        private void pic_bpmimg_MouseDown(object sender, MouseEventArgs e)
        {
            SelectModel = "bpm";
            TabClick();
        }



        #endregion

        #region 通讯录显示的切换

        private void pic_talimg_MouseEnter(object sender, EventArgs e)
        {
            if (SelectModel != "tal")
            {
                this.pic_talimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_mouseOnDraw") as System.Drawing.Image;
            }
        }

        private void pic_talimg_MouseLeave(object sender, EventArgs e)
        {
            if (SelectModel != "tal")
            {
                this.pic_talimg.BackgroundImage = null;
            }
        }

        private void pic_talimg_MouseDown(object sender, MouseEventArgs e)
        {
            SelectModel = "tal";
            TabClick();
        }



        #endregion

        #region 日志显示的切换

        private void pic_logimg_MouseEnter(object sender, EventArgs e)
        {
            if (SelectModel != "log")
            {
                this.pic_logimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_mouseOnDraw") as System.Drawing.Image;
            }
        }

        private void pic_logimg_MouseLeave(object sender, EventArgs e)
        {
            if (SelectModel != "log")
            {
                this.pic_logimg.BackgroundImage = null;
            }
        }

        private void pic_logimg_MouseDown(object sender, MouseEventArgs e)
        {
            SelectModel = "log";
            TabClick();
        }



        #endregion

        #region 系统设置显示的切换

        private void pic_sysimg_MouseEnter(object sender, EventArgs e)
        {
            if (SelectModel != "sys")
            {
                this.pic_sysimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_mouseOnDraw") as System.Drawing.Image;
            }
        }

        private void pic_sysimg_MouseLeave(object sender, EventArgs e)
        {
            if (SelectModel != "sys")
            {
                this.pic_sysimg.BackgroundImage = null;
            }
        }

        private void pic_sysimg_MouseDown(object sender, MouseEventArgs e)
        {
            SelectModel = "sys";
            TabClick();
        }



        #endregion

        #region 内网管理显示的切换

        /// <summary>
        /// A right click opens the read module on its "pic_BPM" page via GotoRead; any other button
        /// selects "read" with no page, which shows the project index.
        /// </summary>
        public void pic_ReadImg_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // 右键打开档案管理
            if (e.Button == MouseButtons.Right)
            {
                GotoRead("pic_BPM");
                return;
            }
            SelectModel = "read";
            TabClick();
        }

        public void pic_ReadImg_MouseEnter(object sender, EventArgs e)
        {
            if (SelectModel != "read")
            {
                this.pic_ReadImg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_mouseOnDraw") as System.Drawing.Image;
            }
        }

        private void pic_ReadImg_MouseLeave(object sender, EventArgs e)
        {
            if (SelectModel != "read")
            {
                this.pic_ReadImg.BackgroundImage = null;
            }
        }


        #endregion 内网管理显示的切换

        /// <summary>
        /// Clears the background of each listed icon except the selected one; Tab_click calls it at
        /// the end of the same UI-thread call that set the selected highlight.
        /// </summary>
        private void ImgbakGround()
        {
            if (SelectModel != "wdo")
            {
                this.pic_wdoimg.BackgroundImage = null;
            }
            if (SelectModel != "doc")
            {
                this.pic_docimg.BackgroundImage = null;
            }
            if (SelectModel != "bom")
            {
                this.pic_bomimg.BackgroundImage = null;
            }
            if (SelectModel != "bpm")
            {
                this.pic_bpmimg.BackgroundImage = null;
            }
            if (SelectModel != "tal")
            {
                this.pic_talimg.BackgroundImage = null;
            }
            if (SelectModel != "sys")
            {
                this.pic_sysimg.BackgroundImage = null;
            }
            if (SelectModel != "log")
            {
                this.pic_logimg.BackgroundImage = null;
            }
            if (SelectModel != "read")
            {
                this.pic_ReadImg.BackgroundImage = null;
            }
        }
        /// <summary>
        /// Called on the BackgroundWorker thread, so all work is queued to the UI thread with
        /// BeginInvoke and DoWork returns at once. For most keys it sets a padding background,
        /// creates the module control on first use, adds it to pan_main only when ShowChildrenForm
        /// reports it absent, docks it to fill, and brings it to the front.
        /// </summary>
        public void Tab_click()
        {
            this.BeginInvoke(new MethodInvoker(delegate
            {
                switch (SelectModel)
                {
                    case "wdo":
                        this.pic_wdoimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_paddingDraw") as System.Drawing.Image;
                        if (this.OAindex == null)
                            this.OAindex = new OAindex();
                        if (!se.ShowChildrenForm(pan_main, this.OAindex))
                        {
                            this.OAindex.Dock = DockStyle.Fill;
                            // The OA module is marked with ifcom false when it is first added to
                            // the panel.
                            this.OAindex.ifcom = false;
                            pan_main.Controls.Add(this.OAindex);
                        }
                        this.OAindex.BringToFront();
                        break;
                    case "doc":
                        this.pic_bpmimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_paddingDraw") as System.Drawing.Image;
                        if (this.Platform == null)
                            this.Platform = new BrameTo.Platform();
                        if (!se.ShowChildrenForm(pan_main, this.Platform))
                        {
                            pan_main.Controls.Add(this.Platform);
                            this.Platform.Dock = DockStyle.Fill;
                        }
                        // locationstr names a page inside Platform: when set it is passed as
                        // SelectList and Platform.TabClick runs, and "pic_BPM" also calls
                        // WFindex.diyici. It is cleared afterwards so a later plain doc click does
                        // not reopen that page.
                        if (locationstr != "")
                        {
                            this.Platform.SelectList = locationstr;
                            this.Platform.TabClick();
                        }
                        this.Platform.BringToFront();
                        if (locationstr == "pic_BPM")
                        {
                            this.Platform.WFindex.diyici();
                        }
                        locationstr = "";
                        break;
                    case "FDisk":
                        this.pic_docimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_paddingDraw") as System.Drawing.Image;
                        if (this.fixedDisk == null)
                            this.fixedDisk = new HGFixedDisk();
                        if (!se.ShowChildrenForm(pan_main, this.fixedDisk))
                        {
                            this.fixedDisk.Dock = DockStyle.Fill;
                            pan_main.Controls.Add(this.fixedDisk);
                        }

                        this.fixedDisk.BringToFront();
                        break;
                    case "map":
                        this.pic_docimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_paddingDraw") as System.Drawing.Image;
                        if (this.klindex == null)
                            this.klindex = new KLindex();
                        if (!se.ShowChildrenForm(pan_main, this.klindex))
                        {
                            this.klindex.Dock = DockStyle.Fill;
                            pan_main.Controls.Add(this.klindex);
                        }
                        this.klindex.BringToFront();
                        break;
                    case "bom":
                        this.pic_bomimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_paddingDraw") as System.Drawing.Image;
                        if (this.BmIndex == null)
                            this.BmIndex = new BM_Index();
                        if (!se.ShowChildrenForm(pan_main, this.BmIndex))
                        {
                            pan_main.Controls.Add(this.BmIndex);
                            this.BmIndex.Dock = DockStyle.Fill;
                        }

                        this.BmIndex.BringToFront();
                        break;
                    case "bpm":
                        this.pic_docimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_paddingDraw") as System.Drawing.Image;
                        if (main == null)
                            main = new BrameTo.VDM.User_Controls.main_index();
                        if (!se.ShowChildrenForm(pan_main, main))
                        {
                            main.Dock = DockStyle.Fill;
                            pan_main.Controls.Add(main);
                        }
                        main.BringToFront();
                        // Keeps hgindex pointing at the HGIndex of the main module just shown.
                        hgindex = main.HGIndex;
                        break;
                    case "tal":
                        pic_talimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_paddingDraw") as System.Drawing.Image;
                        // When the online list is already open, setting TopMost true then false
                        // raises it to the front without leaving it topmost; otherwise a new
                        // FormList replaces HGSignin.formlist and is shown. Session.LeaveMsg is
                        // cleared in both cases.
                        if (Session.OlineOpen)
                        {
                            Session.LeaveMsg = "";
                            HGSignin.formlist.TopMost = true;
                            HGSignin.formlist.TopMost = false;
                        }
                        else
                        {
                            Session.LeaveMsg = "";
                            HGSignin.formlist = new BrameTo.UserOption.FormList();
                            HGSignin.formlist.Show();
                        }
                        break;
                    case "sys":
                        pic_sysimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_paddingDraw") as System.Drawing.Image;
                        if (this.ManIndex == null)
                            this.ManIndex = new BrameTo.Manage.ManIndex();
                        if (!se.ShowChildrenForm(pan_main, this.ManIndex))
                        {
                            pan_main.Controls.Add(ManIndex);
                            ManIndex.Dock = DockStyle.Fill;
                        }

                        this.ManIndex.BringToFront();
                        break;
                    case "log":
                        this.pic_logimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_paddingDraw") as System.Drawing.Image;
                        if (this.LogIndex == null)
                            this.LogIndex = new BrameTo.Log.LogIndex();
                        if (!se.ShowChildrenForm(pan_main, this.LogIndex))
                        {
                            pan_main.Controls.Add(LogIndex);
                            LogIndex.Dock = DockStyle.Fill;
                        }

                        this.LogIndex.BringToFront();
                        break;
                    case "read":
                        pic_ReadImg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_paddingDraw") as System.Drawing.Image;
                        // GotoRead 打开档案管理（借阅），页签由 locationRead 指定
                        if (locationRead != "")
                        {
                            if (readPanlform == null)
                                readPanlform = new ReadPanlform();
                            if (!se.ShowChildrenForm(pan_main, readPanlform))
                            {
                                pan_main.Controls.Add(readPanlform);
                                readPanlform.Dock = DockStyle.Fill;
                            }
                            // The requested page is selected inside ReadPanlform before it is
                            // raised.
                            readPanlform.SelectList = locationRead;
                            readPanlform.TabClick();
                            readPanlform.BringToFront();
                            // Cleared so the next plain read click shows the project index instead
                            // of this page.
                            locationRead = "";
                            break;
                        }
                        // With no requested page the read icon shows the PJindex control held in
                        // proindex.
                        if (proindex == null)
                            proindex = new BrameTo.Project.PJindex();
                        if (!se.ShowChildrenForm(pan_main, proindex))
                        {
                            pan_main.Controls.Add(proindex);
                            proindex.Dock = DockStyle.Fill;
                        }
                        proindex.BringToFront();


                        break;
                }
                // Runs after the switch inside the same UI-thread call, once the new highlight has
                // been set.
                ImgbakGround();
            }));
        }
        /// <summary>
        /// Does not load directly: starting timer_load defers the work to timer_load_Tick, which
        /// runs the worker, whose DoWork calls Tab_click. Several calls before the tick lead to a
        /// single load that uses the latest SelectModel.
        /// </summary>
        public void TabClick()
        {
            timer_load.Start();
        }
        #endregion
        /// <summary>
        /// PointToScreen on an empty Point gives the button's top-left in screen coordinates;
        /// adding its width and height opens the menu at the button's bottom-right corner.
        /// </summary>
        private void ButtonDro_MouseClick(object sender, MouseEventArgs e)
        {
            Point pp = new Point();

            pp = ButtonDro.PointToScreen(pp);
            context_menu.Show(pp.X + this.ButtonDro.Width, pp.Y + this.ButtonDro.Height);
            ShowPreview();
        }

        /// <summary>
        /// Closing runs HGMainInterface_FormClosing, so the exit prompt applies while
        /// Session.MainOpen is true.
        /// </summary>
        public void LoginOUT()
        {
            Close();
        }
        public void SetOnlne(int strNum)
        {
            // Shows the real name, the online count passed in, and the server address taken from
            // Session.remoteIP.
            slbl_online.Text = "欢迎：" + Session.GetUserValue.user_realName + " 当前在线[" + strNum + "]人 服务器：" + Session.remoteIP.Address;
        }

        #region 刷新
        /// <summary>
        /// Prompts only while Session.MainOpen is true; after ReStartLogin has set it false the
        /// close proceeds with no prompt and none of the exit steps below.
        /// </summary>
        private void HGMainInterface_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Session.MainOpen)
            {
                switch (MsgBox.Show(this, "退出系统", "确认退出系统?", MessageBoxButtons.YesNo, MessageBoxIcon.Stop))
                {
                    case DialogResult.Yes:
                        HGSignin.logins.Communication("YOUR_EXIT_PASSCODE", "0", "YOUR_EXIT_PASSCODE" + "0");//退出软件关闭机锁
                        HGSignin.logins.noti.Visible = false;
                        // Tells the server over UDP that this login has left, before the drives
                        // are removed.
                        Session.udpScocket.SendMsg(serialization.SendKey((byte)(int)ChatMessageBody.Command.ExitLogin, Session.GetUserValue.user_loginName), Session.remoteIP);
                        ExitAllDisk();
                        // Temp cleanup is handed to HGDelTemp.exe because this process ends right
                        // after; a failure to start it is ignored.
                        if (Directory.Exists(Application.StartupPath + "\\Temp"))
                        {
                            try
                            {
                                System.Diagnostics.Process.Start("HGDelTemp.exe");
                            }
                            catch
                            {
                            }
                        }
                        // Environment.Exit ends the whole process, so a Yes answer never returns
                        // to the form.
                        System.Environment.Exit(0);
                        break;
                    // No, and any other result, cancel the close and keep the window open.
                    case DialogResult.No:
                        e.Cancel = true;
                        break;
                    default:
                        e.Cancel = true;
                        break;
                }
            }
        }
        #region 清除已经登录的盘符
        /// <summary>
        /// Disconnects every drive from SelectAcceptDrive(1), then the local-disk letter with ":"
        /// appended, then deletes the GALTEVIKDrive share through RunCmd. An exception stops the
        /// remaining steps and is written to the log folder instead of being raised.
        /// </summary>
        private void ExitAllDisk()
        {
            try
            {
                DataTable Dt = new DataTable();
                Dt = mappingInfo.SelectAcceptDrive(1);
                for (int i = 0; i < Dt.Rows.Count; i++)
                {
                    addConnection.DeleteDisc(Dt.Rows[i]["HG_M_Name"].ToString());
                }

                addConnection.DeleteDisc(Session.FixedDisk._ShowDrive + ":");
                string aa = "net share GALTEVIKDrive /delete";
                RunCmd(aa);
            }
            catch (Exception ex)
            {
                log.WriterLog("C:\\HGLogInfo\\", "HGSignin.ExitAllDisk", ex.ToString());
            }
        }
        #endregion
        /// <summary>
        /// The UDP exit message is best effort: a send failure is ignored, and the session flags
        /// are still cleared before HGSignin.logins.LoginOUT runs.
        /// </summary>
        private void ReStartLogin()
        {
            try
            {
                Session.udpScocket.SendMsg(serialization.SendKey((byte)(int)ChatMessageBody.Command.ExitLogin, Session.GetUserValue.user_loginName), Session.remoteIP);
            }
            catch
            {
            }
            Session.IFLogin = false;
            Session.MainOpen = false;
            HGSignin.logins.LoginOUT();

        }

        /// <summary>
        /// Logout: after confirmation it closes the message window if it still exists, removes
        /// drives, resets the session through ReStartLogin and clears the cached ReadPerm.dt.
        /// </summary>
        private void ButtonLogin_MouseClick(object sender, MouseEventArgs e)
        {
            DialogResult dr = MsgBox.Show(this, "注销", "确定要注销吗?", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.OK)
            {
                if (!HGSignin.openMsg.IsDisposed)
                {
                    HGSignin.openMsg.Close();
                }
                ExitAllDisk();
                ReStartLogin();
                ReadPerm.dt = null;
            }
        }

        /// <summary>
        /// Hides rather than minimizes; the form returns through show() or the Ctrl+Alt+T hotkey.
        /// </summary>
        private void ButtonMin_MouseClick(object sender, MouseEventArgs e)
        {
            this.Visible = false;
        }
        #endregion

        /// <summary>
        /// Builds the worker used for module switching, with DoWork calling Tab_click and an empty
        /// ProgressChanged handler; calling it again replaces the worker and its handlers.
        /// </summary>
        private void BakFiles()
        {
            _worker = new BackgroundWorker();
            _worker.WorkerReportsProgress = true;
            _worker.DoWork += new DoWorkEventHandler(ReadFilesProperties);
            _worker.ProgressChanged += new ProgressChangedEventHandler(ProgressChanged);
        }

        private void ReadFilesProperties(object sender, DoWorkEventArgs e)
        {
            Tab_click();
        }

        private void ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Every 30 s by the designer interval, sends a TalkUpdataonline command with the login
        /// name to the server.
        /// </summary>
        private void timer_online_Tick(object sender, EventArgs e)
        {
            Session.udpScocket.SendMsg(serialization.SendKey((byte)(int)ChatMessageBody.Command.TalkUpdataonline, Session.GetUserValue.user_loginName), Session.remoteIP);
        }
        /// <summary>
        /// Opens a page inside Platform: stores the page name in locationstr, selects "doc",
        /// highlights pic_docimg and clears every other icon before the deferred load.
        /// </summary>
        public void SwitchingTab(string str)
        {
            locationstr = str;
            SelectModel = "doc";
            this.pic_docimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_paddingDraw") as System.Drawing.Image;
            this.pic_wdoimg.BackgroundImage = null;
            this.pic_mapimg.BackgroundImage = null;
            this.pic_bpmimg.BackgroundImage = null;
            this.pic_sysimg.BackgroundImage = null;
            this.pic_bomimg.BackgroundImage = null;
            this.pic_talimg.BackgroundImage = null;
            this.pic_logimg.BackgroundImage = null;
            this.pic_ReadImg.BackgroundImage = null;
            TabClick();
        }
        /// <summary>
        /// Same as SwitchingTab except that the highlight goes to pic_bpmimg and pic_docimg is
        /// cleared.
        /// </summary>
        public void Switching(string str)
        {
            locationstr = str;
            SelectModel = "doc";
            this.pic_bpmimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_paddingDraw") as System.Drawing.Image;
            this.pic_wdoimg.BackgroundImage = null;
            this.pic_mapimg.BackgroundImage = null;
            this.pic_docimg.BackgroundImage = null;
            this.pic_sysimg.BackgroundImage = null;
            this.pic_bomimg.BackgroundImage = null;
            this.pic_talimg.BackgroundImage = null;
            this.pic_logimg.BackgroundImage = null;
            this.pic_ReadImg.BackgroundImage = null;
            TabClick();
        }

        /// <summary>
        /// Stores the page in locationRead and selects "read", so Tab_click shows ReadPanlform on
        /// that page instead of the project index.
        /// </summary>
        public void GotoRead(string str)
        {
            locationRead = str;
            SelectModel = "read";
            this.pic_bpmimg.BackgroundImage = null;
            this.pic_ReadImg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_paddingDraw") as System.Drawing.Image;
            this.pic_wdoimg.BackgroundImage = null;
            this.pic_mapimg.BackgroundImage = null;
            this.pic_docimg.BackgroundImage = null;
            this.pic_sysimg.BackgroundImage = null;
            this.pic_bomimg.BackgroundImage = null;
            this.pic_talimg.BackgroundImage = null;
            this.pic_logimg.BackgroundImage = null;
            TabClick();
        }


        /// <summary>
        /// Page requests consumed and reset to empty by Tab_click.
        /// </summary>
        private string locationstr = "";
        private string locationRead = "";

        /// <summary>
        /// The message link opens Platform on its "pic_Notice" page.
        /// </summary>
        private void lblmsg_Click(object sender, EventArgs e)
        {
            SwitchingTab("pic_Notice");
        }
        #region 获取新消息
        Thread ThreadWorker;
        /// <summary>
        /// Starts a background thread whose only job is to queue the unread-count update; thread
        /// start failures are ignored.
        /// </summary>
        public void GetMsg()
        {
            try
            {
                ThreadWorker = new Thread(new ThreadStart(threadStart));
                ThreadWorker.IsBackground = true;
                ThreadWorker.Start();
            }
            catch { }
        }
        /// <summary>
        /// The notice query runs inside the BeginInvoke delegate, so it executes on the UI thread.
        /// The label shows the row count of SelectNotices(user, 0) in parentheses, so three rows
        /// give "(3)条消息".
        /// </summary>
        private void threadStart()
        {
            MethodInvoker mi = null;
            try
            {
                if (mi == null)
                {
                    mi = new MethodInvoker(delegate
                    {
                        this.lblmsg.Text = "(" + NoticeActionLogic.SelectNotices(Session.GetUserValue.user_id, 0).Rows.Count + ")" + "条消息";
                        ThreadWorker.Abort();
                    });
                }
                // BeginInvoke needs the form handle, which the constructor has already created by
                // reading Handle.
                this.BeginInvoke(mi);
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Single-shot: the timer is stopped after every tick whether or not the worker was
        /// started, so a tick that finds the worker busy does not run it and is not repeated. Any
        /// exception shows a load error box.
        /// </summary>
        private void timer_load_Tick(object sender, EventArgs e)
        {
            try
            {
                if (!_worker.IsBusy)
                    _worker.RunWorkerAsync();
                timer_load.Stop();
            }
            catch (Exception ex)
            {
                MsgBox.Show(this, "加载出错");
            }
        }

        /// <summary>
        /// The About dialog is created once and shown modally on each click.
        /// </summary>
        private void cm_About_Click(object sender, EventArgs e)
        {
            if (about == null)
                about = new BrameTo.WindowPopup.About();
            about.ShowDialog();
        }

        private void tbtn_changePassword_Click(object sender, EventArgs e)
        {
            ChangePassWord changePassWord = new ChangePassWord();
            changePassWord.ShowDialog();
        }

        private void tbtn_binduser_Click(object sender, EventArgs e)
        {
            BindUserForm bindUserForm = new BindUserForm();
            bindUserForm.ShowDialog();
        }

        private void btnRapidRelease_Click(object sender, EventArgs e)
        {
            // Needs the "RapidVersion " permission, trailing space included as written. After the
            // dialog closes, a nonzero Pfileid moves the tree in main.HGIndex to that folder's
            // path.
            if (_Vdm_catemenu.Selectperm(Session.GetUserValue.user_id.ToString(), "RapidVersion "))
            {
                BatchPublished bp = new BatchPublished();
                bp.ShowDialog();
                if (bp.Pfileid != 0)
                {
                    this.main.HGIndex.TreeLocation(_Vdm_FolderLogic.SelectFolderPathbyId(bp.Pfileid));
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "没有快速升版权限");
            }
        }


        /// <summary>
        /// Same steps as ButtonLogin_MouseClick except that ReadPerm.dt is left as it is.
        /// </summary>
        private void tbtn_Cancellation_Click(object sender, EventArgs e)
        {
            DialogResult dr = MsgBox.Show(this, "注销", "确定要注销吗?", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.OK)
            {
                if (!HGSignin.openMsg.IsDisposed)
                {
                    HGSignin.openMsg.Close();
                }
                ExitAllDisk();
                ReStartLogin();
            }
        }

        private void tbtn_quit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Two stages: when a Jstar device service exists, only the driver is removed and the app
        /// exits after a restart prompt, so uninstall has to be run again. Without it, the setup
        /// program is located, drives are cleared, setup starts in remove mode and this process is
        /// killed.
        /// </summary>
        private void SoftUninstall_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = MsgBox.Show(this, "提示", "确认要卸载软件吗？", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    string binDir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.System) + "\\drivers\\Jstar.sys";
                    bool flg = false;
                    // GetDevices lists driver services, which is where a kernel driver such as
                    // Jstar appears rather than among ordinary services.
                    System.ServiceProcess.ServiceController[] currentsc = System.ServiceProcess.ServiceController.GetDevices();
                    foreach (System.ServiceProcess.ServiceController scTemp in currentsc)
                    {
                        if (scTemp.ServiceName == "Jstar")
                        {
                            flg = true;
                        }
                    }
                    if (flg)
                    {
                        // Clears read-only and other attributes on Jstar.sys before
                        // DriverUnInstall.
                        File.SetAttributes(binDir, FileAttributes.Normal);
                        bll.DriverUnInstall("jstar");
                        DialogResult drdel = MsgBox.Show(this, "提示", "请重启电脑后继续卸载!", MessageBoxButtons.OK);
                        if (drdel == DialogResult.OK)
                        {
                            System.Environment.Exit(0);
                            return;
                        }
                    }

                    // The fallback searches the first logical drive in GetLogicalDrives order;
                    // when several Program Files* folders hold the setup program, the last one
                    // found is used.
                    string[] driveString = System.IO.Directory.GetLogicalDrives();
                    DriveInfo dif = new DriveInfo(driveString[0]);
                    DirectoryInfo di = dif.RootDirectory;
                    string fileName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);
                    string filePath = string.Empty;
                    if (File.Exists(fileName + "\\InstallShield Installation Information\\{33BA3B71-1580-442A-BC00-DA0E5C71948B}\\setup.exe"))
                    {
                        filePath = fileName + "\\InstallShield Installation Information\\{33BA3B71-1580-442A-BC00-DA0E5C71948B}\\setup.exe";
                    }
                    else
                    {
                        DirectoryInfo[] dir = di.GetDirectories("Program Files*");
                        foreach (DirectoryInfo dirInfo in dir)
                        {
                            string temp = driveString[0] + "\\" + dirInfo.Name + "\\InstallShield Installation Information\\{33BA3B71-1580-442A-BC00-DA0E5C71948B}\\setup.exe";
                            if (File.Exists(temp))
                            {
                                filePath = temp;
                            }
                        }
                    }

                    // Drives are removed before the uninstaller starts because the process is
                    // killed immediately after.
                    ExitAllDisk();

                    System.Diagnostics.Process.Start(filePath, "  -runfromtemp -l0x0804  -removeonly");

                    // Killing the process skips FormClosing, so no exit prompt appears and the UDP
                    // exit message is not sent.
                    Process current = Process.GetCurrentProcess();
                    current.Kill();

                }
            }
            catch (System.Exception ex)
            {
                // Any failure shows the exception text in a message box.
                MsgBox.Show("提示", "操作失败:" + ex);
            }
        }


        /// <summary>
        /// Only when the driver is absent: GetJstar copies the version-specific file to Jstar.sys,
        /// and then jstar.inf is installed through rundll32 setupapi InstallHinfSection in a hidden
        /// cmd window. The code sleeps 5 s before sending exit, and the output is not read.
        /// </summary>
        private void SetupJstar_Click(object sender, EventArgs e)
        {
            DialogResult dr = MsgBox.Show(this, "提示", "确认要安装底层吗？", MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                if (!bll.DriverIsInstalled("jstar"))
                {
                    GetJstar();
                    //win32/win64 复制不同的驱动程序
                    string infPath = Application.StartupPath + "\\jstar.inf";
                    // infPath ends up the same for both results; the 64-bit branch differs only by
                    // copying Jstar.sys into system32\drivers, overwriting any copy there.
                    switch (Session.Detect3264())
                    {
                        case "32":
                            infPath = Application.StartupPath + "\\jstar.inf";
                            break;
                        case "64":
                            //复制驱动程序到windows system32\drivers 下面
                            File.Copy(Application.StartupPath + "\\Jstar.sys", System.Environment.GetFolderPath(System.Environment.SpecialFolder.System) + "\\drivers\\Jstar.sys", true);
                            break;
                    }
                    if (File.Exists(infPath))
                    {
                        Process p = new Process();
                        p.StartInfo.FileName = "cmd.exe";
                        p.StartInfo.UseShellExecute = false;
                        p.StartInfo.RedirectStandardInput = true;
                        p.StartInfo.RedirectStandardOutput = true;
                        p.StartInfo.RedirectStandardError = true;
                        p.StartInfo.CreateNoWindow = true;
                        p.Start();
                        string strCmd = "rundll32 setupapi.dll,InstallHinfSection DefaultInstall 132 " + infPath;
                        p.StandardInput.WriteLine(strCmd);
                        System.Threading.Thread.Sleep(5000);
                        p.StandardInput.WriteLine("exit");
                    }
                    else
                    {
                        // A missing inf file or an already installed driver is only logged; the
                        // user sees no message.
                        log.WriterLog("C:\\HGLogInfo", "UnderlySetup", "安装文件不存在");
                    }
                }
                else
                {
                    log.WriterLog("C:\\HGLogInfo", "UnderlySetup", "驱动程序已安装");
                }
            }
        }

        /// <summary>
        /// Maps the system version text to a subfolder, "Windows 7 32" to win7x32 and "Windows 7
        /// 64" to win7x64, and copies that path over Jstar.sys in the startup folder; any other
        /// version copies nothing.
        /// </summary>
        public void GetJstar()
        {
            //复制底层文件
            string s = Session.GetSystemVer();
            string dir = Application.StartupPath;
            bool flg = false;
            switch (s)
            {
                case "Windows 7 32":
                    dir += "\\win7x32";
                    flg = true;
                    break;
                case "Windows 7 64":
                    dir += "\\win7x64";
                    flg = true;
                    break;
            }
            if (flg)
            {
                File.Copy(dir, Application.StartupPath + "\\Jstar.sys", true);
            }
        }

        /// <summary>
        /// Replaces the designer image when Resources\logo.img exists; Image.FromFile keeps that
        /// file locked while the image is in use.
        /// </summary>
        private void SetLogoImg()
        {
            if (File.Exists(@"Resources\logo.img"))
            {
                pic_logoImg.Image = Image.FromFile(@"Resources\logo.img");
            }
        }

        private void pan_main_Paint(object sender, PaintEventArgs e)
        {
        }

        private void linkLabel_serviceFee_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            BrameTo.WindowPopup.ServiceFeeAlert serviceFeeAlert = new BrameTo.WindowPopup.ServiceFeeAlert();
            serviceFeeAlert.ShowDialog();
        }

        private void pic_qq_Click(object sender, EventArgs e)
        {
            // Process.Start with a web address hands it to the system's default handler.
            System.Diagnostics.Process.Start("http://wpa.b.qq.com/cgi/wpa.php?ln=1&key=YOUR_WPA_KEY");
        }



        /// <summary>
        /// Writes the clicked item's Tag as the value of the Preview key in ELLEVEL.exe.config's
        /// appSettings and saves the file. Setting XmlResolver to null stops external resources
        /// from being fetched during Load.
        /// </summary>
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            XmlDocument xml = new XmlDocument();
            xml.XmlResolver = null;
            xml.Load(Application.StartupPath + "\\ELLEVEL.exe.config");
            XmlElement node = (XmlElement)xml.SelectSingleNode("/configuration/appSettings/add[@key='Preview']");
            node.SetAttribute("value", item.Tag.ToString());
            xml.Save(Application.StartupPath + "\\ELLEVEL.exe.config");
            ShowPreview();
        }
        private void ShowPreview()
        {
        }


        private void btn_fixedDisk_Click(object sender, EventArgs e)
        {
            // Only users whose user_ifFixedDisk is 1 can open disk configuration; the menu item
            // itself is hidden in the designer.
            if (Session.GetUserValue.user_ifFixedDisk == 1)
            {
                BrameTo.VDM.FixedDisk.DiskConfig diskconfigfm = new BrameTo.VDM.FixedDisk.DiskConfig();
                diskconfigfm.ShowDialog();
            }
            else
            {
                MsgBox.Show("请联系管理员开启本地盘功能！");
            }

        }

        private void ButtonLogin_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts a hidden cmd.exe, writes the command followed by an empty line and a "y" line,
        /// then calls Close without waiting. Close releases the Process handle but does not end
        /// cmd. Errors are ignored.
        /// </summary>
        public void RunCmd(string cmd)
        {
            try
            {
                Process p = new Process();
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.FileName = "cmd.exe";
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardError = true;
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.Start();
                p.StandardInput.WriteLine(cmd);
                p.StandardInput.WriteLine("");
                p.StandardInput.WriteLine("y");
                p.Close();
            }
            catch
            {
            }
        }

        private void 添加签章ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }


        private void timer_news_Tick(object sender, EventArgs e)
        {
            // Every 500 ms, while the link does not read "(0)条消息", swaps its color between red and
            // white to blink; at zero it keeps whatever color it last had.
            if (lblmsg.Text != "(0)条消息")
            {
                if (lblmsg.LinkColor == Color.Red)
                {
                    lblmsg.LinkColor = Color.White;
                }
                else
                {
                    lblmsg.LinkColor = Color.Red;
                }
            }
        }

        private void btn_Preview_Click_1(object sender, EventArgs e)
        {
            BrameTo.Vue.vue vue = new BrameTo.Vue.vue();
            vue.ShowDialog();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens a new sync window each time, without the open-window check used by
            // btn_tbsz_Click.
            BrameTo.Sync.SyncIndex sy = new BrameTo.Sync.SyncIndex();
            sy.Show();
        }

        private void btn_tbsz_Click(object sender, EventArgs e)
        {
            // Only one sync window at a time: when a form named "SyncIndex" is open, the user is
            // pointed to its tray icon instead.
            bool ww = CheckFormIsOpen("SyncIndex");
            if (!ww)
            {
                BrameTo.Sync.SyncIndex sy = new BrameTo.Sync.SyncIndex();
                sy.Show();
            }
            else
            {
                MessageBox.Show("文件同步页面已打开,请在右下角托盘双击查看！");
            }

        }

        /// <summary>
        /// Each minute, when tbsj is not "0", compares now with dlsj plus tbsj minutes at minute
        /// precision. For example, a load at 09:00 with tbsj "30" matches when the clock reads
        /// 09:30. No sync starts while a sync window is already open.
        /// </summary>
        private void up_folder_Tick(object sender, EventArgs e)
        {
            if (tbsj != "0")
            {
                DateTime dt = System.DateTime.Now;
                if (dt.ToString("yyyy-MM-dd:hh mm")
                    == (DateTime.Parse(dlsj).AddMinutes(Int32.Parse(tbsj)).ToString("yyyy-MM-dd:hh mm")))
                {
                    bool ww = CheckFormIsOpen("SyncIndex");
                    if (!ww)
                    {
                        UpFolder.Logic.HG_Up_FolderLogic upfoldlogic = new HG_Up_FolderLogic();
                        DataTable dtablefoldstr = upfoldlogic.Getdatable(Session.GetUserValue.user_id.ToString());

                        // Needs sync rows, a Syncurl config value, and a URL that
                        // WebRequest.Create accepts; an empty or malformed value makes Create
                        // throw, which leads to the one-time error box.
                        if (dtablefoldstr.Rows.Count > 0)
                        {
                            Calrivan.SQLServer.Logic.HG_dms_instanceCfgLogic cfglg = new Calrivan.SQLServer.Logic.HG_dms_instanceCfgLogic();
                            DataTable cfgtable = cfglg.SelectCommandReader("Syncurl");
                            string synurl = "";
                            if (cfgtable.Rows.Count > 0)
                            {
                                synurl = cfgtable.Rows[0]["cfg_value"].ToString();
                            }
                            bool flgurl = true;
                            try
                            {
                                WebRequest.Create(synurl);
                            }
                            catch (Exception)
                            {
                                flgurl = false;
                            }
                            if (flgurl)
                            {
                                BrameTo.Sync.SyncIndex sy = new BrameTo.Sync.SyncIndex();
                                int uu = 0;
                                for (int i = 0; i < dtablefoldstr.Rows.Count; i++)
                                {
                                    string up_folder_path = dtablefoldstr.Rows[i]["up_user_path"].ToString();
                                    string up_folder_local_path = dtablefoldstr.Rows[i]["folder_dirverPath"].ToString();
                                    string up_true = dtablefoldstr.Rows[i]["up_true"].ToString();
                                    string up_more = dtablefoldstr.Rows[i]["up_more"].ToString();
                                    string up_mb = dtablefoldstr.Rows[i]["up_mb"].ToString();
                                    // Only rows with up_true "1" sync, and a folder that cannot be
                                    // listed, for example missing or access denied, is skipped.
                                    if (up_true == "1")
                                    {
                                        bool flgdir = true;
                                        int countfile = 0;
                                        try
                                        {
                                            // Files are counted recursively; the count is shown
                                            // briefly and then reset to "0" with the other
                                            // counters before upload.
                                            string[] files = Directory.GetFiles(up_folder_path, "*", SearchOption.AllDirectories);
                                            countfile = files.Length;
                                            sy.all.Text = countfile.ToString();
                                        }
                                        catch (Exception)
                                        {
                                            flgdir = false;
                                        }


                                        if (flgdir)
                                        {
                                            uu += 1;
                                            sy.textBox1.Text = "";
                                            sy.cg = 0;
                                            sy.tg = 0;
                                            sy.erra = 0;
                                            sy.all.Text = "0";
                                            sy.suss.Text = "0";
                                            sy.pas.Text = "0";
                                            sy.err.Text = "0";
                                            string backloca = "";
                                            string locat = "";
                                            Calrivan.SQLServer.Logic.HG_MappingInfoLogic locakyl = new HG_MappingInfoLogic();
                                            // The sync target root comes from the first mapped
                                            // drive's HG_M_Mark; with no mapped drives a message
                                            // appears and the whole tick returns, leaving dlsj
                                            // unchanged.
                                            DataTable dtablaes = locakyl.HG_DriveReturn();
                                            if (dtablaes.Rows.Count > 0)
                                            {
                                                backloca = dtablaes.Rows[0]["HG_M_Mark"].ToString();

                                            }
                                            else
                                            {
                                                System.Windows.Forms.MessageBox.Show("请确认是否已设置了对应共享路径！");
                                                return;

                                            }
                                            // Doubled backslashes become single ones, and the
                                            // local folder path after its first colon is appended.
                                            // A mark "\\host\docs" and a path "D:\Proj\A" give
                                            // "\host\docs\Proj\A".
                                            backloca = backloca.Replace("\\\\", "\\");

                                            locat = backloca + ""
                                                + up_folder_local_path.Substring(up_folder_local_path.IndexOf(":") + 1); ;  ////同步后台路径

                                            // Length of the source folder path plus one; for
                                            // C:\Sync it is 8, the index in C:\Sync\a.txt where
                                            // "a.txt" starts.
                                            int cha = up_folder_path.Length + 1;


                                            // On the first synced folder the window is shown and
                                            // hidden again, leaving only its tray icon visible;
                                            // later folders reuse the same window.
                                            if (uu == 1)
                                            {
                                                sy.Show();
                                                sy.notifyIcon1.Visible = true;
                                                sy.Hide();
                                            }
                                            sy.tabControl1.SelectedIndex = 1;
                                            sy.Upload_Request(synurl, up_folder_path, @"E:\bbb", sy.progressBar1, 1, cha, locat + "\\", up_more, up_mb);
                                            sy.progressBar1.Value = 0;
                                            sy.showtask.Text = "同步成功！";
                                        }


                                    }
                                }
                                // Restarts the interval from the end of this run.
                                dlsj = System.DateTime.Now.ToString();
                                sy.Close();
                            }
                            else { if (!meshowerro) { meshowerro = true; System.Windows.Forms.MessageBox.Show("请确认同步文件对应接口是否已配置正确！"); } }
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Compares Form.Name, not the window title, against each form the application has open.
        /// </summary>
        private bool CheckFormIsOpen(string asFormName)
        {
            bool lbIsOpen = false;
            foreach (Form lForm in Application.OpenForms)
            {
                if (lForm.Name == asFormName)
                {
                    lbIsOpen = true;
                    break;
                }
            }
            return lbIsOpen;
        }


        #region 右侧菜单

        /// <summary>
        /// Chat-history logic used by talk.
        /// </summary>
        private HG_tl_ChatrecordLogic tlLogic = new HG_tl_ChatrecordLogic();

        #endregion

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The container holds the context menu and the four timers created with it, so disposing
        /// it also stops those timers.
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
        /// Builds nine module icons docked left in pan_title at 70-pixel steps, the content panel
        /// pan_main, the context menu opened by ButtonDro, and four timers. timer_online is enabled
        /// at 30 s, timer_load keeps the default 100 ms, and timer_news (500 ms) and up_folder (60
        /// s) are started by Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HGMainInterface));
            this.pic_mapimg = new System.Windows.Forms.PictureBox();
            this.pic_docimg = new System.Windows.Forms.PictureBox();
            this.pic_wdoimg = new System.Windows.Forms.PictureBox();
            this.pic_bomimg = new System.Windows.Forms.PictureBox();
            this.pic_bpmimg = new System.Windows.Forms.PictureBox();
            this.pic_talimg = new System.Windows.Forms.PictureBox();
            this.pan_title = new BasicPanel();
            this.pic_sysimg = new System.Windows.Forms.PictureBox();
            this.pic_logimg = new System.Windows.Forms.PictureBox();
            this.pic_ReadImg = new System.Windows.Forms.PictureBox();
            this.pan_main = new BasicPanel();
            this.context_menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SetupJstar = new System.Windows.Forms.ToolStripMenuItem();
            this.SoftUninstall = new System.Windows.Forms.ToolStripMenuItem();
            this.SeparatorJstar = new System.Windows.Forms.ToolStripSeparator();
            this.tbtn_changePassword = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtn_binduser = new System.Windows.Forms.ToolStripMenuItem();
            this.添加签章ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRapidRelease = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Preview = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_tbsz = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_fixedDisk = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtn_Cancellation = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtn_quit = new System.Windows.Forms.ToolStripMenuItem();
            this.slbl_online = new System.Windows.Forms.Label();
            this.timer_online = new System.Windows.Forms.Timer(this.components);
            this.timer_load = new System.Windows.Forms.Timer(this.components);
            this.pan_serch = new BasicPanel();
            this.lblmsg = new System.Windows.Forms.LinkLabel();
            this.picMsg = new System.Windows.Forms.PictureBox();
            this.pic_logoImg = new System.Windows.Forms.PictureBox();
            this.linkLabel_serviceFee = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer_news = new System.Windows.Forms.Timer(this.components);
            this.up_folder = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonDro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_qq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_mapimg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_docimg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_wdoimg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bomimg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bpmimg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_talimg)).BeginInit();
            this.pan_title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_sysimg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_logimg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ReadImg)).BeginInit();
            this.context_menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_logoImg)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonMin
            // 
            this.ButtonMin.Image = ((System.Drawing.Image)(resources.GetObject("ButtonMin.Image")));
            this.ButtonMin.Location = new System.Drawing.Point(1113, 0);
            this.ButtonMin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ButtonMin_MouseClick);
            // 
            // ButtonDro
            // 
            this.ButtonDro.Image = ((System.Drawing.Image)(resources.GetObject("ButtonDro.Image")));
            this.ButtonDro.Location = new System.Drawing.Point(1088, 0);
            this.ButtonDro.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ButtonDro_MouseClick);
            // 
            // ButtonLogin
            // 
            this.ButtonLogin.Image = ((System.Drawing.Image)(resources.GetObject("ButtonLogin.Image")));
            this.ButtonLogin.Location = new System.Drawing.Point(1063, 0);
            this.ButtonLogin.Click += new System.EventHandler(this.ButtonLogin_Click);
            this.ButtonLogin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ButtonLogin_MouseClick);
            // 
            // ButtonClose
            // 
            this.ButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("ButtonClose.Image")));
            this.ButtonClose.Location = new System.Drawing.Point(1159, 0);
            // 
            // ButtonMax
            // 
            this.ButtonMax.Image = ((System.Drawing.Image)(resources.GetObject("ButtonMax.Image")));
            this.ButtonMax.Location = new System.Drawing.Point(1135, 0);
            // 
            // pic_logo
            // 
            this.pic_logo.Location = new System.Drawing.Point(671, 680);
            this.pic_logo.Visible = false;
            // 
            // lbl_txt
            // 
            this.lbl_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_txt.Location = new System.Drawing.Point(27, 683);
            this.lbl_txt.Size = new System.Drawing.Size(125, 12);
            this.lbl_txt.Text = "企业级图文档管理软件";
            // 
            // pic_qq
            // 
            this.pic_qq.Image = global::BrameTo.Properties.Resources.Customer_ServiceQQ;
            this.pic_qq.Location = new System.Drawing.Point(995, -4);
            this.pic_qq.Size = new System.Drawing.Size(66, 25);
            this.pic_qq.Click += new System.EventHandler(this.pic_qq_Click);
            // 
            // pic_mapimg
            // 
            this.pic_mapimg.BackColor = System.Drawing.Color.Transparent;
            this.pic_mapimg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_mapimg.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_mapimg.Enabled = false;
            this.pic_mapimg.Image = global::BrameTo.Properties.Resources.indexViewImg;
            this.pic_mapimg.Location = new System.Drawing.Point(210, 0);
            this.pic_mapimg.Name = "pic_mapimg";
            this.pic_mapimg.Size = new System.Drawing.Size(70, 78);
            this.pic_mapimg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_mapimg.TabIndex = 33;
            this.pic_mapimg.TabStop = false;
            this.pic_mapimg.Visible = false;
            this.pic_mapimg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pic_mapimg_MouseClick);
            this.pic_mapimg.MouseEnter += new System.EventHandler(this.pic_mapimg_MouseEnter);
            this.pic_mapimg.MouseLeave += new System.EventHandler(this.pic_mapimg_MouseLeave);
            // 
            // pic_docimg
            // 
            this.pic_docimg.BackColor = System.Drawing.Color.Transparent;
            this.pic_docimg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_docimg.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_docimg.Image = global::BrameTo.Properties.Resources.indexlcimg;
            this.pic_docimg.Location = new System.Drawing.Point(140, 0);
            this.pic_docimg.Name = "pic_docimg";
            this.pic_docimg.Size = new System.Drawing.Size(70, 78);
            this.pic_docimg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_docimg.TabIndex = 27;
            this.pic_docimg.TabStop = false;
            this.pic_docimg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MainHeadImg_MouseClick);
            this.pic_docimg.MouseEnter += new System.EventHandler(this.MainHeadImg_MouseEnter);
            this.pic_docimg.MouseLeave += new System.EventHandler(this.MainHeadImg_MouseLeave);
            // 
            // pic_wdoimg
            // 
            this.pic_wdoimg.BackColor = System.Drawing.Color.Transparent;
            this.pic_wdoimg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_wdoimg.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_wdoimg.Image = global::BrameTo.Properties.Resources.indexImg;
            this.pic_wdoimg.Location = new System.Drawing.Point(0, 0);
            this.pic_wdoimg.Name = "pic_wdoimg";
            this.pic_wdoimg.Size = new System.Drawing.Size(70, 78);
            this.pic_wdoimg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_wdoimg.TabIndex = 32;
            this.pic_wdoimg.TabStop = false;
            this.pic_wdoimg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pic_wdo_MouseClick);
            this.pic_wdoimg.MouseEnter += new System.EventHandler(this.pic_wdo_MouseEnter);
            this.pic_wdoimg.MouseLeave += new System.EventHandler(this.pic_wdo_MouseLeave);
            // 
            // pic_bomimg
            // 
            this.pic_bomimg.BackColor = System.Drawing.Color.Transparent;
            this.pic_bomimg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_bomimg.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_bomimg.Image = global::BrameTo.Properties.Resources.indexProductImg;
            this.pic_bomimg.Location = new System.Drawing.Point(350, 0);
            this.pic_bomimg.Name = "pic_bomimg";
            this.pic_bomimg.Size = new System.Drawing.Size(70, 78);
            this.pic_bomimg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_bomimg.TabIndex = 28;
            this.pic_bomimg.TabStop = false;
            this.pic_bomimg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pic_bomimg_MouseClick);
            this.pic_bomimg.MouseEnter += new System.EventHandler(this.pic_bomimg_MouseEnter);
            this.pic_bomimg.MouseLeave += new System.EventHandler(this.pic_bomimg_MouseLeave);
            // 
            // pic_bpmimg
            // 
            this.pic_bpmimg.BackColor = System.Drawing.Color.Transparent;
            this.pic_bpmimg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_bpmimg.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_bpmimg.Image = global::BrameTo.Properties.Resources.indexFileImg;
            this.pic_bpmimg.Location = new System.Drawing.Point(70, 0);
            this.pic_bpmimg.Name = "pic_bpmimg";
            this.pic_bpmimg.Size = new System.Drawing.Size(70, 78);
            this.pic_bpmimg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_bpmimg.TabIndex = 29;
            this.pic_bpmimg.TabStop = false;
            this.pic_bpmimg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_bpmimg_MouseDown);
            this.pic_bpmimg.MouseEnter += new System.EventHandler(this.pic_bpmimg_MouseEnter);
            this.pic_bpmimg.MouseLeave += new System.EventHandler(this.pic_bpmimg_MouseLeave);
            // 
            // pic_talimg
            // 
            this.pic_talimg.BackColor = System.Drawing.Color.Transparent;
            this.pic_talimg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_talimg.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_talimg.Image = ((System.Drawing.Image)(resources.GetObject("pic_talimg.Image")));
            this.pic_talimg.Location = new System.Drawing.Point(490, 0);
            this.pic_talimg.Name = "pic_talimg";
            this.pic_talimg.Size = new System.Drawing.Size(70, 78);
            this.pic_talimg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_talimg.TabIndex = 31;
            this.pic_talimg.TabStop = false;
            this.pic_talimg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_talimg_MouseDown);
            this.pic_talimg.MouseEnter += new System.EventHandler(this.pic_talimg_MouseEnter);
            this.pic_talimg.MouseLeave += new System.EventHandler(this.pic_talimg_MouseLeave);
            // 
            // pan_title
            // 
            this.pan_title.BackColor = System.Drawing.Color.Transparent;
            this.pan_title.Controls.Add(this.pic_sysimg);
            this.pan_title.Controls.Add(this.pic_talimg);
            this.pan_title.Controls.Add(this.pic_logimg);
            this.pan_title.Controls.Add(this.pic_bomimg);
            this.pan_title.Controls.Add(this.pic_ReadImg);
            this.pan_title.Controls.Add(this.pic_mapimg);
            this.pan_title.Controls.Add(this.pic_docimg);
            this.pan_title.Controls.Add(this.pic_bpmimg);
            this.pan_title.Controls.Add(this.pic_wdoimg);
            this.pan_title.Location = new System.Drawing.Point(12, 8);
            this.pan_title.Name = "pan_title";
            this.pan_title.Size = new System.Drawing.Size(656, 78);
            this.pan_title.TabIndex = 36;
            // 
            // pic_sysimg
            // 
            this.pic_sysimg.BackColor = System.Drawing.Color.Transparent;
            this.pic_sysimg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_sysimg.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_sysimg.Image = ((System.Drawing.Image)(resources.GetObject("pic_sysimg.Image")));
            this.pic_sysimg.Location = new System.Drawing.Point(560, 0);
            this.pic_sysimg.Name = "pic_sysimg";
            this.pic_sysimg.Size = new System.Drawing.Size(70, 78);
            this.pic_sysimg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_sysimg.TabIndex = 36;
            this.pic_sysimg.TabStop = false;
            this.pic_sysimg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_sysimg_MouseDown);
            this.pic_sysimg.MouseEnter += new System.EventHandler(this.pic_sysimg_MouseEnter);
            this.pic_sysimg.MouseLeave += new System.EventHandler(this.pic_sysimg_MouseLeave);
            // 
            // pic_logimg
            // 
            this.pic_logimg.BackColor = System.Drawing.Color.Transparent;
            this.pic_logimg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_logimg.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_logimg.Image = ((System.Drawing.Image)(resources.GetObject("pic_logimg.Image")));
            this.pic_logimg.Location = new System.Drawing.Point(420, 0);
            this.pic_logimg.Name = "pic_logimg";
            this.pic_logimg.Size = new System.Drawing.Size(70, 78);
            this.pic_logimg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_logimg.TabIndex = 34;
            this.pic_logimg.TabStop = false;
            this.pic_logimg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_logimg_MouseDown);
            this.pic_logimg.MouseEnter += new System.EventHandler(this.pic_logimg_MouseEnter);
            this.pic_logimg.MouseLeave += new System.EventHandler(this.pic_logimg_MouseLeave);
            // 
            // pic_ReadImg
            // 
            this.pic_ReadImg.BackColor = System.Drawing.Color.Transparent;
            this.pic_ReadImg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_ReadImg.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_ReadImg.Image = global::BrameTo.Properties.Resources.ProjectManageImg;
            this.pic_ReadImg.InitialImage = global::BrameTo.Properties.Resources.readManageImg;
            this.pic_ReadImg.Location = new System.Drawing.Point(280, 0);
            this.pic_ReadImg.Name = "pic_ReadImg";
            this.pic_ReadImg.Size = new System.Drawing.Size(70, 78);
            this.pic_ReadImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_ReadImg.TabIndex = 35;
            this.pic_ReadImg.TabStop = false;
            this.pic_ReadImg.WaitOnLoad = true;
            this.pic_ReadImg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pic_ReadImg_MouseClick);
            this.pic_ReadImg.MouseEnter += new System.EventHandler(this.pic_ReadImg_MouseEnter);
            this.pic_ReadImg.MouseLeave += new System.EventHandler(this.pic_ReadImg_MouseLeave);
            // 
            // pan_main
            // 
            this.pan_main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pan_main.BackColor = System.Drawing.Color.AliceBlue;
            this.pan_main.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pan_main.Location = new System.Drawing.Point(1, 87);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(1196, 577);
            this.pan_main.TabIndex = 37;
            this.pan_main.Paint += new System.Windows.Forms.PaintEventHandler(this.pan_main_Paint);
            // 
            // context_menu
            // 
            this.context_menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SetupJstar,
            this.SoftUninstall,
            this.SeparatorJstar,
            this.tbtn_changePassword,
            this.tbtn_binduser,
            this.添加签章ToolStripMenuItem,
            this.btnRapidRelease,
            this.btn_Preview,
            this.btn_tbsz,
            this.btn_fixedDisk,
            this.toolStripSeparator2,
            this.tbtn_Cancellation,
            this.tbtn_quit});
            this.context_menu.Name = "context_menu";
            this.context_menu.Size = new System.Drawing.Size(125, 258);
            // 
            // SetupJstar
            // 
            this.SetupJstar.Name = "SetupJstar";
            this.SetupJstar.Size = new System.Drawing.Size(124, 22);
            this.SetupJstar.Text = "安装底层";
            this.SetupJstar.Click += new System.EventHandler(this.SetupJstar_Click);
            // 
            // SoftUninstall
            // 
            this.SoftUninstall.Name = "SoftUninstall";
            this.SoftUninstall.Size = new System.Drawing.Size(124, 22);
            this.SoftUninstall.Text = "卸载软件";
            this.SoftUninstall.Click += new System.EventHandler(this.SoftUninstall_Click);
            // 
            // SeparatorJstar
            // 
            this.SeparatorJstar.Name = "SeparatorJstar";
            this.SeparatorJstar.Size = new System.Drawing.Size(121, 6);
            // 
            // tbtn_changePassword
            // 
            this.tbtn_changePassword.Name = "tbtn_changePassword";
            this.tbtn_changePassword.Size = new System.Drawing.Size(124, 22);
            this.tbtn_changePassword.Text = "修改密码";
            this.tbtn_changePassword.Click += new System.EventHandler(this.tbtn_changePassword_Click);
            // 
            // tbtn_binduser
            // 
            this.tbtn_binduser.Name = "tbtn_binduser";
            this.tbtn_binduser.Size = new System.Drawing.Size(124, 22);
            this.tbtn_binduser.Text = "绑定用户";
            this.tbtn_binduser.Click += new System.EventHandler(this.tbtn_binduser_Click);
            // 
            // 添加签章ToolStripMenuItem
            // 
            this.添加签章ToolStripMenuItem.Name = "添加签章ToolStripMenuItem";
            this.添加签章ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.添加签章ToolStripMenuItem.Text = "绑定签字";
            this.添加签章ToolStripMenuItem.Visible = false;
            this.添加签章ToolStripMenuItem.Click += new System.EventHandler(this.添加签章ToolStripMenuItem_Click);
            // 
            // btnRapidRelease
            // 
            this.btnRapidRelease.Name = "btnRapidRelease";
            this.btnRapidRelease.Size = new System.Drawing.Size(124, 22);
            this.btnRapidRelease.Text = "批量发布";
            this.btnRapidRelease.Click += new System.EventHandler(this.btnRapidRelease_Click);
            // 
            // btn_Preview
            // 
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(124, 22);
            this.btn_Preview.Text = "预览设置";
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click_1);
            // 
            // btn_tbsz
            // 
            this.btn_tbsz.Name = "btn_tbsz";
            this.btn_tbsz.Size = new System.Drawing.Size(124, 22);
            this.btn_tbsz.Text = "同步设置";
            this.btn_tbsz.Click += new System.EventHandler(this.btn_tbsz_Click);
            // 
            // btn_fixedDisk
            // 
            this.btn_fixedDisk.Name = "btn_fixedDisk";
            this.btn_fixedDisk.Size = new System.Drawing.Size(124, 22);
            this.btn_fixedDisk.Text = "本地盘";
            this.btn_fixedDisk.Visible = false;
            this.btn_fixedDisk.Click += new System.EventHandler(this.btn_fixedDisk_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(121, 6);
            // 
            // tbtn_Cancellation
            // 
            this.tbtn_Cancellation.Name = "tbtn_Cancellation";
            this.tbtn_Cancellation.Size = new System.Drawing.Size(124, 22);
            this.tbtn_Cancellation.Text = "注销(&E)";
            this.tbtn_Cancellation.Click += new System.EventHandler(this.tbtn_Cancellation_Click);
            // 
            // tbtn_quit
            // 
            this.tbtn_quit.Name = "tbtn_quit";
            this.tbtn_quit.Size = new System.Drawing.Size(124, 22);
            this.tbtn_quit.Text = "退出(&X)";
            this.tbtn_quit.Click += new System.EventHandler(this.tbtn_quit_Click);
            // 
            // slbl_online
            // 
            this.slbl_online.AutoSize = true;
            this.slbl_online.BackColor = System.Drawing.Color.Transparent;
            this.slbl_online.Dock = System.Windows.Forms.DockStyle.Left;
            this.slbl_online.ForeColor = System.Drawing.Color.Black;
            this.slbl_online.Location = new System.Drawing.Point(0, 0);
            this.slbl_online.Name = "slbl_online";
            this.slbl_online.Size = new System.Drawing.Size(41, 12);
            this.slbl_online.TabIndex = 38;
            this.slbl_online.Text = "label1";
            // 
            // timer_online
            // 
            this.timer_online.Enabled = true;
            this.timer_online.Interval = 30000;
            this.timer_online.Tick += new System.EventHandler(this.timer_online_Tick);
            // 
            // timer_load
            // 
            this.timer_load.Tick += new System.EventHandler(this.timer_load_Tick);
            // 
            // pan_serch
            // 
            this.pan_serch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pan_serch.BackColor = System.Drawing.Color.Transparent;
            this.pan_serch.Location = new System.Drawing.Point(940, 48);
            this.pan_serch.MaximumSize = new System.Drawing.Size(258, 21);
            this.pan_serch.MinimumSize = new System.Drawing.Size(258, 21);
            this.pan_serch.Name = "pan_serch";
            this.pan_serch.Size = new System.Drawing.Size(258, 21);
            this.pan_serch.TabIndex = 40;
            // 
            // lblmsg
            // 
            this.lblmsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblmsg.AutoSize = true;
            this.lblmsg.BackColor = System.Drawing.Color.Transparent;
            this.lblmsg.ForeColor = System.Drawing.Color.Black;
            this.lblmsg.LinkColor = System.Drawing.Color.Red;
            this.lblmsg.Location = new System.Drawing.Point(1133, 682);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(59, 12);
            this.lblmsg.TabIndex = 38;
            this.lblmsg.TabStop = true;
            this.lblmsg.Text = "(0)条消息";
            this.lblmsg.Click += new System.EventHandler(this.lblmsg_Click);
            // 
            // picMsg
            // 
            this.picMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.picMsg.BackColor = System.Drawing.Color.Transparent;
            this.picMsg.Image = global::BrameTo.Properties.Resources.email;
            this.picMsg.Location = new System.Drawing.Point(1119, 681);
            this.picMsg.Name = "picMsg";
            this.picMsg.Size = new System.Drawing.Size(16, 16);
            this.picMsg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picMsg.TabIndex = 41;
            this.picMsg.TabStop = false;
            // 
            // pic_logoImg
            // 
            this.pic_logoImg.Image = ((System.Drawing.Image)(resources.GetObject("pic_logoImg.Image")));
            this.pic_logoImg.Location = new System.Drawing.Point(2, 41);
            this.pic_logoImg.Name = "pic_logoImg";
            this.pic_logoImg.Size = new System.Drawing.Size(290, 40);
            this.pic_logoImg.TabIndex = 42;
            this.pic_logoImg.TabStop = false;
            this.pic_logoImg.Visible = false;
            // 
            // linkLabel_serviceFee
            // 
            this.linkLabel_serviceFee.AutoSize = true;
            this.linkLabel_serviceFee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linkLabel_serviceFee.ForeColor = System.Drawing.Color.Red;
            this.linkLabel_serviceFee.LinkColor = System.Drawing.Color.Red;
            this.linkLabel_serviceFee.Location = new System.Drawing.Point(41, 0);
            this.linkLabel_serviceFee.Name = "linkLabel_serviceFee";
            this.linkLabel_serviceFee.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.linkLabel_serviceFee.Size = new System.Drawing.Size(195, 12);
            this.linkLabel_serviceFee.TabIndex = 43;
            this.linkLabel_serviceFee.TabStop = true;
            this.linkLabel_serviceFee.Text = "年度服务已到期，请联系我们续约";
            this.linkLabel_serviceFee.Visible = false;
            this.linkLabel_serviceFee.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_serviceFee_LinkClicked);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.linkLabel_serviceFee);
            this.panel1.Controls.Add(this.slbl_online);
            this.panel1.Location = new System.Drawing.Point(152, 682);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(395, 17);
            this.panel1.TabIndex = 44;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.Image = global::BrameTo.Properties.Resources.house;
            this.pictureBox1.Location = new System.Drawing.Point(2, 677);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 23);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 45;
            this.pictureBox1.TabStop = false;
            // 
            // timer_news
            // 
            this.timer_news.Interval = 500;
            this.timer_news.Tick += new System.EventHandler(this.timer_news_Tick);
            // 
            // up_folder
            // 
            this.up_folder.Interval = 60000;
            this.up_folder.Tick += new System.EventHandler(this.up_folder_Tick);
            // 
            // HGMainInterface
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.SkyBlue;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.pan_main);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pan_title);
            this.Controls.Add(this.pan_serch);
            this.Controls.Add(this.pic_logoImg);
            this.Controls.Add(this.picMsg);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblmsg);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KeyPreview = true;
            this.Name = "HGMainInterface";
            this.Text = "企业级图文档管理软件";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HGMainInterface_FormClosing);
            this.Load += new System.EventHandler(this.HGMainInterface_Load);
            this.Controls.SetChildIndex(this.lblmsg, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.picMsg, 0);
            this.Controls.SetChildIndex(this.pic_logoImg, 0);
            this.Controls.SetChildIndex(this.pan_serch, 0);
            this.Controls.SetChildIndex(this.pan_title, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.pan_main, 0);
            this.Controls.SetChildIndex(this.pic_qq, 0);
            this.Controls.SetChildIndex(this.ButtonMax, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            this.Controls.SetChildIndex(this.pic_logo, 0);
            this.Controls.SetChildIndex(this.lbl_txt, 0);
            this.Controls.SetChildIndex(this.ButtonLogin, 0);
            this.Controls.SetChildIndex(this.ButtonDro, 0);
            this.Controls.SetChildIndex(this.ButtonMin, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonDro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_qq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_mapimg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_docimg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_wdoimg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bomimg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bpmimg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_talimg)).EndInit();
            this.pan_title.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_sysimg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_logimg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ReadImg)).EndInit();
            this.context_menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_logoImg)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.PictureBox pic_wdoimg;
        public System.Windows.Forms.PictureBox pic_docimg;
        public System.Windows.Forms.PictureBox pic_mapimg;
        public System.Windows.Forms.PictureBox pic_bomimg;
        public System.Windows.Forms.PictureBox pic_bpmimg;
        private System.Windows.Forms.PictureBox pic_talimg;
        private BasicPanel pan_title;
        private System.Windows.Forms.ContextMenuStrip context_menu;
        private System.Windows.Forms.ToolStripMenuItem SetupJstar;
        private System.Windows.Forms.ToolStripMenuItem SoftUninstall;
        private System.Windows.Forms.ToolStripSeparator SeparatorJstar;
        private System.Windows.Forms.ToolStripMenuItem tbtn_changePassword;
        private System.Windows.Forms.ToolStripMenuItem tbtn_binduser;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tbtn_Cancellation;
        private System.Windows.Forms.ToolStripMenuItem tbtn_quit;
        private System.Windows.Forms.Label slbl_online;
        private System.Windows.Forms.Timer timer_online;
        /// <summary>
        /// Fires once per TabClick and is stopped again inside its own tick.
        /// </summary>
        private System.Windows.Forms.Timer timer_load;
        private BasicPanel pan_serch;
        private System.Windows.Forms.ToolStripMenuItem btnRapidRelease;
        private System.Windows.Forms.LinkLabel lblmsg;
        private System.Windows.Forms.PictureBox picMsg;
        public System.Windows.Forms.PictureBox pic_logimg;
        public System.Windows.Forms.PictureBox pic_ReadImg;
        /// <summary>
        /// Hosts each module control; Tab_click adds each one once and switches between them by
        /// bringing one to the front.
        /// </summary>
        public BasicPanel pan_main;
        private System.Windows.Forms.PictureBox pic_logoImg;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.LinkLabel linkLabel_serviceFee;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem btn_Preview;
        private System.Windows.Forms.ToolStripMenuItem btn_fixedDisk;
        private System.Windows.Forms.ToolStripMenuItem 添加签章ToolStripMenuItem;
        private System.Windows.Forms.Timer timer_news;
        private System.Windows.Forms.ToolStripMenuItem btn_tbsz;
        private System.Windows.Forms.PictureBox pic_sysimg;
        /// <summary>
        /// Ticks every minute to check whether the scheduled folder sync is due.
        /// </summary>
        private System.Windows.Forms.Timer up_folder;

        #endregion

    }


}
