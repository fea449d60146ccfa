// 项目模块窗体之间传递所选用户、文件与路径的共享值。
using System.Collections.Generic;

namespace BrameTo.Project
{
    /// <summary>
    /// 窗体间共享的选择结果
    /// </summary>
    public class SessionUser
    {
        /// <summary>
        /// Every field is static, so one set of values is shared by all forms for the life of the
        /// process and stays until some code overwrites it.
        /// </summary>
        public static List<string> List = new List<string>();
        public static int user_id;
        public static string user_name = "";
        /// <summary>
        /// Unlike user_id, these ids are strings starting empty.
        /// </summary>
        public static string Tuser_id = "";
        public static string Tuser_name = "";
        public static int audituser_id;
        public static string audituser_name = "";
        public static int responuser_id;
        public static string responuser_name = "";
        public static string path = "";
        public static string copypath = "";
        public static string mpath = "";
        /// <summary>
        /// aflag has no initializer, so it is null until set.
        /// </summary>
        public static string aflag;
        public static int aser;
        public static string Renamepath = "";
        public static int RenameType;
    }
}
