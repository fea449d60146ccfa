/*
 * Lets the user pick a target folder in a tree of publish locations and then, depending on pubtype
 * and type, moves and publishes files there. FolderBrowser builds the tree from a SelectTreeModule
 * when the form loads, and btnOK_Click reads the selected node's IpPath. With pubtype 1 it moves
 * one path, with pubtype 2 it only returns a mapped path, and otherwise it checks the user's
 * upload right and then returns a folder (type "1"), publishes the batch in publist (type "9") or
 * publishes one version (empty type). Moves are not done locally but sent as UDP messages to
 * Session.remoteIP, with drive IPs rewritten through the mapping table. Database state, logs and
 * notices are updated directly, and for batches this happens on a background thread that walks
 * folders through pub.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SQLServerDAL.DriverDocment;
using System.IO;
using SQLServer.Session;
using SQLServerDAL.DiskOperation;
using System.Threading;
using HG.Comm.SocketTable;
using HG.Controls.SelectTree;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using HG.Controls;
using Microsoft.VisualBasic;

namespace BrameTo
{
    public partial class GetPublishedPath : BasicForm1
    {
        /// <summary>
        /// Only lays out the designer controls. ifDraft is read when the form loads, and pubtype,
        /// type, path, publist and versionid are read when OK is clicked, so callers set them
        /// before showing the form.
        /// </summary>
        public GetPublishedPath()
        {
            InitializeComponent();
        }
        Calrivan.SQLServer.Logic.HG_log_FileActionLogic FileActionLogic = new Calrivan.SQLServer.Logic.HG_log_FileActionLogic();//记录日志
        Calrivan.SQLServer.Logic.HG_OA_NoticeActionLogic NoticeActionLogic = new Calrivan.SQLServer.Logic.HG_OA_NoticeActionLogic();//通知

        /// <summary>
        /// Used by btnOK_Click and pub to fetch the user's upload-permission row (permSum) for a
        /// path through GetSonDirInfo.
        /// </summary>
        DriveTreeCreate create = new DriveTreeCreate();
        Calrivan.SQLServer.Logic.HG_MappingInfoLogic mappServer = new Calrivan.SQLServer.Logic.HG_MappingInfoLogic();
        /// <summary>
        /// 是否是更新的界面
        /// </summary>

        public bool ifDraft = false;
        HGActiveXLibrary.Msync.HG_ConnectEdit addConnection = new HGActiveXLibrary.Msync.HG_ConnectEdit();
       
        //判断发布类型
        public int pubtype = 0;

        DiskDatatable disktada = new DiskDatatable();
        Calrivan.SQLServer.Log.SystemLogger log = new Calrivan.SQLServer.Log.SystemLogger();
        Calrivan.SQLServer.Logic.HG_dms_folderLogic folderLogic = new Calrivan.SQLServer.Logic.HG_dms_folderLogic();
        Calrivan.SQLServer.Logic.HG_dms_fileLogic fileLogic = new Calrivan.SQLServer.Logic.HG_dms_fileLogic();
        Calrivan.SQLServer.Logic.HG_dms_versionLogic versionLogic = new Calrivan.SQLServer.Logic.HG_dms_versionLogic();
        Calrivan.SQLServer.Logic.HG_dms_fileStateLogic fileStateLogic = new Calrivan.SQLServer.Logic.HG_dms_fileStateLogic();
        HGActiveXLibrary.Docment.HG_ReadWrite ReadWrite = new HGActiveXLibrary.Docment.HG_ReadWrite();
        DriveTreeCreate createdisk = new DriveTreeCreate();
        Calrivan.SQLServer.Logic.HG_dms_PermLogic PermLogic = new Calrivan.SQLServer.Logic.HG_dms_PermLogic();
        Calrivan.SQLServer.Logic.HG_PR_TrendLogic TrendLogic = new Calrivan.SQLServer.Logic.HG_PR_TrendLogic();
        //上传
        public string versionid = "";
        /// <summary>
        /// Selects the mode of the batch branch: "1" returns the chosen folder in parentfolder, "9"
        /// publishes every entry of publist, and an empty string publishes the version named by
        /// versionid; any other value does nothing and leaves the form open.
        /// </summary>
        public string type = "";
        private string _parentfolder = "";

        /// <summary>
        /// Backs Pfileid; the single-version branch stores the published file's id here, and each
        /// batch page sends the current value in its trailing message.
        /// </summary>
        private int _Pfileid = 0;

        /// <summary>
        /// Holds only the most recently started publishing thread; each batch page replaces it with
        /// a new one.
        /// </summary>
        private System.Threading.Thread ThreadWorker = null;

        //批量上传
        public List<string> publist = new List<string>();
        /// <summary>
        /// Its InsertUPloadDocuments return value is used as the folder_id in the version branch
        /// and as the new file id in pub.
        /// </summary>
        SQLServerDAL.DriverDocment.DriveCom drivecom = new SQLServerDAL.DriverDocment.DriveCom();

        Serialization serialization = new Serialization();
        SQLServer.Session.PubMethod se = new SQLServer.Session.PubMethod();

        DiskDatatable diskdatatable = new DiskDatatable();
        Calrivan.SQLServer.Logic.HG_MappingInfoLogic Flogic = new Calrivan.SQLServer.Logic.HG_MappingInfoLogic();
        DiskDatatable disktree = new DiskDatatable();

        /// <summary>
        /// 父目录
        /// </summary>
        public string parentfolder
        {
            get
            {
                return _parentfolder;
            }
            set
            {
                _parentfolder = value;
            }
        }
        /// <summary>
        /// 目标文件夹根目录
        /// </summary>
        public int Pfileid
        {
            get
            {
                return _Pfileid;
            }
            set
            {
                _Pfileid = value;
            }
        }
        /// <summary>
        /// Adds the three icons in this order, so they sit at indices 0, 1 and 2 of imList, then
        /// builds the tree.
        /// </summary>
        private void GetPublishedPath_Load(object sender, EventArgs e)
        {
            imList.Images.Add(Properties.Resources.computer);
            imList.Images.Add(Properties.Resources.report_disk);
            imList.Images.Add(Properties.Resources.folder);

            FolderBrowser();
        }

        List<TreeNode> RootList = new List<TreeNode>();
        /// <summary>
        /// Data source for the tree; the node Tags it produces are read as BaseItem to get each
        /// node's IpPath.
        /// </summary>
        SelectTree.SelectTreeModule seModule = new SelectTree.SelectTreeModule();
        /// <summary>
        /// Sets Release and IfFolder on seModule, and Draft only when ifDraft is true, before
        /// wrapping it in a SortedTreeModel and handing it to the tree, then expands every
        /// top-level node so their children show at once.
        /// </summary>
        public void FolderBrowser()
        {
            // Set the tree as our tool tip control
            _name.ToolTipProvider = new ToolTipProvider();

            seModule.Release = true;

            if (ifDraft)
            {
                seModule.Draft = true;
            }

            seModule.IfFolder = true;
            tree_Select.Model = new SortedTreeModel(seModule);

            foreach (TreeNodeAdv tn in tree_Select.Root.Nodes)
            {
                tn.IsExpanded = true;
            }
        }

        //选择发布路径
        public string path = "";
        /// <summary>
        /// Every branch needs a selected node; the work is chosen by pubtype first and, for other
        /// values, by type, and most branches close the form once their messages and updates are
        /// sent.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (tree_Select.SelectedNode != null)
            {

                //判断发布路径是否选择

                if (pubtype == 1) //表示发布到存储大厅
                {
                    Calrivan.SQLServer.Logic.HG_MappingInfoLogic mappServer = new Calrivan.SQLServer.Logic.HG_MappingInfoLogic();
                    string hold1 = "";
                    string hold2 = "";

                    // The first mapping row whose HG_M_IP appears in the path decides the swap.
                    // Row order therefore matters when one IP is a prefix of another. When no row
                    // matches, both paths are sent as they are.
                    System.Data.DataTable dts = mappServer.HG_DriveReturn();
                    for (int i = 0; i < dts.Rows.Count; i++)
                    {
                        if (path.IndexOf(dts.Rows[i]["HG_M_IP"].ToString()) > -1)
                        {

                            hold1 = dts.Rows[i]["HG_M_IP"].ToString();//盘符
                            hold2 = dts.Rows[i]["HG_M_Mark"].ToString();//映射名称
                            break;
                        }

                    }

                    if (hold1 != "")
                    {
                        path = path.Replace(hold1, hold2);
                    }


                    List<int> houzhui = new List<int>();

                    int j = 0;
                    foreach (char c in path)
                    {
                        j++;
                        if (c == '\\' || c == '/')
                        {
                            houzhui.Add(j);

                        }
                    }

                    // The counter is 1-based, so each stored value is the index just after a
                    // '\' or '/'. Removing that many characters keeps only the last segment:
                    // "\\srv\a\b.doc" leaves "b.doc". The path needs at least one separator,
                    // because the last element of houzhui is read.
                    string houzhuiPath = path.Remove(0, houzhui[houzhui.Count - 1]);

                    // The destination folder is the selected node's IpPath, rewritten with the
                    // same mapping pair as the source so both halves of the move use the mapped
                    // form.
                    string ipad = ((BaseItem)(tree_Select.SelectedNode.Tag)).IpPath;

                    if (hold1 != "")
                    {
                        ipad = ipad.Replace(hold1, hold2);
                    }

                    // The move message is "source;destination", and the destination keeps the
                    // source's file name: when no mapping row matches, path "\\srv\a\b.doc" and
                    // ipad "\\srv\pub" give "\\srv\a\b.doc;\\srv\pub\b.doc".
                    string str = path + ";" + System.IO.Path.Combine(ipad, houzhuiPath);
                    Session.udpScocket.SendMsg(diskdatatable.SendKey((byte)NetType.MoveFile, str), Session.remoteIP);


                    // The refresh message uses the unmapped IpPath joined with the file name,
                    // followed by the current user id and a trailing 0, all separated by
                    // semicolons.
                    Session.udpScocket.SendMsg(diskdatatable.SendKey((byte)NetType.RefreshTree, System.IO.Path.Combine(((BaseItem)(tree_Select.SelectedNode.Tag)).IpPath, houzhuiPath) + ";" + Session.GetUserValue.user_id + ";0"), Session.remoteIP);

                    this.Close();
                    // Remembers the chosen folder in shared session state; this still runs after
                    // Close, because Close does not end the handler.
                    BrameTo.BPM.SessionList.dirpath = ((BaseItem)(tree_Select.SelectedNode.Tag)).IpPath;
                    MsgBox.Show("发布成功");
                }
                else if (pubtype == 2) //表示文件管理中的批量标记
                {
                    // Here the selected folder itself becomes the result rather than a move
                    // target.
                    path = ((BaseItem)(tree_Select.SelectedNode.Tag)).IpPath;

                    Calrivan.SQLServer.Logic.HG_MappingInfoLogic mappServer = new Calrivan.SQLServer.Logic.HG_MappingInfoLogic();
                    string hold1 = "";
                    string hold2 = "";

                    System.Data.DataTable dts = mappServer.HG_DriveReturn();
                    for (int i = 0; i < dts.Rows.Count; i++)
                    {
                        if (path.IndexOf(dts.Rows[i]["HG_M_IP"].ToString()) > -1)
                        {

                            hold1 = dts.Rows[i]["HG_M_IP"].ToString();//盘符
                            hold2 = dts.Rows[i]["HG_M_Name"].ToString();//映射名称
                            break;
                        }

                    }
                    // This branch maps to HG_M_Name instead of HG_M_Mark and leaves the result in
                    // Project.SessionUser.path; no message is sent.
                    Project.SessionUser.path = hold1 != "" ? path.Replace(hold1, hold2) : path;
                    this.Close();
                }
                else //使用批量路径时
                {

                    //选择的文件夹目录
                    if (tree_Select.SelectedNode == tree_Select.Root)
                    {
                        // Returning here keeps the form open so another folder can be chosen.
                        MsgBox.Show(this, "提示", "不能选择根节点和区域");
                        return;
                    }

                    //选择的文件夹路径
                    string ipPath = ((BaseItem)(tree_Select.SelectedNode.Tag)).IpPath;

                    //自动建立文件夹如果不存在文件夹
                    DataTable dt = create.GetSonDirInfo(Session.GetUserValue.user_id, (int)PowerType.ptUpload, -1, ipPath, 1);
                    // Ten zeros mean every right is off when no permission row is found.
                    string perm = "0000000000";
                    if (dt.Rows.Count > 0)
                    {
                        // permSum is written in binary, padded to ten digits and reversed, so
                        // character n is bit n. For example, permSum 4 gives "100", then
                        // "0000000100", then "0010000000", whose character 2 is "1", while permSum
                        // 3 ends as "1100000000" and is refused. An empty permSum counts as 0.
                        perm = Convert.ToString(Convert.ToInt32(dt.Rows[0]["permSum"].ToString() == "" ? "0" : dt.Rows[0]["permSum"].ToString()), 2).PadLeft(10, '0');
                        perm = Strings.StrReverse(perm);
                    }

                    // Character 2 is the upload right; a missing permission row is refused as
                    // well.
                    string perm2 = perm.Substring(2, 1);
                    if (dt.Rows.Count <= 0 || perm2 == "0")
                    {
                        MsgBox.Show(this, "提示", "您无权限发布文件到此文件夹");
                        return;
                    }

                    if (folderLogic.SelectFolderIdbyPath(ipPath) == "")
                    {
                        drivecom.InsertUPloadDocuments(ipPath, 0, 1);
                    }
                    #region 新旧两版

                    if (type != "")
                    {
                        if (type == "1")//当type=1时是单文件发布
                        {
                            if (tree_Select.SelectedNode != null)
                            {
                                // parentfolder is the only output of this mode; nothing is moved
                                // or published here.
                                parentfolder = ((BaseItem)(tree_Select.SelectedNode.Tag)).IpPath;
                            }

                            this.Close();
                        }
                        else if (type == "9")//发布  文件或文件夹
                        {
                            // The page size comes from the PageNumber app setting; a missing
                            // setting converts to 0 and, like any non-positive value, falls back
                            // to 40, while a non-numeric value throws.
                            int pg = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["PageNumber"]);
                            if (pg <= 0)
                            {
                                pg = 40;
                            }
                            // qq is the page count rounded up: 95 entries with pg 40 give qq 2 and
                            // cc 15, so qq becomes 3.
                            int qq = publist.Count / pg;
                            int cc = publist.Count % pg;
                            if (cc != 0)
                            {
                                qq = qq + 1;
                            }
                            for (int j = 0; j < qq; j++)
                            {
                                // kk is the first index of the page and kks its length; for 95
                                // entries the pages are (0, 40), (40, 40) and (80, 15), so
                                // GetRange stays inside the list.
                                int kk = j == 0 ? 0 : j * pg;
                                int kks = cc != 0 && j == (qq - 1) ? cc : pg;

                                if (publist.Count > 0)
                                {
                                    List<string> newlist = publist.GetRange(kk, kks);

                                    List<string> fileList = new List<string>();
                                    List<string> autovulist = new List<string>();
                                    string ss = "";
                                    for (int i = 0; i < newlist.Count; i++)
                                    {
                                        bool ifpub = true;//是否需要进行文件的发布或文件是否处于发布文件所在的文件下
                                        // Each entry is "id;kind;path", with kind "0" for a file
                                        // and "1" for a folder; entries that do not split into
                                        // exactly three parts are skipped.
                                        string[] ss2 = newlist[i].ToString().Split(';');
                                        if (ss2.Length == 3)
                                        {
                                            autovulist.Add(ss2[0].ToString() + ";" + ss2[1].ToString());
                                            if (ss2[1].ToString() == "0")//文件情况下
                                            {
                                                FileInfo file = new FileInfo(ss2[2].ToString());
                                                // A file already directly inside the target folder
                                                // is not moved, only queued for publishing in place.
                                                if (file.DirectoryName == ipPath)
                                                {
                                                    fileList.Add(newlist[i].ToString());

                                                    ifpub = false;
                                                }
                                            }
                                            else if (ss2[1].ToString() == "1")
                                            {
                                                // A folder that is the target itself, or that
                                                // contains the target (checked by ifsonpath), is not
                                                // moved either, since a folder cannot be moved into
                                                // itself or a descendant; it is published where it
                                                // is.
                                                if (ss2[2].ToString() == ipPath)
                                                {
                                                    //判断方法更改
                                                    fileList.Add(newlist[i].ToString());

                                                    ifpub = false;

                                                }
                                                else
                                                {
                                                    //判断方法更改
                                                    if (ifsonpath(ss2[2].ToString(), ipPath))
                                                    {
                                                        fileList.Add(newlist[i].ToString());
                                                        ifpub = false;
                                                    }
                                                }


                                            }

                                            // Entries still flagged are moved: the mapping row is
                                            // chosen by the target path and applied to both source
                                            // and destination, and the destination keeps the
                                            // entry's own file or folder name.
                                            if (ifpub)//代表着文件或文件夹没有进行处理则需要进行文件的移动
                                            {
                                                //先进行文件的复制事件
                                                string hold1 = "";
                                                string hold2 = "";

                                                System.Data.DataTable dts = Flogic.HG_DriveReturn();
                                                for (int f = 0; f < dts.Rows.Count; f++)
                                                {
                                                    if (ipPath.IndexOf(dts.Rows[f]["HG_M_IP"].ToString()) > -1)
                                                    {

                                                        hold1 = dts.Rows[f]["HG_M_IP"].ToString();//盘符
                                                        hold2 = dts.Rows[f]["HG_M_Mark"].ToString();//映射名称
                                                        break;
                                                    }

                                                }

                                                string[] spPath = newlist[i].ToString().Split(';');
                                                string str = spPath[2].Replace(hold1, hold2) + ";" + System.IO.Path.Combine(ipPath.Replace(hold1, hold2), System.IO.Path.GetFileName(spPath[2]));
                                                ss = str;
                                                Session.udpScocket.SendMsg(diskdatatable.SendKey((byte)NetType.MoveFile, str), Session.remoteIP);

                                                BrameTo.BPM.SessionList.dirpath = ipPath;//记录文件最后移动的文件夹哪里
                                            }
                                        }

                                    }


                                    //批量发布
                                    ss = "";
                                    // One refresh message is sent for the target folder per page,
                                    // after that page's moves.
                                    Session.udpScocket.SendMsg(disktree.SendKey((byte)NetType.RefreshTree, ipPath + ";" + Session.GetUserValue.user_id + ";0"), Session.remoteIP);


                                    System.Collections.Generic.List<string> pholist = fileList;
                                    // Entries that stayed in place go to a background thread for
                                    // state, log and notice updates; moved entries are not in
                                    // fileList and get no such update here.
                                    PublishedFolder(pholist);


                                    try
                                    {
                                        // Sends the current Pfileid with ",0" under code 98 after
                                        // each page; a send failure is swallowed, so the remaining
                                        // pages still run.
                                        Session.udpScocket.SendMsg(serialization.SendKey((byte)98, Pfileid + ",0"), Session.remoteIP);//发布之后调用外发的调用
                                    }
                                    catch
                                    {
                                    }
                                }
                                else
                                {
                                    MsgBox.Show(this, "提示", "未选择任何文件或文件夹");
                                    this.Close();
                                }

                            }
                            // Success is reported once all pages are queued, without waiting for
                            // the background threads or the remote moves.
                            MsgBox.Show(this, "提示", "发布成功");
                            this.Close();
                            return;



                        }

                    }
                    else
                    {
                        // versionid must match at least one row, because Rows[0] is read directly.
                        // Only versions whose version_fromfile is "0" are published; for any other
                        // value nothing happens and the form stays open.
                        DataTable versiontble = versionLogic.GetFromversionid(versionid);
                        if (versiontble.Rows[0]["version_fromfile"].ToString() == "0")//当不是外部版本时
                        {
                            HG_dms_fileEntity file2m = new HG_dms_fileEntity();
                            // Loads the file record through the path found for the version's
                            // file_id, which gives the current file_path and file_name.
                            fileLogic.SelectCommandReader(file2m, fileLogic.GetfilePathById(int.Parse(versiontble.Rows[0]["file_id"].ToString())));

                            string buquan = "";
                            // Adds a backslash only when ipPath lacks one, so "\\srv\pub" and
                            // "\\srv\pub\" both become "\\srv\pub\" before the file name is
                            // appended.
                            if (ipPath.Substring(ipPath.Length - 1, 1) == "\\")
                            {
                                buquan = ipPath;

                            }
                            else
                            {
                                buquan = ipPath + "\\";

                            }
                            string pubpath = buquan + file2m.file_name;
                            //判断同名文件是否存在
                            if (File.Exists(pubpath))
                            {
                                // A same-named file at the target stops the publish before
                                // anything is sent or changed.
                                MsgBox.Show(this, "提示", "发布失败，存在同名文件");
                                return;
                            }
                            try
                            {

                                System.Data.DataTable dts = Flogic.HG_DriveReturn();
                                string hold1 = "";
                                string hold2 = "";

                                for (int i = 0; i < dts.Rows.Count; i++)
                                {
                                    if (pubpath.IndexOf(dts.Rows[i]["HG_M_IP"].ToString()) > -1)
                                    {

                                        hold1 = dts.Rows[i]["HG_M_IP"].ToString();//盘符
                                        hold2 = dts.Rows[i]["HG_M_Mark"].ToString();//映射名称
                                        break;
                                    }

                                }


                                // Source and destination are both mapped with the row chosen by
                                // the destination path.
                                string str = file2m.file_path.Replace(hold1, hold2) + ";" + pubpath.Replace(hold1, hold2);
                                Session.udpScocket.SendMsg(diskdatatable.SendKey((byte)NetType.MoveFile, str), Session.remoteIP);

                                // Waits one second after sending the move before changing any
                                // database record.
                                System.Threading.Thread.Sleep(1 * 1000);

                                #region 发布信息的更新
                                HG_dms_fileEntity file = new HG_dms_fileEntity();
                                file.file_id = file2m.file_id;
                                // The id returned by InsertUPloadDocuments for ipPath becomes the
                                // file's new folder_id.
                                file.folder_id = drivecom.InsertUPloadDocuments(ipPath, 0, 1);
                                file.file_path = pubpath;
                                file.file_perm = 1;
                                file.file_typeflag = folderLogic.SelectCommandTypeFlag(ipPath);

                                //获取文件映射之前的路径驱动路径
                                file.file_dirverPath = fileLogic.StrPathDrive(pubpath).Replace("\\\\", "\\");
                                // The record now points at the published path, and its driver path
                                // comes from StrPathDrive with doubled backslashes collapsed to
                                // one.
                                fileLogic.UpdateCommand(file);//更新文件路径

                                int fileid = file2m.file_id;
                                // Kept in Pfileid so the published file's id is readable through
                                // that property after the form closes.
                                Pfileid = fileid;

                                //更新版本信息
                                versionLogic.UpdateCommand(versionLogic.GetVerIdByfileID(fileid), 1, Session.GetUserValue.user_id);
                                versionLogic.Updatefromfileid(versionLogic.GetVerIdByfileID(fileid), fileid);//更新版本信息的外部的文件id
                                // Marks the file Published and then deletes its kind-0 permission
                                // rows.
                                fileStateLogic.UpdateFreeCycleState(fileid, 0, (int)fileState.Published);

                                //更新文件的权限
                                PermLogic.DeletePermByFileid(fileid, 0);
                                #endregion

                                #region 记录操作日志和通知
                                // The log entry and the notice are written only after all record
                                // updates succeed, and the notice also carries the target folder.
                                FileActionLogic.InsertInfo(fileid, 0, "Published");//操作日志

                                NoticeActionLogic.InsertInfo2(fileid, 0, "Published"
                                    , ipPath);//流转状态
                                #endregion

                                try
                                {
                                    // The same code-98 message as in the batch branch, here
                                    // carrying this file's id; send errors are ignored.
                                    Session.udpScocket.SendMsg(serialization.SendKey((byte)98, fileid + ",0"), Session.remoteIP);//发布之后调用外发的调用
                                }
                                catch
                                {
                                }


                                MsgBox.Show(this, "提示", "发布成功");

                                /*以下为判断驱动文件是否能打开成功，因为映射文件与驱动转化过程不同步故此*/
                                this.Close();

                            }
                            catch (Exception ex)
                            {
                                // Any failure after the move message was sent is shown and ends
                                // the handler with the form still open; nothing here recalls the
                                // move message.
                                MsgBox.Show(this, "启动应用程序时出错！原因：" + ex.Message);
                                return;
                            }

                            if (File.Exists(pubpath) && !File.Exists(file2m.file_path))
                            {

                                return;
                            }
                        }
                    }

                    #endregion

                }
            }
            else
            {
                // Shown when no node is selected; the form stays open.
                MsgBox.Show(this, "提示", "请选择保存的路径");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only hides the form; no path, list or record is changed.
            this.Hide();
        }

        //判断该文件夹是否为目标文件夹下的子文件夹
        private bool ifsonpath(string path, string folderpath)
        {
            // Walks up folderpath one segment at a time and returns true when path equals one of
            // its ancestors, that is, when folderpath lies inside path. With path "\\srv\a" and
            // folderpath "\\srv\a\b\c" it compares "\\srv\a\b" and then "\\srv\a", which matches.
            // The walk returns false as soon as the current folderpath is not an existing
            // directory.
            if (Directory.Exists(folderpath))//判断目标文件夹是否存在
            {
                // Cuts at the last '\' or '/' to drop the final segment.
                string hh = folderpath.Substring(0, folderpath.LastIndexOfAny(new[] { '\\', '/' }));
                if (path == hh)
                {
                    return true;
                }
                else
                {

                    return ifsonpath(path, hh);
                }
            }
            else
            {
                return false;
            }
        }
        private void PublishedFolder(System.Collections.Generic.List<string> Placelist)
        {
            // A background thread keeps the form responsive and does not keep the process running
            // on exit; each call starts a new thread with its own list.
            ThreadWorker = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(threadStart));
            ThreadWorker.IsBackground = true;
            ThreadWorker.Start(Placelist);
        }
        private void threadStart(object list)
        {
            // Any exception ends the loop silently, so entries after a failing one are left
            // unprocessed.
            try
            {
                System.Collections.Generic.List<string> sx = (System.Collections.Generic.List<string>)list;
                for (int i = 0; i < sx.Count; i++)
                {
                    string[] ss2 = sx[i].ToString().Split(';');
                    // Files (kind "0") are marked Published, logged and announced directly, while
                    // folders (kind "1") are resolved to their stored path and walked by pub.
                    if (ss2[1].ToString() == "0")
                    {
                        if (ss2.Length == 3)
                        {
                            fileStateLogic.UpdateFreeCycleState(int.Parse(ss2[0].ToString()), int.Parse(ss2[1].ToString()), (int)fileState.Published);
                            FileActionLogic.InsertInfo(int.Parse(ss2[0].ToString()), int.Parse(ss2[1].ToString()), "Published");

                            NoticeActionLogic.InsertInfo(int.Parse(ss2[0].ToString()), int.Parse(ss2[1].ToString()), "Published");
                        }
                    }
                    else if (ss2[1].ToString() == "1")
                    {
                        string dstable = folderLogic.SelectFolderPathbyId(int.Parse(ss2[0].ToString()));
                        pub(dstable);
                    }
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// 发布文件
        /// </summary>
        /// <param name="path"></param>
        private void pub(string path)
        {
            // Depth first: files in subfolders are handled before the folder's own files.
            DirectoryInfo folder = new DirectoryInfo(path);

            foreach (DirectoryInfo dr in folder.GetDirectories())
            {
                pub(dr.FullName);
            }
            foreach (FileInfo file in folder.GetFiles())
            {
                // A file id of 0 means there is no record; one is created only if the permission
                // check below passes.
                int fileid = fileLogic.GetfileIdByPath(file.FullName);
                System.Data.DataTable dt = create.GetSonDirInfo(Session.GetUserValue.user_id, (int)PowerType.ptUpload, -1, file.FullName, 0);
                // The file is published only when the user has the upload right, bit 2 (value 4)
                // of permSum, read as btnOK_Click reads it.
                if (dt.Rows.Count > 0 && Strings.StrReverse(Convert.ToString(Convert.ToInt32(dt.Rows[0]["permSum"].ToString() == "" ? "0" : dt.Rows[0]["permSum"].ToString()), 2).PadLeft(10, '0')).Substring(2, 1) == "1")
                {
                    if (fileid == 0)
                    {
                        fileid = drivecom.InsertUPloadDocuments(file.FullName, 0, 0);
                    }


                    HG_dms_fileStateEntity fileState3 = new HG_dms_fileStateEntity();
                    // Reads the file's state row under the decyclePath key. A file is published
                    // only when state_cycle is 0, FileIfRecords returns no rows, the file is not
                    // in use and it still exists on disk.
                    fileStateLogic.SelectCommandReaderbyId(fileState3, fileid, (int)fileState.decyclePath);
                    if (fileState3.state_cycle == 0 && TrendLogic.FileIfRecords(fileid, 0, 0).Rows.Count <= 0 
                        && !se.FileIsUsed(file.FullName)
                         &&File.Exists(file.FullName))
                    {

                        fileStateLogic.UpdateFreeCycleState(fileid, 0, (int)fileState.Published);
                        FileActionLogic.InsertInfo(fileid, 0, "Published");

                        NoticeActionLogic.InsertInfo(fileid, 0, "Published");

                        try
                        {
                            // Sends the code-98 message with this file's id; send errors are
                            // ignored so the walk continues.
                            Session.udpScocket.SendMsg(serialization.SendKey((byte)98, fileid + ",0"), Session.remoteIP);//发布之后调用外发的调用
                        }
                        catch
                        {

                        }
                    }
                }
            }
        }

        /// <summary>
        /// 节点提示信息
        /// </summary>
        private class ToolTipProvider : IToolTipProvider
        {
            public string GetToolTip(TreeNodeAdv node, HG.Controls.SelectTree.NodeControls.NodeControl nodeControl)
            {
                // Root items get no tooltip; every other node's Tag is cast to BaseItem, and its
                // Name is shown.
                if (node.Tag is RootItem)
                {
                    return null;
                }
                return ((BaseItem)node.Tag).Name;
            }
        }
    }
}
