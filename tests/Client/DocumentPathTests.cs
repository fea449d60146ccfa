using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrameTo;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Logic;
using HG.Controls;
using HG.Controls.Tree;
using SQLServer.Session;
using SQLServerDAL.DriverDocment;
using Xunit;

namespace Tests.Client
{
    /// <summary>
    /// The documents module's jobs on files registered below the seeded document root, whose paths
    /// on this machine have '/', from the documents page as the main window's button opens it, with
    /// the suite's server stand-in on the root.
    /// </summary>
    [Collection("Database")]
    public class DocumentPathTests
    {
        internal static object Scalar(string sql, object key)
        {
            DataTable dt = new BaseDal().SelectCommand(sql, new Hashtable { { "key", key } });
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        internal static T Part<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        internal static void Call(object owner, string method)
        {
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        // Runs act while a timer works each modal window it opens, once: by the step given for its
        // kind, else with its default button, as Enter does, or by closing it.
        internal static void Working(Action act, Dictionary<Type, Action<Form>> steps = null)
        {
            HashSet<Form> seen = new HashSet<Form>();
            Exception failed = null;
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && seen.Add(f)).ToList())
                {
                    Form form = f;
                    form.BeginInvoke((MethodInvoker)delegate
                    {
                        Action<Form> step;
                        try
                        {
                            if (steps != null && steps.TryGetValue(form.GetType(), out step)) step(form);
                            else if (form.AcceptButton != null) form.AcceptButton.PerformClick();
                            else form.Close();
                        }
                        catch (Exception ex)
                        {
                            failed = failed ?? ex;
                            form.Close();
                        }
                    });
                }
            };
            t.Start();
            try { act(); }
            finally { t.Stop(); }
            if (failed != null)
                throw new Exception("a window's step failed", failed);
        }

        // The suite's server stand-in on the document root, as the client reaches it.
        internal static void Serving(string root, Action act)
        {
            using (SuiteServer.Server server = new SuiteServer.Server(root, 0, null))
            {
                server.Start();
                Session.remoteIP = new IPEndPoint(IPAddress.Loopback, server.Port);
                Session.udpScocket = new CALRIVAN.Comm.UdpReceiveFile();
                Session.udpScocket.Start(BrameTo.UserOption.ReceiveMsg.Receive);
                act();
            }
        }

