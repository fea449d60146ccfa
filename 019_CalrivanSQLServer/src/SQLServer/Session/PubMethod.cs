/*
 * WinForms client helpers built around three logic objects that each instance creates for itself.
 * OutOpen checks that the path exists, logs the open against the record found by the path's drive
 * form, then hands the path to the shell. The other methods bring an existing child control to the
 * front, read a permission flag from a DataTable, and pass the in-use check on.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;

namespace SQLServer.Session
{
    /// <summary>
    /// 消息类型(对应 Session.OpenMsgType)
    /// </summary>
    public enum FormlistType
    {
        static_对话消息 = 1,
        static_讨论组消息 = 2,
        static_待办工作 = 3,
        static_表格讨论消息 = 4,
        static_公告 = 5
    }

    /// <summary>
    /// 客户端公用方法
    /// </summary>
    public class PubMethod
    {
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        HG_log_FileActionLogic fileActionLogic = new HG_log_FileActionLogic();

        /// <summary>
        /// 子窗体或同名(Name)子窗体已在容器中则显示到最前并返回true，否则返回false(由调用方添加)
        /// </summary>
        public bool ShowChildrenForm(Control parent, Control child)
        {
            // When child is not itself in parent, a control with the same Name is looked up
            // instead; a null child stays null, so the method returns false.
            Control shown = child == null || parent.Controls.Contains(child) ? child : parent.Controls[child.Name];
            if (shown == null)
            {
                return false;
            }
            shown.Show();
            shown.BringToFront();
            return true;
        }

        /// <summary>
        /// 打开文件方式 type 0:文件 1:文件夹，记录打开日志
        /// </summary>
        public void OutOpen(string path, int type)
        {
            try
            {
                if (type == 0)
                {
                    if (!File.Exists(path))
                    {
                        MessageBox.Show("文件不存在", "提示");
                        return;
                    }
                    // Logging is skipped when the lookup gives 0, but the file is still opened.
                    int fileid = fileLogic.GetfileIdBydirverPath(fileLogic.StrPathDrive(path));
                    if (fileid != 0)
                    {
                        fileActionLogic.InsertInfo(fileid, type, "FileOpen");
                    }
                }
                else
                {
                    if (!Directory.Exists(path))
                    {
                        MessageBox.Show("文件夹不存在", "提示");
                        return;
                    }
                    string folderid = folderLogic.SelectFolderIdbydirverPath(fileLogic.StrPathDrive(path));
                    // An empty id skips logging; an id that int.Parse cannot read throws, so
                    // control goes to the catch and nothing is opened.
                    if (folderid != "")
                    {
                        fileActionLogic.InsertInfo(int.Parse(folderid), type, "DirectoryOpen");
                    }
                }
                System.Diagnostics.Process.Start(path);
            }
            catch
            {
                // Any exception in the try block lands here with this one message, whether it came
                // from the log lookups or from Process.Start.
                MessageBox.Show("没有应用程序打开文件", "提示");
            }
        }

        /// <summary>
        /// 获取权限：第一条匹配perm_Ename的行up_ifhandle不为"0"时有权限
        /// </summary>
        public bool SysTab(DataTable dt, string ename)
        {
            // ename is put into the filter text as it is, and with no matching row the result is
            // false.
            DataRow[] dw = dt.Select("perm_Ename='" + ename + "'");
            return dw.Length > 0 && dw[0]["up_ifhandle"].ToString() != "0";
        }

        /// <summary>
        /// 文件或文件夹是否被占用(改名再改回，失败即占用)
        /// </summary>
        public bool FileIsUsed(string fileFullName)
        {
            return new HG_dms_PermLogic().FileIsUsed(fileFullName);
        }
    }
}
