using System;
using System.Windows.Forms;

namespace CALRIVAN.RenameRight
{
    static class Program
    {
        /// <summary>
        /// 程序入口：右键菜单以 "程序路径" %1 启动，路径由 Form1_Load 从命令行读取
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
