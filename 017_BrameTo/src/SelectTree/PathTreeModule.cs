using System.Collections.Generic;
using System.IO;
using HG.Controls;

namespace BrameTo.SelectTree
{
    /// <summary>
    /// 以指定路径为唯一根目录的选择树模型
    /// </summary>
    public class PathTreeModule : SelectTreeModule
    {
        /// <summary>
        /// 根目录路径
        /// </summary>
        public string rootpath = string.Empty;

        protected override List<BaseItem> GetRoots()
        {
            List<BaseItem> items = new List<BaseItem>();
            RootItem root = new RootItem(rootpath);
            root.Name = new DirectoryInfo(rootpath).Name;
            root.IpPath = rootpath;
            root.FileType = "<DIR>";
            root.tag = "null";
            items.Add(root);
            return items;
        }
    }
}
