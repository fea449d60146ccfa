/*
 * Caches file and folder icons: IconIndex turns a path into a key, loads an icon only the first
 * time that key is seen, and appends it both to the ImageList a TreeView shows and to a parallel
 * Icon list that Icon(index) reads for grid cells. The static constructor registers
 * IconImageConverter before any instance is created.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TORLEZA.Win32
{
    /// <summary>
    /// 系统图标列表：文件的关联图标（Icon.ExtractAssociatedIcon）按扩展名存入 ImageList，
    /// 文件夹与不在磁盘上的文件用系统默认图标
    /// </summary>
    public class SystemImageList
    {
        internal ImageList imageList = new ImageList();
        private List<Icon> icons = new List<Icon>();
        /// <summary>
        /// Because extensions are compared case-insensitively, ".PDF" and ".pdf" share one slot,
        /// and "?" is the single slot for the default icon.
        /// </summary>
        private Dictionary<string, int> indexes = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// TypeDescriptor.AddAttributes applies to the Icon type for the whole app domain, so any
        /// later converter lookup for Icon gets IconImageConverter.
        /// </summary>
        static SystemImageList()
        {
            IconImageConverter.Register();
        }

        /// <summary>
        /// 创建指定大小的图标列表
        /// </summary>
        public SystemImageList(SystemImageListSize size)
        {
            // SmallIcons gives 16 px and LargeIcons 32 px; every other size value gives 48.
            int px = size == SystemImageListSize.SmallIcons ? 16 : (size == SystemImageListSize.LargeIcons ? 32 : 48);
            imageList.ColorDepth = ColorDepth.Depth32Bit;
            imageList.ImageSize = new Size(px, px);
        }

        /// <summary>
        /// 返回文件或文件夹图标的序号
        /// </summary>
        /// <param name="fileName">文件或文件夹路径</param>
        /// <param name="forceLoadFromDisk">true：从磁盘上的文件取图标</param>
        public int IconIndex(string fileName, bool forceLoadFromDisk)
        {
            bool isFile = forceLoadFromDisk && File.Exists(fileName);
            // Example: "D:\docs\a.pdf" on disk with forceLoadFromDisk true gives the key ".pdf". A
            // folder, a missing file, or forceLoadFromDisk false gives "?", which is shown as
            // SystemIcons.WinLogo.
            string key = isFile ? Path.GetExtension(fileName) : "?";
            int index;
            if (!indexes.TryGetValue(key, out index))
            {
                Icon icon = isFile ? System.Drawing.Icon.ExtractAssociatedIcon(fileName) : SystemIcons.WinLogo;
                // The two lists grow together, so one index serves both; icons keeps a copy made
                // at the list's ImageSize.
                icons.Add(new Icon(icon, imageList.ImageSize));
                imageList.Images.Add(icon);
                index = icons.Count - 1;
                indexes[key] = index;
            }
            return index;
        }

        /// <summary>
        /// 按序号返回图标
        /// </summary>
        public Icon Icon(int index)
        {
            // An index not returned by IconIndex throws ArgumentOutOfRangeException from the List
            // indexer.
            return icons[index];
        }
    }

    /// <summary>
    /// Icon 转 Image：表格的图片列（DataGridViewImageColumn）显示 Icon 值时用；.NET 的 IconConverter
    /// 能转成 Image，Mono 的不能
    /// </summary>
    public class IconImageConverter : IconConverter
    {
        public static void Register()
        {
            System.ComponentModel.TypeDescriptor.AddAttributes(typeof(Icon), new System.ComponentModel.TypeConverterAttribute(typeof(IconImageConverter)));
        }

        public override bool CanConvertTo(System.ComponentModel.ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(Image) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType != typeof(Image))
                return base.ConvertTo(context, culture, value, destinationType);
            // A value that is not an Icon gives null instead of an exception.
            return value is Icon ? ((Icon)value).ToBitmap() : null;
        }
    }

    /// <summary>
    /// 把系统图标列表挂到控件上
    /// </summary>
    public class SystemImageListHelper
    {
        /// <summary>
        /// 设置 TreeView 的图标列表
        /// </summary>
        public static void SetTreeViewImageList(TreeView treeView, SystemImageList sysImageList, bool forStateImages)
        {
            // The TreeView receives the same ImageList object rather than a copy, so icons added
            // later through IconIndex also appear in the tree.
            if (forStateImages)
            {
                treeView.StateImageList = sysImageList.imageList;
            }
            else
            {
                treeView.ImageList = sysImageList.imageList;
            }
        }

        /// <summary>
        /// DataGridView 没有图标列表属性，图标由 SystemImageList.Icon 取出后放进单元格，这里无需设置
        /// </summary>
        public static void SetDataGridViewImageList(DataGridView gridView, SystemImageList sysImageList, bool forStateImages)
        {
        }
    }
}
