/*
 * Records file and folder actions in HG_log_FileAction and reads that log back. InsertInfo turns
 * an action code into a display label and may also add or remove HG_dms_MyFile records for some
 * codes. It then loads the file or folder, and for a file its version, to fill one log row. That
 * row gets the current time and this machine's first non-IPv6 address, then goes through
 * InsertCommand. The delete methods clear the whole log or only entries older than a cutoff. The
 * read methods return log rows joined with HG_oc_user, newest first.
 */
using System;

using System.Collections;
using System.Data.Common;
using System.Data;

using SQLServerDAL.Helper;
using SQLServerDAL;

using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
using System.Runtime.CompilerServices;


namespace Calrivan.SQLServer.Logic
{
	public class HG_log_FileActionLogic
	{
        private BaseDal dal = new BaseDal();

        public int InsertCommand(HG_log_FileActionEntity hg_log_fileaction)
        {
            return dal.InsertCommand(hg_log_fileaction, Calrivan.SQLServer.Entity.HG_log_FileAction.__TableName);
        }

        public int UpdateCommand(HG_log_FileActionEntity hg_log_fileaction)
        {
            return dal.UpdateCommand(hg_log_fileaction, Calrivan.SQLServer.Entity.HG_log_FileAction.__TableName);
        }

        public int DeleteCommand()
        {
            string sql = "delete from HG_log_FileAction";
            // Removes every log row without a condition. The returned count is whatever
            // BaseDal.DeleteCommand reports.
            return dal.DeleteCommand(sql);
        }

        public int DeleteCommand(DateTime time)
        {
            Hashtable ht = new Hashtable();
            ht["time"] = time;
            // The comparison is strict, so entries stamped exactly at the cutoff are kept and only
            // earlier ones are deleted.
            string sql = "delete from HG_log_FileAction where FA_time< @time";
            return dal.DeleteCommand(sql, ht);
        }

