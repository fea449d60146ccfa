/*
 * Previews a document in an embedded AutoVue ActiveX viewer and lets the user capture screen
 * regions as markup images. SetPreview looks the path up in the file table, follows a shortcut
 * record to its main file, stores the result in filepath and hands it to the viewer. The markup
 * buttons work from filepath: when no "avred" folder sits beside the file they run AutoFolder.exe
 * to create it, then send a UDP message. btn_Markup also grants the current user permissions on
 * that folder and saves a screenshot as a numbered .mark file, and btn_Open previews a .mark file
 * picked from the avred folder next to Session.Drive_Path.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using org.in2bits.MyXls;//Excel读
using SQLServer.Session;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.DiskOperation;
using System.Diagnostics;
using System.Threading;
using Zenravik.Comm.Entity;


namespace BrameTo.VDM.User_Controls
{
    public partial class FilePreview : UserControl
    {
        HG_dms_PermLogic perm = new HG_dms_PermLogic();
        HG_oc_userGroupLogic userGroup = new HG_oc_userGroupLogic();
        HG_dms_fileLogic _Vdm_FileLogic = new HG_dms_fileLogic();
        HG_dms_folderLogic _Vdm_FolderLogic = new HG_dms_folderLogic();
        /// <summary>
        /// Builds the keyed message bodies that both markup handlers send over Session.udpScocket.
        /// </summary>
        DiskDatatable disk = new DiskDatatable();
                

        public FilePreview()
        {
            InitializeComponent();
            // The constructor runs before any caller can set ifmarkup, so the toolbar always
            // starts hidden; callers must set ifmarkup and call ToolVis again to show it.
            ToolVis();
            this.auto_Preview.EnableMarkup(false);//设置进入不直接显示圈阅
        }

        /// <summary>
        /// Read only by ToolVis, so changing it has no visible effect until ToolVis is called.
        /// </summary>
        public bool ifmarkup = false;

        public void ToolVis()
        {
            if (ifmarkup == true)
            {
                pan_tool.Visible = true;
            }
            else
            {
                pan_tool.Visible = false;
            }
        }

        /// <summary>
        /// An empty value means nothing has been previewed; the markup handlers then skip folder
        /// creation, permissions and messaging.
        /// </summary>
        private string _filepath = "";
        public string filepath 
        {

            set { _filepath = value; }
            get { return _filepath; }
        }

        /// <summary>
        /// 显示预览图片
        /// </summary>
        /// <param name="strPath"></param>
        public void SetPreview(string strPath)
        {
            HG_dms_fileEntity fileInfo = new HG_dms_fileEntity();
            try
            {
                //预览通知
                string sendStr = strPath.Replace("\\\\", "\\");
                sendStr = "<COMM_KEY>|audiodg.exe|" + sendStr;
                HGSignin.logins.Communication("<COMM_KEY>", "0", sendStr);
                                
                _Vdm_FileLogic.SelectCommandReader(fileInfo,strPath);
                DirectoryInfo currDir = new DirectoryInfo(strPath);
                string strshortname = currDir.Name;           
               
                // A shortcut record points at another record through file_mainFile, and the viewer
                // then shows that main file's stored path instead.
                if (fileInfo.file_isshortcut == 1)
                {
                    int MainFileId = fileInfo.file_mainFile;
                    HG_dms_fileEntity mainFileInfo = new HG_dms_fileEntity();
                    _Vdm_FileLogic.SelectCommandReader(mainFileInfo, MainFileId);
                    strPath = mainFileInfo.file_path;
                    string shortname = mainFileInfo.file_name;
                }

                // Stores the resolved path, so later markup actions act on the shortcut's target
                // file.
                filepath = strPath;

                // Drive_Path is overwritten only when the record has a driver path; otherwise the
                // earlier value stays and btn_Open keeps using it.
                if (fileInfo.file_dirverPath != "")
                {
                    SQLServer.Session.Session.Drive_Path = fileInfo.file_dirverPath;
                }

                auto_Preview.SRC = strPath;
                pan_main.BringToFront();
            }
            catch (Exception)
            {
                MsgBox.Show(this, "该文件无法预览！");
            }
        } 

        private void tsbtnEditCode_Click(object sender, EventArgs e)
        {
        
        
        }
    
        /// <summary>
        /// Creates the avred folder if missing, sends a notification, then enters markup mode even
        /// when filepath is empty or those steps fail.
        /// </summary>
        private void EnterMarkup_Click(object sender, EventArgs e)
        {
            if (filepath != "")
            {
                //生成文件红批目录
                try
                {
                    string data = "";

                    FileInfo fileloc = new FileInfo(filepath);
                     // E.g. C:\docs\a.dwg gives C:\docs\avred.
                     string red_path = fileloc.DirectoryName + "\\avred";
                     if (!Directory.Exists(red_path))
                     {

                         string providerName = SQLServer.Session.Session.GetcfgProviderName;
                         string provider = "";
                         // The provider argument is the configured provider name, or "FB" when
                         // none is configured; the trailing space separates it from the next
                         // argument.
                         if (providerName.Length > 0)
                         {
                             provider = providerName + " ";
                         }
                         else
                         {
                             provider = "FB ";
                         }
                         Process P = new Process();
                         P.StartInfo.WorkingDirectory = System.Windows.Forms.Application.StartupPath;
                         P.StartInfo.FileName = System.Windows.Forms.Application.StartupPath + "\\AutoFolder.exe";
                         // Arguments are the quoted file directory, the config type, the provider
                         // and the quoted config string.
                         P.StartInfo.Arguments = "\"" + fileloc.Directory + "\" " + Session.GetcfgType + " " + provider + " " + "\"" + Session.GetcfgString + "\"";
                         P.StartInfo.ErrorDialog = false;
                         P.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                         P.StartInfo.CreateNoWindow = true;
                         // The process is not awaited here, so the folder may not exist yet when
                         // the message below is sent.
                         P.Start();

                     }

                     // data is still empty here, so the message body is ",1" under key 98.
                     Session.udpScocket.SendMsg(disk.SendKey(98, data + ","+1), Session.remoteIP);
                }
                catch
                {
                    
                }

                
              }             

            auto_Preview.EnterMarkupMode();
        }

        private void ExitMarkup_Click(object sender, EventArgs e)
        {
            // Leaves the viewer's markup mode.
            auto_Preview.ExitMarkupMode();
        }


        /// <summary>
        /// 进入圈阅
        /// </summary>
        private void btn_Markup_Click(object sender, EventArgs e)
        {
            // Stays empty when filepath is empty, so the capture dialog still opens but nothing is
            // saved.
            string full_name = "";
            if (filepath != "")
            {
                //生成文件红批目录
                try
                {
                    string data = "";
                    FileInfo fileloc = new FileInfo(filepath);
                    string red_path = fileloc.DirectoryName + "\\avred";
                    full_name = red_path + "\\" + fileloc.Name + ".mark";

                    string markName = fileloc.Name + ".mark";
                    string markPath = string.Format("{0}\\{1}", red_path, markName);

                    // Finds a free name by inserting _1, _2, ... before the first extension: for
                    // a.dwg, LastIndexOf('.') is 1, so a.dwg.mark becomes a_1.dwg.mark, then
                    // a_2.dwg.mark; a name with no dot, such as readme, gets readme_1.mark.
                    int iTag = 1;
                    int insertIndex = fileloc.Name.LastIndexOf('.');
                    if (insertIndex < 0)
                    {
                        insertIndex = fileloc.Name.Length;
                    }
                    while (System.IO.File.Exists(markPath))
                    {
                        markPath = string.Format("{0}\\{1}", red_path, markName.Insert(insertIndex, iTag.ToString("_0")));
                        iTag++;
                    }
                    full_name = markPath;

                    // Unlike EnterMarkup_Click, this waits for AutoFolder.exe to exit so that the
                    // folder id lookup below can find the new folder.
                    if (!Directory.Exists(red_path))
                    {

                        string providerName = SQLServer.Session.Session.GetcfgProviderName;
                        string provider = "";
                        if (providerName.Length > 0)
                        {
                            provider = providerName + " ";
                        }
                        else
                        {
                            provider = "FB ";
                        }
                        Process P = new Process();
                        P.StartInfo.WorkingDirectory = System.Windows.Forms.Application.StartupPath;
                        P.StartInfo.FileName = System.Windows.Forms.Application.StartupPath + "\\AutoFolder.exe";
                        P.StartInfo.Arguments = "\"" + fileloc.Directory + "\" " + Session.GetcfgType + " " + provider + " " + "\"" + Session.GetcfgString + "\"";
                        P.StartInfo.ErrorDialog = false;
                        P.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        P.StartInfo.CreateNoWindow = true;
                        P.Start();
                        P.WaitForExit();

                    }

                    // A value that is not numeric makes Int32.Parse throw, which aborts the
                    // handler before any capture.
                    data = _Vdm_FolderLogic.SelectFolderIdbyPath(red_path);

                    List<HG_PermType> values = new List<HG_PermType>();

                    HG_PermType value = new HG_PermType();

                    // Member type 0 with the current user's id makes the grant apply to the
                    // logged-in user on the avred folder.
                    value.MemberType = 0;
                    value.ID = Session.GetUserValue.user_id;
                    value.FileId = Int32.Parse(data);

                    values.Add(value);

                    string strSelect = "00";
                    string strSelect1 = "1";

                    string strBatchData = "1111111111";
                    // "1111111111" in base 2 is 1023.
                    int iBatch = Convert.ToInt32(strBatchData, 2);
                    // Builds "1" + "1" + "00" + "111" = "1100111", which parses below as 103.
                    string strBatchFile = "1" + strSelect1 + strSelect + "111";
                    //重置所有权限
                    int iBatchFile0 = Convert.ToInt32(strBatchFile, 2);

                    perm.InsertPermFile(values, Int32.Parse(data), 1, 1, Int32.Parse(data), 0, iBatch, iBatchFile0, strBatchData, "");

                    // Here the message carries the folder id, e.g. "57,1".
                    Session.udpScocket.SendMsg(disk.SendKey(98, data + "," + 1), Session.remoteIP);

                }
                catch
                {
                    // Any failure in the folder, permission or messaging steps cancels the whole
                    // markup, including the screenshot.
                    return;
                }
            }
            Thread.Sleep(30);

            HG.ScreenshotImgTool.CaptureImageTool imgShot = new HG.ScreenshotImgTool.CaptureImageTool();
            //设置指针样式
            imgShot.SelectCursor = HG.ScreenshotImgTool.CursorManager.ArrowNew;

            //设置绘图开始时光标样式
            imgShot.DrawCursor = HG.ScreenshotImgTool.CursorManager.CrossNew;

            //设置指针样式
            imgShot.SelectCursor = HG.ScreenshotImgTool.CursorManager.Arrow;

            //设置绘图开始时光标样式
            imgShot.DrawCursor = HG.ScreenshotImgTool.CursorManager.Cross;
            // The image is written only when the user confirms and a target name was computed.
            if (imgShot.ShowDialog() == DialogResult.OK && full_name != "")
            {
                Image image = imgShot.Image;
                System.Drawing.Imaging.ImageFormat format = System.Drawing.Imaging.ImageFormat.Bmp;
                // The format ends up as JPEG, so the .mark file holds JPEG data.
                format = System.Drawing.Imaging.ImageFormat.Jpeg;
                image.Save(full_name, format);
                MessageBox.Show(this, "圈阅成功【" + full_name+"】");

            }

            // Makes the control visible again if it is hidden at this point.
            if (this.Visible == false)
            {
                this.Show();
            }
        }
        private void btn_Open_Click(object sender, EventArgs e)
        {

            this.ofd_file.Filter = "打开圈阅 (*.mark)|*.mark";
            // The avred folder is taken beside Drive_Path, e.g. D:\vault\x gives D:\vault\avred.
            FileInfo fileloc = new FileInfo(SQLServer.Session.Session.Drive_Path);
            string path = fileloc.DirectoryName + "\\avred";
            ofd_file.InitialDirectory = path;
            

            if (this.ofd_file.ShowDialog() == DialogResult.OK)
            {
                bool ifiplocal = false;
                string name = "";
                // Multiselect keeps its default of false, so normally one name is checked; with
                // several, name ends as the last one.
                for (int i = 0; i < ofd_file.FileNames.Length; i++)
                {

                    bool isUnc = ofd_file.FileNames[i].ToString().StartsWith("\\\\");
                    // UNC paths get no DriveInfo and so never set ifiplocal.
                    DriveInfo drvInfo = isUnc ? null : new DriveInfo(ofd_file.FileNames[i].ToString());
                    // This compares against the DriveType enum name, so only network drives and
                    // share paths count as remote.
                    if (drvInfo != null && drvInfo.DriveType.ToString() != "Network")
                    {
                        ifiplocal = true;

                    }
                    name = ofd_file.FileNames[i].ToString();
                }
                // Previews only when no chosen file was flagged as local.
                if (ifiplocal == false)
                {
                    SetPreview(name);
                }
            }
        }
    }
}
