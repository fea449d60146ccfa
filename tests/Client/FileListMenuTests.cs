using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrameTo;
using BrameTo.VDM.User_Controls;
using HG.Controls;
using HG.Controls.TreeList;
using SQLServer.Session;
using SQLServerDAL.DriverDocment;
using Xunit;
using static Tests.Client.DocumentPathTests;

namespace Tests.Client
{
    /// <summary>
    /// The menu of the documents page's file list (文件列表) on files and folders registered below the
    /// seeded document root, with the suite's server stand-in on the root.
    /// </summary>
    [Collection("Database")]
    public class FileListMenuTests
    {
        // The list of folder as its tab shows it, its item of path selected, and its menu item clicked.
        static void Click(ReadIndex page, string folder, string path, string item)
        {
            page.SelectList = "pic_PageDisk";
            SelectPath(page, folder);
            FolderBrowser list = Part<FolderBrowser>(page, "PageDiskInfo");
            TreeViewAdv items = Part<TreeViewAdv>(list, "_treeView");
            TreeNodeAdv top = items.Root.Children.First();
            items.SelectedNode = path == folder ? top : top.Children.Single(n => ((BaseItem)n.Tag).IpPath == path);
            Part<ToolStripMenuItem>(list, item).PerformClick();
        }

        // 复制到 a file, another folder chosen: the server copies it there and registers the copy in
        // that folder, whose list shows it.
        [Fact]
        public void CopyToPutsARegisteredCopyInTheOtherFolder()
        {
            ReadIndex page = VdmSweepTests.Open();
            string root = Root(page), file, other = Other(root, out int folder), copy = Path.Combine(other, "part.txt");
            Uploaded(root, out file);
            Serving(root, () =>
            {
                Working(() => Click(page, Path.GetDirectoryName(file), file, "tm_movefz"), Choosing(typeof(DriveMove), root, other, "tsSave_Click"));
                Until(() => Scalar("select folder_id from HG_dms_file where file_path=@key", copy) != null);
            });
            Assert.True(File.Exists(copy) && File.Exists(file));
            Assert.Equal(folder, Scalar("select folder_id from HG_dms_file where file_path=@key", copy));
        }

        // 移动到 another folder: the server moves the file and its record follows it into that folder.
        [Fact]
        public void MoveToTakesTheFileAndItsRecordIntoTheOtherFolder()
        {
            ReadIndex page = VdmSweepTests.Open();
            string root = Root(page), file, other = Other(root, out int folder), moved = Path.Combine(other, "part.txt");
            int id = Uploaded(root, out file);
            Serving(root, () =>
            {
                Working(() => Click(page, Path.GetDirectoryName(file), file, "tm_move"), Choosing(typeof(DriveMove), root, other, "tsSave_Click"));
                Until(() => moved.Equals(Scalar("select file_path from HG_dms_file where file_id=@key", id)));
            });
            Assert.True(File.Exists(moved) && !File.Exists(file));
            Assert.Equal(moved, Scalar("select file_path from HG_dms_file where file_id=@key", id));
            Assert.Equal(folder, Scalar("select folder_id from HG_dms_file where file_id=@key", id));
        }

        // 删除 of a file in the list's 大图标 view, as the 图标 button shows it: the server moves it to
        // the recycle area, its record following it there marked deleted, with its recycle record.
        [Fact]
        public void DeleteInTheIconViewPutsTheFileInTheRecycleArea()
        {
            ReadIndex page = VdmSweepTests.Open();
            string root = Root(page), file;
            int id = Uploaded(root, out file);
            Serving(root, () =>
            {
                page.SelectList = "pic_PageDisk";
                SelectPath(page, Path.GetDirectoryName(file));
                FolderBrowser list = Part<FolderBrowser>(page, "PageDiskInfo");
                Part<ToolStripButton>(list, "model").PerformClick();
                Part<ListView>(list, "listView1").Items[file].Selected = true;
                Working(() => Part<ToolStripMenuItem>(list, "toolStripMenuItem7").PerformClick());
                Until(() => Scalar("select id from HG_dms_folderrecord where fileid=@key and type=0", id) != null);
            });
            string moved = Scalar("select file_path from HG_dms_file where file_id=@key", id).ToString();
            Assert.StartsWith(root + "recycle" + Path.DirectorySeparatorChar, moved);
            Assert.True(File.Exists(moved) && !File.Exists(file));
            Assert.Equal(4, Scalar("select file_typeflag from HG_dms_file where file_id=@key", id));
            Assert.NotNull(Scalar("select id from HG_dms_folderrecord where fileid=@key and type=0", id));
        }

        // 发布文件夹 on the open folder (the list's top item), the folder itself chosen as the place to
        // publish to: its files are published (state_cycle 2).
        [Fact]
        public void PublishFolderPublishesItsFiles()
        {
            ReadIndex page = VdmSweepTests.Open();
            string root = Root(page), file;
            int id = Uploaded(root, out file);
            string folder = Path.GetDirectoryName(file), state = "select state_cycle from HG_dms_fileState where state_memberId=@key and state_membertype=0";
            Serving(root, () =>
            {
                Working(() => Click(page, folder, folder, "tm_folderpub"), Choosing(typeof(GetPublishedPath), root, folder, "btnOK_Click"));
                Until(() => 2.Equals(Scalar(state, id)));
            });
            Assert.Equal(2, Scalar(state, id));
        }
    }
}
