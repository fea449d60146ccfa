/*
 * Shows a drawing file in an embedded viewer control and lets the user save or open screenshot
 * markups of it. SetPreview logs the path and looks up the file record. It resolves a shortcut
 * record to its target, keeps the resulting path in filepath and the record's drive path in
 * Session.Drive_Path, then opens .exb or .tpl files in the viewer. btn_Markup_Click uses filepath
 * to pick a free .mark name in an avred folder beside the file, makes sure that folder exists and
 * carries permissions, then saves a captured screen region there. btn_Open_Click browses that
 * folder, starting from Session.Drive_Path, and passes the chosen markup to the host form's
 * preview.
 */
using System;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using SQLServer.Session;
using SQLServerDAL.DiskOperation;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using Zenravik.Comm.Entity;
using System.Collections.Generic;
using System.Threading;
using HG.ScreenshotImgTool;

namespace BrameTo.VDM.User_Controls
{
    public class CAXAPreview : UserControl
    {
        /// <summary>
        /// Only ToolVis reads this, and the constructor calls ToolVis before any caller can set it,
        /// so a later change shows or hides the toolbar only once ToolVis is called again.
        /// </summary>
        public bool ifmarkup;
        private System.ComponentModel.IContainer components = null;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private AxDraftViewLib.AxDraftView caxa_Preview;
        private System.Windows.Forms.Panel pan_tool;
        private System.Windows.Forms.Button btn_Open;
        private System.Windows.Forms.Button btn_Markup;
        private System.Windows.Forms.OpenFileDialog ofd_file;
        HG_dms_fileLogic _Vdm_FileLogic = new HG_dms_fileLogic(); HG_dms_PermLogic perm = new HG_dms_PermLogic();
        HG_dms_folderLogic _Vdm_FolderLogic = new HG_dms_folderLogic();
        /// <summary>
        /// Encodes the message that is sent over Session.udpScocket after permissions are written.
        /// </summary>
        DiskDatatable disk = new DiskDatatable();

        /// <summary>
        /// Holds the resolved path of the file last shown by SetPreview. While it is empty,
        /// btn_Markup_Click skips the save-path and permission stage.
        /// </summary>
        private string filepath = "";

        public CAXAPreview()
        {
            InitializeComponent();
            ToolVis();
        }
        //圈阅工具栏隐藏
        public void ToolVis()
        {
            if (ifmarkup)
            {
                pan_tool.Visible = true;
            }
            else
            {
                pan_tool.Visible = false;
            }
        }
        //首页预览
        public void SetPreview(string strPath)
        {
            // Any failure ends in the "cannot preview" message, including a path with no dot,
            // because Substring(-1) throws.
            try
            {
                //log只显示预览文件路径
                string st = strPath.Replace("\\\\", "\\");
                st = "YOUR_COMM_KEY|CDRAFT_V.exe|" + st;
                HGSignin.logins.Communication("YOUR_COMM_KEY", "0", st);//日志打开记录

                HG_dms_fileEntity fle = new HG_dms_fileEntity();
                _Vdm_FileLogic.SelectCommandReader(fle, strPath);
                DirectoryInfo di = new DirectoryInfo(strPath);
                string name = di.Name;
                //是否快捷方式
                if (fle.file_isshortcut == 1)
                {
                    //短路径转化为真实物理路径
                    int mainfid = fle.file_mainFile;
                    HG_dms_fileEntity fle_main = new HG_dms_fileEntity();
                    // For a shortcut record the target is looked up by file_mainFile, and its path
                    // replaces strPath, so filepath and the viewer both use the real file.
                    _Vdm_FileLogic.SelectCommandReader(fle_main, mainfid);
                    strPath = fle_main.file_path;
                    string mainname = fle_main.file_name;
                }
                //圈阅能显示原来的文件     
                filepath = strPath;
                // This comes from the looked-up record, not from the shortcut target.
                // btn_Open_Click takes its starting folder from it.
                Session.Drive_Path = fle.file_dirverPath;

                // Only .exb and .tpl files are opened in the viewer. Other extensions still update
                // filepath and Session.Drive_Path but show nothing new.
                if (strPath.Substring(strPath.LastIndexOf('.')) == ".exb" || strPath.Substring(strPath.LastIndexOf('.')) == ".tpl")
                {
                    this.caxa_Preview.OpenFile(strPath);
                    this.caxa_Preview.BringToFront();
                }
            }
            catch (System.Exception)
            {
                MsgBox.Show(this, "该文件无法预览！");
            }
        }
        private void tsbtnEditCode_Click(object sender, EventArgs e)
        {
        }