        // The step that notes each message box's text in said and answers it with its default button.
        internal static Dictionary<Type, Action<Form>> Telling(List<string> said)
        {
            return new Dictionary<Type, Action<Form>>
            {
                { typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic), f =>
                    {
                        said.Add(Part<string>(f, "msgbox_text"));
                        f.AcceptButton.PerformClick();
                    } }
            };
        }

        internal static void Until(Func<bool> done)
        {
            for (int k = 0; k < 100 && !done(); k++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        internal static string Root(ReadIndex page)
        {
            return ((BaseItem)page._treeView.Root.Children.First().Tag).IpPath;
        }

        // A new folder under the root with a file in it, registered as an upload registers it.
        internal static int Uploaded(string parent, out string file)
        {
            string folder = Path.Combine(parent, "d" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(folder);
            file = Path.Combine(folder, "part.txt");
            File.WriteAllText(file, "v1");
            return new DriveCom().InsertUPloadDocuments(file, Session.GetUserValue.user_id, 0);
        }

        // Selects the tree's node of the path, reloading each level on the way down.
        internal static void SelectPath(ReadIndex page, string path)
        {
            TreeNodeAdv node = page._treeView.Root.Children.First();
            while (true)
            {
                VdmSweepTests.Select(page, node);
                if (((BaseItem)node.Tag).IpPath == path)
                    return;
                page.DiskTreeReload();
                node = node.Children.First(n => (path + "/").StartsWith(((BaseItem)n.Tag).IpPath + "/"));
            }
        }

        // 快速签出 / 快速发布 (btnRapidRelease) on the version page of the file, its first row selected.
        internal static void RapidRelease(ReadIndex page, string file, Dictionary<Type, Action<Form>> steps = null)
        {
            SelectPath(page, file);
            page.SelectList = "pic_Version";
            page.TabClick();
            BrameTo.VDM.User_Controls.Version version = Part<BrameTo.VDM.User_Controls.Version>(page, "Version");
            DataGridView grid = (DataGridView)version.Controls.Find("VersionGrd", true)[0];
            grid.CurrentCell = grid.Rows[0].Cells["clfileid"];
            Working(() => Call(version, "btnRapidRelease_Click"), steps);
        }

        // A dialog's folder tree: target (below the root) chosen, then its button.
        internal static Dictionary<Type, Action<Form>> Choosing(Type dialog, string root, string target, string ok)
        {
            return new Dictionary<Type, Action<Form>> { { dialog, f =>
            {
                HG.Controls.SelectTree.TreeViewAdv tree = Part<HG.Controls.SelectTree.TreeViewAdv>(f, "tree_Select");
                HG.Controls.SelectTree.TreeNodeAdv top = tree.Root.Children.First(n => ((BaseItem)n.Tag).IpPath == root);
                top.IsExpanded = true;
                tree.SelectedNode = top.Children.First(n => ((BaseItem)n.Tag).IpPath == target);
                Call(f, ok);
                if (!f.IsDisposed) f.Close();
            } } };
        }

        // Another registered folder below the root.
        internal static string Other(string root, out int id)
        {
            string other = Path.Combine(root, "o" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(other);
            id = new DriveCom().InsertUPloadDocuments(other, Session.GetUserValue.user_id, 1);
            return other;
        }

        // 搜索 by name over the enterprise drive (no folder given): the file registered below the
        // root is found through its drive form Z:..., admin, who registered it, its creator
        [Fact]
        public void SearchFindsAFileRegisteredBelowTheRoot()
        {
            ClientStartTests.LogIn();
            string root = Scalar("select folder_path from HG_dms_folder where folder_parentID=@key", 0).ToString(), file;
            int id = Uploaded(root, out file);
            SearchWin search = new SearchWin();
            Form host = new Form();
            host.Controls.Add(search);
            host.Show();
            ((BasicTextBox)Part<object>(search, "txtFileName")).Texts = "part";
            Call(search, "LinkButtonSearch_Click");
            Thread loader = Part<Thread>(search, "thread");
            Until(() => !loader.IsAlive);
            DataTable found = Part<DataTable>(search, "dtInfo");
            Assert.Contains(found.Rows.Cast<DataRow>(), r => r["fullname"].ToString() == file);
            Assert.Equal("Administrator(admin)", found.Rows.Cast<DataRow>().First(r => r["fullname"].ToString() == file)["CreateRealName"]);
            host.Close();
        }

        // 搜索's 添加路径, a folder chosen under a root that no drive mapping holds, 确定: the search
        // takes the folder's path as it is.
        [Fact]
        public void SearchTakesAPathNoMappingHolds()
        {
            ClientStartTests.LogIn();
            string dir = Path.Combine(Path.GetTempPath(), "n" + Guid.NewGuid().ToString("N").Substring(0, 6)), folder = Path.Combine(dir, "plans");
            Directory.CreateDirectory(folder);
            int id = new HG_dms_folderLogic().InsertCommand(new Calrivan.SQLServer.Entity.HG_dms_folderEntity { folder_parentID = 0, folder_name = "n", folder_path = dir, folder_typeflag = 2 });
            SearchWin search = new SearchWin();
            try
            {
                Working(() => Call(search, "lbtnAddPath_Click"), Choosing(typeof(GetPublishedPath), dir, folder, "btnOK_Click"));
                Assert.Equal(folder, ((BasicTextBox)Part<object>(search, "txtParenFolder")).Texts);
            }
            finally
            {
                new BaseDal().DeleteCommand("delete from HG_dms_folder where folder_id=@key", new Hashtable { { "key", id } });
            }
        }

        // The notice of a file (InsertInfo2, as 发布 sends it) to a user who asked for it, under a
        // path no drive mapping holds: the notice keeps the path as it is.
        [Fact]
        public void NoticeUnderAPathNoMappingHoldsKeepsThePath()
        {
            ClientStartTests.LogIn();
            string root = Scalar("select folder_path from HG_dms_folder where folder_parentID=@key", 0).ToString(), file;
            int id = Uploaded(root, out file);
            int wish = Convert.ToInt32(new BaseDal().SelectCommand("select gen_id(NOTICEUSER_NUSER_ID, 1) from rdb$database", null).Rows[0][0]);
            Sql.Run("insert into HG_OA_NoticeUser (Nuser_ID, member_id, member_type, Nuser_file, Nuser_filetype) values (@p0, @p1, 0, @p2, 0)", wish, Session.GetUserValue.user_id, id);
            Sql.Run("insert into HG_OA_UserAction (UA_ID, Nuser_ID, UA_Action) values (gen_id(USERACTION_UA_ID, 1), @p0, 'Published')", wish);
            string elsewhere = Path.Combine(Path.GetTempPath(), "unmapped");
            Serving(root, () => new HG_OA_NoticeActionLogic().InsertInfo2(id, 0, "Published", elsewhere));
            Assert.Equal(elsewhere + "\\part.txt", Scalar("select NAction_dirverPath from HG_OA_NoticeAction where NAction_fileid=@key", id));
        }

        // 关键字搜索 (SearchFile's query) by the name of admin, who registered the file below the root:
        // the file, whose path doesn't hold the name, is found through its creator
        [Fact]
        public void KeywordSearchFindsAFileByItsCreator()
        {
            ClientStartTests.LogIn();
            string root = Scalar("select folder_path from HG_dms_folder where folder_parentID=@key", 0).ToString(), file;
            Uploaded(root, out file);
            Hashtable ht = new Hashtable { { "name", "Administrator" }, { "page", 1 }, { "count", 1000 } };
            Assert.Contains(new HG_dms_fileLogic().SearchFiles(ht).Rows.Cast<DataRow>(), r => r["fullname"].ToString() == file);
        }

        // 快速签出 on the version page of a released file, 原地签出, 确定: PlaceOUT.exe archives the file
        // under its version; the copy at its path is the new file, reset, its version 2.00, which
        // 快速发布 then applies. The
        // client starts PlaceOUT from Application.StartupPath, under the test host the host's
        // folder: it is put there for the run.
        [Fact]
        public void QuickCheckOutInPlaceArchivesTheFile()
        {
            ReadIndex page = VdmSweepTests.Open();
            string file, program = Path.Combine(Application.StartupPath, "PlaceOUT.exe");
            int old = Uploaded(Root(page), out file);
            new HG_dms_fileStateLogic().UpdateFreeCycleState(old, 0, 2);
            File.Copy(Path.Combine(Environment.CurrentDirectory, "PlaceOUT.exe"), program, true);
            try
            {
                RapidRelease(page, file, new Dictionary<Type, Action<Form>>
                {
                    { typeof(CheckOutType), f =>
                        {
                            ((RadioButton)f.Controls.Find("PlacePath", true)[0]).Checked = true;
                            ((Button)f.Controls.Find("BtnOK", true)[0]).PerformClick();
                        } }
                });

                string archive = Path.Combine(Path.GetDirectoryName(file), "part[HG][1-00].txt");
                Assert.Equal("v1", File.ReadAllText(archive));
                Assert.Equal(archive, Scalar("select file_path from HG_dms_file where file_id=@key", old));
                object copy = Scalar("select file_id from HG_dms_file where file_path=@key", file);
                Assert.Equal(1, Scalar("select state_reset from HG_dms_fileState where state_memberId=@key and state_membertype=0", copy));
                Assert.Equal("2.00", Scalar("select version_num from HG_dms_version where file_id=@key", copy));

                // 快速发布 of the copy makes it the applied version.
                page.DiskTreeReload();
                RapidRelease(page, file);
                Assert.Equal(1, Scalar("select version_flag from HG_dms_version where file_id=@key", copy));
                Assert.Equal(0, Scalar("select version_flag from HG_dms_version where file_id=@key", old));
            }
            finally
            {
                File.Delete(program);
            }
        }

        // 快速签出 of a released file, 签出至另外路径, a folder below the root picked: admin may check out
        // there (the bottom rights), COPY.exe puts the copy in the folder, registered as version 2.00.
        // COPY is put in the host's folder, as PlaceOUT is above.
        [Fact]
        public void QuickCheckOutToAFolderPutsTheCopyThere()
        {
            ReadIndex page = VdmSweepTests.Open();
            string file, program = Path.Combine(Application.StartupPath, "COPY.exe");
            string other = Other(Root(page), out _);
            int old = Uploaded(Root(page), out file);
            new HG_dms_fileStateLogic().UpdateFreeCycleState(old, 0, 2);
            File.Copy(Path.Combine(Environment.CurrentDirectory, "COPY.exe"), program, true);
            try
            {
                Dictionary<Type, Action<Form>> steps = Choosing(typeof(GetDraftpath), Root(page), other, "btnOK_Click");
                steps.Add(typeof(CheckOutType), f =>
                {
                    ((RadioButton)f.Controls.Find("NewPath", true)[0]).Checked = true;
                    ((Button)f.Controls.Find("BtnOK", true)[0]).PerformClick();
                });
                RapidRelease(page, file, steps);

                string copy = Path.Combine(other, "part.txt");
                Assert.Equal("v1", File.ReadAllText(copy));
                object id = Scalar("select file_id from HG_dms_file where file_path=@key", copy);
                Assert.Equal("2.00", Scalar("select version_num from HG_dms_version where file_id=@key", id));
            }
            finally
            {
                File.Delete(program);
            }
        }

        // 引用文件 of a file into another folder: the link is recorded there, pointing at the file.
        [Fact]
        public void LinkedFileIsRecordedInTheOtherFolder()
        {
            ReadIndex page = VdmSweepTests.Open();
            string file, other = Path.Combine(Root(page), "l" + Guid.NewGuid().ToString("N").Substring(0, 6));
            int id = Uploaded(Root(page), out file);
            Directory.CreateDirectory(other);
            new DriveCom().InsertUPloadDocuments(other, Session.GetUserValue.user_id, 1);
            SelectPath(page, file);
            Working(() => page.tm_quote_Click(null, EventArgs.Empty), new Dictionary<Type, Action<Form>>
            {
                { typeof(LinkRecord), f =>
                    {
                        HG.Controls.SelectTree.TreeViewAdv tree = Part<HG.Controls.SelectTree.TreeViewAdv>(f, "tree_Select");
                        HG.Controls.SelectTree.TreeNodeAdv root = tree.Root.Children.First(n => ((BaseItem)n.Tag).IpPath == Root(page));
                        root.IsExpanded = true;
                        tree.SelectedNode = root.Children.First(n => ((BaseItem)n.Tag).IpPath == other);
                        Call(f, "tsSave_Click");
                        if (!f.IsDisposed) f.Close();
                    } }
            });

            string link = Path.Combine(other, "part.txt.lnk");
            Assert.Equal(id, Scalar("select file_mainFile from HG_dms_file where file_path=@key", link));
        }

        // 文件夹发布 from the tree menu of a folder holding a file, another registered folder chosen, 确定:
        // 发布成功; the server moves the folder there and the records of the folder and its file follow it.
        [Fact]
        public void FolderPublishedFromTheTreeMovesIntoTheOtherFolder()
        {
            ReadIndex page = VdmSweepTests.Open();
            string root = Root(page), file, other = Other(root, out _);
            int id = Uploaded(root, out file);
            string folder = Path.GetDirectoryName(file), moved = Path.Combine(other, Path.GetFileName(folder)), movedFile = Path.Combine(moved, "part.txt");
            object folderId = Scalar("select folder_id from HG_dms_folder where folder_path=@key", folder);
            List<string> said = new List<string>();
            Dictionary<Type, Action<Form>> steps = Telling(said);
            foreach (var step in Choosing(typeof(GetPublishedPath), root, other, "btnOK_Click"))
                steps.Add(step.Key, step.Value);
            Serving(root, () =>
            {
                SelectPath(page, folder);
                Working(() => Call(page, "tool_folderpubmax_Click"), steps);
                Until(() => movedFile.Equals(Scalar("select file_path from HG_dms_file where file_id=@key", id)));
            });

            Assert.Equal(new[] { "发布成功" }, said);
            Assert.True(File.Exists(movedFile) && !Directory.Exists(folder));
            Assert.Equal(moved, Scalar("select folder_path from HG_dms_folder where folder_id=@key", folderId));
            Assert.Equal(movedFile, Scalar("select file_path from HG_dms_file where file_id=@key", id));
            Assert.Equal(new HG_dms_fileLogic().StrPathDrive(movedFile), Scalar("select file_dirverPath from HG_dms_file where file_id=@key", id));
        }

        // 大批量发布 of a folder named by its drive form (Y:..., which holds no mapping address), another
        // registered folder chosen, 确定: 发布成功; the server moves the folder there.
        [Fact]
        public void FolderPublishedByItsDriveFormMovesIntoTheOtherFolder()
        {
            ReadIndex page = VdmSweepTests.Open();
            string root = Root(page), file, other = Other(root, out _);
            Uploaded(root, out file);
            string folder = Path.GetDirectoryName(file), moved = Path.Combine(other, Path.GetFileName(folder), "part.txt");
            List<string> said = new List<string>();
            Dictionary<Type, Action<Form>> steps = Telling(said);
            foreach (var step in Choosing(typeof(GetPublishedPath), root, other, "btnOK_Click"))
                steps.Add(step.Key, step.Value);
            GetPublishedPath dialog = new GetPublishedPath { ifDraft = true, pubtype = 1, type = "9" };
            dialog.path = new HG_dms_fileLogic().StrPathDrive(folder);
            Serving(root, () =>
            {
                Working(() => dialog.ShowDialog(), steps);
                Until(() => File.Exists(moved));
            });

            Assert.Equal(new[] { "发布成功" }, said);
            Assert.True(File.Exists(moved) && !Directory.Exists(folder));
        }

        // 文件批量发布 from the tree menu of a folder, its file ticked and the folder then collapsed,
        // another registered folder chosen, 确定: 发布成功; the server moves the ticked file there.
        [Fact]
        public void FileTickedUnderACollapsedFolderIsPublished()
        {
            ReadIndex page = VdmSweepTests.Open();
            string root = Root(page), file, other = Other(root, out _);
            Uploaded(root, out file);
            string folder = Path.GetDirectoryName(file), moved = Path.Combine(other, "part.txt");
            List<string> said = new List<string>();
            Dictionary<Type, Action<Form>> steps = Telling(said);
            foreach (var step in Choosing(typeof(GetPublishedPath), root, other, "btnOK_Click"))
                steps.Add(step.Key, step.Value);
            steps.Add(typeof(BatchPublished), f =>
            {
                HG.Controls.SelectTree.TreeViewAdv tree = Part<HG.Controls.SelectTree.TreeViewAdv>(f, "tree_chkNodes");
                HG.Controls.SelectTree.TreeNodeAdv top = tree.Root.Children.Single();
                ((BaseItem)top.Children.Single(n => ((BaseItem)n.Tag).IpPath == file).Tag).CheckState = CheckState.Checked;
                top.IsExpanded = false;
                Call(f, "BtnOK_Click");
                if (!f.IsDisposed) f.Close();
            });
            Serving(root, () =>
            {
                SelectPath(page, folder);
                Working(() => Call(page, "tm_filepub_Click"), steps);
                Until(() => File.Exists(moved));
            });

            Assert.Equal(new[] { "发布成功" }, said);
            Assert.True(File.Exists(moved) && !File.Exists(file));
        }

        // 打开 of a file from the documents tree opens it by its drive form Z:/...: the link Z: in the
        // working folder stands in for the drive mapping, as in the README's start command. The open
        // is logged (打开文件); no program opens files here, so the page then says so.
        [Fact]
        public void OpenedFileIsLogged()
        {
            ReadIndex page = VdmSweepTests.Open();
            string file, link = Path.Combine(Environment.CurrentDirectory, "Z:");
            Uploaded(Root(page), out file);
            List<string> said = new List<string>();
            Process.Start(new ProcessStartInfo("ln", "-sfn \"" + Root(page) + "\" \"" + link + "\"") { UseShellExecute = false }).WaitForExit();
            try
            {
                SelectPath(page, file);
                Working(() => Part<ToolStripMenuItem>(page, "tm_open").PerformClick(), Telling(said));
            }
            finally
            {
                File.Delete(link);
            }

            Assert.Equal("打开文件", Scalar("select FA_Action from HG_log_FileAction where FA_filepath=@key order by FA_ID desc", file));
            Assert.Equal(new[] { "没有应用程序打开文件" }, said);
        }

        // 文件批量入库 on a registered folder holding two files with no record: the server registers both
        // in the folder for the user, each with its 文件入库 log.
        [Fact]
        public void BatchInsertRegistersTheFolderFiles()
        {
            ReadIndex page = VdmSweepTests.Open();
            string root = Root(page), folder = Other(root, out int id), log = "select FA_Action from HG_log_FileAction where FA_filepath=@key";
            string[] files = { Path.Combine(folder, "a.txt"), Path.Combine(folder, "b.txt") };
            foreach (string file in files)
                File.WriteAllText(file, "v1");
            Serving(root, () =>
            {
                SelectPath(page, folder);
                Working(() => Call(page, "tm_Insert_Click"));
                Until(() => files.All(f => Scalar(log, f) != null));
            });
            foreach (string file in files)
            {
                Assert.Equal(id, Scalar("select folder_id from HG_dms_file where file_path=@key", file));
                Assert.Equal(Session.GetUserValue.user_id, Scalar("select file_ownerId from HG_dms_file where file_path=@key", file));
                Assert.Equal("文件入库", Scalar(log, file));
            }
        }

        // 删除 of a file from the documents tree, then of its folder: the server moves each to the
        // recycle area and its record follows it there, marked deleted, so the recycle list shows it.
        [Fact]
        public void DeletedFileGoesToTheRecycleArea()
        {
            ReadIndex page = VdmSweepTests.Open();
            string root = Root(page), file;
            int id = Uploaded(root, out file);
            Serving(root, () =>
            {
                SelectPath(page, file);
                Working(() => page.tm_delete_Click(null, EventArgs.Empty));
                string moved = Scalar("select file_path from HG_dms_file where file_id=@key", id).ToString();
                Until(() => File.Exists(moved));
                Assert.StartsWith(root + "recycle" + Path.DirectorySeparatorChar, moved);
                Assert.True(File.Exists(moved) && !File.Exists(file));
                Assert.Equal(4, Scalar("select file_typeflag from HG_dms_file where file_id=@key", id));

                string folder = Path.GetDirectoryName(file);
                object dir = Scalar("select folder_id from HG_dms_folder where folder_path=@key", folder);
                SelectPath(page, folder);
                Working(() => page.tm_delete_Click(null, EventArgs.Empty));
                Until(() => !Directory.Exists(folder));
                Assert.StartsWith(root + "recycle" + Path.DirectorySeparatorChar, Scalar("select folder_path from HG_dms_folder where folder_id=@key", dir).ToString());
                Assert.Equal(4, Scalar("select folder_typeflag from HG_dms_folder where folder_id=@key", dir));
            });
        }

        // 删除 of a released file from the documents tree: refused with its message; the file stays
        // on disk, in its record and in the tree.
        [Fact]
        public void DeletingAReleasedFileIsRefused()
        {
            ReadIndex page = VdmSweepTests.Open();
            string root = Root(page), file;
            int id = Uploaded(root, out file);
            new HG_dms_fileStateLogic().UpdateFreeCycleState(id, 0, 2);
            List<string> said = new List<string>();
            Serving(root, () =>
            {
                SelectPath(page, file);
                Working(() => page.tm_delete_Click(null, EventArgs.Empty), Telling(said));
            });

            Assert.Equal(new[] { "确定删除此文件？", "文件在发布状态，无法删除" }, said);
            Assert.True(File.Exists(file));
            Assert.Equal(1, Scalar("select file_typeflag from HG_dms_file where file_path=@key", file));
            SelectPath(page, file);
        }

        // 删除 of a file another file refers to (a shortcut record of it, file_isshortcut 1): refused
        // with its message; the file stays on disk and in its record.
        [Fact]
        public void DeletingAReferencedFileIsRefused()
        {
            ReadIndex page = VdmSweepTests.Open();
            string root = Root(page), file;
            int id = Uploaded(root, out file);
            new HG_dms_fileLogic().InsertCommand(new Calrivan.SQLServer.Entity.HG_dms_fileEntity { file_name = "part.lnk", file_path = Path.Combine(root, "r" + id + ".lnk"), file_isshortcut = 1, file_mainFile = id });
            List<string> said = new List<string>();
            Serving(root, () =>
            {
                SelectPath(page, file);
                Working(() => page.tm_delete_Click(null, EventArgs.Empty), Telling(said));
            });

            Assert.Equal(new[] { "确定删除此文件？", "此文件已被引用，请先删除引用" }, said);
            Assert.True(File.Exists(file));
            Assert.Equal(1, Scalar("select file_typeflag from HG_dms_file where file_path=@key", file));
        }

        // 删除 of a file related to another file (a fileRelevance row), never sent to review: refused
        // with its message; the file stays on disk and in its record.
        [Fact]
        public void DeletingARelatedFileIsRefused()
        {
            ReadIndex page = VdmSweepTests.Open();
            string root = Root(page), file, other;
            int id = Uploaded(root, out file);
            new HG_dms_fileRelevanceLogic().InsertCommand(new Calrivan.SQLServer.Entity.HG_dms_fileRelevanceEntity { firstFile_id = id, firstFile_type = 0, secondFile_id = Uploaded(root, out other), secondFile_type = 0 });
            List<string> said = new List<string>();
            Serving(root, () =>
            {
                SelectPath(page, file);
                Working(() => page.tm_delete_Click(null, EventArgs.Empty), Telling(said));
            });

            Assert.Equal(new[] { "确定删除此文件？", "文件已关联，无法删除" }, said);
            Assert.True(File.Exists(file));
            Assert.Equal(1, Scalar("select file_typeflag from HG_dms_file where file_path=@key", file));
        }

        // 发布过程版本 (tm_process) on a file of the tree: SaveRed.exe, started from
        // Application.StartupPath as the page starts it, saves the file beside itself as its process
        // version 1.01, registered under the file.
        [Fact]
        public void ProcessVersionIsSavedBesideTheFile()
        {
            ReadIndex page = VdmSweepTests.Open();
            string file, program = Path.Combine(Application.StartupPath, "SaveRed.exe");
            int id = Uploaded(Root(page), out file);
            File.Copy(Path.Combine(Environment.CurrentDirectory, "SaveRed.exe"), program, true);
            try
            {
                SelectPath(page, file);
                Working(() => Call(page, "tm_process_Click"));
                string saved = Path.Combine(Path.GetDirectoryName(file), "part[HG][1-01].txt");
                Assert.Equal("v1", File.ReadAllText(saved));
                Assert.Equal("1.01", Scalar("select v.version_num from HG_dms_version v join HG_dms_file f on f.file_id=v.file_id where f.file_path=@key", saved));
            }
            finally
            {
                File.Delete(program);
            }
        }

        // 还原 of a file deleted from the documents tree, in the recycle list (the file list the page
        // shows for a recycle-area node, type 4): the server moves it back to its path and its
        // record is the file's again, no longer deleted, its recycle record gone.
        [Fact]
        public void DeletedFileIsRestoredFromTheRecycleList()
        {
            ReadIndex page = VdmSweepTests.Open();
            string root = Root(page), file;
            int id = Uploaded(root, out file);
            Serving(root, () =>
            {
                SelectPath(page, file);
                Working(() => page.tm_delete_Click(null, EventArgs.Empty));
                Until(() => Scalar("select id from HG_dms_folderrecord where fileid=@key and type=0", id) != null);
                BrameTo.VDM.User_Controls.FolderBrowser list = new BrameTo.VDM.User_Controls.FolderBrowser(root, "4");
                page.pan_Vdm.Controls.Add(list);
                HG.Controls.TreeList.TreeViewAdv items = Part<HG.Controls.TreeList.TreeViewAdv>(list, "_treeView");
                items.SelectedNode = items.Root.Children.First().Children.Single(n => ((BaseItem)n.Tag).FileId == id.ToString());
                Working(() => Call(list, "RestoreItems_Click"));
                Until(() => File.Exists(file) && Scalar("select id from HG_dms_folderrecord where fileid=@key and type=0", id) == null);
            });

            Assert.True(File.Exists(file));
            Assert.Equal(file, Scalar("select file_path from HG_dms_file where file_id=@key", id));
            Assert.Equal("part.txt", Scalar("select file_name from HG_dms_file where file_id=@key", id));
            Assert.Equal(1, Scalar("select file_typeflag from HG_dms_file where file_id=@key", id));
            Assert.Null(Scalar("select id from HG_dms_folderrecord where fileid=@key and type=0", id));
        }
    }
}