        /// <summary>
        /// The reader selects the rows matching the where argument, so the
        /// entity is filled from whichever of them the query returns first. When there is no row, the
        /// passed entity comes back unchanged.
        /// </summary>
        public HG_log_FileActionEntity SelectCommandReader(HG_log_FileActionEntity hg_log_fileaction, string where)
        {
            // The where text is inserted into the SQL unchanged, with no parameters. Null or empty
            // where reads the whole log.
            DbDataReader dr = dal.SelectCommandReader("select * from " + Calrivan.SQLServer.Entity.HG_log_FileAction.__TableName + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_log_FileAction.__TableEntity.__FA_ID].ToString()))
                    {
                        hg_log_fileaction.FA_ID = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_log_FileAction.__TableEntity.__FA_ID].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_log_FileAction.__TableEntity.__user_id].ToString()))
                    {
                        hg_log_fileaction.user_id = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_log_FileAction.__TableEntity.__user_id].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_log_FileAction.__TableEntity.__user_IP].ToString()))
                    {
                        hg_log_fileaction.user_IP = Convert.ToString(dr[Calrivan.SQLServer.Entity.HG_log_FileAction.__TableEntity.__user_IP].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_log_FileAction.__TableEntity.__FA_Action].ToString()))
                    {
                        hg_log_fileaction.FA_Action = Convert.ToString(dr[Calrivan.SQLServer.Entity.HG_log_FileAction.__TableEntity.__FA_Action].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_log_FileAction.__TableEntity.__FA_filename].ToString()))
                    {
                        hg_log_fileaction.FA_filename = Convert.ToString(dr[Calrivan.SQLServer.Entity.HG_log_FileAction.__TableEntity.__FA_filename].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_log_FileAction.__TableEntity.__FA_filepath].ToString()))
                    {
                        hg_log_fileaction.FA_filepath = Convert.ToString(dr[Calrivan.SQLServer.Entity.HG_log_FileAction.__TableEntity.__FA_filepath].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_log_FileAction.__TableEntity.__FA_dirverPath].ToString()))
                    {
                        hg_log_fileaction.FA_dirverPath = Convert.ToString(dr[Calrivan.SQLServer.Entity.HG_log_FileAction.__TableEntity.__FA_dirverPath].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_log_FileAction.__TableEntity.__FA_version].ToString()))
                    {
                        hg_log_fileaction.FA_version = Convert.ToString(dr[Calrivan.SQLServer.Entity.HG_log_FileAction.__TableEntity.__FA_version].ToString());
                    }
                    // FA_time round-trips through text and Convert.ToDateTime, so parsing depends
                    // on the current culture's date format. A mismatch throws into the catch,
                    // which closes the reader.
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_log_FileAction.__TableEntity.__FA_time].ToString()))
                    {
                        hg_log_fileaction.FA_time = Convert.ToDateTime(dr[Calrivan.SQLServer.Entity.HG_log_FileAction.__TableEntity.__FA_time].ToString());
                    }
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();

            return hg_log_fileaction;
        }

        /// <summary>
        /// 查询列表
        /// </summary>
        /// <returns></returns>
        public DataTable SelectLog()
        {
            // The left join keeps log rows whose user_id has no HG_oc_user entry. Those rows have
            // NULL user columns.
            string sql = @"select * from HG_log_FileAction a 
                        left join HG_oc_user b on a.user_id=b.user_id
                        order by FA_time desc";
            DataTable DT = dal.SelectCommand(sql);
            return DT;
        }

        public DataTable SelectLog(string word)
        {
            Hashtable ht = new Hashtable();
            // The same pattern is bound to four separately named parameters, one per LIKE. An
            // empty word becomes "%%", which matches any non-NULL value. A % or _ inside word acts
            // as a LIKE wildcard.
            ht["word1"] = "%" + word + "%";
            ht["word2"] = "%" + word + "%";
            ht["word3"] = "%" + word + "%";
            ht["word4"] = "%" + word + "%";
            string sql = @"select * from HG_log_FileAction a 
                        left join HG_oc_user b on a.user_id=b.user_id
                        where user_realName like @word1 
                        or user_IP like @word2
                        or FA_filepath like @word3
                        or FA_Action like @word4
                        order by FA_time desc";
            DataTable DT = dal.SelectCommand(sql, ht);
            return DT;
        }

        /// <summary>
        /// 插入动作
        /// </summary>
        /// <param name="id">数据ID</param>
        /// <param name="type">数据类型(0 文件； 1 文件夹)</param>
        /// <param name="FAction">Action</param>
        public void InsertInfo(int id, int type, string FAction)
        {
            HG_dms_MyFileLogic myfileLog = new HG_dms_MyFileLogic();
            HG_dms_MyFileEntity myfileInfo = new HG_dms_MyFileEntity();
            string actionName = "";

            // Maps the action code to a display label. A code with no case leaves actionName
            // empty, but the log row below is still written.
            switch (FAction)
            {
                case "FileModify":
                    actionName = "修改文件";
                    break;
                case "FileCreate":
                    actionName = "新建文件";
                    break;
                case "DirectoryCreate":
                    actionName = "新建文件夹";
                    break;
                case "FileOpen":
                    actionName = "打开文件";
                    break;
                case "DirectoryOpen":
                    actionName = "打开文件夹";
                    break;
                case "FileInsert":
                    actionName = "文件入库";
                    // Both insert codes also add an HG_dms_MyFile record with user_id 0 and
                    // user_action "FileCreate", not the incoming code.
                    myfileInfo.file_id = id;
                    myfileInfo.file_type = type;
                    myfileInfo.user_id = 0;
                    myfileInfo.user_action = "FileCreate";
                    myfileLog.InsertCommand(myfileInfo);
                    break;
                case "DirectoryInsert":
                    actionName = "文件夹入库";
                    myfileInfo.file_id = id;
                    myfileInfo.file_type = type;
                    myfileInfo.user_id = 0;
                    myfileInfo.user_action = "FileCreate";
                    myfileLog.InsertCommand(myfileInfo);
                    break;
                case "FilePerm":
                    actionName = "文件授权";
                    break;
                case "DirectoryPerm":
                    actionName = "文件夹授权";
                    break;
                case "FileRelevance":
                    actionName = "文件关联";
                    break;
                case "DirectoryRelevance":
                    actionName = "文件夹关联";
                    break;
                case "FileLink":
                    actionName = "文件引用";
                    break;
                case "DirectoryLink":
                    actionName = "文件夹引用";
                    break;
                case "FileMove":
                    actionName = "文件移动";
                    break;
                case "DirectoryMove":
                    actionName = "文件夹移动";
                    break;
                case "Published":
                    // For a file, each row returned by GetBigNum supplies a file_id whose
                    // HG_dms_MyFile records are deleted. Any other type deletes by id directly.
                    // Either way, a "Published" record is added afterwards.
                    if (type == 0)
                    {
                        HG_dms_versionLogic myversionLog = new HG_dms_versionLogic();
                        DataTable files = myversionLog.GetBigNum(id);
                        for (int i = 0; i < files.Rows.Count; i++)
                        {
                            myfileLog.DeleteCommand(int.Parse(files.Rows[i]["file_id"].ToString()), type);
                        }
                    }
                    else
                    {
                        myfileLog.DeleteCommand(id, type);
                    }
                    myfileInfo.file_id = id;
                    myfileInfo.file_type = type;
                    myfileInfo.user_id = 0;
                    myfileInfo.user_action = FAction;
                    myfileLog.InsertCommand(myfileInfo);
                    actionName = "文件发布";
                    break;
                case "CheckOut":
                    // Earlier records for this id and type are removed before the "CheckOut"
                    // record is inserted.
                    myfileLog.DeleteCommand(id, type);
                    myfileInfo.file_id = id;
                    myfileInfo.file_type = type;
                    myfileInfo.user_id = 0;
                    myfileInfo.user_action = FAction;
                    myfileLog.InsertCommand(myfileInfo);
                    actionName = "文件签出";
                    break;
                case "Delete":
                    actionName = "文件删除";
                    break;
                case "FileReduction":
                    actionName = "文件还原";
                    break;
                case "DirectoryReduction":
                    actionName = "文件夹还原";
                    break;
                case "FilePublished":
                    actionName = "发布流程";
                    break;
                case "FileCheckout":
                    actionName = "升级流程";
                    break;
            }

            // One timestamp is taken here and used for the log row in either branch.
            DateTime time = DateTime.Now;
            // The address is the first non-IPv6 one found for this machine's host name, not
            // anything about the caller of the action.
            string ip = GetFirstIP().ToString();
            // Only 0 takes the file path. Every other type value, not just 1, is logged as a
            // folder.
            if (type == 0)  //文件
            {
                HG_dms_fileEntity fileInfo = new HG_dms_fileEntity();
                HG_dms_fileLogic filelog = new HG_dms_fileLogic();
                // Both lookups fill fresh entities. If the file or version is not found, the log
                // gets whatever values a newly constructed entity holds.
                filelog.SelectCommandReader(fileInfo, id);

                HG_dms_versionEntity versionInfo = new HG_dms_versionEntity();
                HG_dms_versionLogic versionLog = new HG_dms_versionLogic();
                versionLog.SelectCommandByFileId(versionInfo, id);

                HG_log_FileActionEntity hg_log_fileaction = new HG_log_FileActionEntity();
                hg_log_fileaction.user_id = 0;
                hg_log_fileaction.user_IP = ip;
                hg_log_fileaction.FA_Action = actionName;
                hg_log_fileaction.FA_filename = fileInfo.file_name;
                hg_log_fileaction.FA_filepath = fileInfo.file_path;
                hg_log_fileaction.FA_dirverPath = fileInfo.file_dirverPath;
                hg_log_fileaction.FA_version = versionInfo.version_num;
                hg_log_fileaction.FA_time = time;
                InsertCommand(hg_log_fileaction);
            }
            else
            {
                HG_dms_folderEntity folderInfo = new HG_dms_folderEntity();
                HG_dms_folderLogic folderLog = new HG_dms_folderLogic();
                // The folder's virtual path and disk path go into FA_filepath and FA_dirverPath.
                // The version is left empty, since folders have none here.
                folderLog.SelectCommandReader(folderInfo, id);
                HG_log_FileActionEntity hg_log_fileaction = new HG_log_FileActionEntity();
                hg_log_fileaction.user_id = 0;
                hg_log_fileaction.user_IP = ip;
                hg_log_fileaction.FA_Action = actionName;
                hg_log_fileaction.FA_filename = folderInfo.folder_name;
                hg_log_fileaction.FA_filepath = folderInfo.folder_path;//虚拟目录
                hg_log_fileaction.FA_dirverPath = folderInfo.folder_dirverPath;      //硬盘目录
                hg_log_fileaction.FA_version = "";
                hg_log_fileaction.FA_time = time;
                InsertCommand(hg_log_fileaction);
            }
        }
        /// <summary>
        /// 获取当前本机的IP地址
        /// </summary>
        /// <returns></returns>
        public System.Net.IPAddress[] GetLocalIP()
        {
            // Resolves the machine's own host name through DNS. The list and its order are
            // whatever the resolver returns, and resolution errors propagate to the caller.
            string hostName = System.Net.Dns.GetHostName();
            System.Net.IPHostEntry localhost = System.Net.Dns.GetHostEntry(hostName);
            return localhost.AddressList;
        }

        /// <summary>
        /// 自动获取当前本机的第一个IPv4的IP地址
        /// </summary>
        /// <returns></returns>
        public System.Net.IPAddress GetFirstIP()
        {
            System.Net.IPAddress[] ips = GetLocalIP();
            // The first address that is not IPv6 wins, which in practice means IPv4, matching the
            // original comment's intent.
            foreach (System.Net.IPAddress ip in ips)
            {
                if (ip.AddressFamily != System.Net.Sockets.AddressFamily.InterNetworkV6)
                {
                    return ip;
                }
            }

            // If the list is empty, the result is new IPAddress(0), which is 0.0.0.0.
            if (ips == null || ips.Length <= 0)
            {
                return new System.Net.IPAddress(0);
            }
            // Reached only when every address is IPv6, in which case the first IPv6 address is
            // returned.
            return ips[0];
        }
    }

}
