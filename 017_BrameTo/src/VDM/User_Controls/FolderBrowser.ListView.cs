/*
 * Shows the current folder in a file list, switches between the list, icon and tree views, and
 * runs the list's open, preview, create, rename, copy, delete, restore and purge menu actions.
 * ListUpdate fills listView1 from a path and stores each item's full path in its Name. The
 * handlers read that Name and Session.Drive_Path, and after a dialog closes they usually refresh
 * the list with ListUpdate(Session.Drive_Path). The Project.SessionUser fields carry copy, rename
 * and restore targets between handlers and dialogs. Disk moves and removals go to the server as
 * UDP messages built with SendKey, and database records change through the logic objects.
 * Right-click handlers work out which menu items are enabled from permission bits before they show
 * a context menu.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;
using HG.Controls;
using HG.Controls.TreeList;
using SQLServer.Session;
using Calrivan.SQLServer.Logic;
using SQLServerDAL.DiskOperation;
using Calrivan.SQLServer.Entity;
using Microsoft.VisualBasic;


namespace BrameTo.VDM.User_Controls
{
    public partial class FolderBrowser : UserControl
    {
        /// <summary>
        /// 还原文件
        /// </summary>
        /// <param name="id"></param>
        private void RestoreFolder(int id)
        {
            try
            {
                HG_dms_PermEntity _PermEntity = new HG_dms_PermEntity();
                HG_dms_folderEntity _FolderEntity = new HG_dms_folderEntity();

                // Fills fold from the folder-record table for this id. Its sourcefilename is the
                // path the folder goes back to.
                HG_dms_folderrecordEntity fold = new HG_dms_folderrecordEntity();
                folderrecord.SelectCommandReader(fold, id.ToString(), 1);
                // Restoring onto an existing directory would collide with it, so the restore
                // request is sent only when nothing is at sourcefilename. Otherwise the user is
                // told to rename the folder that is in the way.
                if (!Directory.Exists(fold.sourcefilename))
                {
                    try
                    {
                        // Sends message key 13 to the server with type, newfilename,
                        // sourcefilename and id, joined by ';' in that order.
                        Session.udpScocket.SendMsg(disktree.SendKey(13, fold.type + ";" + fold.newfilename + ";" + fold.sourcefilename + ";" + id), Session.remoteIP);
                        // Any exception from the send or from hide.show is swallowed by the empty
                        // catch, so a failure here shows no message.
                        hide.show(fold.sourcefilename);
                    }
                    catch
                    { }

                }
                else
                {
                    MsgBox.Show(this, "系统提示", "在" + fold.sourcefilename + "路径中已存在同名文件夹，请先将同名文件夹重命名之后再还原");
                }
            }
            catch (Exception ex)
            {
                // The outer catch turns every exception, including one from the record lookup,
                // into the same message about not reaching the server.
                MsgBox.Show(this, "连接不上服务端，请重新链接!");
            }
        }

        /// <summary>
        /// 天数清除设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HS_day_Click(object sender, EventArgs e)
        {
            // Opens the clear-days settings dialog modally. The handler returns only after that
            // dialog closes.
            HSDaySet hs = new HSDaySet();
            hs.Text = "清除天数设置";
            hs.ShowDialog();
        }


        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_SerBtn_Click(object sender, EventArgs e)
        {
            // The combo index picks the search mode passed as the fifth argument (0 or 1). Any
            // other index leaves the tree unchanged.
            if (cbb_s.SelectedIndex == 0)
            {
                // A new search always starts on page 1, and that number is written back to txtNum
                // so the paging box matches.
                int start = 1;
                this.txtNum.Text = start.ToString();
                // int.Parse throws if txtPage does not hold a whole number. Nothing here catches
                // it.
                int i = int.Parse(txtPage.Text.ToString());
                _treeView.Model = new SortedTreeModel(new TreeList.FolderBrowserList(StrPath, StrType, start,
                        i, 0, txt_Serch.Text.ToString()));
                // Expands each top-level node so the results show without further clicks.
                foreach (TreeNodeAdv node in _treeView.Root.Nodes)
                {
                    node.IsExpanded = true;
                }

            }
            else if (cbb_s.SelectedIndex == 1)
            {
                int start = 1;
                this.txtNum.Text = start.ToString();
                int i = int.Parse(txtPage.Text.ToString());

                // Same as the mode-0 branch, but passes search mode 1.
                _treeView.Model = new SortedTreeModel(new TreeList.FolderBrowserList(StrPath, StrType, start,
                        i, 1, txt_Serch.Text.ToString()));
                foreach (TreeNodeAdv node in _treeView.Root.Nodes)
                {
                    node.IsExpanded = true;
                }

            }
        }
        /// <summary>
        /// 搜索框获得焦点时清除提示文字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Serch_Enter(object sender, EventArgs e)
        {
            // Only the exact placeholder text is cleared, so text the user typed survives focus
            // changes. This pairs with txt_Serch_Leave, which puts the placeholder back in gray
            // when the box is empty.
            if (txt_Serch.Text.Equals("<模糊搜索>"))
            {
                this.txt_Serch.Text = "";
                this.txt_Serch.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// 搜索框失去焦点且为空时显示提示文字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Serch_Leave(object sender, EventArgs e)
        {
            // An empty box gets the gray placeholder again. txt_Serch_Enter removes it on the next
            // focus.
            if (txt_Serch.Text.Equals(""))
            {
                this.txt_Serch.Text = "<模糊搜索>";
                this.txt_Serch.ForeColor = System.Drawing.Color.DarkGray;
            }
        }
        /// <summary>
        /// 按下回车执行搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Serch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 13 is the carriage return sent by the Enter key. The search handler ignores
            // its arguments, so passing nulls is enough.
            if (e.KeyChar == 13)
            {
                //键入回车执行searchbtn的单击事件处理程序
                pic_SerBtn_Click(null, null);
            }
        }

        /// <summary>
        /// 点击模式按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void moshi_Click(object sender, EventArgs e)
        {
            ListUpdate(Session.Drive_Path); //点击按钮让listbox列出所有文件名 刷新
            moshi.Enabled = false;
            treemodel.Enabled = true;
            model.Enabled = true;
            listView1.BringToFront();
            listView1.View = View.Details;
            listView1.Columns[0].Width = 400;
        }
        /// <summary>
        /// 点击图标模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void model_Click(object sender, EventArgs e)
        {
            // ListUpdate runs before model is disabled, so it chooses its view branch from the
            // previous mode. The next lines then force LargeIcon.
            ListUpdate(Session.Drive_Path); //点击按钮让listbox列出所有文件名 刷新
            moshi.Enabled = true;
            treemodel.Enabled = true;
            model.Enabled = false;
            this.listView1.BringToFront();
            listView1.View = View.LargeIcon;
        }

        /// <summary>
        /// 点击文件夹模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treemodel_Click(object sender, EventArgs e)
        {
            // Switching to the tree view only changes the buttons and brings the tree to the
            // front. The list is not refreshed.
            this.moshi.Enabled = true;
            this.treemodel.Enabled = false;
            this.model.Enabled = true;
            this._treeView.BringToFront();
        }

        void ListDrivers()
        {
        }

        //通过选中的节点来更新节点的子节点
        void NodeUpdate(TreeNode node)
        {
            // Rebuilds a node's children from the subdirectories of node.FullPath, which joins the
            // node texts with the tree's path separator. The children are cleared first so
            // repeated calls do not duplicate them. Any exception leaves the node with no
            // children.
            try
            {
                node.Nodes.Clear();
                DirectoryInfo folder = new DirectoryInfo(node.FullPath);
                // 获取文件夹   
                DirectoryInfo[] folders = folder.GetDirectories();

                // 列出文件夹内的文件夹   
                foreach (DirectoryInfo eachFolder in folders)
                    node.Nodes.Add(eachFolder.Name);
            }
            catch
            {
            }
        }

        //更新listBox1中的文件信息，通过选中的节点
        void ListUpdate(string newPath)
        {
            // Handles three cases. A directory lists its subfolders and files. A file lists just
            // that file. A path that is neither leaves the list and currentPath as they were.
            if (Directory.Exists(newPath))
            {
                try
                {
                    DirectoryInfo eachDirectory = new DirectoryInfo(newPath);
                    DirectoryInfo[] directorys = eachDirectory.GetDirectories();
                    FileInfo[] files = eachDirectory.GetFiles();
                    // Icons for .exe items are stored under the file name, not the extension, so
                    // they are removed before the list is cleared to stop the image lists growing
                    // on each refresh. Icons keyed by extension stay and are reused.
                    foreach (ListViewItem lv in listView1.Items)
                    {
                        if (lv.Text.EndsWith(".exe"))
                        {
                            imageList2.Images.RemoveByKey(lv.Text);
                            imageList3.Images.RemoveByKey(lv.Text);
                        }
                    }
                    listView1.Items.Clear();
                    foreach (DirectoryInfo mydir in directorys)
                    {
                        // The check uses FullName, so a marker anywhere in the path hides the
                        // folder. For example, listing a folder inside "recycle" hides every one
                        // of its subfolders.
                        if (mydir.FullName.IndexOf("[HGDel]") > -1 || mydir.FullName.IndexOf("recycle") > -1 || mydir.FullName.IndexOf("[HGDEL]") > -1)
                        {
                            continue;
                        }
                        // Folders use image index 2 from the list's image list.
                        ListViewItem listItem = listView1.Items.Add(mydir.Name, 2);
                        // Name holds the full path. open, delete, copy, rename and preview all
                        // read SelectedItems[i].Name as the path.
                        listItem.Name = mydir.FullName;
                        // Each item has three subitems: size (empty for folders), type, and
                        // last-write time. The time is at index 3, which the details-view pass
                        // below rewrites.
                        listItem.SubItems.Add("");
                        listItem.SubItems.Add("文件夹");
                        listItem.SubItems.Add(mydir.LastWriteTimeUtc.ToString());
                    }

                    //加入所有文件的信息（大小和类型）
                    foreach (FileInfo file in files)
                    {
                        // Name markers hide files, and so do the .hgoo, .bak and .db extensions.
                        // The Extension comparisons are case-sensitive, so ".BAK" is still listed.
                        if (file.Name.IndexOf("[HGDel]") > -1 || file.Name.IndexOf("[HG]") > -1 || file.Name.IndexOf("[HGDEL]") > -1
                            || file.Extension == ".hgoo" || file.Extension == ".bak" || file.Extension == ".db")
                        {
                            continue;
                        }
                        ListViewItem listItem = listView1.Items.Add(file.Name);

                        // .exe files and files without an extension each get their own icon, keyed
                        // by file name, because their icons can differ from file to file.
                        if (file.Extension == ".exe" || file.Extension == "")
                        {
                            //exe程序，得到自身图标
                            Icon fileIcon = GetSystemIcon.GetIconByFileName(file.FullName);
                            imageList2.Images.Add(file.Name, fileIcon);
                            imageList3.Images.Add(file.Name, fileIcon);
                            listItem.ImageKey = file.Name;
                        }
                        else
                        {
                            //不同类型 的所拥有的图标是相同的，记录下后缀，如果存储了后缀为键的图标，则忽略，否则添加新图标
                            if (!this.imageList2.Images.ContainsKey(file.Extension))
                            {
                                // Only imageList2 is checked for the extension key. Both lists are
                                // always added to together, so imageList3 keeps the same keys.
                                Icon fileIcon = GetSystemIcon.GetIconByFileName(file.FullName);
                                imageList2.Images.Add(file.Extension, fileIcon);
                                imageList3.Images.Add(file.Extension, fileIcon);
                            }
                            listItem.ImageKey = file.Extension;

                        }
                        // Name is set to the full path, the same as for folders.
                        listItem.Name = file.FullName;
                        // The size shows the byte count with the "字节" suffix, for example
                        // "2048字节".
                        listItem.SubItems.Add(file.Length.ToString() + "字节");
                        listItem.SubItems.Add(file.Extension);
                        listItem.SubItems.Add(file.LastWriteTimeUtc.ToString());

                    }

                    //存储新的路径
                    currentPath = newPath;

                    //模式视图
                    if (model.Enabled == false)
                    {
                        // A disabled model button means the icon mode is active.
                        listView1.View = View.LargeIcon;
                    }
                    else
                    {
                        // The details view widens the name column to 400 pixels and shifts the
                        // times.
                        listView1.View = View.Details;
                        listView1.Columns[0].Width = 400;
                        for (int i = 0; i < listView1.Items.Count; i++)
                        {
                            // Parses the UTC time written above and adds 8 hours for display. For
                            // example, 01:30 UTC shows as 09:30. The icon view skips this, so its
                            // stored times stay in UTC.
                            listView1.Items[i].SubItems[3].Text = DateTime.Parse(listView1.Items[i].SubItems[3].Text).AddHours(8).ToString();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors such as access denied are shown in a message box. Since Clear may
                    // already have run, the list can be left partly filled.
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (File.Exists(newPath))
            {

                // A file path lists that single file. This branch does not change currentPath.
                listView1.Items.Clear();
                if (File.Exists(newPath))
                {
                    //文件路径下
                    //显示该文件
                    FileInfo file = new FileInfo(newPath);

                    //把选中文件添加到列表文件中
                    ListViewItem listItem = listView1.Items.Add(file.Name);

                    // Chooses the icon the same way as the directory branch: per file name for
                    // .exe and extensionless files, per extension otherwise.
                    if (file.Extension == ".exe" || file.Extension == "")
                    {
                        //exe程序，得到自身图标
                        Icon fileIcon = GetSystemIcon.GetIconByFileName(file.FullName);

                        imageList2.Images.Add(file.Name, fileIcon);
                        imageList3.Images.Add(file.Name, fileIcon);
                        listItem.ImageKey = file.Name;
                    }
                    else
                    {
                        //不同类型 的所拥有的图标是相同的，记录下后缀，如果存储了后缀为键的图标，则忽略，否则添加新图标
                        if (!this.imageList2.Images.ContainsKey(file.Extension))
                        {
                            Icon fileIcon = GetSystemIcon.GetIconByFileName(file.FullName);
                            imageList2.Images.Add(file.Extension, fileIcon);
                            imageList3.Images.Add(file.Extension, fileIcon);
                        }
                        listItem.ImageKey = file.Extension;
                    }
                    listItem.Name = file.FullName;
                    listItem.SubItems.Add(file.Length.ToString() + "字节");//文件大小
                    listItem.SubItems.Add(file.Extension);
                    listItem.SubItems.Add(file.LastWriteTimeUtc.ToString());

                    //模式视图
                    if (model.Enabled == false)
                    {
                        // Picks the view and, in details view, shifts the time by 8 hours, the
                        // same as the directory branch.
                        listView1.View = View.LargeIcon;
                    }
                    else
                    {
                        listView1.View = View.Details;
                        listView1.Columns[0].Width = 400;
                        for (int i = 0; i < listView1.Items.Count; i++)
                        {
                            listView1.Items[i].SubItems[3].Text = DateTime.Parse(listView1.Items[i].SubItems[3].Text).AddHours(8).ToString();
                        }
                    }
                }

            }
        }

        /// <summary>
        /// 打开
        /// </summary>
        void Open()
        {
            // Uses only the first selected item. A folder is listed without updating
            // Session.Drive_Path. Anything else goes to Process.Start, which opens it with the
            // associated program.
            if (listView1.SelectedItems.Count > 0)
            {
                String Sign = listView1.SelectedItems[0].Name;
                try
                {
                    if (Directory.Exists(Sign))
                    {
                        ListUpdate(Sign);
                    }
                    else
                    {
                        System.Diagnostics.Process.Start(Sign);

                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Calls the lowercase open(), which also moves Session.Drive_Path when a folder is
            // opened.
            open();
        }
        /// <summary>
        /// 双击打开文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView1_ItemActivate(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 打开文件公用类
        /// </summary>
        void open()
        {
            // Uses only the first selected item, even when several are selected.
            if (listView1.SelectedItems.Count > 0)
            {
                String Sign = listView1.SelectedItems[0].Name;
                try
                {
                    if (Directory.Exists(Sign))
                    {
                        // The list is refreshed first, and then Session.Drive_Path follows it.
                        // Later refresh, create, paste and permission checks then work on the
                        // opened folder.
                        ListUpdate(Sign);
                        Session.Drive_Path = Sign;//列表打开文件夹后赋值
                    }
                    else
                    {
                        se.OutOpen(Sign, 0);

                    }
                }
                catch (Exception e)
                {
                    // Exceptions from opening are shown in a message box, not thrown further.
                    MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// 新建文件夹
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // When the first selected item is a folder, it becomes Session.Drive_Path before
            // CreateFolder opens. The change stays, so the refresh after the dialog lists that
            // folder, not the one shown before.
            if (listView1.SelectedItems.Count > 0)
            {
                if (Directory.Exists(listView1.SelectedItems[0].Name))
                {
                    //需要判断选中的磁盘文件夹，否则生成的文件夹会在跟目录下
                    Session.Drive_Path = listView1.SelectedItems[0].Name;
                }
            }

            CreateFolder Folerform = new CreateFolder();
            Folerform.ShowDialog();//显示
            // Refreshes the list from Session.Drive_Path once the dialog has closed.
            this.ListUpdate(Session.Drive_Path);

        }
        /// <summary>
        /// 预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Preview needs a selection, and folders are rejected with a message.
            if (listView1.SelectedItems.Count > 0)
            {
                if (Directory.Exists(listView1.SelectedItems[0].Name))
                {
                    //跳转的时候需要判断一下是不是文件夹		
                    MsgBox.Show("文件夹不可预览，请选中文件");
                    return;
                }
                else
                {
                    // Loads the current user's viewer settings. Each row has a set_format list of
                    // extensions and a set_path program.
                    DataTable dt = setLogic.GetVuebyid(SQLServer.Session.Session.GetUserValue.user_id.ToString());
                    int tag = -1;
                    // Takes the extension without its dot, for example "pdf" from "a.pdf".
                    string str = Path.GetExtension(listView1.SelectedItems[0].Name).Replace(".", "");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The first row whose set_format contains the extension followed by a
                        // comma wins. Example: set_format "pdf,doc," matches "doc" by finding
                        // "doc,". An extension must be followed by a comma to match.
                        if (dt.Rows[i]["set_format"].ToString().IndexOf(str + ",") > -1)
                        {
                            tag = i;
                            break;
                        }
                    }


                    // With no configured viewer, the file path becomes Session.Drive_Path and the
                    // main form's built-in preview tab is opened.
                    if (tag == -1)
                    {
                        //指定当前选中节点信息
                        Session.Drive_Path = listView1.SelectedItems[0].Name;
                        (this.Parent.FindForm() as HGMainInterface).hgindex.SelectList = "pic_Preview";
                        if (Session.Drive_Path != "")
                        {
                            (this.Parent.FindForm() as HGMainInterface).hgindex.TabClick();
                        }
                    }
                    else
                    {
                        //调用外部的方式打开预览文件
                        string moduName = dt.Rows[tag]["set_path"].ToString();
                        // Runs the configured program with the path in quotes, so a path with
                        // spaces reaches it as one argument.
                        System.Diagnostics.Process.Start(moduName, "\"" + listView1.SelectedItems[0].Name + "\"");
                    }
                }

            }
            else
            {
                // Reached only when nothing is selected.
                MsgBox.Show("请选中文件");
            }
        }

        /// <summary>
        /// 重命名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // With a selection, the path and its kind are placed in Project.SessionUser before the
            // Rename dialog opens.
            if (listView1.SelectedItems.Count > 0)
            {

                Project.SessionUser.Renamepath = listView1.SelectedItems[0].Name;
                // RenameType is 0 for an existing file and 1 for anything else, including folders.
                if (File.Exists(Project.SessionUser.Renamepath))
                {
                    Project.SessionUser.RenameType = 0;
                }
                else
                {
                    Project.SessionUser.RenameType = 1;
                }

                Rename reform = new Rename();
                reform.ShowDialog();//显示
            }
            // The list is refreshed from Session.Drive_Path even when nothing was selected.
            ListUpdate(Session.Drive_Path);
        }
        /// <summary>
        /// 删除方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // The prompt shows the number of selected items. With no selection, OK only refreshes
            // the list.
            if (MsgBox.Show(this, "系统提示", "确定删除这" + listView1.SelectedItems.Count.ToString() + "个文件(夹）？", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // ptl collects "source;target" move pairs for the server, and num counts items
                // whose local delete failed.
                string ptl = "";
                string info = "";
                int j = 0;
                int num = 0;
                if (listView1.SelectedItems.Count > 0)
                {
                    // The drive is found from the first selected item only: the first drive row
                    // whose HG_M_IP appears in that path supplies ip, mark, name and the recycle
                    // path for every selected item.
                    string path = listView1.SelectedItems[0].Name;
                    string ip = "";
                    string mark = "";
                    string newPath = "";
                    string m_name = "";
                    DataTable dt = Flogic.HG_DriveReturn();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (path.IndexOf(dt.Rows[i]["HG_M_IP"].ToString()) > -1)
                        {
                            ip = dt.Rows[i]["HG_M_IP"].ToString();
                            mark = dt.Rows[i]["HG_M_Mark"].ToString();
                            m_name = dt.Rows[i]["HG_M_Name"].ToString();
                            newPath = mark + "recycle";
                            M_ID = int.Parse(dt.Rows[i]["HG_M_ID"].ToString());
                            break;
                        }
                    }

                    // tl, filename, movepath and dirver_path are class fields that each iteration
                    // overwrites before the local delete call.
                    for (int i = 0; i < listView1.SelectedItems.Count; i++)
                    {
                        tl = listView1.SelectedItems[i].Name;
                        if (File.Exists(tl))
                        {
                            //文件
                            var list = new List<int>();//添加时间
                            // add_h is increased before the separator check, so list records the
                            // index just after each '\' or '/'.
                            int add_h = 0;
                            foreach (char c in tl)
                            {
                                add_h++;
                                if (c == '\\' || c == '/')
                                {
                                    list.Add(add_h);
                                }
                            }
                            // Index just past the last '\' or '/', so the stamp lands in front of
                            // the item's own name. Example: for "\\srv\docs\a.txt", list.Count - 1
                            // picks the position after "docs\", and the stamp is inserted before
                            // "a.txt".
                            int s = list[list.Count - 1];
                            // Builds a "[yyyyMMdd-HHmm]" stamp from local time, padding month,
                            // day, hour and minute to two digits. For example, month 3 becomes
                            // "03" and minute 7 becomes "07".
                            DateTime da = new DateTime();
                            da = DateTime.Now;
                            string sr = "[" + da.Year.ToString();
                            if (da.Month > 9)
                                sr += da.Month.ToString();
                            else
                                sr = sr + "0" + da.Month.ToString();
                            if (da.Day > 9)
                                sr = sr + da.Day.ToString() + "-";
                            else
                                sr = sr + "0" + da.Day.ToString() + "-";
                            if (da.Hour > 9)
                                sr += da.Hour.ToString();
                            else
                                sr = sr + "0" + da.Hour.ToString();
                            if (da.Minute > 9)
                                sr = sr + da.Minute.ToString() + "]";
                            else
                                sr = sr + "0" + da.Minute.ToString() + "]";
                            // Puts the stamp in front of the item's own name, so "a.txt" becomes
                            // "[stamp]a.txt". Items deleted at different times then do not collide
                            // in the recycle folder.
                            tl = tl.Insert(s, sr);
                            // filename is the stamped name, from the insertion point to the end.
                            filename = tl.Substring(s, tl.Length - s);
                            // movepath is the stamped path with the server IP replaced by the
                            // drive's recycle path. dirver_path uses the drive name instead.
                            movepath = tl.Replace(ip, newPath);
                            dirver_path = tl.Replace(ip, m_name);
                            // The untouched item path is passed to the delete call. Its return
                            // value replaces j on each iteration.
                            j = DeleteFile(listView1.SelectedItems[i].Name, out  info);

                        }
                        else
                        {
                            //文件夹
                            var list = new List<int>();//添加时间
                            // Folders get the same stamp as files. Only the delete call differs.
                            int add_h = 0;
                            foreach (char c in tl)
                            {
                                add_h++;
                                if (c == '\\' || c == '/')
                                {
                                    list.Add(add_h);
                                }
                            }
                            int s = list[list.Count - 1];
                            DateTime da = new DateTime();
                            da = DateTime.Now;
                            string sr = "[" + da.Year.ToString();
                            if (da.Month > 9)
                                sr += da.Month.ToString();
                            else
                                sr = sr + "0" + da.Month.ToString();
                            if (da.Day > 9)
                                sr = sr + da.Day.ToString() + "-";
                            else
                                sr = sr + "0" + da.Day.ToString() + "-";
                            if (da.Hour > 9)
                                sr += da.Hour.ToString();
                            else
                                sr = sr + "0" + da.Hour.ToString();
                            if (da.Minute > 9)
                                sr = sr + da.Minute.ToString() + "]";
                            else
                                sr = sr + "0" + da.Minute.ToString() + "]";
                            tl = tl.Insert(s, sr);
                            filename = tl.Substring(s, tl.Length - s);
                            movepath = tl.Replace(ip, newPath);
                            dirver_path = tl.Replace(ip, m_name);
                            // Folder deletes go through DeleteFolder. The result check below is
                            // the same for files and folders.
                            j = DeleteFolder(listView1.SelectedItems[i].Name, out  info);
                        }

                        // A zero result adds a pair: the source, with the IP replaced by the drive
                        // mark, then the stamped target under the recycle path. Pairs are joined
                        // by ';', so two items give "s1;t1;s2;t2".
                        if (j == 0)
                        {
                            //代表全部移动成功
                            if (ptl == "")
                                ptl = ptl + listView1.SelectedItems[i].Name.Replace(ip, mark) + ";" + tl.Replace(ip, newPath);
                            else
                                ptl = ptl + ";" + listView1.SelectedItems[i].Name.Replace(ip, mark) + ";" + tl.Replace(ip, newPath);
                        }
                        else
                        {
                            // Failed items add nothing to ptl and are counted for the final
                            // message.
                            num++;
                        }

                    }

                    // One MoveFile message carries every pair. It is sent even if ptl is empty.
                    Session.udpScocket.SendMsg(diskdatatable.SendKey((byte)NetType.MoveFile, ptl), Session.remoteIP);
                    if (num == 0)
                        MsgBox.Show("删除成功");
                    else
                        MsgBox.Show("存在未删除的文件");
                }

                // The list is refreshed whether or not anything was selected.
                ListUpdate(Session.Drive_Path);

            }

        }
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            // Reloads the list from Session.Drive_Path. toolStripMenuItem12 does the same.
            ListUpdate(Session.Drive_Path);
        }

        /// <summary>
        /// 还原
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            // The DriveMove dialog picks the restore target and leaves it in
            // Project.SessionUser.path.
            Manage.Bottom.DriveMove dm = new Manage.Bottom.DriveMove();
            dm.Text = "选择文件夹";
            dm.movetype = 0;
            dm.TreeType = 1;
            dm.ShowDialog();
            // The shared path is read and then cleared at once, so a later call cannot reuse an
            // old target.
            string tlpath = Project.SessionUser.path;
            Project.SessionUser.path = "";
            // When no target was chosen, nothing is restored, but the main tab is still refreshed
            // below.
            if (tlpath != null && tlpath != "")
            {
                string ip = "";
                string mark = "";
                string path = "";
                DataTable dt = Flogic.HG_DriveReturn();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Here the drive is matched by HG_M_Name, not by IP as in delete. ip therefore
                    // holds the drive name that is replaced with mark.
                    if (tlpath.IndexOf(dt.Rows[i]["HG_M_Name"].ToString()) > -1)
                    {
                        ip = dt.Rows[i]["HG_M_Name"].ToString();
                        mark = dt.Rows[i]["HG_M_Mark"].ToString();
                        path = mark + "recycle";
                        break;
                    }
                }
                // Calls hide.hide on the drive's recycle path before the moves are built.
                hide.hide(path);
                // Rewrites the target from the drive-name form to the mark form used in the move
                // pairs.
                tlpath = tlpath.Replace(ip, mark);
                string Ptl = "";
                // GetSelLnkTb returns the selected recycle entries. In each row, "name" is the
                // entry and "type" 0 marks a file, any other value a folder.
                dt = GetSelLnkTb();
                if (dt.Rows.Count > 0)
                {
                    string name = "";
                    foreach (DataRow dr in dt.Rows)
                    {
                        name = dr["name"].ToString();
                        if (Convert.ToInt32(dr["type"]) == 0)
                        {
                            // Looks up the file record by name, adds "stored path;target\name" to
                            // Ptl, and then deletes the record. The record is gone before the move
                            // message is sent.
                            _Vdm_FileLogic.SelectCommandReaderNamer(fileEntity, name);
                            if (Ptl == "")
                                Ptl = Ptl + fileEntity.file_path + ";" + tlpath + "\\" + name;
                            else
                                Ptl = Ptl + ";" + fileEntity.file_path + ";" + tlpath + "\\" + name;

                            _Vdm_FileLogic.DeleteFile(fileEntity.file_id.ToString());
                        }
                        else
                        {
                            // Folders follow the same steps as files, using the folder record and
                            // folder_path.
                            _Vdm_FolderLogic.SelectCommandReadernamer(_Vdm_FolderEntity, name);
                            if (Ptl == "")
                                Ptl = Ptl + _Vdm_FolderEntity.folder_path + ";" + tlpath + "\\" + name;
                            else
                                Ptl = Ptl + ";" + _Vdm_FolderEntity.folder_path + ";" + tlpath + "\\" + name;

                            _Vdm_FolderLogic.DeleteFolder(_Vdm_FolderEntity.folder_id.ToString());
                        }
                    }

                }
                // A single MoveFile message carries every pair. It is sent even when Ptl is empty.
                Session.udpScocket.SendMsg(diskdatatable.SendKey((byte)NetType.MoveFile, Ptl), Session.remoteIP);
                // Success is reported only when at least one pair was built.
                if (Ptl != "")
                    MsgBox.Show("还原成功");
            }
            // The main form's tab is refreshed even when the restore was cancelled.
            if (Session.Drive_Path != "")
            {
                (this.Parent.FindForm() as HGMainInterface).hgindex.TabClick();
            }
        }
        /// <summary>
        /// 彻底删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Delete_over_Click(object sender, EventArgs e)
        {

            // GetSelLnkTb is called once to count for the prompt and again below to get the rows.
            if (MsgBox.Show(this, "系统提示", "确定彻底删除这" + GetSelLnkTb().Rows.Count.ToString() + "个文件？", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                DataTable dt = new DataTable();
                string path = "";
                dt = GetSelLnkTb();
                if (dt.Rows.Count > 0)
                {
                    // Each entry sends its own key-107 message with its stored path and has its
                    // record deleted. For files the record goes first, for folders the message
                    // goes first.
                    foreach (DataRow dr in dt.Rows)
                    {
                        string name = dr["name"].ToString();
                        if (Convert.ToInt32(dr["type"]) == 0)
                        {
                            _Vdm_FileLogic.SelectCommandReaderNamer(fileEntity, name);
                            path = fileEntity.file_path;
                            _Vdm_FileLogic.DeleteFile(fileEntity.file_id.ToString());
                            Session.udpScocket.SendMsg(diskdatatable.SendKey(107, path), Session.remoteIP);
                        }
                        else
                        {
                            _Vdm_FolderLogic.SelectCommandReadernamer(_Vdm_FolderEntity, name);
                            path = _Vdm_FolderEntity.folder_path;
                            Session.udpScocket.SendMsg(diskdatatable.SendKey(107, path), Session.remoteIP);
                            _Vdm_FolderLogic.DeleteFolder(_Vdm_FolderEntity.folder_id.ToString());

                        }
                    }
                }
                // path holds only the last entry's path, so the message depends on that entry.
                if (path != "")
                    MsgBox.Show("删除成功");
            }
            if (Session.Drive_Path != "")
            {
                (this.Parent.FindForm() as HGMainInterface).hgindex.TabClick();
            }
        }
        /// <summary>
        /// 清空回收站
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Alldelete_Click(object sender, EventArgs e)
        {
            //清空之前要删除物理文件
            if (MsgBox.Show(this, "系统提示", "确定清空回收站吗", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Sends key 107 with each drive's mark plus "recycle", and then runs the
                // parameterless DeleteFile and DeleteFolder on the file logic.
                string path = "";
                DataTable dt = Flogic.HG_DriveReturn();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    path = dt.Rows[i]["HG_M_Mark"].ToString() + "recycle";
                    Session.udpScocket.SendMsg(diskdatatable.SendKey(107, path), Session.remoteIP);
                }
                _Vdm_FileLogic.DeleteFile();
                _Vdm_FileLogic.DeleteFolder();
            }
            // Like the other recycle actions, the main tab is refreshed even after Cancel.
            if (Session.Drive_Path != "")
            {
                (this.Parent.FindForm() as HGMainInterface).hgindex.TabClick();

            }
        }

        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the right button sets the menu state and opens the item menu.
            if (e.Button == MouseButtons.Right)
            {
                // typeflag stays "0" when nothing is selected. The paste rules below read it too.
                string typeflag = "0";
                if (listView1.SelectedItems.Count > 0)
                {
                    DataTable dt = new DataTable();
                    int perm = 0;
                    // The last argument, 0 for a file and 1 for anything else, goes to both the
                    // node-info lookup and the permission lookup.
                    if (File.Exists(listView1.SelectedItems[0].Name))
                    {
                        dt = _Vdm_treeCreate.GetSonDirInfo(Session.GetUserValue.user_id, 65536, -1, listView1.SelectedItems[0].Name, 0);
                        // int.Parse throws if StrPerm returns text that is not a number. Only a
                        // value of 1 allows delete.
                        perm = int.Parse(_Vdm_Perm.StrPerm(Session.GetUserValue.user_id, listView1.SelectedItems[0].Name, 0, 3));
                    }
                    else
                    {
                        dt = _Vdm_treeCreate.GetSonDirInfo(Session.GetUserValue.user_id, 65536, -1, listView1.SelectedItems[0].Name, 1);
                        perm = int.Parse(_Vdm_Perm.StrPerm(Session.GetUserValue.user_id, listView1.SelectedItems[0].Name, 1, 3));
                    }
                    // Reading Rows[0] needs the lookup to return at least one row. An empty
                    // result keeps typeflag at "0".
                    typeflag = dt.Rows.Count > 0 ? dt.Rows[0]["typeflag"].ToString() : "0";
                    if (perm == 1)
                    {
                        // typeflag "2" disables delete. typeflag "1" decides from the file state.
                        // Any other value leaves toolStripMenuItem7 as the last right-click set
                        // it.
                        if (typeflag == "2")
                        {
                            toolStripMenuItem7.Enabled = false;
                        }
                        if (typeflag == "1")
                        {
                            // exit returning 0 enables delete. Otherwise a file's stored state
                            // decides, and a folder keeps its earlier setting.
                            int i = _Vdm_FileLogic.exit(listView1.SelectedItems[0].Name);

                            if (i == 0)
                            {
                                toolStripMenuItem7.Enabled = true;
                            }
                            else
                            {
                                if (File.Exists(listView1.SelectedItems[0].Name))
                                {
                                    _Vdm_FileLogic.SelectCommandReader(_Vdm_fileEntity, listView1.SelectedItems[0].Name);
                                    HG_dms_fileStateEntity _StateEntity = new HG_dms_fileStateEntity();
                                    //从文件状态表HG_dms_fileState里读取该文件的状态
                                    _Vdm_StateLogic.SelectCommandReaderbyId(_StateEntity, _Vdm_fileEntity.file_id, 0);
                                    // Delete is enabled only when state_cycle is 0.
                                    if (_StateEntity.state_cycle == 0)
                                    {
                                        toolStripMenuItem7.Enabled = true;
                                    }
                                    else
                                    {
                                        toolStripMenuItem7.Enabled = false;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        //没有权限不可删除
                        toolStripMenuItem7.Enabled = false;
                    }
                }
                else
                {
                    // With no selection, delete is always disabled.
                    toolStripMenuItem7.Enabled = false;
                }


                // Paste permission comes from the current folder, Session.Drive_Path, not from the
                // selected item.
                DataTable dt1 = _Vdm_treeCreate.GetSonDirInfo(Session.GetUserValue.user_id, 65536, -1, Session.Drive_Path, 1);
                string perLimit = "0000000000";
                if (dt1.Rows.Count > 0)
                {
                    //permSum权限累加和转成二进制字符串
                    perLimit = Convert.ToString(Convert.ToInt32(dt1.Rows[0]["permSum"].ToString() == "" ? "0" : dt1.Rows[0]["permSum"].ToString()), 2).PadLeft(10, '0');
                    perLimit = Strings.StrReverse(perLimit);//反转
                }
                // Paste needs something copied (copypath not empty) and bit 2 set in the current
                // folder's permissions.
                if (Project.SessionUser.copypath == "")
                {
                    //如果未复制，则不可粘贴
                    this.toolStripMenuItem5.Enabled = false;
                    this.toolStripMenuItem9.Enabled = false;
                }
                else if (perLimit.Substring(2, 1) == "0")
                {
                    //有复制文件,权限中可以创建文件夹或文件就可以粘贴
                    this.toolStripMenuItem5.Enabled = false;
                    this.toolStripMenuItem9.Enabled = false;
                }
                else
                {
                    this.toolStripMenuItem5.Enabled = true;
                    this.toolStripMenuItem9.Enabled = true;
                }
                // typeflag "2" disables toolStripMenuItem5 on its own and leaves
                // toolStripMenuItem9 as set above.
                if (typeflag == "2")
                {
                    this.toolStripMenuItem5.Enabled = false;
                }


                contextMenuStrip1.Show(this, e.Location);
            }
        }
        /// <summary>
        /// 列表双击打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click opens the first selected item through open().
            open();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            ListUpdate(Session.Drive_Path);
        }

        /// <summary>
        /// 文件夹列表新建文件夹
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            // A selected folder becomes Session.Drive_Path before the dialog opens, the same as
            // toolStripMenuItem3_Click.
            if (listView1.SelectedItems.Count > 0)
            {
                if (Directory.Exists(listView1.SelectedItems[0].Name))
                {
                    //需要判断选中的文件夹
                    Session.Drive_Path = listView1.SelectedItems[0].Name;
                }
            }
            CreateFolder Folerform = new CreateFolder();
            Folerform.ShowDialog();//显示
            ListUpdate(Session.Drive_Path);
        }
        /// <summary>
        /// 在文件夹列表中显示的右键的菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView1_MouseDown_1(object sender, MouseEventArgs e)
        {
            // The blank-area menu applies only when nothing is selected. The permission state is
            // recomputed on every button press, but the menu opens only on a right click.
            if (listView1.SelectedItems.Count == 0)
            {
                DataTable dt = _Vdm_treeCreate.GetSonDirInfo(Session.GetUserValue.user_id, 65536, -1, Session.Drive_Path, 1);
                string typeflag = "0";
                string perLimit = "0000000000";
                if (dt.Rows.Count > 0)
                {
                    //权限的累加和转成二进制字符串
                    perLimit = Convert.ToString(Convert.ToInt32(dt.Rows[0]["permSum"].ToString() == "" ? "0" : dt.Rows[0]["permSum"].ToString()), 2).PadLeft(10, '0');
                    perLimit = Strings.StrReverse(perLimit);//反转
                    // typeflag is taken from the current folder's first row. Without a row it
                    // stays "0".
                    typeflag = dt.Rows[0]["typeflag"].ToString();
                }
                // When nothing is copied, only paste is disabled and toolStripMenuItem14 keeps its
                // earlier state. Bit 2 of the folder permissions turns paste and new-folder on or
                // off together.
                if (Project.SessionUser.copypath == "")
                {
                    //未复制则不可粘贴
                    this.toolStripMenuItem9.Enabled = false;
                }
                else if (perLimit.Substring(2, 1) == "0")
                {
                    this.toolStripMenuItem9.Enabled = false;
                    this.toolStripMenuItem14.Enabled = false;
                }
                else
                {
                    this.toolStripMenuItem9.Enabled = true;
                    this.toolStripMenuItem14.Enabled = true;
                }
                // typeflag "2" disables paste even when bit 2 allows it.
                if (typeflag == "2")
                {
                    this.toolStripMenuItem9.Enabled = false;
                }
                if (e.Button == MouseButtons.Right)
                {
                    contextMenuStrip2.Show(this, e.Location);
                }
            }
        }
        /// <summary>
        /// 右键复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Clears any earlier copy before the new one is recorded.
            Project.SessionUser.copypath = "";
            if (listView1.SelectedItems.Count > 0)
            {
                //需要判断选中的磁盘文件夹，否则生成的文件夹会在跟目录下
                if (Directory.Exists(listView1.SelectedItems[0].Name))
                {
                    Session.Drive_Path = listView1.SelectedItems[0].Name;
                }
            }
            // Joins all selected paths with ';'. For example, "C:\a" and "C:\b" give "C:\a;C:\b".
            // The paste rules only check that copypath is not empty.
            for (int i = 0; i < listView1.SelectedItems.Count; i++)
            {
                if (Project.SessionUser.copypath == "")
                {
                    Project.SessionUser.copypath += listView1.SelectedItems[i].Name;//复制则多个文件用；隔开
                }
                else
                {
                    Project.SessionUser.copypath = Project.SessionUser.copypath + ";" + listView1.SelectedItems[i].Name;
                }
            }
        }


    }
}