        //打开圈阅
        private void btn_Open_Click(object sender, System.EventArgs e)
        {
            // Starts browsing in the avred folder next to Session.Drive_Path, which is where
            // btn_Markup_Click saves markups.
            ofd_file.Filter = "打开圈阅 (*.mark)|*.mark";
            //指定打开路径
            FileInfo file = new FileInfo(Session.Drive_Path);
            string path = file.DirectoryName + "\\avred";
            ofd_file.InitialDirectory = path;
            if (ofd_file.ShowDialog() == DialogResult.OK)
            {
                bool nettype = false;
                string filepath = "";
                // With several names, filepath ends up as the last one, and nettype turns true if
                // any name is on a drive that is neither UNC nor network.
                for (int i = 0; i < ofd_file.FileNames.Length; i++)
                {
                    bool isUnc = ofd_file.FileNames[i].ToString().StartsWith("\\\\");
                    DriveInfo s = isUnc ? null : new DriveInfo(ofd_file.FileNames[i].ToString());
                    if (s != null && s.DriveType.ToString() != "Network")
                    {
                        nettype = true;
                    }
                    filepath = ofd_file.FileNames[i].ToString();
                }

                // Only UNC or network-drive markups are shown. The host form, which must be an
                // HGMainInterface, gets its preview tab highlighted and every other pan_top tab
                // reset, then SrcAutoView loads the file.
                if (!nettype)
                {
                    (Parent.FindForm() as HGMainInterface).Platform.WFindex.pic_FilePreview.Visible = true;
                    (Parent.FindForm() as HGMainInterface).Platform.WFindex.pic_FilePreview.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                    //遍历个选项
                    for (int i = 0; i < (Parent.FindForm() as BrameTo.HGMainInterface).Platform.WFindex.pan_top.Controls.Count; i++)
                    {
                        if ((Parent.FindForm() as BrameTo.HGMainInterface).Platform.WFindex.pan_top.Controls[i].Name != "pic_FilePreview")
                        {
                            (Parent.FindForm() as BrameTo.HGMainInterface).Platform.WFindex.pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                        }
                    }
                    (Parent.FindForm() as HGMainInterface).Platform.WFindex.SrcAutoView(filepath, 0);
                }
            }
        }

