/*
 * Reads and writes workflow process records in the HG_WF_processrecords table through one BaseDal
 * instance. Each method builds a Hashtable of named parameters whose keys match the @ names in its
 * SQL text. Insert and update hand an entity and the table name to BaseDal. Most queries return a
 * DataTable joined to users, plate nodes, plates or attached files. The single-value lookups open
 * a DbDataReader, read only its first row, and return null, -1 or 0 when no usable value exists.
 * Precords_status holds 0 for running, 1 for completed and 2 for repealed, as the labels in
 * GetPlateNodeInfo show, and most filters and both UpdateRepeal overloads depend on those values.
 */
using System;
using System.Linq;
using System.Data;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
using System.Collections;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// Holds no state besides dal, and every method builds its own parameters, so calls need no
    /// fixed order. The exception is InsertToBase, which needs its source record to exist before it
    /// runs.
    /// </summary>
    public class HG_WF_processrecordsLogic
    {
        /// <summary>
        /// Every query and write in this instance goes through this one object; parameter values
        /// are matched to placeholders by their Hashtable keys.
        /// </summary>
        private BaseDal dal = new BaseDal();

        //新增
        public int InsertCommand(HG_WF_processrecordsEntity hg_wf_processrecords)
        {
            // The second argument names the target table, and BaseDal's int result is handed
            // straight back to the caller.
            return this.dal.InsertCommand(hg_wf_processrecords, "HG_WF_processrecords");
        }

        //修改
        public int UpdateCommand(HG_WF_processrecordsEntity hg_wf_processrecords)
        {
            // Uses the same table name as InsertCommand and returns BaseDal's result unchanged.
            return this.dal.UpdateCommand(hg_wf_processrecords, "HG_WF_processrecords");
        }

        //根据Precordid 查询
        public HG_WF_processrecordsEntity SelectCommandReader(HG_WF_processrecordsEntity hg_wf_processrecords, int Precordid)
        {

            Hashtable ht = new Hashtable();

            // The key must equal the @Precordid placeholder name used in the query text below.
            ht["Precordid"] = Precordid;
            System.Data.Common.DbDataReader Reader = this.dal.SelectCommandReader("select * from HG_WF_processrecords where Precords_id=@Precordid", ht);

            // Only the first row is read. If no row matches, the entity passed in comes back
            // holding whatever values the caller had already set.
            if (Reader.Read())
            {
                try
                {

                    // A DBNull column becomes an empty string through ToString. Each IsNullOrEmpty
                    // check therefore leaves the entity field as it was for null columns, so
                    // Convert never sees an empty value.
                    if (!string.IsNullOrEmpty(Reader["Precords_id"].ToString()))
                    {
                        // Values pass through their string form before conversion: a column
                        // holding 42 becomes "42" and then the int 42.
                        hg_wf_processrecords.Precords_id = Convert.ToInt32(Reader["Precords_id"].ToString());
                    }
                    // String columns are copied through the same empty check, so an empty string
                    // in the database also leaves the field unchanged.
                    if (!string.IsNullOrEmpty(Reader["Precords_taskid"].ToString()))
                    {
                        hg_wf_processrecords.Precords_taskid = Convert.ToString(Reader["Precords_taskid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["platenode_id"].ToString()))
                    {
                        hg_wf_processrecords.platenode_id = Convert.ToInt32(Reader["platenode_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["Precords_status"].ToString()))
                    {
                        hg_wf_processrecords.Precords_status = Convert.ToInt32(Reader["Precords_status"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["user_id"].ToString()))
                    {
                        hg_wf_processrecords.user_id = Convert.ToInt32(Reader["user_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["Precords_mess"].ToString()))
                    {
                        hg_wf_processrecords.Precords_mess = Convert.ToString(Reader["Precords_mess"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["Precords_starttime"].ToString()))
                    {
                        // Dates are parsed back from their string form by Convert.ToDateTime,
                        // which follows the current culture's date format.
                        hg_wf_processrecords.Precords_starttime = Convert.ToDateTime(Reader["Precords_starttime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["Precords_stoptime"].ToString()))
                    {
                        hg_wf_processrecords.Precords_stoptime = Convert.ToDateTime(Reader["Precords_stoptime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["taskid"].ToString()))
                    {
                        hg_wf_processrecords.taskid = Convert.ToString(Reader["taskid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["Precords_through"].ToString()))
                    {
                        hg_wf_processrecords.Precords_through = Convert.ToInt32(Reader["Precords_through"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["Precords_topics"].ToString()))
                    {
                        hg_wf_processrecords.Precords_topics = Convert.ToString(Reader["Precords_topics"].ToString());
                    }
                    if (!string.IsNullOrEmpty(Reader["Precords_ifbox"].ToString()))
                    {
                        hg_wf_processrecords.Precords_ifbox = Convert.ToInt32(Reader["Precords_ifbox"].ToString());
                    }
                    // steps_GUID is read last; it is the same value GetRepliesRowsCount filters on
                    // together with task and node.
                    if (!string.IsNullOrEmpty(Reader["steps_GUID"].ToString()))
                    {
                        hg_wf_processrecords.steps_GUID = Convert.ToString(Reader["steps_GUID"].ToString());
                    }
                }
                catch (Exception err)
                {
                    // The reader is closed before the exception is rethrown, so a failed
                    // conversion does not leave it open; the normal path closes it below.
                    Reader.Close();
                    throw err;
                }
            }
            // Reached both after a successful fill and when no row matched.
            Reader.Close();
            return hg_wf_processrecords;
        }
        /// <summary>
        /// 根据文件ID查找流程记录
        /// </summary>
        /// <param name="fileid"></param>
        /// <returns></returns>
        public DataTable PrecordsList(int fileid)
        {
            // The key fileid feeds the @fileid placeholder.
            Hashtable oracleParameter = new Hashtable();
            oracleParameter["fileid"] = fileid;
            // Starts from versions whose appfile_id is the given file and follows the versioned
            // file into HG_WF_Pfile to find its task. From there it joins the task's records, node
            // and plate; distinct collapses the repeats that come from one task having many
            // records. The c.taskid<>'' test also drops rows with a null taskid, because a
            // comparison with NULL is never true, so only versions tied to a task come back.
            DataTable data = this.dal.SelectCommand("select distinct a.version_id,a.version_num,c.taskid,b.file_id,g.file_name,d.Precords_topics,f.plate_name\r\n                                            from HG_dms_version a \r\n                                            left join HG_dms_file b on a.file_id=b.file_id\r\n                                            left join HG_WF_Pfile c on a.file_id=c.file_id\r\n                                            left join HG_WF_processrecords d on c.taskid=d.taskid\r\n                                            left join HG_WF_platenode e on d.platenode_id=e.platenode_id\r\n                                            left join HG_WF_plate f on e.plate_id=f.plate_id\r\n                                            left join HG_dms_file g on a.appfile_id=g.file_id \r\n                                            where a.appfile_id=@fileid and c.taskid<>''", oracleParameter);
            return data;
        }
        /// <summary>
        /// 获得已完成流程个数
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="ifbox"></param>
        /// <returns></returns>
        public DataTable GetIfBoxCount(int userid, int ifbox)
        {
            Hashtable oracleParameter = new Hashtable();
            oracleParameter["userid"] = userid;
            oracleParameter["ifbox"] = ifbox;
            DataTable dt = new DataTable();
            // Returns the matching rows rather than a number; the caller counts Rows to get the
            // total the summary refers to.
            dt = this.dal.SelectCommand("select * from HG_WF_processrecords where user_id=@userid and Precords_ifbox=@ifbox", oracleParameter);
            return dt;
        }

        public DataTable GetLoadPage(int Precordsid)
        {
            Hashtable ht = new Hashtable();
            ht["Precordsid"] = Precordsid;
            DataTable dt = new DataTable();
            // One row per record, joined with its plate node and that node's HG_WF_node entry.
            // Because of select *, same-named columns from several tables all come back together.
            dt = this.dal.SelectCommand(@"select * from HG_WF_processrecords
                                    left join HG_WF_platenode on HG_WF_processrecords.platenode_id=HG_WF_platenode.platenode_id
                                    left join HG_WF_node on HG_WF_platenode.Pnode_id=HG_WF_node.Pnode_id
                                    where HG_WF_processrecords.Precords_id=@Precordsid", ht);
            return dt;
        }

        public DataTable GetRepliesRowsCount(string taskid, int platenodeid, string stepsguid)
        {
            Hashtable hashtable = new Hashtable();
            hashtable["taskid"] = taskid;
            hashtable["platenodeid"] = platenodeid;
            hashtable["stepsguid"] = stepsguid;
            // Selects completed records (status 1) with Precords_through 0, which GetPlateNodeInfo
            // labels as passed, for one task, node and steps_GUID. The caller receives the rows
            // and counts them itself.
            DataTable Dt2Source = this.dal.SelectCommand(@"select * from HG_WF_processrecords where taskid=@taskid and platenode_id=@platenodeid and Precords_status=1 and Precords_through=0 and steps_GUID=@stepsguid", hashtable);
            return Dt2Source;
        }



        public DataTable SelectRecord(int userid, int status)
        {
            Hashtable ht = new Hashtable();
            ht["userid"] = userid;
            ht["status"] = status;
            DataTable dt = new DataTable();
            // All records of one user in one status, newest start time first, with user, node and
            // plate columns attached. The left joins keep records whose user, node or plate row is
            // missing.
            dt = this.dal.SelectCommand(@"select * from HG_WF_processrecords 	 
                                    left join HG_oc_user on HG_WF_processrecords.user_id=HG_oc_user.user_id
                                    left join HG_WF_platenode on HG_WF_processrecords.platenode_id=HG_WF_platenode.platenode_id
                                    left join HG_WF_plate on HG_WF_platenode.plate_id=HG_WF_plate.plate_id
                                    where HG_WF_processrecords.user_id=@userid and HG_WF_processrecords.Precords_status=@status
                                    order by HG_WF_processrecords.Precords_starttime desc", ht);
            return dt;
        }

        public DataTable SelectRecordPending(int userid, int status, int plateid)
        {
            Hashtable ht = new Hashtable();
            ht["userid"] = userid;
            ht["status"] = status;
            ht["plateid"] = plateid;
            DataTable dt = new DataTable();
            // Same as SelectRecord, plus a where condition on HG_WF_platenode.plate_id. That
            // condition also removes records with no node row, because the joined plate_id is then
            // null.
            dt = this.dal.SelectCommand(@"select * from HG_WF_processrecords 	 
                                    left join HG_oc_user on HG_WF_processrecords.user_id=HG_oc_user.user_id
                                    left join HG_WF_platenode on HG_WF_processrecords.platenode_id=HG_WF_platenode.platenode_id
                                    left join HG_WF_plate on HG_WF_platenode.plate_id=HG_WF_plate.plate_id
                                    where HG_WF_processrecords.user_id=@userid and HG_WF_processrecords.Precords_status=@status
                                    and HG_WF_platenode.plate_id=@plateid
                                    order by HG_WF_processrecords.Precords_starttime desc", ht);
            return dt;
        }

        /// <summary>
        /// 归档时间
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="status"></param>
        /// <param name="plateid"></param>
        /// <returns></returns>
        public DataTable SelectRecordOrganized(int userid, int status, int plateid)
        {
            Hashtable ht = new Hashtable();
            ht["userid"] = userid;
            ht["status"] = status;
            ht["plateid"] = plateid;
            DataTable dt = new DataTable();
            // Uses the same filter as SelectRecordPending. Only the order differs:
            // Precords_stoptime descending, so the most recently finished records come first.
            dt = this.dal.SelectCommand(@"select * from HG_WF_processrecords 	 
                                    left join HG_oc_user on HG_WF_processrecords.user_id=HG_oc_user.user_id
                                    left join HG_WF_platenode on HG_WF_processrecords.platenode_id=HG_WF_platenode.platenode_id
                                    left join HG_WF_plate on HG_WF_platenode.plate_id=HG_WF_plate.plate_id
                                    where HG_WF_processrecords.user_id=@userid and HG_WF_processrecords.Precords_status=@status
                                    and HG_WF_platenode.plate_id=@plateid
                                    order by HG_WF_processrecords.Precords_stoptime desc", ht);
            return dt;
        }

        //根据文件ID、文件类型和状态查找记录
        public DataTable FileIfRecords(int fileid, int filetype, int status)
        {
            Hashtable ht = new Hashtable();
            ht["fileid"] = fileid;
            ht["filetype"] = filetype;
            ht["status"] = status;
            // The HG_WF_Pfile conditions in the where clause keep only records whose task has an
            // attached file of the given id and type. The left join therefore behaves like an
            // inner join here.
            DataTable Dt2Source = this.dal.SelectCommand(@"select * from HG_WF_processrecords 
                                                left join HG_WF_Pfile on HG_WF_processrecords.taskid=HG_WF_Pfile.taskid
                                                where HG_WF_Pfile.file_id=@fileid and HG_WF_Pfile.file_type=@filetype and HG_WF_processrecords.Precords_status=@status", ht);
            return Dt2Source;
        }

        //根据执行人ID和状态查找记录数
        public int GetTypeRowsCount(int userid, int status, int plateid)
        {
            int allrows = 0;
            // A separate plate logic object supplies the folders under plateid; only the plate_id
            // column of its rows is used.
            HG_WF_plateLogic HG_WF_plateLogic = new HG_WF_plateLogic();
            DataTable Dt2Source = HG_WF_plateLogic.SelectAllFolder(plateid.ToString(), 0);//当前文件夹类型为0
            // Counts records in the direct child plates of plateid first, then adds the total of
            // each folder returned above by calling this same method again.
            allrows = this.GetTypeSonRowsCount(userid, status, plateid);
            // Example: plate 10 has 3 matching records in its child plates, and SelectAllFolder
            // returns folders 11 and 12 with their own totals of 2 and 0 and no deeper folders.
            // The result is 3 + 2 + 0 = 5. The recursion ends when SelectAllFolder returns no rows
            // for a plate.
            for (int j = 0; j < Dt2Source.Rows.Count; j++)
            {
                // int.Parse throws if plate_id is empty or not numeric, so every folder row must
                // carry a number.
                allrows += this.GetTypeRowsCount(userid, status, int.Parse(Dt2Source.Rows[j]["plate_id"].ToString()));
            }
            return allrows;
        }

        public int GetTypeSonRowsCount(int userid, int status, int plateid)
        {
            Hashtable ht = new Hashtable();
            ht["userid"] = userid;
            ht["status"] = status;
            ht["plateid"] = plateid;
            // Looks one level down only: plates whose parent is plateid, with plate_status 1 and
            // plate_type 1. Records on nodes of plateid itself are not counted here.
            DataTable Dt2Source = this.dal.SelectCommand(@"select * from HG_WF_processrecords a
                                                left join HG_WF_platenode b on a.platenode_id=b.platenode_id
                                                where user_id=@userid and Precords_status=@status and plate_id
                                                in (select plate_id from HG_WF_plate where plateparent_id=@plateid and plate_status=1 and plate_type= 1)", ht);
            // The count is taken from the rows loaded into the table, not from a COUNT query.
            return Dt2Source.Rows.Count;
        }

        public int GetProcessRowsCount(int userid, int status, int plateid)
        {
            Hashtable ht = new Hashtable();
            ht["userid"] = userid;
            ht["status"] = status;
            ht["plateid"] = plateid;

            // Counts records on nodes that belong directly to plateid. Unlike GetTypeSonRowsCount,
            // no child plates are included.
            DataTable Dt2Source = this.dal.SelectCommand(@"select * from HG_WF_processrecords left join HG_WF_platenode
                                               on HG_WF_processrecords.platenode_id=HG_WF_platenode.platenode_id
                                               where user_id=@userid and Precords_status=@status and plate_id=@plateid", ht);
            return Dt2Source.Rows.Count;

        }

        public DataTable SearchRecord(string word, int status)
        {
            Hashtable ht = new Hashtable();
            // The word is wrapped in % for a substring LIKE match. An empty word gives %%, which
            // matches every non-null value, and any % or _ inside the word act as wildcards.
            ht["word"] = "%" + word + "%";
            ht["status"] = status;
            DataTable dt = new DataTable();
            // Matches the word against Precords_taskid, the topic or the user's real name across
            // all users, keeping one status, newest start first.
            dt = this.dal.SelectCommand(@"select * from HG_WF_processrecords a
                                    left join HG_oc_user b on a.user_id=b.user_id
                                    left join HG_WF_platenode c on a.platenode_id=c.platenode_id
                                    left join HG_WF_plate d on c.plate_id=d.plate_id
                                    where (a.Precords_taskid like @word or a.Precords_topics like @word
                                    or b.user_realName like @word ) and a.Precords_status=@status
                                    order by a.Precords_starttime desc", ht);
            return dt;
        }

        /// <summary>
        /// This overload is limited to the records of user uid. Unlike the two-argument version, it
        /// does not search user_realName.
        /// </summary>
        public DataTable SearchRecord(string word, int status, int uid)
        {
            Hashtable ht = new Hashtable();
            ht["word"] = "%" + word + "%";
            ht["status"] = status;
            ht["uid"] = uid;
            DataTable dt = new DataTable();
            dt = this.dal.SelectCommand(@"select * from HG_WF_processrecords 	a
                                    left join HG_oc_user b on a.user_id=b.user_id
                                    left join HG_WF_platenode c on a.platenode_id=c.platenode_id
                                    left join HG_WF_plate d on c.plate_id=d.plate_id
                                    where (a.Precords_taskid like @word or a.Precords_topics like @word) 
                                    and a.user_id=@uid and a.Precords_status=@status
                                    order by a.Precords_starttime desc", ht);
            return dt;
        }

        /// <summary>
        ///废除当前任务ID的流程
        /// </summary>
        /// <param name="taskid"></param>
        public void UpdateRepeal(string taskid)
        {
            Hashtable ht = new Hashtable();
            ht["taskid"] = taskid;

            // Changes only records still running (status 0). They get status 2, shown as repealed
            // by GetPlateNodeInfo, plus Precords_ifbox 1 and Precords_through 3. Completed or
            // already repealed records of the task keep their values, so a second call changes
            // nothing.
            string sql = @"update HG_WF_processrecords set Precords_status=2,Precords_ifbox=1,Precords_through=3 where taskid=@taskid and Precords_status=0";
            this.dal.UpdateCommand(sql, ht);

        }


        /// <summary>
        ///同一节点执行时，废除其他节点时用
        /// </summary>
        /// <param name="taskid"></param>
        public void UpdateRepeal(string taskid, int platenodeid)
        {
            Hashtable ht = new Hashtable();
            ht["taskid"] = taskid;
            ht["platenodeid"] = platenodeid;

            // Same as the one-argument form, but only on one node of the task and without touching
            // Precords_through. Running records on other nodes of the same task stay at status 0.
            string sql = @"update HG_WF_processrecords set Precords_status=2,Precords_ifbox=1 where taskid=@taskid and platenode_id=@platenodeid and Precords_status=0";
            this.dal.UpdateCommand(sql, ht);

        }

        public DataTable ProcessFile(string id)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            // The id is passed as a string, unlike the int used by the other lookups on
            // Precords_id. It yields one row per file attached to the record's task, or one row
            // with null file columns when the task has none.
            DataTable Dt2Source = this.dal.SelectCommand(@"select * from HG_WF_processrecords a
                                            left join HG_WF_Pfile b on a.taskid=b.taskid
                                            where a.Precords_id=@id", ht);
            return Dt2Source;
        }

        public DataTable Selectfileinfo(int Precordid)
        {
            Hashtable ht = new Hashtable();
            ht["Precordid"] = Precordid;

            DataTable dt = new DataTable();
            // One record can yield several rows, one per file in HG_WF_Pfile for its task. Each
            // row carries that file's HG_dms_file details along with the user, node and plate.
            dt = this.dal.SelectCommand(@"select * from HG_WF_processrecords left join HG_WF_Pfile on HG_WF_processrecords.taskid=HG_WF_Pfile.taskid
									left join HG_dms_file on HG_WF_Pfile.file_id=HG_dms_file.file_id		 
                                    left join HG_oc_user on HG_WF_processrecords.user_id=HG_oc_user.user_id
                                    left join HG_WF_platenode on HG_WF_processrecords.platenode_id=HG_WF_platenode.platenode_id
                                    left join HG_WF_plate on HG_WF_platenode.plate_id=HG_WF_plate.plate_id
                                    where HG_WF_processrecords.Precords_id=@Precordid", ht);
            return dt;
        }

        public DataTable SelectBominfo(int Precordid)
        {
            Hashtable ht = new Hashtable();
            ht["Precordid"] = Precordid;

            DataTable dt = new DataTable();
            // Same shape as Selectfileinfo, but it joins the task's HG_WF_PBOM rows through
            // product, material and material type, giving one row per BOM entry.
            dt = this.dal.SelectCommand(@"select * from HG_WF_processrecords left join HG_WF_PBOM on HG_WF_processrecords.taskid=HG_WF_PBOM.taskid
									left join RENTANEX_Product on HG_WF_PBOM.Product_id=RENTANEX_Product.Product_id
                                    left join RENTANEX_Materials on RENTANEX_Product.Materials_sonid=RENTANEX_Materials.Materials_id
                                    left join RENTANEX_MaterialsType on RENTANEX_MaterialsType.MaterialsType_id=RENTANEX_Materials.MaterialsType_id		 
                                    left join HG_oc_user on HG_WF_processrecords.user_id=HG_oc_user.user_id
                                    left join HG_WF_platenode on HG_WF_processrecords.platenode_id=HG_WF_platenode.platenode_id
                                    left join HG_WF_plate on HG_WF_platenode.plate_id=HG_WF_plate.plate_id
                                    where HG_WF_processrecords.Precords_id=@Precordid", ht);
            return dt;
        }

        public DataTable RecordList(string taskid)
        {
            Hashtable ht = new Hashtable();
            ht["taskid"] = taskid;

            DataTable dt = new DataTable();
            // Returns every record of a task whatever its status, repeated once per attached file.
            dt = this.dal.SelectCommand(@"select * from HG_WF_processrecords left join HG_WF_Pfile on HG_WF_processrecords.taskid=HG_WF_Pfile.taskid
									left join HG_dms_file on HG_WF_Pfile.file_id=HG_dms_file.file_id		 
                                    left join HG_oc_user on HG_WF_processrecords.user_id=HG_oc_user.user_id
                                    left join HG_WF_platenode on HG_WF_processrecords.platenode_id=HG_WF_platenode.platenode_id
                                    left join HG_WF_plate on HG_WF_platenode.plate_id=HG_WF_plate.plate_id
                                    where HG_WF_processrecords.taskid=@taskid", ht);
            return dt;
        }



        public DataTable RecordMessage(string taskid)
        {
            Hashtable ht = new Hashtable();
            ht["taskid"] = taskid;

            DataTable dt = new DataTable();
            // Filters on Precords_taskid, not on the taskid column that RecordList uses, and keeps
            // only completed records (status 1).
            dt = this.dal.SelectCommand(@"select * from HG_WF_processrecords left join HG_WF_Pfile on HG_WF_processrecords.taskid=HG_WF_Pfile.taskid
                                    left join HG_oc_user on HG_WF_processrecords.user_id=HG_oc_user.user_id
                                    left join HG_WF_platenode on HG_WF_processrecords.platenode_id=HG_WF_platenode.platenode_id
                                    left join HG_WF_plate on HG_WF_platenode.plate_id=HG_WF_plate.plate_id
                                    where HG_WF_processrecords.Precords_taskid=@taskid and HG_WF_processrecords.Precords_status=1", ht);
            return dt;
        }


        //查询Precords_taskid Reader
        public string GetPrecordsTaskid(int Precordid)
        {
            Hashtable ht = new Hashtable();

            ht["Precordid"] = Precordid;
            // The using statement covers the following if statement, so the reader is disposed on
            // every return path, including the one from the catch.
            using (System.Data.Common.DbDataReader Reader = this.dal.SelectCommandReader("select * from HG_WF_processrecords where Precords_id=@Precordid", ht))

            if (Reader.Read())
            {
                try
                {
                    // An empty value covers both DBNull and an empty string. Either gives null, as
                    // does a missing record or any exception while reading.
                    if (!string.IsNullOrEmpty(Reader["Precords_taskid"].ToString()))
                    {
                        return Convert.ToString(Reader["Precords_taskid"].ToString());
                    }
                }
                catch (Exception)
                {
                    return null;
                }
            }
            return null;
        }

        public string GetTask(int Precordid)
        {
            Hashtable ht = new Hashtable();

            ht["Precordid"] = Precordid;
            // Same pattern as GetPrecordsTaskid, but it reads the taskid column rather than
            // Precords_taskid.
            using (System.Data.Common.DbDataReader Reader = this.dal.SelectCommandReader("select * from HG_WF_processrecords where Precords_id=@Precordid", ht))

            if (Reader.Read())
            {
                try
                {
                    // Returns null when there is no record, when taskid is null or empty, or when
                    // reading fails.
                    if (!string.IsNullOrEmpty(Reader["taskid"].ToString()))
                    {
                        return Convert.ToString(Reader["taskid"].ToString());
                    }
                }
                catch (Exception)
                {
                    return null;
                }
            }
            return null;
        }

        public string GetTopics(int Precordid)
        {
            Hashtable ht = new Hashtable();

            ht["Precordid"] = Precordid;
            // Reads the first matching record only; Precords_id is used here as a single-record
            // key.
            using (System.Data.Common.DbDataReader Reader = this.dal.SelectCommandReader("select * from HG_WF_processrecords where Precords_id=@Precordid", ht))

            if (Reader.Read())
            {
                try
                {
                    // Returns the topic, or null when there is no record, the topic is null or
                    // empty, or reading fails.
                    if (!string.IsNullOrEmpty(Reader["Precords_topics"].ToString()))
                    {
                        return Convert.ToString(Reader["Precords_topics"].ToString());
                    }
                }
                catch (Exception)
                {
                    return null;
                }
            }
            return null;
        }
        /// <summary>
        /// 添加工作流程记录表
        /// </summary>
        /// <param name="Precordid"></param>
        /// <param name="platenodeid"></param>
        /// <param name="userid"></param>
        /// <param name="GUID"></param>
        public void InsertToBase(int Precordid, int platenodeid, int userid, string GUID)
        {
            HG_WF_processrecordsEntity hg_wf_processrecords = new HG_WF_processrecordsEntity();
            // Precords_taskid, taskid and the topic are copied from the existing record Precordid
            // through three separate queries. Each of them is null if that record is absent, and
            // the insert still runs.
            hg_wf_processrecords.Precords_taskid = GetPrecordsTaskid(Precordid);
            hg_wf_processrecords.platenode_id = platenodeid;
            // Status 0 marks the new record as running, so both UpdateRepeal overloads and the
            // running-process queries will pick it up.
            hg_wf_processrecords.Precords_status = 0;

            hg_wf_processrecords.user_id = userid;
            // The start time is taken from the local clock of the machine running this code.
            hg_wf_processrecords.Precords_starttime = System.DateTime.Now;
            hg_wf_processrecords.taskid = GetTask(Precordid);
            // 99 is neither 0 nor 1, so GetPlateNodeInfo shows an empty through label for it, and
            // ProcessRuning's through<>1 condition keeps it in its join.
            hg_wf_processrecords.Precords_through = 99;
            hg_wf_processrecords.Precords_topics = GetTopics(Precordid);
            hg_wf_processrecords.Precords_ifbox = 0;
            // GetRepliesRowsCount later filters on this value together with task and node.
            hg_wf_processrecords.steps_GUID = GUID;

            // The int returned by InsertCommand is not passed on, since this method returns void.
            InsertCommand(hg_wf_processrecords);
        }
        /// <summary>
        /// 检查历史记录ID的状态
        /// </summary>
        /// <param name="Precordid">历史记录ID</param>
        /// <returns></returns>
        public int SelectStatus(int Precordid)
        {
            Hashtable ht = new Hashtable();

            ht["Precordid"] = Precordid;
            // Returns the record's status, or -1 when no record exists, the column is empty, or
            // conversion fails. -1 cannot be mistaken for the 0, 1 and 2 used in this class.
            using (System.Data.Common.DbDataReader Reader = this.dal.SelectCommandReader("select * from HG_WF_processrecords where Precords_id=@Precordid", ht))

            if (Reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(Reader["Precords_status"].ToString()))
                    {
                        return Convert.ToInt32(Reader["Precords_status"].ToString());
                    }
                }
                catch (Exception)
                {
                    return -1;
                }
            }
            return -1;
        }

        //验证当前节点上（相同的节点ID）是否有人在执行[验证回退对象是否重复执行]
        public int GetBackUsrid(int platenodeid, string taskid)
        {
            Hashtable ht = new Hashtable();

            ht["platenodeid"] = platenodeid;
            ht["taskid"] = taskid;
            // The query has no ORDER BY, so when several records share the node and task, which
            // user_id comes back depends on the database. 0 means no record, an empty user_id or a
            // read error.
            using (System.Data.Common.DbDataReader Reader = this.dal.SelectCommandReader("select * from HG_WF_processrecords where HG_WF_processrecords.platenode_id=@platenodeid and taskid=@taskid", ht))
            if (Reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(Reader["user_id"].ToString()))
                    {
                        return Convert.ToInt32(Reader["user_id"].ToString());
                    }
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            return 0;
        }
        /// <summary>
        /// 根据节点phtenodeid和taskid获得流程记录ID
        /// </summary>
        /// <param name="platenodeid"></param>
        /// <param name="taskid"></param>
        /// <returns></returns>
        public string GetIDByTaskPlatenodeid(int platenodeid, string taskid)
        {
            Hashtable ht = new Hashtable();

            ht["platenodeid"] = platenodeid;
            ht["taskid"] = taskid;
            // Returns the id as a string, or null when nothing matches. With several matches the
            // first row read wins, with no defined order.
            using (System.Data.Common.DbDataReader Reader = this.dal.SelectCommandReader("select * from HG_WF_processrecords where platenode_id=@platenodeid and taskid=@taskid", ht))
            if (Reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(Reader["Precords_id"].ToString()))
                    {
                        return Convert.ToString(Reader["Precords_id"].ToString());
                    }
                }
                catch (Exception)
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// 根据流程的唯一标示查询该记录是否存在（检查是否有执行过该流程编号的ID）
        /// </summary>
        /// <param name="Precordstaskid">流程编号</param>
        /// <returns></returns>
        public bool QueryPrecordstaskid(string Precordstaskid)
        {
            Hashtable ht = new Hashtable();
            ht["Precordstaskid"] = Precordstaskid;
            // Returns true when no record carries this Precords_taskid and false when one exists,
            // so a caller checking whether a number is unused gets true for a free one.
            DataTable Dt2Source = this.dal.SelectCommand(@"select * from HG_WF_processrecords where Precords_taskid=@Precordstaskid", ht);

            if (Dt2Source.Rows.Count > 0)
            {
                return false;//存在
            }
            return true;//不存在
        }
        public int PlatenodeCount()
        {
            // For each plate with at least one running record, counts that plate's nodes. Ordering
            // the per-plate counts in descending order and taking the first row gives the largest
            // node count; for example, plates with 4 and 6 nodes give 6.
            DataTable dt = dal.SelectCommand(@"select count(plate_id) co from hg_wf_platenode a where a.plate_id in(select distinct b.plate_id from HG_WF_processrecords a
                                                inner join HG_WF_platenode b on a.platenode_id=b.platenode_id
                                                inner join HG_WF_plate pla on pla.plate_id=b.plate_id
                                                where Precords_status=0) 
                                                group by plate_id   
                                                order by co desc", null);
            // No running records means no groups and no rows, so the result is 0.
            if (dt.Rows.Count > 0)
            {
                return int.Parse(dt.Rows[0]["co"].ToString());
            }
            else
            {
                return 0;
            }
        }

        public int PlatenodeCount(int userid)
        {
            Hashtable ht = new Hashtable();
            ht["userid"] = userid;
            // Keeps only plates where the user has a non-repealed record on a task that is still
            // running, and requires the running record's task to be in that same set. The result
            // is again the largest node count per plate, or 0.
            DataTable dt = dal.SelectCommand(@"select count(plate_id) co from hg_wf_platenode a where a.plate_id in
                                            (select plate_id from (select distinct b.plate_id,a.taskid,c.plate_name from HG_WF_processrecords a
                                            left join HG_WF_platenode b on a.platenode_id=b.platenode_id
                                            left join HG_WF_plate c on b.plate_id=c.plate_id
                                            where Precords_status=0 and b.plate_id in (select plate_id from (select distinct b.plate_id,a.taskid from HG_WF_processrecords a
                                            left join HG_WF_platenode b on a.platenode_id=b.platenode_id
                                            where Precords_status<>2 and user_id=@userid and taskid in(select distinct taskid from HG_WF_processrecords where Precords_status=0)) aaa ) 
                                            and taskid in (select taskid from (select distinct b.plate_id,a.taskid from HG_WF_processrecords a
                                            left join HG_WF_platenode b on a.platenode_id=b.platenode_id
                                            where Precords_status<>2 and user_id=@userid and taskid in(select distinct taskid from HG_WF_processrecords where Precords_status=0))bbb )) ccc )
                                            group by plate_id   
                                            order by co desc", ht);
            if (dt.Rows.Count > 0)
            {
                return int.Parse(dt.Rows[0]["co"].ToString());
            }
            else
            {
                return 0;
            }
        }


        public DataTable ProcessRuning()
        {
            // For every task with a running record, lists each node of that task's plate. It joins
            // the task's records at that node that are neither repealed nor returned (through 1).
            // A node with no such record gets status 999 and a null user. Sorting by task, node
            // level and that status puts nodes in plate order, with running (0) before completed
            // (1) and untouched (999).
            DataTable dt = dal.SelectCommand(@"select distinct c.taskid ,plate_name,platenode_name,Precords_taskid,Precords_topics,c.platenode_id,e.user_realName,
                                            (case when Precords_status is NULL then 999 else Precords_status end)Precordsstatus,c.platenode_level
                                            from (
                                            select a.*,b.platenode_name,b.platenode_id,b.platenode_level
                                            from (
                                            select distinct b.plate_id,a.taskid,pla.plate_name from HG_WF_processrecords a
                                            inner join HG_WF_platenode b on a.platenode_id=b.platenode_id
                                            inner join HG_WF_plate pla on pla.plate_id=b.plate_id
                                            where Precords_status=0
                                            ) a
                                            inner join HG_WF_platenode b on a.plate_id=b.plate_id
                                            ) c
                                            left join HG_WF_processrecords d on c.platenode_id=d.platenode_id and c.taskid=d.taskid and d.precords_status<>2 and d.precords_through<>1
                                            left join HG_oc_user e on e.user_id=d.user_id
                                            order by c.taskid,c.platenode_level,Precordsstatus asc", null);
            return dt;
        }
        public DataTable ProcessRuning(int userid)
        {
            Hashtable ht = new Hashtable();
            ht["userid"] = userid;
            // Same as the parameterless ProcessRuning, but limited to tasks where this user has at
            // least one record that is not repealed.
            DataTable dt = dal.SelectCommand(@"select distinct c.taskid ,plate_name,platenode_name,Precords_taskid,Precords_topics,c.platenode_id,e.user_realName,
                                            (case when Precords_status is NULL then 999 else Precords_status end)Precordsstatus,c.platenode_level
                                            from (
                                            select a.*,b.platenode_name,b.platenode_id,b.platenode_level
                                            from (
                                            select distinct b.plate_id,a.taskid,pla.plate_name from HG_WF_processrecords a
                                            inner join HG_WF_platenode b on a.platenode_id=b.platenode_id
                                            inner join HG_WF_plate pla on pla.plate_id=b.plate_id
                                            where Precords_status=0 and a.taskid in( select distinct taskid from  HG_WF_processrecords where user_id=@userid and Precords_status<>2)
                                            ) a
                                            inner join HG_WF_platenode b on a.plate_id=b.plate_id
                                            ) c
                                            left join HG_WF_processrecords d on c.platenode_id=d.platenode_id and c.taskid=d.taskid and d.precords_status<>2 and d.precords_through<>1
                                            left join HG_oc_user e on e.user_id=d.user_id
                                            order by c.taskid,c.platenode_level,Precordsstatus asc", ht);
            return dt;
        }

        /// <summary>
        /// 根据taskid,平台节点信息
        /// </summary>
        /// <param name="taskid"></param>
        /// <returns></returns>
        public DataTable GetPlateNodeInfo(string taskid)
        {
            Hashtable ht = new Hashtable();
            ht["taskid"] = taskid;
            DataTable dt = new DataTable();
            // A null stop time is replaced by a far-future constant, so unfinished records sort
            // after finished ones in the ascending order. Status 0 and 1 map to the running and
            // completed labels, and any other value to repealed. Through 0 and 1 map to passed and
            // returned, and other values to an empty label. Repealed records are excluded by the
            // where clause.
            string sql = @" select b.platenode_level,c.plate_id,plate_name,b.platenode_id,platenode_name,a.precords_id,
                            user_realName,Precords_starttime,
                            (case when Precords_stoptime is NULL then '9999-12-30 23:59:59.555' else Precords_stoptime end) Precordsstoptime,
                            (case when a.Precords_status =0 then '执行中'else( case when a.Precords_status =1  then '完成' else '废除' end) end) Precordsstatus,
                            (case when a.Precords_through =0 then '通过' else(case when a.Precords_through =1  then '退回' else '' end) end) Precordsthrough,
                            a.Precords_topics ,
                            a.Precords_taskid ,steps_GUID
                            from HG_WF_processrecords a
                            left join HG_oc_user d on a.user_id=d.user_id
                            left join HG_WF_platenode b on a.platenode_id=b.platenode_id
                            left join HG_WF_plate c on c.plate_id=b.plate_id 
                            where a.taskid=@taskid and a.Precords_status<>2
                            order by Precordsstoptime,b.platenode_level asc";

            dt = this.dal.SelectCommand(sql, ht);

            return dt;
        }
    }
}
