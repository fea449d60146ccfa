/*
 * Runs the DownLoadFile form, given the command-line arguments unchanged, on a single-threaded
 * apartment until the form closes.
 */
using System;
using System.Windows.Forms;

namespace TORLEZADownload
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点，参数为加密后的下载路径
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new DownLoadFile(args));
        }
    }
}
