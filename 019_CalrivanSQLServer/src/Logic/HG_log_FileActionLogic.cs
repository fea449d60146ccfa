/*
 * Writes and reads file and folder activity records in HG_log_FileAction. InsertInfo is the main
 * entry point. It maps an action code to a display label, and for some codes it also adds or
 * replaces rows through HG_dms_MyFileLogic. It then looks up the file (with its version) or the
 * folder by id, and writes one log row stamped with the session user, the first local address from
 * GetFirstIP and the current time. Its type argument picks the branch: 0 means a file and any
 * other value a folder. The other methods insert, update, clear or prune log rows, or read them
 * back joined with HG_oc_user so the user's real name is included.
 */
using Calrivan.SQLServer.Entity;
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Windows.Forms;
using SQLServer.Session;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// HG_log_FileAction 的摘要说明。
    /// </summary>
    public class HG_log_FileActionLogic
    {
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();

        /// <summary>
        /// 添加HG_log_FileAction表实体信息
        /// </summary>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_log_FileActionEntity hg_log_fileaction)
        {
            int Code = dal.InsertCommand(hg_log_fileaction, "HG_log_FileAction");
            return Code;           
        }
        /// <summary>
        /// 修改HG_log_FileAction表实体信息
        /// </summary>
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_log_FileActionEntity hg_log_fileaction)
        {
            int Code = dal.UpdateCommand(hg_log_fileaction, "HG_log_FileAction");
            return Code;
        }
        /// <summary>
        /// 删除HG_log_FileAction表实体信息
        /// </summary>
        public int DeleteCommand()
        {
            // Removes every log row with no condition, and returns whatever BaseDal's
            // DeleteCommand reports.
            int Code = dal.DeleteCommand("delete from HG_log_FileAction");
            return Code;
        }

        /// <summary>
        /// 删除HG_log_FileAction表实体信息
        /// </summary>
        public int DeleteCommand(DateTime time)
        {
            Hashtable ht = new Hashtable();
            ht.Add("time", time);
            // The strict less-than keeps rows stamped exactly at time. For example, passing the
            // current time minus 30 days removes every row older than that cutoff.
            int Code = dal.DeleteCommand("delete from HG_log_FileAction where FA_time< @time",ht);
            return Code;
        }

        /// <summary>
        /// 根据条件查找HG_log_FileAction表实体信息
        /// </summary>
        /// <param name="hg_log_fileaction">HG_log_FileAction表实体类</param>
        /// <param name="where">查询条件</param> 
        public Calrivan.SQLServer.Entity.HG_log_FileActionEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_log_FileActionEntity hg_log_fileaction, string where)
        {
            // The where argument filters the table when given, and only the first row read fills
            // the entity.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_log_FileAction" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // With no matching row the entity is returned unchanged, and the reader is still
            // closed further down.
            if (reader.Read())
            {
                try
                {
                    // A NULL column turns into an empty string here, so that field is skipped
                    // instead of failing the Int32 conversion.
                    if (!string.IsNullOrEmpty(reader["FA_ID"].ToString()))
                    {
                        hg_log_fileaction.FA_ID = Convert.ToInt32(reader["FA_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_id"].ToString()))
                    {
                        hg_log_fileaction.user_id = Convert.ToInt32(reader["user_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_IP"].ToString()))
                    {
                        hg_log_fileaction.user_IP = Convert.ToString(reader["user_IP"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["FA_Action"].ToString()))
                    {
                        hg_log_fileaction.FA_Action = Convert.ToString(reader["FA_Action"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["FA_filename"].ToString()))
                    {
                        hg_log_fileaction.FA_filename = Convert.ToString(reader["FA_filename"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["FA_filepath"].ToString()))
                    {
                        hg_log_fileaction.FA_filepath = Convert.ToString(reader["FA_filepath"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["FA_dirverPath"].ToString()))
                    {
                        hg_log_fileaction.FA_dirverPath = Convert.ToString(reader["FA_dirverPath"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["FA_version"].ToString()))
                    {
                        hg_log_fileaction.FA_version = Convert.ToString(reader["FA_version"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["FA_time"].ToString()))
                    {
                        // FA_time round-trips through a string, and Convert.ToDateTime parses it
                        // with the current culture.
                        hg_log_fileaction.FA_time = Convert.ToDateTime(reader["FA_time"].ToString());
                    }
                    
                }
                catch (Exception err)
                {
                    // Closes the reader before the exception is passed on to the caller.
                    reader.Close();
                    throw err;
                }
            }
            reader.Close();
            return hg_log_fileaction;
        }
        public DataTable SelectLog()
        {
            // Returns all log rows, newest first. The left join keeps rows whose user_id has no
            // matching user, with the user columns left empty.
            string sql = @"select * from HG_log_FileAction a 
                        left join HG_oc_user b on a.user_id=b.user_id
                        order by FA_time desc";
            DataTable dt = dal.SelectCommand(sql);
            return dt;
        }
        public DataTable SelectLog(string word)
        {
            Hashtable ht = new Hashtable();
            // Wrapping the word in % makes it match anywhere in a column; for example, "doc"
            // becomes "%doc%". An empty word becomes "%%", which matches any non-NULL value.
            ht.Add("word", "%" + word + "%");
            // The four LIKE tests are combined with OR, so a row is returned when any one of the
            // columns contains the word.
            string sql = @"select * from HG_log_FileAction a 
                        left join HG_oc_user b on a.user_id=b.user_id
                        where user_realName like @word 
                        or user_IP like @word
                        or FA_filepath like @word
                        or FA_Action like @word
                        order by FA_time desc";
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;
        }
        public void InsertInfo(int id, int type, string FAction)
        {
            // This entity is only filled and inserted by the two insert cases, Published and
            // CheckOut. In every other case it stays unused.
            HG_dms_MyFileLogic myDocLogic = new HG_dms_MyFileLogic();
            Calrivan.SQLServer.Entity.HG_dms_MyFileEntity myDocEntity = new HG_dms_MyFileEntity();
            string fileAction = "";
            // An unlisted code falls to default and leaves fileAction empty, but a log row is
            // still written below with an empty action.
            switch (FAction)
            {
                case "FileCreate":
                    fileAction = "新建文件";
                    break;
                case "DirectoryCreate":
                    fileAction = "新建文件夹";
                    break;
                case "FileOpen":
                    fileAction = "打开文件";
                    break;
                case "DirectoryOpen":
                    fileAction = "打开文件夹";
                    break;
                case "FileInsert":
                    fileAction = "文件入库";
                    // Inserting a file or a folder also adds a my-file row for the current user.
                    // Its user_action is "FileCreate", not the incoming code.
                    myDocEntity.file_id = id;
                    myDocEntity.file_type = type;
                    myDocEntity.user_id = global::SQLServer.Session.Session.GetUserValue.user_id;
                    myDocEntity.user_action = "FileCreate";
                    myDocLogic.InsertCommand(myDocEntity);
                    break;
                case "DirectoryInsert":
                    fileAction = "文件夹入库";
                    myDocEntity.file_id = id;
                    myDocEntity.file_type = type;
                    myDocEntity.user_id = global::SQLServer.Session.Session.GetUserValue.user_id;
                    myDocEntity.user_action = "FileCreate";
                    myDocLogic.InsertCommand(myDocEntity);
                    break;
                case "FilePerm":
                    fileAction = "文件授权";
                    break;
                case "DirectoryPerm":
                    fileAction = "文件夹授权";
                    break;
                case "FileRelevance":
                    fileAction = "文件关联";
                    break;
                case "DirectoryRelevance":
                    fileAction = "文件夹关联";
                    break;
                case "FileLink":
                    fileAction = "文件引用";
                    break;
                case "DirectoryLink":
                    fileAction = "文件夹引用";
                    break;
                case "FileMove":
                    fileAction = "文件移动";
                    break;
                case "DirectoryMove":
                    fileAction = "文件夹移动";
                    break;
                case "Published":
                    // For a file (type 0), GetBigNum(id) returns rows whose file_id each lose
                    // their existing my-file entry for this type. For a folder, only the entry for
                    // id itself is removed.
                    if (type == 0)//文件发布
                    {
                        HG_dms_versionLogic versionLogic = new HG_dms_versionLogic();
                        DataTable dt = versionLogic.GetBigNum(id);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            myDocLogic.DeleteCommand(int.Parse(dt.Rows[i]["file_id"].ToString()), type);
                        }
                    }
                    else
                    {
                        myDocLogic.DeleteCommand(id, type);
                    }

                    // After the removals above, one new row records the publish under the incoming
                    // code.
                    myDocEntity.file_id = id;
                    myDocEntity.file_type = type;
                    myDocEntity.user_id = global::SQLServer.Session.Session.GetUserValue.user_id;
                    myDocEntity.user_action = FAction;
                    myDocLogic.InsertCommand(myDocEntity);
                    fileAction = "文件发布";
                    break;
                case "CheckOut":
                    // Any existing entry for this id and type is removed before the new one is
                    // added, so the CheckOut row takes its place.
                    myDocLogic.DeleteCommand(id, type);
                    myDocEntity.file_id = id;
                    myDocEntity.file_type = type;
                    myDocEntity.user_id = global::SQLServer.Session.Session.GetUserValue.user_id;
                    myDocEntity.user_action = FAction;
                    myDocLogic.InsertCommand(myDocEntity);
                    fileAction = "文件签出";
                    break;
                case "Delete":
                    fileAction = "文件删除";
                    break;
                case "FileReduction":
                    fileAction = "文件还原";
                    break;
                case "DirectoryReduction":
                    fileAction = "文件夹还原";
                    break;
                case "FilePublished":
                    fileAction = "发布流程";
                    break;
                case "FileCheckout":
                    fileAction = "升级流程";
                    break;
                default:
                    break;
            }
            // Taken after the my-file changes, and used only for the log row. The folder update
            // further down reads DateTime.Now on its own.
            DateTime time = DateTime.Now;
            // The logged address is that of the machine running this code, taken from its own host
            // entry.
            string IP = GetFirstIP().ToString();
            // 0 means a file; any other type value takes the folder branch.
            if (type == 0)//文件
            {
                Calrivan.SQLServer.Entity.HG_dms_fileEntity fileEntity = new HG_dms_fileEntity();
                HG_dms_fileLogic file_FileLogic = new HG_dms_fileLogic();
                // Fills fileEntity from the file row with this id. Its name, path and drive path
                // become the log row's file columns.
                file_FileLogic.SelectCommandReader(fileEntity,id);

                Calrivan.SQLServer.Entity.HG_dms_versionEntity VersionEntity = new HG_dms_versionEntity();
                HG_dms_versionLogic versionLogic = new HG_dms_versionLogic();
                // The version is looked up by file id, and its version_num is logged next to the
                // file.
                versionLogic.SelectCommandByFileId(VersionEntity, id);

                HG_log_FileActionEntity HG_log_FileActionEntity = new HG_log_FileActionEntity();
                HG_log_FileActionEntity.user_id = global::SQLServer.Session.Session.GetUserValue.user_id;
                HG_log_FileActionEntity.user_IP = IP;
                HG_log_FileActionEntity.FA_Action = fileAction;
                HG_log_FileActionEntity.FA_filename = fileEntity.file_name;
                HG_log_FileActionEntity.FA_filepath = fileEntity.file_path;
                HG_log_FileActionEntity.FA_dirverPath = fileEntity.file_dirverPath;
                HG_log_FileActionEntity.FA_version = VersionEntity.version_num;

                HG_log_FileActionEntity.FA_time = time;
                InsertCommand(HG_log_FileActionEntity);

            }
            else
            {
                Calrivan.SQLServer.Entity.HG_dms_folderEntity folderEntity = new HG_dms_folderEntity();
                HG_dms_folderLogic HG_dms_folderLogic = new HG_dms_folderLogic();
                HG_dms_folderLogic.SelectCommandReader(folderEntity, id);
                // Each action logged on a folder also sets that folder's create time to now, a
                // step the file branch does not take.
                HG_dms_folderLogic.UpDateCreatetime(id, DateTime.Now);

                HG_log_FileActionEntity HG_log_FileActionEntity = new HG_log_FileActionEntity();
                HG_log_FileActionEntity.user_id = global::SQLServer.Session.Session.GetUserValue.user_id;
                HG_log_FileActionEntity.user_IP = IP;
                HG_log_FileActionEntity.FA_Action = fileAction;
                HG_log_FileActionEntity.FA_filename = folderEntity.folder_name;
                HG_log_FileActionEntity.FA_filepath = folderEntity.folder_path;
                HG_log_FileActionEntity.FA_dirverPath = folderEntity.folder_dirverPath;
                // Folders have no version, so an empty string is stored.
                HG_log_FileActionEntity.FA_version = "";
                HG_log_FileActionEntity.FA_time = time;
                InsertCommand(HG_log_FileActionEntity);
            }
        }


        /// <summary>
        /// 获取本地所有的IP
        /// </summary>
        public System.Net.IPAddress[] GetLocalIP()
        {
            // Resolves this machine's own host name through DNS, so the list depends on local name
            // resolution.
            string HostName = System.Net.Dns.GetHostName(); //得到主机名
            System.Net.IPHostEntry IpEntry = System.Net.Dns.GetHostEntry(HostName);
            return IpEntry.AddressList;
        }
        /// <summary>
        /// 获取本地IP V4
        /// </summary>
        public System.Net.IPAddress  GetFirstIP()
        {
            System.Net.IPAddress[] ips = GetLocalIP();
            foreach (System.Net.IPAddress ip in ips)
            {
                // Returns the first address that is not IPv6. For example, if the list holds an
                // IPv6 address followed by an IPv4 one, the IPv4 address is returned.
                if (ip.AddressFamily != System.Net.Sockets.AddressFamily.InterNetworkV6)
                {
                    return ip;
                }
            }
            if (ips != null && ips.Length > 0)
            {
                return ips[0];
            }
            else
                return new System.Net.IPAddress(0);
        }


    }
}