        //进入圈阅
        private void btn_Markup_Click(object sender, System.EventArgs e)
        {
            // Works in two stages. When filepath is set, it prepares a save name and the folder
            // permissions. It then always opens the capture tool. Any exception in the first stage
            // returns before the tool opens.
            string saveImgFullName = "";
            if (filepath != "")
            {
                try
                {
                    string dirid = "";
                    //保存文件的文件路径
                    FileInfo f = new FileInfo(filepath);
                    string path = f.DirectoryName + "\\avred";
                    saveImgFullName = path + "\\" + f.Name + ".mark";
                    string filename = f.Name + ".mark";
                    string fullName = string.Format("{0}\\{1}", path, filename);
                    int n = 1;
                    int index = f.Name.LastIndexOf('.');
                    while (File.Exists(fullName))
                    {
                        // Example: for part.exb, filename is part.exb.mark and index is 4, so each
                        // taken name leads to part_1.exb.mark, then part_2.exb.mark, until a free
                        // name is found. A name with no dot gives index -1, so Insert throws and
                        // the catch returns.
                        fullName = string.Format("{0}\\{1}", path, filename.Insert(index, n.ToString("_0")));
                        n++;
                    }
                    saveImgFullName = fullName;
                    // When avred is missing, AutoFolder.exe runs hidden with the parent folder and
                    // the session settings. The code waits for it so the folder exists before its
                    // id is looked up.
                    if (!Directory.Exists(path))
                    {
                        string isfullname = "";//传过去的参数
                        // A fixed fallback is passed when no provider name is configured. The
                        // trailing space separates it from the quoted config string.
                        if (Session.GetcfgProviderName.Length > 0)
                        {
                            isfullname = Session.GetcfgProviderName + " ";
                        }
                        else
                        {
                            isfullname = "FB ";
                        }
                        System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
                        info.WorkingDirectory = Application.StartupPath;
                        info.FileName = Application.StartupPath + "\\AutoFolder.exe";
                        info.Arguments = "\"" + f.Directory + "\" " + Session.GetcfgType + " " + isfullname + " \"" + Session.GetcfgString + "\"";
                        info.ErrorDialog = false;
                        info.WindowStyle = ProcessWindowStyle.Hidden;
                        info.CreateNoWindow = true;
                        Process s = System.Diagnostics.Process.Start(info);
                        if (s != null)
                        {
                            s.WaitForExit();
                        }
                    }
                    dirid = _Vdm_FolderLogic.SelectFolderIdbyPath(path);
                    {
                        List<HG_PermType> prolist = new List<HG_PermType>(); //权限集合
                        HG_PermType pro = new HG_PermType();
                        pro.MemberType = 0;
                        pro.ID = Session.GetUserValue.user_id;
                        // int.Parse throws on a non-numeric folder id, which ends the handler
                        // through the catch.
                        pro.FileId = int.Parse(dirid);
                        prolist.Add(pro);
                        string qx1 = "00";
                        string qx2 = "1";
                        string qx3 = "1111111111";
                        // y is binary 1111111111 = 1023, and x is "1"+"1"+"00"+"111" = 1100111 =
                        // 103. Both are passed to InsertPermFile for the current user on the avred
                        // folder, and message 98 with the folder id is sent afterwards.
                        int y = System.Convert.ToInt32(qx3, 2);
                        string qx = "1" + qx2 + qx1 + "111";
                        int x = System.Convert.ToInt32(qx, 2);
                        perm.InsertPermFile(prolist, int.Parse(dirid), 1, 1, int.Parse(dirid), 0, y, x, qx3, "");
                        Session.udpScocket.SendMsg(disk.SendKey(98, dirid + "," + 1), Session.remoteIP);
                    }
                }
                catch
                {
                    return;
                }
            }
            Thread.Sleep(30);
            {
                // The second pair of cursor assignments overrides the first, so Arrow and Cross
                // are the cursors in effect.
                CaptureImageTool tool = new CaptureImageTool();
                //全局设置鼠标形状
                tool.SelectCursor = CursorManager.ArrowNew;
                //绘图功能的鼠标形状
                tool.DrawCursor = CursorManager.CrossNew;
                //全局设置鼠标形状
                tool.SelectCursor = CursorManager.Arrow;
                //绘图功能的鼠标形状
                tool.DrawCursor = CursorManager.Cross;
                // When there is no save name (filepath was empty), the capture can still be taken
                // but is discarded.
                if (tool.ShowDialog() == DialogResult.OK && saveImgFullName != "")
                {
                    Image image = tool.Image;
                    ImageFormat format = ImageFormat.Bmp;
                    // Jpeg overrides Bmp, so the .mark file holds JPEG data.
                    format = ImageFormat.Jpeg;
                    image.Save(saveImgFullName, format);
                    MessageBox.Show(this, "圈阅成功【" + saveImgFullName + "】");
                }
                // Makes sure the control is visible after the capture dialog closes.
                if (!Visible)
                {
                    Show();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fill-docked viewer and a top-docked toolbar with two buttons. The viewer's
        /// saved state is loaded from the control's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CAXAPreview));
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.caxa_Preview = new AxDraftViewLib.AxDraftView();
            this.pan_tool = new System.Windows.Forms.Panel();
            this.btn_Open = new System.Windows.Forms.Button();
            this.btn_Markup = new System.Windows.Forms.Button();
            this.ofd_file = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.caxa_Preview)).BeginInit();
            this.pan_tool.SuspendLayout();
            this.SuspendLayout();
            // 
            // caxa_Preview
            // 
            this.caxa_Preview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.caxa_Preview.Enabled = true;
            this.caxa_Preview.Location = new System.Drawing.Point(0, 0);
            this.caxa_Preview.Name = "caxa_Preview";
            this.caxa_Preview.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("caxa_Preview.OcxState")));
            this.caxa_Preview.Size = new System.Drawing.Size(631, 481);
            this.caxa_Preview.TabIndex = 1;
            // 
            // pan_tool
            // 
            this.pan_tool.Controls.Add(this.btn_Open);
            this.pan_tool.Controls.Add(this.btn_Markup);
            this.pan_tool.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_tool.Location = new System.Drawing.Point(0, 0);
            this.pan_tool.Name = "pan_tool";
            this.pan_tool.Size = new System.Drawing.Size(631, 24);
            this.pan_tool.TabIndex = 3;
            // 
            // btn_Open
            // 
            this.btn_Open.Location = new System.Drawing.Point(3, 0);
            this.btn_Open.Name = "btn_Open";
            this.btn_Open.Size = new System.Drawing.Size(75, 23);
            this.btn_Open.TabIndex = 3;
            this.btn_Open.Text = "打开圈阅";
            this.btn_Open.UseVisualStyleBackColor = true;
            this.btn_Open.Click += new System.EventHandler(this.btn_Open_Click);
            // 
            // btn_Markup
            // 
            this.btn_Markup.Location = new System.Drawing.Point(80, 0);
            this.btn_Markup.Name = "btn_Markup";
            this.btn_Markup.Size = new System.Drawing.Size(75, 23);
            this.btn_Markup.TabIndex = 2;
            this.btn_Markup.Text = "进入圈阅";
            this.btn_Markup.UseVisualStyleBackColor = true;
            this.btn_Markup.Click += new System.EventHandler(this.btn_Markup_Click);
            // 
            // ofd_file
            // 
            this.ofd_file.FileName = "打开圈阅";
            // 
            // CAXAPreview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pan_tool);
            this.Controls.Add(this.caxa_Preview);
            this.Name = "CAXAPreview";
            this.Size = new System.Drawing.Size(631, 481);
            ((System.ComponentModel.ISupportInitialize)(this.caxa_Preview)).EndInit();
            this.pan_tool.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
