/*
 * Reads and writes HG_PR_Plate rows and runs the workflow queries built on them, all through one
 * BaseDal instance held in a field. Most methods put each value into a Hashtable whose keys match
 * the @-parameters of a fixed SQL text, then pass both to the DAL. Single-row reads use a
 * DbDataReader that the method closes itself. The three counting methods pick a SQL Server or
 * Firebird query from the session's GetcfgType and limit trends to a set of plates. Each returns
 * the row count of a UNION of ordinary-node rows and Start-node rows. Apart from the DAL no state
 * is kept between calls, so the methods need no particular call order.
 */
using System;
using Calrivan.SQLServer.Entity;
using System.Data;
using System.Data.SqlClient;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 业务逻辑类HG_PR_PlateLogic的摘要说明。
    /// </summary>
    public class HG_PR_PlateLogic
    {


        /// <summary>
        /// Created with the object and never reassigned, so every method of one instance issues its
        /// SQL through this same BaseDal.
        /// </summary>
        private Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
        #region  成员方法
        /// <summary>
        /// Passes the entity to the DAL with table name HG_PR_Plate and key column PlateGUID, and
        /// returns whatever string the DAL's InsertCommandGuid yields; the two null arguments go
        /// through unchanged.
        /// </summary>
        public string InsertCommand(Calrivan.SQLServer.Entity.HG_PR_PlateEntity hg_pr_plate)
        {
            return dal.InsertCommandGuid(hg_pr_plate, "HG_PR_Plate", null, null, "PlateGUID");
        }

        /// <summary>
        /// Updates the HG_PR_Plate row addressed by the entity's PlateGUID key column and returns
        /// the DAL's integer result.
        /// </summary>
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_PR_PlateEntity hg_pr_plate)
        {
            return dal.UpdateCommand(hg_pr_plate, "HG_PR_Plate", null, null, "PlateGUID");
        }

        public int DeleteCommand(string PlateGUID)
        {
            // Hashtable keys must match the @ names in the SQL text, here PlateGUID, because the
            // DAL binds them by name; the delete's integer result comes straight from the DAL.
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["PlateGUID"] = PlateGUID;
            return dal.DeleteCommand("delete from HG_PR_Plate where PlateGUID=@PlateGUID", ht, null, null);
        }
        public int UpdateStatus(string PlateGUID, int status)
        {
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["PlateGUID"] = PlateGUID;
            ht["status"] = status;
            return dal.UpdateCommand("update HG_PR_Plate set Plate_status=@status where PlateGUID=@PlateGUID", ht, null, null);
        }

        /// <summary>
        /// Fills the caller's entity from the row whose PlateGUID matches and returns that same
        /// object; when no row is found the entity comes back unchanged.
        /// </summary>
        public Calrivan.SQLServer.Entity.HG_PR_PlateEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_PR_PlateEntity hg_pr_plate, string PlateGUID)
        {
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["PlateGUID"] = PlateGUID;
            // The reader stays open after this call, and this method closes it on every path
            // below.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_PR_Plate where PlateGUID=@PlateGUID", ht);
            // Only the first row is read, so PlateGUID is taken to pick out a single plate.
            if (dr.Read())
            {
                try
                {
                    // A column is copied only when its text form is non-empty; a NULL column reads
                    // as DBNull, whose ToString is "", so the entity keeps the value it already
                    // had for that field.
                    if (!string.IsNullOrEmpty(dr["PlateGUID"].ToString())) { hg_pr_plate.PlateGUID = Convert.ToString(dr["PlateGUID"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["PlateparentGUID"].ToString())) { hg_pr_plate.PlateparentGUID = Convert.ToString(dr["PlateparentGUID"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["Plate_name"].ToString())) { hg_pr_plate.Plate_name = Convert.ToString(dr["Plate_name"].ToString()); }
                    // Integer columns are converted through their string form with
                    // Convert.ToInt32, so a non-numeric value raises FormatException and is
                    // handled by the catch below.
                    if (!string.IsNullOrEmpty(dr["Plate_type"].ToString())) { hg_pr_plate.Plate_type = Convert.ToInt32(dr["Plate_type"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["Plate_status"].ToString()))
                    {
                        hg_pr_plate.Plate_status = Convert.ToInt32(dr["Plate_status"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Plate_check"].ToString()))
                    {
                        hg_pr_plate.Plate_check = Convert.ToInt32(dr["Plate_check"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Check_userid"].ToString()))
                    {
                        hg_pr_plate.Check_userid = Convert.ToInt32(dr["Check_userid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Plate_Del"].ToString())) { hg_pr_plate.Plate_Del = Convert.ToInt32(dr["Plate_Del"].ToString()); }
                }

                catch (Exception e)
                {

                    // The reader is closed before the exception is rethrown, because the close
                    // after the if would otherwise be skipped.
                    dr.Close();
                    throw e;
                }
            }

            // Reached both when a row was read and when none was found, so the reader is closed on
            // each path that does not throw.
            dr.Close();
            return hg_pr_plate;
        }

        public int GetTypeRowsCount(int userid, int status,string plateid)
        {
            //根据用户查询属于他的流程 传阅igp头节点不用查
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            // These three values are bound as @userid, @status and @plateid, and both SQL texts
            // below refer to them by those names.
            ht["userid"] = userid;
            ht["status"] = status;
            ht["plateid"]=plateid;
            // In each second half, cc gathers records on Start nodes of plates that have a
            // TREND_STATUS=0 trend at a sponsor=1 node, limited to tasks whose own trend is such a
            // sponsor trend. The outer query then joins that task's trend, node and plate for
            // names and times.
            DataTable dt = new DataTable(); string sql = "";

            // The query text depends on the configured database type; only "SQLServer" and
            // "Firebird" assign sql.
            switch (global::SQLServer.Session.Session.GetcfgType)
            {
                case "SQLServer":

                    // Builds @t, the set of plates under @plateid. It is seeded with the plate
                    // itself, then each loop pass adds plates whose parent is in @t, that are not
                    // yet in @t and that have Plate_Del=0, until a pass inserts nothing. Example:
                    // root R has children A and B, and C sits under A. The passes insert R (1
                    // row), then A and B (2), then C (1), then 0 rows, so @t holds R, A, B and C.
                    // The not-in test lets no plate be added twice, so the loop ends even if
                    // parent links loop. The seed row itself is not checked against Plate_Del.
                    sql = @"declare @t table(PlateGUID nvarchar(200))
                            insert into @t select PlateGUID from HG_PR_Plate where plateguid=@plateid
                            while @@rowcount>0
                            begin
                                insert into @t select a.PlateGUID from HG_PR_Plate a
                                               inner join @t b on a.PlateparentGUID=b.PlateGUID
                                               where a.PlateGUID not in (select * from @t) and Plate_Del=0   
                            end 
                            select distinct  a.taskid,a.Trend_ID,a.Trend_status,d.user_id,b.Precords_taskid ,
                            b.Precords_topics,c.NodeName,f.Plate_name,e.user_realName,a.Trend_starttime,
                            b.Precords_starttime,b.Precords_stoptime,b.Precords_status,b.Precords_through
                            from HG_PR_Trend a
                            inner join HG_PR_PlateNode c on a.PlateNodeGUID=c.PlateNodeGUID and c.sponsor=0
                            inner join HG_PR_NodeUser d on c.PlateNodeGUID=d.PlateNodeGUID
                            inner join HG_PR_ProRecord b on a.taskid=b.taskid and b.user_id=d.user_id and a.steps_GUID=b.steps_GUID
                            inner join HG_oc_user e on d.user_id=e.user_id
                            inner join HG_PR_Plate f on a.PlateGUID=f.PlateGUID
                            where b.Precords_status=@status and d.user_id=@userid and a.PlateGUID in (select * from @t)
                            and d.user_id  in (select user_id from HG_PR_ProRecord where taskid=a.taskid and steps_GUID=a.steps_GUID) 
                            union 
                            select distinct aa.taskid,aa.Trend_ID,aa.Trend_status,cc.user_id,cc.Precords_taskid ,cc.Precords_topics,
                            bb.NodeName,dd.Plate_name,cc.user_realName, aa.Trend_starttime,
                            cc.Precords_starttime,cc.Precords_stoptime,cc.Precords_status,cc.Precords_through
                            from  (select a.user_id,a.Precords_taskid ,
                            a.Precords_topics,a.taskid,a.Precords_starttime,a.Precords_stoptime,
                            a.Precords_status, a.Precords_through,b.user_realName from hg_pr_prorecord a
                            inner join HG_oc_user b on a.user_id=b.user_id
                            inner join   (select Platenodeguid from hg_pr_platenode aas
                                          inner join    (select distinct plateguid from hg_pr_platenode asd
                                                         inner join   (select aa.platenodeguid from hg_pr_trend aa
                                                         inner join HG_PR_Platenode bb on aa.platenodeguid=bb.platenodeguid
                                                         where TREND_STATUS=0 and bb.sponsor=1) dsa on asd.Platenodeguid=dsa.Platenodeguid
                                                        ) sa on aas. plateguid=sa.plateguid and nodeimgname='Start'
                                         ) c on a.platenodeguid=c.platenodeguid
                            inner join (select aa.taskid from hg_pr_trend aa
                                        inner join HG_PR_Platenode bb on aa.platenodeguid=bb.platenodeguid
                                        where TREND_STATUS=0 and bb.sponsor=1) d on a.taskid=d.taskid
                            )cc
                            inner join hg_pr_trend aa on aa.taskid =cc.taskid
                            inner join HG_PR_Platenode bb on aa.platenodeguid=bb.platenodeguid
                            inner join HG_pr_plate dd on bb.plateguid=dd.plateguid
                            where cc.Precords_status=1 and bb.sponsor=1  and cc.user_id=@userid and aa.plateguid in (select * from @t)";
                   
                    break;
                case "Firebird":
                   // Same two-part union as the SQL Server text, with the same 14 columns in both
                   // halves. Each half joins the rows returned by HG_PR_ALLPLATE(@plateid) on
                   // PlateGUID instead of testing membership in a table variable.
                   sql = @"select distinct  a.taskid,a.Trend_ID,a.Trend_status,d.user_id,b.Precords_taskid ,
                            b.Precords_topics,c.NodeName,f.Plate_name,e.user_realName,a.Trend_starttime,
                            b.Precords_starttime,b.Precords_stoptime,b.Precords_status,b.Precords_through
                            from HG_PR_Trend a
                            inner join HG_PR_PlateNode c on a.PlateNodeGUID=c.PlateNodeGUID and c.sponsor=0
                            inner join HG_PR_NodeUser d on c.PlateNodeGUID=d.PlateNodeGUID
                            inner join HG_PR_ProRecord b on a.taskid=b.taskid and b.user_id=d.user_id and a.steps_GUID=b.steps_GUID
                            inner join HG_oc_user e on d.user_id=e.user_id
                            inner join HG_PR_Plate f on a.PlateGUID=f.PlateGUID
                            inner join HG_PR_ALLPLATE(@plateid) g on a.PlateGUID=g.PlateGUID
                            where b.Precords_status=@status and d.user_id=@userid 
                            and d.user_id  in (select user_id from HG_PR_ProRecord where taskid=a.taskid and steps_GUID=a.steps_GUID) 
                            union 
                            select distinct aa.taskid,aa.Trend_ID,aa.Trend_status,cc.user_id,cc.Precords_taskid ,cc.Precords_topics,
                            bb.NodeName,dd.Plate_name,cc.user_realName, aa.Trend_starttime,
                            cc.Precords_starttime,cc.Precords_stoptime,cc.Precords_status,cc.Precords_through
                            from  (select a.user_id,a.Precords_taskid ,
                            a.Precords_topics,a.taskid,a.Precords_starttime,a.Precords_stoptime,
                            a.Precords_status, a.Precords_through,b.user_realName from hg_pr_prorecord a
                            inner join HG_oc_user b on a.user_id=b.user_id
                            inner join   (select Platenodeguid from hg_pr_platenode aas
                                          inner join    (select distinct plateguid from hg_pr_platenode asd
                                                         inner join   (select aa.platenodeguid from hg_pr_trend aa
                                                         inner join HG_PR_Platenode bb on aa.platenodeguid=bb.platenodeguid
                                                         where TREND_STATUS=0 and bb.sponsor=1) dsa on asd.Platenodeguid=dsa.Platenodeguid
                                                        ) sa on aas. plateguid=sa.plateguid and nodeimgname='Start'
                                         ) c on a.platenodeguid=c.platenodeguid
                            inner join (select aa.taskid from hg_pr_trend aa
                                        inner join HG_PR_Platenode bb on aa.platenodeguid=bb.platenodeguid
                                        where TREND_STATUS=0 and bb.sponsor=1) d on a.taskid=d.taskid
                            )cc
                            inner join hg_pr_trend aa on aa.taskid =cc.taskid
                            inner join HG_PR_Platenode bb on aa.platenodeguid=bb.platenodeguid
                            inner join HG_pr_plate dd on bb.plateguid=dd.plateguid
                            inner join HG_PR_ALLPLATE(@plateid) g on aa.PlateGUID=g.PlateGUID
                            where cc.Precords_status=1 and bb.sponsor=1  and cc.user_id=@userid";
                    break;
                
            }

            // The whole result is loaded into a DataTable and only its row count is returned.
            // UNION drops rows that repeat across the two halves, so an identical row produced by
            // both counts once.
            dt = dal.SelectCommand(sql, ht);
            int count = dt.Rows.Count;
            return count;
        }

        public int GetTypeRows(int userid, int status, string plateid)
        {
            //根据用户查询属于他的流程 传阅igp头节点不用查
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["userid"] = userid;
            ht["status"] = status;
            ht["plateid"] = plateid;
            DataTable dt = new DataTable(); string sql = "";
            switch (global::SQLServer.Session.Session.GetcfgType)
            {
                   
                    case "SQLServer":
                    string parsql="";
                        // A plateid of "0" seeds @t with every plate whose parent is "0", not with
                        // a plate whose own GUID is "0"; any other value seeds with that plate
                        // alone. Either way the loop then adds all lower levels. Only this fixed
                        // text is concatenated, and plateid is still bound as @plateid.
                        if(plateid=="0")parsql= "insert into @t select PlateGUID from HG_PR_Plate where PlateparentGUID=@plateid";
                        else parsql= "insert into @t select PlateGUID from HG_PR_Plate where PlateGUID=@plateid";
                        // The same descendant loop as in GetTypeRowsCount, fed by the seed
                        // statement chosen above; both halves then filter with aa or a.PlateGUID
                        // in @t.
                        sql = @"declare @t table(PlateGUID nvarchar(200))
                             "+parsql+@"
                            while @@rowcount>0
                            begin
                                insert into @t select a.PlateGUID from HG_PR_Plate a
                                               inner join @t b on a.PlateparentGUID=b.PlateGUID
                                               where a.PlateGUID not in (select * from @t)  and Plate_Del=0  
                            end 
                            select distinct a.Trend_ID,a.Trend_status,d.user_id,b.Precords_taskid ,
                            b.Precords_topics,c.NodeName,f.Plate_name,e.user_realName,a.Trend_starttime
                            from HG_PR_Trend a
                            inner join HG_PR_ProRecord b on a.taskid=b.taskid 
                            inner join HG_PR_PlateNode c on a.PlateNodeGUID=c.PlateNodeGUID and c.sponsor=0
                            inner join HG_PR_NodeUser d on c.PlateNodeGUID=d.PlateNodeGUID
                            inner join HG_oc_user e on d.user_id=e.user_id
                            inner join HG_PR_Plate f on a.PlateGUID=f.PlateGUID
                            where a.Trend_status=@status and d.user_id=@userid and a.PlateGUID in (select * from @t)
                            and d.user_id not in (select user_id from HG_PR_ProRecord where taskid=a.taskid and steps_GUID=a.steps_GUID) 
                            union 
                            select distinct aa.Trend_ID,aa.Trend_status,cc.user_id,cc.Precords_taskid ,
                            cc.Precords_topics,bb.NodeName,dd.Plate_name,cc.user_realName,aa.Trend_starttime
                            from  (select a.user_id,a.Precords_taskid ,
                            a.Precords_topics,a.taskid, b.user_realName from hg_pr_prorecord a
                            inner join HG_oc_user b on a.user_id=b.user_id
                            inner join   (select Platenodeguid from hg_pr_platenode aas
                                          inner join    (select distinct plateguid from hg_pr_platenode asd
                                                         inner join   (select aa.platenodeguid from hg_pr_trend aa
                                                         inner join HG_PR_Platenode bb on aa.platenodeguid=bb.platenodeguid
                                                         where TREND_STATUS=0 and bb.sponsor=1) dsa on asd.Platenodeguid=dsa.Platenodeguid
                                                        ) sa on aas. plateguid=sa.plateguid and nodeimgname='Start'
                                         ) c on a.platenodeguid=c.platenodeguid
                            inner join (select aa.taskid from hg_pr_trend aa
                                        inner join HG_PR_Platenode bb on aa.platenodeguid=bb.platenodeguid
                                        where TREND_STATUS=0 and bb.sponsor=1) d on a.taskid=d.taskid
                            )cc   
                            inner join  hg_pr_trend aa on aa.taskid =cc.taskid
                            inner join HG_PR_Platenode bb on aa.platenodeguid=bb.platenodeguid
                            inner join HG_pr_plate dd on bb.plateguid=dd.plateguid
                            where TREND_STATUS=0 and bb.sponsor=1  and cc.user_id=@userid and aa.plateguid in (select * from @t)";
                        
                    break;
                case "Firebird":
                    string asql="";string bsql="";
                    // For "0" the Firebird text joins HG_PR_PLATESON(@plateid), and for any other
                    // value HG_PR_ALLPLATE(@plateid). asql goes into the first half of the union,
                    // where the trend alias is a, and bsql into the second half, where it is aa.
                    if(plateid=="0")
                    {
                            asql="inner join HG_PR_PLATESON(@plateid) g on a.PlateGUID=g.PlateGUID";
                            bsql="inner join HG_PR_PLATESON(@plateid) g on aa.PlateGUID=g.PlateGUID";
                    }
                    else
                    {   asql="inner join HG_PR_ALLPLATE(@plateid) g on a.PlateGUID=g.PlateGUID";
                        bsql="inner join HG_PR_ALLPLATE(@plateid) g on aa.PlateGUID=g.PlateGUID";
                    }
                    // Same union as the SQL Server text, with the plate restriction supplied by
                    // the joins in asql and bsql instead of an IN test on @t.
                    sql = @"select distinct a.Trend_ID,a.Trend_status,d.user_id,b.Precords_taskid ,
                            b.Precords_topics,c.NodeName,f.Plate_name,e.user_realName,a.Trend_starttime
                            from HG_PR_Trend a
                            inner join HG_PR_ProRecord b on a.taskid=b.taskid 
                            inner join HG_PR_PlateNode c on a.PlateNodeGUID=c.PlateNodeGUID and c.sponsor=0
                            inner join HG_PR_NodeUser d on c.PlateNodeGUID=d.PlateNodeGUID
                            inner join HG_oc_user e on d.user_id=e.user_id
                            inner join HG_PR_Plate f on a.PlateGUID=f.PlateGUID
                            "+asql+@"
                            where a.Trend_status=@status and d.user_id=@userid 
                            and d.user_id not in (select user_id from HG_PR_ProRecord where taskid=a.taskid and steps_GUID=a.steps_GUID) 
                            union 
                            select distinct aa.Trend_ID,aa.Trend_status,cc.user_id,cc.Precords_taskid ,
                            cc.Precords_topics,bb.NodeName,dd.Plate_name,cc.user_realName,aa.Trend_starttime
                            from  (select a.user_id,a.Precords_taskid ,
                            a.Precords_topics,a.taskid, b.user_realName from hg_pr_prorecord a
                            inner join HG_oc_user b on a.user_id=b.user_id
                            inner join   (select Platenodeguid from hg_pr_platenode aas
                                          inner join    (select distinct plateguid from hg_pr_platenode asd
                                                         inner join   (select aa.platenodeguid from hg_pr_trend aa
                                                         inner join HG_PR_Platenode bb on aa.platenodeguid=bb.platenodeguid
                                                         where TREND_STATUS=0 and bb.sponsor=1) dsa on asd.Platenodeguid=dsa.Platenodeguid
                                                        ) sa on aas. plateguid=sa.plateguid and nodeimgname='Start'
                                         ) c on a.platenodeguid=c.platenodeguid
                            inner join (select aa.taskid from hg_pr_trend aa
                                        inner join HG_PR_Platenode bb on aa.platenodeguid=bb.platenodeguid
                                        where TREND_STATUS=0 and bb.sponsor=1) d on a.taskid=d.taskid
                                 )cc   
                            inner join  hg_pr_trend aa on aa.taskid =cc.taskid
                            inner join HG_PR_Platenode bb on aa.platenodeguid=bb.platenodeguid
                            inner join HG_pr_plate dd on bb.plateguid=dd.plateguid
                            "+bsql+@"
                            where TREND_STATUS=0 and bb.sponsor=1  and cc.user_id=@userid";
                    break;

            }

            // As in GetTypeRowsCount, the rows are loaded only to be counted, so an empty result
            // returns 0.
            dt = dal.SelectCommand(sql, ht);
            int count = dt.Rows.Count;
            return count;
        }

        public int GetAllRows(int status, string plateid)
        {
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["status"] = status;
            ht["plateid"] = plateid;
            DataTable dt = new DataTable(); string sql = "";
            switch (global::SQLServer.Session.Session.GetcfgType)
            {

                case "SQLServer":
                    // The seed is always the plate whose GUID is @plateid, so unlike GetTypeRows a
                    // plateid of "0" gets no special seed.
                    sql = @"declare @t table(PlateGUID nvarchar(200))
                            insert into @t select PlateGUID from HG_PR_Plate where plateguid=@plateid
                            while @@rowcount>0
                            begin
                                insert into @t select a.PlateGUID from HG_PR_Plate a
                                               inner join @t b on a.PlateparentGUID=b.PlateGUID
                                               where a.PlateGUID not in (select * from @t)   and Plate_Del=0    
                            end 
                            select distinct a.Trend_ID,a.Trend_status,d.user_id,b.Precords_taskid ,
                            b.Precords_topics,c.NodeName,f.Plate_name,e.user_realName,a.Trend_starttime
                            from HG_PR_Trend a
                            inner join HG_PR_ProRecord b on a.taskid=b.taskid 
                            inner join HG_PR_PlateNode c on a.PlateNodeGUID=c.PlateNodeGUID and c.sponsor=0
                            inner join HG_PR_NodeUser d on c.PlateNodeGUID=d.PlateNodeGUID
                            inner join HG_oc_user e on d.user_id=e.user_id
                            inner join HG_PR_Plate f on a.PlateGUID=f.PlateGUID
                            where a.Trend_status=@status and a.PlateGUID in (select * from @t)
                            union 
                            select distinct aa.Trend_ID,aa.Trend_status,cc.user_id,cc.Precords_taskid ,
                            cc.Precords_topics,bb.NodeName,dd.Plate_name,cc.user_realName,aa.Trend_starttime
                            from  (select a.user_id,a.Precords_taskid ,
                            a.Precords_topics,a.taskid, b.user_realName from hg_pr_prorecord a
                            inner join HG_oc_user b on a.user_id=b.user_id
                            inner join   (select Platenodeguid from hg_pr_platenode aas
                                          inner join    (select distinct plateguid from hg_pr_platenode asd
                                                         inner join   (select aa.platenodeguid from hg_pr_trend aa
                                                         inner join HG_PR_Platenode bb on aa.platenodeguid=bb.platenodeguid
                                                         where TREND_STATUS=0 and bb.sponsor=1) dsa on asd.Platenodeguid=dsa.Platenodeguid
                                                        ) sa on aas. plateguid=sa.plateguid and nodeimgname='Start'
                                         ) c on a.platenodeguid=c.platenodeguid
                            inner join (select aa.taskid from hg_pr_trend aa
                                        inner join HG_PR_Platenode bb on aa.platenodeguid=bb.platenodeguid
                                        where TREND_STATUS=0 and bb.sponsor=1) d on a.taskid=d.taskid
                            )cc   
                            inner join  hg_pr_trend aa on aa.taskid =cc.taskid
                            inner join HG_PR_Platenode bb on aa.platenodeguid=bb.platenodeguid
                            inner join HG_pr_plate dd on bb.plateguid=dd.plateguid
                            where TREND_STATUS=0 and bb.sponsor=1 and aa.plateguid in (select * from @t)";
                    break;
                case "Firebird":
                    // Firebird form: both halves join HG_PR_ALLPLATE(@plateid) on PlateGUID in
                    // place of the @t test, and neither half filters by user.
                    sql = @"select distinct a.Trend_ID,a.Trend_status,d.user_id,b.Precords_taskid ,
                            b.Precords_topics,c.NodeName,f.Plate_name,e.user_realName,a.Trend_starttime
                            from HG_PR_Trend a
                            inner join HG_PR_ProRecord b on a.taskid=b.taskid 
                            inner join HG_PR_PlateNode c on a.PlateNodeGUID=c.PlateNodeGUID and c.sponsor=0
                            inner join HG_PR_NodeUser d on c.PlateNodeGUID=d.PlateNodeGUID
                            inner join HG_oc_user e on d.user_id=e.user_id
                            inner join HG_PR_Plate f on a.PlateGUID=f.PlateGUID
                            inner join HG_PR_ALLPLATE(@plateid) g on a.PlateGUID=g.PlateGUID
                            where a.Trend_status=@status 
                            union 
                            select distinct aa.Trend_ID,aa.Trend_status,cc.user_id,cc.Precords_taskid ,
                            cc.Precords_topics,bb.NodeName,dd.Plate_name,cc.user_realName,aa.Trend_starttime
                            from  (select a.user_id,a.Precords_taskid ,
                                   a.Precords_topics,a.taskid, b.user_realName from hg_pr_prorecord a
                                   inner join HG_oc_user b on a.user_id=b.user_id
                                   inner join   (select Platenodeguid from hg_pr_platenode aas
                                                 inner join    (select distinct plateguid from hg_pr_platenode asd
                                                               inner join   (select aa.platenodeguid from hg_pr_trend aa
                                                               inner join HG_PR_Platenode bb on aa.platenodeguid=bb.platenodeguid
                                                               where TREND_STATUS=0 and bb.sponsor=1) dsa on asd.Platenodeguid=dsa.Platenodeguid
                                                                ) sa on aas. plateguid=sa.plateguid and nodeimgname='Start'
                                                ) c on a.platenodeguid=c.platenodeguid
                                   inner join (select aa.taskid from hg_pr_trend aa
                                               inner join HG_PR_Platenode bb on aa.platenodeguid=bb.platenodeguid
                                               where TREND_STATUS=0 and bb.sponsor=1) d on a.taskid=d.taskid
                                 )cc   
                            inner join  hg_pr_trend aa on aa.taskid =cc.taskid
                            inner join HG_PR_Platenode bb on aa.platenodeguid=bb.platenodeguid
                            inner join HG_pr_plate dd on bb.plateguid=dd.plateguid
                            inner join HG_PR_ALLPLATE(@plateid) g on aa.PlateGUID=g.PlateGUID
                            where TREND_STATUS=0 and bb.sponsor=1";
                    break;

            }

            dt = dal.SelectCommand(sql, ht);
            int count = dt.Rows.Count;
            return count;
        }

        /// <summary>
        /// Returns the matching plate's Plate_name, or "" when no row matches or reading the column
        /// throws. A NULL name also gives "" because DBNull's ToString is empty, so a caller cannot
        /// tell these cases apart.
        /// </summary>
        public string GetPlateName(string PlateGUID)
        {
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["PlateGUID"] = PlateGUID;
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_PR_Plate where PlateGUID=@PlateGUID", ht);
            if (dr.Read())
            {
                try
                {
                    // The reader is closed before the return inside the try, since every branch
                    // returns and nothing after the if runs.
                    string name = dr["Plate_name"].ToString();
                    dr.Close();
                    return name;
                }

                catch (Exception)
                {
                    dr.Close();
                    return "";
                }
            }
            else
            {
                dr.Close(); return "";
            }
        }

        public DataTable SelectAllSon(string PlateGUID)
        {
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["PlateGUID"] = PlateGUID;
            DataTable dt = dal.SelectCommand("select * from HG_PR_Plate where PlateparentGUID=@PlateGUID", ht);
            return dt;
        }

        /// <summary>
        /// Same single-plate lookup as SelectCommandReader, but the row is returned as a DataTable
        /// instead of being copied into an entity.
        /// </summary>
        public DataTable SelectCommand(string PlateGUID)
        {
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["PlateGUID"] = PlateGUID;
            DataTable dt = dal.SelectCommand("select * from HG_PR_Plate where PlateGUID=@PlateGUID", ht);
            return dt;
        }

        /// <summary>
        /// Lists plates linked through HG_PR_PlateSpecify to the HG_WF_specified row with this
        /// specified_ename that are enabled (plate_status=1) and not deleted. The user must also be
        /// among the node users of the plate's Start node. The joins are LEFT JOINs, but the WHERE
        /// tests columns of b, c and e, so rows without those matches are dropped just as with
        /// inner joins.
        /// </summary>
        public DataTable SelectPlate(string specifiedename, int user_id)
        {
             System.Collections.Hashtable ht = new System.Collections.Hashtable();
             ht["specifiedename"] = specifiedename;
             ht["user_id"] = user_id;
             DataTable dt = new DataTable();
             dt = dal.SelectCommand(@"select * from HG_PR_PlateSpecify a 
                                    left join HG_WF_specified b on a.specified_id=b.specified_id
                                    left join HG_PR_Plate c on a.PlateGUID=c.PlateGUID
                                    left join HG_PR_PlateNode d on c.PlateGUID=d.PlateGUID and d.NodeImgName='Start'
                                    left join HG_PR_NodeUser e on d.PlateNodeGUID=e.PlateNodeGUID 
                                    where b.specified_ename=@specifiedename and c.plate_status=1 and c.plate_Del=0 and e.user_id=@user_id", ht);
             return dt;
        }

        /// <summary>
        /// Returns only PlateGUID and plate_name for plates of one plate_type. The type arrives as
        /// a string here, while SelectAllFolder binds an int.
        /// </summary>
        public DataTable SelectAllType(string type)
        {
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["type"] = type;
            string sql = "select PlateGUID,plate_name from HG_PR_Plate where plate_type=@type";
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;

        }
        //查询子模板做为发起
        public DataTable SelectAllFolder(string parid, int type)
        {
            // Returns direct children of parid with the given plate_type, with no status or
            // deletion filter.
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["PlateparentGUID"] = parid;
            ht["type"] = type;
            string sql = "select * from HG_PR_Plate where PlateparentGUID=@PlateparentGUID and plate_type=@type";
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;

        }
        public DataTable SelectSon(string parid)
        {
            // Returns direct children of parid that are enabled (plate_status=1) and not deleted
            // (Plate_Del=0).
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["parid"] = parid;
            string sql = "select * from HG_PR_Plate where PlateparentGUID=@parid and plate_status=1 and Plate_Del=0";
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;

        }
        //正在运转
        public DataTable SelectRuning(string nodeid)
        {
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["nodeid"] = nodeid; 
            // Lists trends with Trend_status=0 on the plate whose GUID arrives as nodeid, with all
            // trend and plate columns plus record topic and task id. ProRecord is a LEFT JOIN on
            // taskid, so a trend without records still appears with a NULL topic. A trend with
            // several records appears once per distinct record.
            string sql = @"select distinct c.Precords_topics,c.Precords_taskid, a.*,b.* from HG_PR_Trend a
                        left join HG_PR_Plate b on a.PlateGUID =b.PlateGUID
                        left join HG_PR_ProRecord c on a.taskid=c.taskid
                         where Trend_status=0 and a.PlateGUID=@nodeid";
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;

        }
        /// <summary>
        /// Same list limited to one user: a row is kept when the user owns the joined ProRecord or
        /// is assigned, through HG_PR_NodeUser, to the trend's current node. NodeUser columns are
        /// not selected, so rows that differ only in the joined node user collapse under DISTINCT.
        /// </summary>
        public DataTable SelectRuning(string nodeid, int userid)
        {
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["nodeid"] = nodeid;
            ht["userid"] = userid;
            string sql = @"select distinct c.Precords_topics,c.Precords_taskid, a.*,b.* from HG_PR_Trend a
                        left join HG_PR_Plate b on a.PlateGUID =b.PlateGUID
                        left join HG_PR_ProRecord c on a.taskid=c.taskid
                        left join HG_PR_NodeUser d on a.PlateNodeGUID=d.PlateNodeGUID
                        where Trend_status=0 and a.PlateGUID=@nodeid  and (c.user_id=@userid or d.user_id=@userid)";
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;

        }
        #endregion
    }
}
