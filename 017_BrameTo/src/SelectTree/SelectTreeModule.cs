using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using HG.Controls;
using HG.Controls.SelectTree;
using Calrivan.SQLServer.Logic;

namespace BrameTo.SelectTree
{
    /// <summary>
    /// 选择树的模型：顶层为各区域的根目录（草稿箱、发布区、我的文档），其下为文件夹和文件
    /// </summary>
    public class SelectTreeModule : ITreeModel
    {
        #region 显示选项
        /// <summary>
        /// 草稿箱（根目录 folder_typeflag 为 1，文件夹）
        /// </summary>
        public bool Draft { get; set; }
        /// <summary>
        /// 发布区（根目录 folder_typeflag 为 2，归档/基准库）
        /// </summary>
        public bool Release { get; set; }
        /// <summary>
        /// 我的文档（根目录 folder_typeflag 为 3，自动备份）
        /// </summary>
        public bool Personal { get; set; }
        /// <summary>
        /// 显示文件
        /// </summary>
        public bool IfFile { get; set; }
        /// <summary>
        /// 显示文件夹
        /// </summary>
        public bool IfFolder { get; set; }
        #endregion

        private HG_dms_folderLogic _folderLogic = new HG_dms_folderLogic();

        #region 根目录
        /// <summary>
        /// 顶层的根项
        /// </summary>
        protected virtual List<BaseItem> GetRoots()
        {
            List<BaseItem> items = new List<BaseItem>();
            foreach (DataRow row in _folderLogic.SelParRoot().Rows)
            {
                string typeflag = row["folder_typeflag"].ToString();
                if ((typeflag == "1" && Draft) || (typeflag == "2" && Release) || (typeflag == "3" && Personal))
                {
                    string path = row["folder_path"].ToString();
                    RootItem root = new RootItem(path);
                    root.Name = row["folder_name"].ToString();
                    root.IpPath = path;
                    root.FileId = row["folder_id"].ToString();
                    root.FileType = "<DIR>";
                    root.tag = "null";
                    root.typetag = typeflag;
                    items.Add(root);
                }
            }
            return items;
        }
        #endregion

        #region ITreeModel 成员
        public IEnumerable GetChildren(TreePath treePath)
        {
            if (treePath.IsEmpty())
                return GetRoots();
            List<BaseItem> items = new List<BaseItem>();
            BaseItem parent = treePath.LastNode as BaseItem;
            if (parent == null || !Directory.Exists(parent.ItemPath))
                return items;
            DirectoryInfo dir = new DirectoryInfo(parent.ItemPath);
            try
            {
                if (IfFolder)
                {
                    foreach (DirectoryInfo di in dir.GetDirectories())
                    {
                        if (di.Name.Contains("[HGDel]") || (di.Attributes & FileAttributes.Hidden) != 0)
                            continue;
                        FolderItem folder = new FolderItem(di.FullName, parent);
                        folder.IpPath = di.FullName;
                        folder.FileType = "<DIR>";
                        folder.tag = "null";
                        folder.typetag = parent.typetag;
                        items.Add(folder);
                    }
                }
                if (IfFile)
                {
                    foreach (FileInfo fi in dir.GetFiles())
                    {
                        if (fi.Name.Contains("[HGDel]") || fi.Name.StartsWith("~$") || (fi.Attributes & FileAttributes.Hidden) != 0)
                            continue;
                        FileItem file = new FileItem(fi.FullName, parent);
                        file.IpPath = fi.FullName;
                        file.FileType = "<FILE>";
                        file.tag = "0";
                        file.typetag = parent.typetag;
                        file.Size = fi.Length;
                        file.Date = fi.CreationTime;
                        items.Add(file);
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            return items;
        }

        public bool IsLeaf(TreePath treePath)
        {
            return treePath.LastNode is FileItem;
        }

        public event EventHandler<TreeModelEventArgs> NodesChanged;
        public event EventHandler<TreeModelEventArgs> NodesInserted;
        public event EventHandler<TreeModelEventArgs> NodesRemoved;
        public event EventHandler<TreePathEventArgs> StructureChanged;
        #endregion
    }
}
