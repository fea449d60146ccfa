/*
 * Reads and writes HG_PR_Trend rows, the annotation records of workflow tasks, through one BaseDal
 * instance. It covers entity inserts and updates, status changes by task, a single-row read into
 * an entity the caller supplies, and a set of joined queries returned as DataTables. Trend_status
 * drives most filters: SelectTrendUser and SelectPrInfo ask for 0, UpdateTrenOK writes 1, and
 * UpdateRepeal writes 2, a value that SelectAllTrend and PrecordsList leave out. Every SQL query
 * passes its values as named parameters in a Hashtable whose keys match the @names in the text.
 * SelectPrInfo alone swaps its SQL when the session's configured database type is Firebird.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data.Common;
using System.Data;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// HG_PR_Trend 业务逻辑
    /// </summary>
    public class HG_PR_TrendLogic
    {
        /// <summary>
        /// Each instance of this class creates its own BaseDal, and every method below goes through
        /// it.
        /// </summary>
        Calrivan.SQLServer.Dal.BaseDal dal = new Dal.BaseDal();

        /// <summary>
        /// 插入表HG_PR_Trend
        /// </summary>
        /// <param name="hg_pr_trend">表HG_PR_Trend实体类</param>
        /// <returns>返回表影响行数</returns>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_PR_TrendEntity hg_pr_trend)
        {
            // BaseDal receives the entity and the table name and builds the insert from them; the
            // method returns its integer result unchanged.
            return dal.InsertCommand(hg_pr_trend, "HG_PR_Trend", null);
        }
        /// <summary>
        /// 修改表HG_PR_Trend
        /// </summary>
        /// <param name="hg_pr_trend">表HG_PR_Trend实体类</param>
        /// <returns>返回表影响行数</returns>
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_PR_TrendEntity hg_pr_trend)
        {
            return dal.UpdateCommand(hg_pr_trend, "HG_PR_Trend");
        }

        /// <summary>
        /// 修改表HG_PR_Trend 撤销审核
        /// </summary>
        /// <param name="taskid">修改的taskid</param>
        /// <returns>返回表影响行数</returns>
        public int UpdateRepeal(string  taskid)
        {
            Hashtable prams = new Hashtable();
            prams["taskid"] = taskid;
            // Sets status 2 on every trend row of the task, not just one, so the whole task drops
            // out of SelectAllTrend and PrecordsList; a taskid with no rows changes nothing.
            return dal.UpdateCommand("update HG_PR_Trend set Trend_status=2 where taskid=@taskid", prams, null, null);
        }

        /// <summary>
        /// 修改表HG_PR_Trend 批注确定
        /// </summary>
        /// <param name="taskid">修改的taskid</param>
        /// <returns>返回表影响行数</returns>
        public int UpdateTrenOK(string taskid)
        {
            Hashtable prams = new Hashtable();
            prams["taskid"] = taskid;
            // Sets status 1 on every trend row of the task, which removes those rows from
            // SelectTrendUser and SelectPrInfo because both ask for status 0.
            return dal.UpdateCommand("update HG_PR_Trend set Trend_status=1 where taskid=@taskid", prams, null, null);
        }

        /// <summary>
        /// 表HG_PR_Trend数据库查询操作
        /// </summary>
        /// <param name="Trend_ID">查询的Trend_ID</param>
        /// <returns>HG_PR_TrendEntity</returns>
        public Calrivan.SQLServer.Entity.HG_PR_TrendEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_PR_TrendEntity hg_pr_trend,string Trend_ID)
        {
            Hashtable prams = new Hashtable();
            prams["Trend_ID"] = Trend_ID;
            // Only the first row is read, so the entity receives at most one record even if
            // several rows share this Trend_ID.
            DbDataReader reader = this.dal.SelectCommandReader("select * from HG_PR_Trend where Trend_ID=@Trend_ID",prams);
            
            if (reader.Read())
            {
                try
                {
                    // A database NULL becomes an empty string through ToString, so each guarded
                    // field keeps whatever value the caller's entity already held; every check
                    // below follows the same rule.
                    if (!string.IsNullOrEmpty(reader["Trend_ID"].ToString()))
                    {
                        hg_pr_trend.Trend_ID = Convert.ToInt32(reader["Trend_ID"].ToString());
                    }

                    if (!string.IsNullOrEmpty(reader["PlateGUID"].ToString()))
                    {
                        hg_pr_trend.PlateGUID = Convert.ToString(reader["PlateGUID"].ToString());
                    }

                    if (!string.IsNullOrEmpty(reader["PlateNodeGUID"].ToString()))
                    {
                        hg_pr_trend.PlateNodeGUID = Convert.ToString(reader["PlateNodeGUID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["taskid"].ToString()))
                    {
                        hg_pr_trend.taskid = Convert.ToString(reader["taskid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Trend_status"].ToString()))
                    {
                        hg_pr_trend.Trend_status = Convert.ToInt32(reader["Trend_status"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["steps_GUID"].ToString()))
                    {
                        hg_pr_trend.steps_GUID = Convert.ToString(reader["steps_GUID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Trend_starttime"].ToString()))
                    {
                        // The value goes through its text form, so Convert.ToDateTime must parse
                        // what ToString produced under the current culture; text it cannot read
                        // throws and lands in the catch below.
                        hg_pr_trend.Trend_starttime = Convert.ToDateTime(reader["Trend_starttime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_id"].ToString()))
                    {
                        hg_pr_trend.user_id = Convert.ToInt32(reader["user_id"].ToString());
                    }

                }
                catch (Exception ex)
                {
                    // The reader is closed here so a failed conversion does not leave it open, and
                    // the exception then goes on to the caller.
                    reader.Close();
                    throw ex;
                }
            }
            // This line runs after a successful fill and also when no row matched; in the second
            // case the entity comes back exactly as it was passed in.
            reader.Close();
            return hg_pr_trend;
        }

        /// <summary>
        /// 表HG_PR_Trend 批阅状态查询
        /// </summary>
        /// <param name="Trend_ID">数据库查询条件</param>
        /// <returns>表HG_PR_Trend 批阅状态查询</returns>
        public int SelectStatus(string Trend_ID)
        {
            Hashtable prams = new Hashtable();
            prams["Trend_ID"] = Trend_ID;
            // Returns 0 when no row matches, when Trend_status is NULL and when conversion fails,
            // so callers cannot tell these cases from a stored status of 0.
            DbDataReader reader = this.dal.SelectCommandReader("select * from HG_PR_Trend where Trend_ID=@Trend_ID", prams);
            if (reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(reader["Trend_status"].ToString()))
                    {
                        // The reader is closed before the status is returned.
                        int status = Convert.ToInt32(reader["Trend_status"].ToString());
                        reader.Close();
                        return status;
                    }
                    else
                    {
                        reader.Close();
                        return 0;
                    }
                }
                catch (Exception)
                {
                    // Unlike SelectCommandReader, a conversion error here is swallowed and
                    // reported as 0 instead of being rethrown.
                    reader.Close();
                    return 0;
                }
            }
            else
            {
                reader.Close();
                return 0;
            }
        }

        /// <summary>
        /// 查询批注对应的页标记
        /// </summary>
        /// <param name="Trend_ID"></param>
        /// <returns></returns>
        public DataTable SelectPlateNode(string Trend_ID)
        {
            Hashtable prams = new Hashtable();
            prams["Trend_ID"] = Trend_ID;
            // The query chains the trend to its plate node and then to the node whose Pnode_id
            // equals the plate node's NodePage. The left joins keep the trend row, with NULL node
            // columns, when either link is missing, and select * returns the columns of all three
            // tables.
            DataTable reader = this.dal.SelectCommand(@"select * from HG_PR_Trend a 
                                                left join HG_PR_PlateNode b on a.PlateNodeGUID=b.PlateNodeGUID
                                                left join HG_PR_Node c on b.NodePage=c.Pnode_id
                                                where Trend_ID=@Trend_ID", prams);
            return reader;
        }
        /// <summary>
        /// 根据附件批注明细表合并相同的文件
        /// </summary>
        /// <param name="fileid"></param>
        /// <returns></returns>
        public DataTable PrecordsList(int fileid)
        {
            Hashtable prams = new Hashtable();
            prams["fileid"] = fileid;
            // The query starts from versions whose appfile_id is the given file and walks to the
            // task through HG_WF_Pfile, then to the trend, the process record with the same task
            // and step, and the plate; g supplies the appfile's own name. Because the where clause
            // tests columns of d, c and dd, rows with no trend, task or topic fall out despite the
            // left joins. Distinct then folds repeats into one row per version, task, file, topic
            // and plate.
            DataTable reader = this.dal.SelectCommand(@"select distinct a.version_id,a.version_num,c.taskid,b.file_id,g.file_name,dd.Precords_topics,f.Plate_name
                                            from HG_dms_version a 
                                            left join HG_dms_file b on a.file_id=b.file_id
                                            left join HG_WF_Pfile c on a.file_id=c.file_id
                                            left join HG_PR_Trend d on c.taskid=d.taskid
                                            left join HG_PR_ProRecord dd on d.taskid=dd.taskid and d.steps_GUID=dd.steps_GUID
                                            left join HG_PR_PlateNode e on d.PlateNodeGUID=e.PlateNodeGUID
                                            left join HG_PR_Plate f on e.PlateGUID=f.PlateGUID
                                            left join HG_dms_file g on a.appfile_id=g.file_id 
                                            where a.appfile_id=@fileid and d.Trend_status<>2 and c.taskid<>'' and dd.Precords_topics<>''",prams);
           return reader;
        }


        /// <summary>
        /// 根据taskid 查询需要批注的用户
        /// </summary>
        /// <param name="taskid">taskid</param>
        /// <returns>表HG_PR_Trend </returns>
        public DataTable SelectAllTrend(string taskid)
        {
            Hashtable prams = new Hashtable();
            prams["taskid"] = taskid;
            // Every status except 2 is returned, so rows at 0 and at 1 both appear; SelectTrend
            // keeps all statuses and SelectTrendUser keeps only 0.
            DataTable reader = this.dal.SelectCommand("select * from HG_PR_Trend where taskid=@taskid and Trend_status<>2", prams);
            return reader;
        }


        /// <summary>
        /// 根据taskid查批注
        /// </summary>
        /// <param name="taskid">taskid</param>
        /// <returns>表HG_PR_Trend </returns>
        public DataTable SelectTrend(string taskid)
        {
            Hashtable prams = new Hashtable();
            prams["taskid"] = taskid;
            // There is no status filter here, so rows already set to 2 by UpdateRepeal are
            // included.
            DataTable reader = this.dal.SelectCommand("select * from HG_PR_Trend where taskid=@taskid", prams);
            return reader;
        }
        /// <summary>
        /// 查询批注单附加文件
        /// </summary>
        /// <param name="Trend_ID"></param>
        /// <returns></returns>
        public DataTable Selectfileinfo(string Trend_ID)
        {
            Hashtable prams = new Hashtable();
            prams["Trend_ID"] = Trend_ID;
            // The file_type=0 condition sits in the join, not in the where clause, so every
            // HG_WF_Pfile row of the task still appears, but only rows with file type 0 carry
            // HG_dms_file columns.
            DataTable reader = this.dal.SelectCommand(@"select * from HG_PR_Trend a
                                                left join HG_WF_Pfile b on a.taskid=b.taskid
                                                left join HG_dms_file c on b.file_id=c.file_id and b.file_type=0
                                                where Trend_ID=@Trend_ID", prams);
            return reader;
        }

        /// <summary>
        /// 查询批注单附加文件
        /// </summary>
        /// <param name="file_ID"></param>
        /// <returns></returns>
        public DataTable SelectfileinfoByFile(string file_ID)
        {
            // Because the filter tests b.file_id, trends with no matching HG_WF_Pfile row are
            // dropped, and the left join to b acts like an inner one.
            Hashtable prams = new Hashtable();
            prams["file_ID"] = file_ID;
            // The where clause filters on the task file id from b.
            DataTable reader = this.dal.SelectCommand(@"select * from HG_PR_Trend a
                                                left join HG_WF_Pfile b on a.taskid=b.taskid
                                                left join HG_dms_file c on b.file_id=c.file_id and b.file_type=0
                                                where b.file_id=@file_ID", prams);
            return reader;
        }

        /// <summary>
        /// 根据taskid 查询需要批注的用户
        /// </summary>
        /// <param name="taskid">taskid</param>
        /// <returns>表HG_PR_Trend </returns>
        public DataTable SelectTrendUser(string taskid)
        {
            Hashtable prams = new Hashtable();
            prams["taskid"] = taskid;
            // Only status 0 is kept; rows confirmed with 1 or repealed with 2 are left out.
            DataTable reader = this.dal.SelectCommand("select * from HG_PR_Trend where taskid=@taskid and Trend_status=0", prams);
            return reader;
        }


        /// <summary>
        /// 文件批注专用
        /// </summary>
        /// <param name="fileid">fileid</param>
        /// <param name="type">type</param>
        /// <param name="status">status</param>
        /// <returns>文件相关批注</returns>
        public DataTable FileIfRecords(int fileid, int type, int status)
        {
            Hashtable prams = new Hashtable();
            prams["fileid"] = fileid;
            prams["type"] = type;
            prams["status"] = status;
            // The type argument filters b.file_type, but the join to c still requires file_type 0.
            // With type 0 the rows carry file details; with any other type the c columns are NULL.
            // The status argument keeps only trends in exactly that state, for example 0 for rows
            // not yet confirmed.
            DataTable reader = this.dal.SelectCommand(@"select * from HG_PR_Trend a
                                                left join HG_WF_Pfile b on a.taskid=b.taskid
                                                left join HG_dms_file c on b.file_id=c.file_id and b.file_type=0
                                                where b.file_id=@fileid and b.file_type=@type and a.Trend_status=@status", prams);
            return reader;
        }

        
        /// <summary>
        /// 查询对应批注的BOM信息
        /// </summary>
        /// <param name="TrendID">TrendID</param>
        /// <returns>BOMinfo</returns>
        public DataTable SelectBominfo(string TrendID)
        {
            Hashtable prams = new Hashtable();
            prams["TrendID"] = TrendID;
            DataTable reader = new DataTable();
            // The four inner joins keep a trend only if its task has an HG_WF_PBOM row whose
            // product, material and material type all resolve, and a trend missing any of these
            // links returns no rows. The plate node and the plate are optional left joins.
            reader = dal.SelectCommand(@"select * from HG_PR_Trend a
                                    inner join HG_WF_PBOM b on a.taskid=b.taskid
								    inner join RENTANEX_Product c on b.Product_id=c.Product_id
                                    inner join RENTANEX_Materials d on c.Materials_sonid=d.Materials_id
                                    inner join RENTANEX_MaterialsType e on e.MaterialsType_id=d.MaterialsType_id		 
                                    left join HG_PR_platenode g on a.PlateNodeGUID=g.PlateNodeGUID
                                    left join HG_PR_plate h on g.PlateGUID=h.PlateGUID
                                    where Trend_ID=@TrendID", prams);

            return reader;
        }

        /// <summary>
        /// 根据taskid 查询Pr信息
        /// </summary>
        /// <param name="taskid"></param>
        /// <returns></returns>
        public DataTable SelectPrInfo(string taskid)
        {
            Hashtable prams = new Hashtable();
            prams["taskid"] = taskid;
            // The query joins the task's status-0 trends to the plate, the plate node, the task's
            // attachment and a process record. The subquery pins d to the task's highest
            // Precords_id, so only the latest record contributes, and since d is tested in the
            // where clause, a task with no process record returns nothing. The aliases op_user and
            // send_user keep the trend's user_id apart from the record's user_id.
            string sql = @"select * ,a.user_id as op_user,d.user_id as send_user from HG_PR_Trend a
left join HG_PR_Plate b on a.PlateGUID=b.PlateGUID
left join HG_PR_PlateNode c on a.PlateNodeGUID=c.PlateNodeGUID
left join HG_PR_ProRecord d on a.taskid=d.taskid 
left join HG_WF_Pfile e on a.taskid=e.taskid
left join HG_dms_file f on e.file_id=f.file_id and e.file_type=0
where a.taskid=@taskid and a.Trend_status=0
and d.Precords_id = (select max(Precords_id) from HG_PR_ProRecord where taskid=@taskid)
";
            // GetcfgType holds the session's database type as text. The Firebird version lists
            // each alias's columns instead of a bare * beside the extra columns; its joins and
            // filters are the same.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sql = @"select a.*,b.*,c.*,d.*,e.*,f.*,a.user_id as op_user,d.user_id as send_user from HG_PR_Trend a
left join HG_PR_Plate b on a.PlateGUID=b.PlateGUID
left join HG_PR_PlateNode c on a.PlateNodeGUID=c.PlateNodeGUID
left join HG_PR_ProRecord d on a.taskid=d.taskid
left join HG_WF_Pfile e on a.taskid=e.taskid
left join HG_dms_file f on e.file_id=f.file_id and e.file_type=0
where a.taskid=@taskid and a.Trend_status=0
and d.Precords_id = (select max(Precords_id) from HG_PR_ProRecord where taskid=@taskid)";
            }
            DataTable reader = dal.SelectCommand( sql, prams);
            return reader;
        }
        

    }
}
