using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Calrivan.SQLServer.DESEncrypt;
using TORLEZADownload;
using Xunit;

namespace Tests.SmallPrograms
{
    /// <summary>
    /// 004 TORLEZADownload: the window decrypts its list of paths and copies each tree (the folder
    /// dialog of btnEnter_Click is skipped: the copy it starts is called directly).
    /// </summary>
    public class DownloadTests
    {
        [Fact]
        public void DownloadCopiesTheFolderTree()
        {
            string root = Path.Combine(Path.GetTempPath(), "download-" + Guid.NewGuid().ToString("N"));
            string src = Path.Combine(root, "src");
            string dest = Path.Combine(root, "dest");
            Directory.CreateDirectory(Path.Combine(src, "sub"));
            Directory.CreateDirectory(dest);
            File.WriteAllText(Path.Combine(src, "sub", "a.txt"), "hello");
            File.WriteAllText(Path.Combine(src, "Thumbs.db"), "x");
            // The caller hands over each path encrypted, with '!' for the separator.
            string arg = DESEncrypt.Encrypt(src.Replace('/', '!'));

            using (DownLoadFile form = new DownLoadFile(new[] { arg }))
            {
                BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                ListBox list = (ListBox)typeof(DownLoadFile).GetField("listFile", flags).GetValue(form);
                string path = ((DataRowView)list.Items[0]).Row["path"].ToString();
                typeof(DownLoadFile).GetMethod("CopyDirectory", flags).Invoke(form, new object[] { path, dest });
            }

            Assert.Equal("hello", File.ReadAllText(Path.Combine(dest, "src", "sub", "a.txt")));
            Assert.False(File.Exists(Path.Combine(dest, "src", "Thumbs.db")));
        }
    }
}
