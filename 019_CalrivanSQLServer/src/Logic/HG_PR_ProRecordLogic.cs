/*
 * Records workflow step handling in HG_PR_ProRecord and builds to-do, done, history and monitoring
 * lists by joining those records with trend rows (HG_PR_Trend), plate nodes, plates and users.
 * StepBack and BOMStepBack send a task back. They close the current trend row, insert one handling
 * record and open new status-0 trend rows on the target nodes. When the target is the Start node
 * or a listed page, they reset file state or product status, and StepBack also restores replaced
 * files through MOVE.exe. Queries pass named Hashtable parameters to BaseDal and rewrite TOP,
 * FIRST or ORDER BY text first when the session's database type is Firebird.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using SQLServerDAL.Helper;
using System.Diagnostics;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.DriverDocment;
using SQLServerDAL.DiskOperation;
using System.Windows.Forms;
using Calrivan.SQLServer.Log;
using Zenravik.Comm.Entity;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// HG_PR_ProRecord
    /// </summary>
    public class HG_PR_ProRecordLogic
    {
        /// <summary>
        /// These helpers are created with the object and shared by every call on it. The logger
        /// records exceptions caught in the step-back methods, disktada builds the notification
        /// payloads StepBack sends, and drivetree answers the folder check in the permission
        /// methods.
        /// </summary>
        SystemLogger Logger = new SystemLogger();
        DiskDatatable disktada = new DiskDatatable();
        DriveTreeCreate drivetree = new DriveTreeCreate();
        /// <summary>
        /// ProductLogic serves UpdateProduceStatus, perm serves the two permission methods, and
        /// fileLogic and PfileLogic serve the file restore steps inside StepBack.
        /// </summary>
        RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();
        HG_WF_platespecifiedLogic platespecifiedLogic = new HG_WF_platespecifiedLogic();
        HG_dms_PermLogic perm = new HG_dms_PermLogic();
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        HG_WF_PfileLogic PfileLogic = new HG_WF_PfileLogic();
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();

        #region 插入
        /// <summary>
        /// Writes the entity to HG_PR_ProRecord through BaseDal and returns BaseDal's int result.
        /// Each step-back that finds a route calls this once, before it opens the new trend rows.
        /// </summary>
        public int InsertCommand(HG_PR_ProRecordEntity hg_pr_prorecord)
        {
            return dal.InsertCommand(hg_pr_prorecord, "HG_PR_ProRecord", null, null);
        }
        #endregion

        #region 修改
        /// <summary>
        /// Updates the HG_PR_ProRecord row for the entity through BaseDal; which columns identify
        /// the row is decided inside BaseDal, not here.
        /// </summary>
        public int UpdateCommand(HG_PR_ProRecordEntity hg_pr_prorecord)
        {
            return dal.UpdateCommand(hg_pr_prorecord, "HG_PR_ProRecord", null, null);
        }
        #endregion
        #region SELECT
        /// <summary>
        /// Fills the caller's entity from the first HG_PR_ProRecord row matching where, which is
        /// appended after ' where ' as raw SQL text; a null or empty where reads the first row of
        /// the whole table. The same object is returned. With no row it comes back unchanged, and a
        /// column whose text is empty leaves that property at its prior value. DBNull counts as
        /// empty because its ToString is empty.
        /// </summary>
        public HG_PR_ProRecordEntity SelectCommandReader(HG_PR_ProRecordEntity hg_pr_prorecord, String where)
        {
            DbDataReader dataReader = dal.SelectCommandReader("select * from HG_PR_ProRecord" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only one Read is made, so any further matching rows are ignored.
            if (dataReader.Read())
            {
                try
                {
                    if (dataReader["Precords_id"].ToString() != "")
                    {
                        // Numeric and date columns are converted from their text form, so a value
                        // that does not parse throws FormatException and goes to the catch below.
                        hg_pr_prorecord.Precords_id = Convert.ToInt32(dataReader["Precords_id"].ToString());
                    }
                    if (dataReader["Precords_taskid"].ToString() != "")
                    {
                        hg_pr_prorecord.Precords_taskid = Convert.ToString(dataReader["Precords_taskid"].ToString());
                    }
                    if (dataReader["PlateNodeGUID"].ToString() != "")
                    {
                        hg_pr_prorecord.PlateNodeGUID = Convert.ToString(dataReader["PlateNodeGUID"].ToString());
                    }
                    if (dataReader["Precords_status"].ToString() != "")
                    {
                        hg_pr_prorecord.Precords_status = Convert.ToInt32(dataReader["Precords_status"].ToString());
                    }
                    if (dataReader["user_id"].ToString() != "")
                    {
                        hg_pr_prorecord.user_id = Convert.ToInt32(dataReader["user_id"].ToString());
                    }
                    if (dataReader["Precords_mess"].ToString() != "")
                    {
                        hg_pr_prorecord.Precords_mess = Convert.ToString(dataReader["Precords_mess"].ToString());
                    }
                    if (dataReader["Precords_starttime"].ToString() != "")
                    {
                        hg_pr_prorecord.Precords_starttime = Convert.ToDateTime(dataReader["Precords_starttime"].ToString());
                    }
                    if (dataReader["Precords_stoptime"].ToString() != "")
                    {
                        hg_pr_prorecord.Precords_stoptime = Convert.ToDateTime(dataReader["Precords_stoptime"].ToString());
                    }
                    if (dataReader["taskid"].ToString() != "")
                    {
                        hg_pr_prorecord.taskid = Convert.ToString(dataReader["taskid"].ToString());
                    }
                    if (dataReader["Precords_through"].ToString() != "")
                    {
                        hg_pr_prorecord.Precords_through = Convert.ToInt32(dataReader["Precords_through"].ToString());
                    }
                    if (dataReader["Precords_topics"].ToString() != "")
                    {
                        hg_pr_prorecord.Precords_topics = Convert.ToString(dataReader["Precords_topics"].ToString());
                    }
                    if (dataReader["Precords_ifbox"].ToString() != "")
                    {
                        hg_pr_prorecord.Precords_ifbox = Convert.ToInt32(dataReader["Precords_ifbox"].ToString());
                    }
                    if (dataReader["steps_GUID"].ToString() != "")
                    {
                        hg_pr_prorecord.steps_GUID = Convert.ToString(dataReader["steps_GUID"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed before the rethrow so a failed conversion does not
                    // leave it open. The normal path closes it after the if block, which also
                    // covers the case where Read found no row.
                    dataReader.Close();
                    throw ex;
                }
            }
            dataReader.Close();
            return hg_pr_prorecord;
        }
        /// <summary>
        /// 根据最大主键取得流程记录表
        ///</summary>
        /// <param name="hg_pr_prorecord"></param>
        /// <returns></returns>
        public HG_PR_ProRecordEntity SelectCommandReader(HG_PR_ProRecordEntity hg_pr_prorecord)
        {
            // The row with the highest Precords_id is taken as the latest record. SQL Server reads
            // it with TOP 1, and Firebird, which has no TOP, with FIRST 1.
            string strSql = "select Top 1 * from HG_PR_ProRecord order by Precords_id desc";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                strSql = "select first 1 * from HG_PR_ProRecord order by Precords_id desc";
            }
            // The statement is run with no parameters, since no caller value enters this query.
            DbDataReader dataReader = dal.SelectCommandReader(strSql, null);
            if (dataReader.Read())
            {
                try
                {
                    // Copies columns exactly as the where-clause overload does. On an empty table
                    // the entity is returned untouched, so callers cannot tell "no record" from a
                    // record whose fields equal the defaults.
                    if (dataReader["Precords_id"].ToString() != "")
                    {
                        hg_pr_prorecord.Precords_id = Convert.ToInt32(dataReader["Precords_id"].ToString());
                    }
                    if (dataReader["Precords_taskid"].ToString() != "")
                    {
                        hg_pr_prorecord.Precords_taskid = Convert.ToString(dataReader["Precords_taskid"].ToString());
                    }
                    if (dataReader["PlateNodeGUID"].ToString() != "")
                    {
                        hg_pr_prorecord.PlateNodeGUID = Convert.ToString(dataReader["PlateNodeGUID"].ToString());
                    }
                    if (dataReader["Precords_status"].ToString() != "")
                    {
                        hg_pr_prorecord.Precords_status = Convert.ToInt32(dataReader["Precords_status"].ToString());
                    }
                    if (dataReader["user_id"].ToString() != "")
                    {
                        hg_pr_prorecord.user_id = Convert.ToInt32(dataReader["user_id"].ToString());
                    }
                    if (dataReader["Precords_mess"].ToString() != "")
                    {
                        hg_pr_prorecord.Precords_mess = Convert.ToString(dataReader["Precords_mess"].ToString());
                    }
                    if (dataReader["Precords_starttime"].ToString() != "")
                    {
                        hg_pr_prorecord.Precords_starttime = Convert.ToDateTime(dataReader["Precords_starttime"].ToString());
                    }
                    if (dataReader["Precords_stoptime"].ToString() != "")
                    {
                        hg_pr_prorecord.Precords_stoptime = Convert.ToDateTime(dataReader["Precords_stoptime"].ToString());
                    }
                    if (dataReader["taskid"].ToString() != "")
                    {
                        hg_pr_prorecord.taskid = Convert.ToString(dataReader["taskid"].ToString());
                    }
                    if (dataReader["Precords_through"].ToString() != "")
                    {
                        hg_pr_prorecord.Precords_through = Convert.ToInt32(dataReader["Precords_through"].ToString());
                    }
                    if (dataReader["Precords_topics"].ToString() != "")
                    {
                        hg_pr_prorecord.Precords_topics = Convert.ToString(dataReader["Precords_topics"].ToString());
                    }
                    if (dataReader["Precords_ifbox"].ToString() != "")
                    {
                        hg_pr_prorecord.Precords_ifbox = Convert.ToInt32(dataReader["Precords_ifbox"].ToString());
                    }
                    if (dataReader["steps_GUID"].ToString() != "")
                    {
                        hg_pr_prorecord.steps_GUID = Convert.ToString(dataReader["steps_GUID"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    dataReader.Close();
                    throw ex;
                }
            }
            dataReader.Close();
            return hg_pr_prorecord;
        }
        #endregion

        #region 退回

        /// <summary>
        /// Returns 1 when the step was sent back, 0 when no return line matches, and 2 when an
        /// external move fails or any exception is logged. Every branch reads InfoTable.Rows[0], so
        /// InfoTable needs at least one row, and TrendTable needs at least two rows because the
        /// previous handler is taken from its second-to-last row.
        /// </summary>
        public int StepBack(DataTable TrendTable, DataTable InfoTable, int userid, string plateid, string platenodeid, string code, string name, string topics)
        {
            // All work, including the first lookups, sits in one try, so any exception from data
            // access, parsing or file deletion is logged and reported as 2. Nothing here wraps the
            // updates in a transaction, so rows written before a failure stay written.
            try
            {
                HG_PR_ConditionLogic condiLogic = new HG_PR_ConditionLogic();

                HG_PR_TrendLogic trendLogci = new HG_PR_TrendLogic();

                HG_PR_PlateLineLogic lineLogic = new HG_PR_PlateLineLogic();

                HG_PR_PlateNodeLogic nodeLogic = new HG_PR_PlateNodeLogic();

                HG_dms_fileStateLogic dms_FileState = new HG_dms_fileStateLogic();

                HG_dms_versionLogic dms_versionLogic = new HG_dms_versionLogic();

                HG_PR_PlateSpecifyLogic specifiedLogic = new HG_PR_PlateSpecifyLogic();
                HG_PR_NodeLogic noeLogic = new HG_PR_NodeLogic();

                // Only condition rows with symbolname '=' and requiredname equal to this literal
                // count as the configured step-back route; all other condition rows are ignored.
                string types = "退回";

                // These are the condition rows configured on the current plate node. For each
                // matching row, Cd_PlateNodeGUID names the node that receives a new trend row.
                DataTable Message1Table = condiLogic.SelectCondition(platenodeid);

                // This is the GUID of the plate's Start node, found from the PlateGUID of the
                // first InfoTable row. A step-back target equal to it triggers the file state
                // reset.
                string initial = nodeLogic.GetPlatenodeID(InfoTable.Rows[0]["PlateGUID"].ToString(), "Start");

                // These are the node ids of the two pages that, besides the Start node, trigger
                // the reset. They are compared with int.Parse(entity.NodePage), so a target node
                // whose NodePage is empty or not numeric throws and the method returns 2.
                int amendmentnodeid = noeLogic.GetNodeID("Amendmentrequests.aspx");

                int Filapplyid = noeLogic.GetNodeID("Filapply.aspx");
                // When condition rows exist, the current trend row is closed first and the matches
                // decide the route. When there are none, the outer else goes straight to the
                // return lines and closes the current row there only if it is not already 2.
                if (Message1Table.Rows.Count > 0)
                {
                    HG_PR_TrendEntity trendMEntity = new HG_PR_TrendEntity();
                    // Finds the current trend row in the caller's TrendTable, not in the database,
                    // by the node and step GUID from InfoTable; only the first match is closed.
                    DataRow[] trendrowMs = TrendTable.Select("PlateNodeGUID='" + InfoTable.Rows[0]["PlateNodeGUID"].ToString() + "' and steps_GUID='" + InfoTable.Rows[0]["steps_GUID"].ToString() + "'");
                    if (trendrowMs.Length > 0)
                    {
                        trendMEntity.Trend_ID = int.Parse(trendrowMs[0]["Trend_ID"].ToString());
                        // This update runs before the condition filter, so it is written even when
                        // no condition matches, no return line exists and the method returns 0.
                        trendMEntity.Trend_status = 2;
                        trendLogci.UpdateCommand(trendMEntity);
                    }
                    //匹配table
                    DataTable MessageTable = new DataTable();
                    // Clone copies the column schema without rows, giving an empty table in which
                    // to collect the matching conditions.
                    MessageTable = Message1Table.Clone();
                    for (int i = 0; i < Message1Table.Rows.Count; i++)
                    {

                        if (Message1Table.Rows[i]["symbolname"].ToString() == "=")
                        {
                            if (Message1Table.Rows[i]["requiredname"].ToString() == types)
                            {
                                // The values are copied into a new row because Rows.Add rejects a
                                // DataRow that already belongs to Message1Table.
                                object[] objValues = new object[Message1Table.Columns.Count];
                                Message1Table.Rows[i].ItemArray.CopyTo(objValues, 0);
                                MessageTable.Rows.Add(objValues);
                            }
                        }

                    }

                    if (MessageTable.Rows.Count > 0)
                    {
                        // One handling record is written per step-back, before any target trend
                        // rows: status 1, through 1, ifbox 1, start time from the current trend
                        // row and stop time now. Convert.ToDateTime throws on an empty
                        // Trend_starttime, which ends the call with 2 before the record is
                        // inserted.
                        HG_PR_ProRecordEntity record = new HG_PR_ProRecordEntity();
                        record.Precords_taskid = code;
                        record.PlateNodeGUID = platenodeid;
                        record.Precords_status = 1;
                        record.user_id = userid;
                        record.Precords_mess = name;
                        record.Precords_starttime = Convert.ToDateTime(InfoTable.Rows[0]["Trend_starttime"].ToString());
                        record.Precords_stoptime = DateTime.Now;
                        record.taskid = InfoTable.Rows[0]["taskid"].ToString();
                        record.Precords_through = 1;
                        record.Precords_topics = topics;
                        record.Precords_ifbox = 1;
                        record.steps_GUID = InfoTable.Rows[0]["steps_GUID"].ToString();
                        InsertCommand(record);
                        // Each matched condition row opens its own trend row, so two matches
                        // pointing at different nodes produce two parallel status-0 rows.
                        for (int i = 0; i < MessageTable.Rows.Count; i++)
                        {
                            HG_PR_TrendEntity trendEntity = new HG_PR_TrendEntity();
                            trendEntity.PlateGUID = plateid;
                            trendEntity.PlateNodeGUID = MessageTable.Rows[i]["Cd_PlateNodeGUID"].ToString();
                            trendEntity.Trend_status = 0;
                            trendEntity.taskid = record.taskid;
                            // Each new trend row gets a new step GUID, so the list queries, which
                            // pair records with trend rows through taskid plus steps_GUID, can
                            // tell this visit apart from earlier ones.
                            trendEntity.steps_GUID = Guid.NewGuid().ToString();
                            trendEntity.Trend_starttime = DateTime.Now;
                            // The assignee is read from the second-to-last TrendTable row: with
                            // three rows it is Rows[1]. An empty user_id makes int.Parse throw
                            // here, unlike the return-line branches, which test for empty first.
                            trendEntity.user_id = int.Parse(TrendTable.Rows[TrendTable.Rows.Count - 2]["user_id"].ToString());
                            trendLogci.InsertCommand(trendEntity);
                            //将退回线以外的线全部更改2
                            DataTable lineTable = lineLogic.SelectAllLine(MessageTable.Rows[i]["Cd_PlateNodeGUID"].ToString());
                            // For each outgoing line of the target node, the first TrendTable row
                            // on the line's stop node is closed with status 2, unless it is the
                            // current node's row or is already 2.
                            for (int j = 0; j < lineTable.Rows.Count; j++)
                            {
                                HG_PR_TrendEntity trendFEntity = new HG_PR_TrendEntity();
                                trendFEntity.Trend_status = 2;
                                DataRow[] trendrowF = TrendTable.Select("PlateNodeGUID='" + lineTable.Rows[j]["StopNodeGUID"].ToString() + "'");
                                if (trendrowF.Length > 0)
                                {
                                    if (trendrowF[0]["PlateNodeGUID"].ToString() != InfoTable.Rows[0]["PlateNodeGUID"].ToString())
                                    {
                                        if (trendrowF[0]["Trend_status"].ToString() != "2")
                                        {
                                            trendFEntity.Trend_ID = int.Parse(trendrowF[0]["Trend_ID"].ToString());
                                            // A parsed ID of zero or below is never sent to
                                            // UpdateCommand, but the node check below still runs.
                                            if (trendFEntity.Trend_ID > 0)
                                            {
                                                trendLogci.UpdateCommand(trendFEntity);
                                            }
                                            //将此版的状态更改
                                            HG_PR_PlateNodeEntity entity = new HG_PR_PlateNodeEntity();
                                            // The target node is loaded to read NodePage. This
                                            // check sits inside the line loop, so UpdateState can
                                            // run once for every line whose stop-node row was
                                            // closed, each time for the same first-row file.
                                            nodeLogic.SelectCommandReader(entity, MessageTable.Rows[i]["Cd_PlateNodeGUID"].ToString());
                                            if (initial == MessageTable.Rows[i]["Cd_PlateNodeGUID"].ToString() || int.Parse(entity.NodePage) == amendmentnodeid || int.Parse(entity.NodePage) == Filapplyid)
                                            {
                                                // Only the first InfoTable row's file is reset here,
                                                // whereas the return-line branches reset every
                                                // InfoTable row.
                                                UpdateState(InfoTable.Rows[0]["file_id"].ToString(), int.Parse(InfoTable.Rows[0]["file_type"].ToString()));
                                            }
                                        }
                                    }
                                }
                            }
                            //交文件删除
                            HG_dms_fileEntity FileMentity = new HG_dms_fileEntity();
                            // File restore uses InfoTable.Rows[0] only and sits inside the
                            // condition loop, so it runs once per matched condition row.
                            fileLogic.SelectCommandReader(FileMentity, int.Parse(InfoTable.Rows[0]["file_id"].ToString()));
                            HG_dms_fileStateEntity fileStateEntity = new HG_dms_fileStateEntity();
                            dms_FileState.SelectCommandReaderbyId(fileStateEntity, int.Parse(InfoTable.Rows[0]["file_id"].ToString()), 0);
                            // A file is restored only when its state_reset is 1. Its disk copy is
                            // deleted, and when the version's source file (version_fromfile) is in
                            // the same folder, the current file's records are removed and MOVE.exe
                            // is run with the source path and the current path.
                            if (fileStateEntity.state_reset == 1)
                            {
                                HG_dms_versionEntity versionEntity = new HG_dms_versionEntity();

                                dms_versionLogic.SelectCommandByFileId(versionEntity, int.Parse(InfoTable.Rows[0]["file_id"].ToString()));
                                // File.Delete does not throw for a missing file. An empty or
                                // invalid path, or denied access, throws and ends the call with 2
                                // through the outer catch.
                                File.Delete(FileMentity.file_path);
                                HG_dms_fileEntity FileFentity = new HG_dms_fileEntity();
                                // version_fromfile is parsed as the source file id. An empty value
                                // throws here, after the current file has already been deleted
                                // from disk.
                                fileLogic.SelectCommandReader(FileFentity, int.Parse(versionEntity.version_fromfile));
                                // When the folders differ, the disk copy stays deleted, but no
                                // records change and MOVE.exe is not run.
                                if (FileMentity.folder_id == FileFentity.folder_id)
                                {
                                    fileLogic.DeleteFileAll(FileMentity.file_id.ToString());
                                    try
                                    {
                                        string OLEType = "";
                                        // The provider argument falls back to the text FB when no
                                        // provider name is configured; the trailing space keeps it
                                        // apart from the next argument.
                                        if (global::SQLServer.Session.Session.GetcfgProviderName.Length > 0)
                                        {
                                            OLEType = global::SQLServer.Session.Session.GetcfgProviderName + " ";
                                        }
                                        else
                                        {
                                            OLEType = "FB ";
                                        }
                                        // The arguments are, in order: quoted source path, quoted
                                        // current path, 0, database type, provider, quoted
                                        // connection string, 1. WaitForExit blocks this call until
                                        // MOVE.exe ends. Its exit code is not checked, so only a
                                        // failure to start reaches the catch.
                                        Process move_process = Process.Start("MOVE.exe", ("\"" + FileFentity.file_path + "\" \"" + FileMentity.file_path + "\" 0 " + global::SQLServer.Session.Session.GetcfgType + " " + OLEType + " \"" + global::SQLServer.Session.Session.GetcfgString + "\" 1"));
                                        move_process.WaitForExit();
                                        move_process.Close();

                                    }
                                    catch (Exception)
                                    {
                                        // A launch failure returns 2 (error) after the record,
                                        // trend rows and file deletion have already been written.
                                        // Nothing earlier is rolled back.
                                        return 2;
                                    }
                                    // These three updates run only after MOVE.exe has ended. The
                                    // source version is flagged 1, the current file's version is
                                    // linked to the source id, and UpdateFileid receives the
                                    // source id, 0, the task id and the current id.
                                    dms_versionLogic.UpdateCommandFlag(FileFentity.file_id, 1);
                                    dms_versionLogic.UpdateCommandApp(FileMentity.file_id, FileFentity.file_id);
                                    PfileLogic.UpdateFileid(FileFentity.file_id, 0, InfoTable.Rows[0]["taskid"].ToString(), FileMentity.file_id);

                                }
                            }
                        }
                        try
                        {
                            // The first InfoTable row's file id with the suffix ,0 goes through
                            // SendKey(98, ...) on the session's udpScocket to remoteIP. Any send
                            // error is swallowed, so a lost message never changes the result 1.
                            global::SQLServer.Session.Session.udpScocket.SendMsg(disktada.SendKey(98,
                               InfoTable.Rows[0]["file_id"].ToString() + ",0"), global::SQLServer.Session.Session.remoteIP);

                        }
                        catch { }
                        return 1;
                    }
                    else
                    {
                        //获得意外退回线
                        DataTable abnormalLine = lineLogic.SelectReturnLine(platenodeid);
                        // With conditions present but no '=' match, the route comes from
                        // SelectReturnLine. If the node has no return line, the method returns 0,
                        // and the current trend row has already been closed above.
                        if (abnormalLine.Rows.Count > 0)
                        {
                            HG_PR_ProRecordEntity record = new HG_PR_ProRecordEntity();
                            record.Precords_taskid = code;
                            record.PlateNodeGUID = platenodeid;
                            record.Precords_status = 1;
                            record.user_id = userid;
                            record.Precords_mess = name;
                            record.Precords_starttime = Convert.ToDateTime(InfoTable.Rows[0]["Trend_starttime"].ToString());
                            record.Precords_stoptime = DateTime.Now;
                            record.taskid = InfoTable.Rows[0]["taskid"].ToString();
                            record.Precords_through = 1;
                            record.Precords_topics = topics;
                            record.Precords_ifbox = 1;
                            record.steps_GUID = InfoTable.Rows[0]["steps_GUID"].ToString();
                            InsertCommand(record);
                            // For each return line, every TrendTable row on the line's start node
                            // that is not yet 2 is closed, and then a new status-0 row is opened
                            // on that start node, so the task goes back to where the line begins.
                            for (int index = 0; index < abnormalLine.Rows.Count; index++)
                            {
                                HG_PR_TrendEntity trendEntity = new HG_PR_TrendEntity();
                                DataRow[] OldTrendrow = TrendTable.Select("PlateNodeGUID='" + abnormalLine.Rows[index]["StartNodeGUID"].ToString() + "'");
                                if (OldTrendrow.Length > 0)
                                {
                                    for (int v = 0; v < OldTrendrow.Length; v++)
                                    {
                                        if (OldTrendrow[v]["Trend_status"].ToString() != "2")
                                        {
                                            // One entity is reused for all the closes; each
                                            // UpdateCommand is sent with the Trend_ID set just
                                            // before it.
                                            trendEntity.Trend_ID = int.Parse(OldTrendrow[v]["Trend_ID"].ToString());
                                            trendEntity.Trend_status = 2;
                                            trendLogci.UpdateCommand(trendEntity);
                                        }
                                    }
                                }
                                HG_PR_TrendEntity trendEntity1 = new HG_PR_TrendEntity();
                                trendEntity1.PlateGUID = plateid;
                                trendEntity1.PlateNodeGUID = abnormalLine.Rows[index]["StartNodeGUID"].ToString();
                                trendEntity1.taskid = record.taskid;
                                trendEntity1.Trend_starttime = DateTime.Now;
                                trendEntity1.Trend_status = 0;
                                trendEntity1.steps_GUID = Guid.NewGuid().ToString();
                                // An empty user_id leaves the new row's user_id at the entity
                                // default instead of throwing.
                                if (TrendTable.Rows[TrendTable.Rows.Count - 2]["user_id"].ToString() != "")
                                {
                                    trendEntity1.user_id = int.Parse(TrendTable.Rows[TrendTable.Rows.Count - 2]["user_id"].ToString());
                                }
                                trendLogci.InsertCommand(trendEntity1);

                                HG_PR_PlateNodeEntity entity = new HG_PR_PlateNodeEntity();
                                nodeLogic.SelectCommandReader(entity, abnormalLine.Rows[index]["StartNodeGUID"].ToString());
                                // Every InfoTable row's file is reset, each with its own
                                // file_type, when the line's start node is the Start node or one
                                // of the two pages.
                                if (initial == abnormalLine.Rows[index]["StartNodeGUID"].ToString() || int.Parse(entity.NodePage) == amendmentnodeid || int.Parse(entity.NodePage) == Filapplyid)
                                {
                                    foreach (DataRow item in InfoTable.Rows)
                                    {
                                        UpdateState(item["file_id"].ToString(), int.Parse(item["file_type"].ToString()));
                                    }
                                }

                            }
                            // Restore runs once for every InfoTable row after all lines are
                            // handled. The first MOVE.exe start failure returns 2 and leaves the
                            // later rows unprocessed.
                            foreach (DataRow item in InfoTable.Rows)
                            {
                                HG_dms_fileEntity FileMentity = new HG_dms_fileEntity();
                                fileLogic.SelectCommandReader(FileMentity, int.Parse(item["file_id"].ToString()));
                                HG_dms_fileStateEntity fileStateEntity = new HG_dms_fileStateEntity();
                                dms_FileState.SelectCommandReaderbyId(fileStateEntity, int.Parse(item["file_id"].ToString()), 0);
                                if (fileStateEntity.state_reset == 1)
                                {
                                    HG_dms_versionEntity versionEntity = new HG_dms_versionEntity();

                                    dms_versionLogic.SelectCommandByFileId(versionEntity, int.Parse(item["file_id"].ToString()));
                                    File.Delete(FileMentity.file_path);
                                    HG_dms_fileEntity FileFentity = new HG_dms_fileEntity();
                                    fileLogic.SelectCommandReader(FileFentity, int.Parse(versionEntity.version_fromfile));
                                    if (FileMentity.folder_id == FileFentity.folder_id)
                                    {
                                        fileLogic.DeleteFileAll(FileMentity.file_id.ToString());
                                        try
                                        {
                                            string OLEType = "";
                                            if (global::SQLServer.Session.Session.GetcfgProviderName.Length > 0)
                                            {
                                                OLEType = global::SQLServer.Session.Session.GetcfgProviderName + " ";
                                            }
                                            else
                                            {
                                                OLEType = "FB ";
                                            }
                                            Process move_process = Process.Start("MOVE.exe", ("\"" + FileFentity.file_path + "\" \"" + FileMentity.file_path + "\" 0 " + global::SQLServer.Session.Session.GetcfgType + " " + OLEType + " \"" + global::SQLServer.Session.Session.GetcfgString + "\" 1"));
                                            move_process.WaitForExit();
                                            move_process.Close();

                                        }
                                        catch (Exception)
                                        {
                                            return 2;
                                        }
                                        dms_versionLogic.UpdateCommandFlag(FileFentity.file_id, 1);
                                        dms_versionLogic.UpdateCommandApp(FileMentity.file_id, FileFentity.file_id);
                                        PfileLogic.UpdateFileid(FileFentity.file_id, 0, InfoTable.Rows[0]["taskid"].ToString(), FileMentity.file_id);

                                    }
                                }
                            }
                            try
                            {
                                // One notification is sent per InfoTable file. An error on any
                                // send skips the remaining sends, but the method still returns 1.
                                foreach (DataRow item in InfoTable.Rows)
                                {
                                    global::SQLServer.Session.Session.udpScocket.SendMsg(disktada.SendKey(98,
                                       item["file_id"].ToString() + ",0"), global::SQLServer.Session.Session.remoteIP);
                                }

                            }
                            catch { }
                            return 1;
                        }
                        else
                            return 0;
                    }
                }
                else
                {
                    //获得意外退回线
                    DataTable abnormalLine = lineLogic.SelectReturnLine(platenodeid);
                    // This branch handles the case of no condition rows at all. If no return line
                    // exists it returns 0 with nothing written. Otherwise the record is inserted
                    // first, and the current trend row is closed afterwards, only when its status
                    // is not already 2.
                    if (abnormalLine.Rows.Count > 0)
                    {
                        HG_PR_ProRecordEntity record = new HG_PR_ProRecordEntity();
                        record.Precords_taskid = code;
                        record.PlateNodeGUID = platenodeid;
                        record.Precords_status = 1;
                        record.user_id = userid;
                        record.Precords_mess = name;
                        record.Precords_starttime = Convert.ToDateTime(InfoTable.Rows[0]["Trend_starttime"].ToString());
                        record.Precords_stoptime = DateTime.Now;
                        record.taskid = InfoTable.Rows[0]["taskid"].ToString();
                        record.Precords_through = 1;
                        record.Precords_topics = topics;
                        record.Precords_ifbox = 1;

                        record.steps_GUID = InfoTable.Rows[0]["steps_GUID"].ToString();
                        InsertCommand(record);

                        HG_PR_TrendEntity trendMEntity = new HG_PR_TrendEntity();
                        DataRow[] trendrowMs = TrendTable.Select("PlateNodeGUID='" + InfoTable.Rows[0]["PlateNodeGUID"].ToString() + "' and steps_GUID='" + InfoTable.Rows[0]["steps_GUID"].ToString() + "'");
                        if (trendrowMs.Length > 0)
                        {
                            if (trendrowMs[0]["Trend_status"].ToString() != "2")
                            {
                                trendMEntity.Trend_ID = int.Parse(trendrowMs[0]["Trend_ID"].ToString());
                                trendMEntity.Trend_status = 2;
                                trendLogci.UpdateCommand(trendMEntity);
                            }
                        }
                        // Per-line handling is the same as in the branch above: close open rows on
                        // the start node, open a new status-0 row there, and reset files when the
                        // start node qualifies.
                        for (int index = 0; index < abnormalLine.Rows.Count; index++)
                        {
                            HG_PR_TrendEntity trendEntity = new HG_PR_TrendEntity();
                            DataRow[] OldTrendrow = TrendTable.Select("PlateNodeGUID='" + abnormalLine.Rows[index]["StartNodeGUID"].ToString() + "'");
                            if (OldTrendrow.Length > 0)
                            {
                                for (int v = 0; v < OldTrendrow.Length; v++)
                                {
                                    if (OldTrendrow[v]["Trend_status"].ToString() != "2")
                                    {
                                        trendEntity.Trend_ID = int.Parse(OldTrendrow[v]["Trend_ID"].ToString());
                                        trendEntity.Trend_status = 2;
                                        trendLogci.UpdateCommand(trendEntity);
                                    }
                                }
                            }
                            HG_PR_TrendEntity trendEntity1 = new HG_PR_TrendEntity();
                            trendEntity1.PlateGUID = plateid;
                            trendEntity1.PlateNodeGUID = abnormalLine.Rows[index]["StartNodeGUID"].ToString();
                            trendEntity1.taskid = record.taskid;
                            trendEntity1.Trend_starttime = DateTime.Now;
                            trendEntity1.Trend_status = 0;
                            trendEntity1.steps_GUID = Guid.NewGuid().ToString();
                            if (TrendTable.Rows[TrendTable.Rows.Count - 2]["user_id"].ToString() != "")
                            {
                                trendEntity1.user_id = int.Parse(TrendTable.Rows[TrendTable.Rows.Count - 2]["user_id"].ToString());
                            }
                            trendLogci.InsertCommand(trendEntity1);

                            HG_PR_PlateNodeEntity entity = new HG_PR_PlateNodeEntity();
                            nodeLogic.SelectCommandReader(entity, abnormalLine.Rows[index]["StartNodeGUID"].ToString());
                            if (initial == abnormalLine.Rows[index]["StartNodeGUID"].ToString() || int.Parse(entity.NodePage) == amendmentnodeid || int.Parse(entity.NodePage) == Filapplyid)
                            {
                                foreach (DataRow item in InfoTable.Rows)
                                {
                                    UpdateState(item["file_id"].ToString(), int.Parse(InfoTable.Rows[0]["file_type"].ToString()));
                                }
                            }
                        }
                        // This restore loop over every InfoTable row is the same as the one in the
                        // branch above.
                        foreach (DataRow item in InfoTable.Rows)
                        {
                            HG_dms_fileEntity FileMentity = new HG_dms_fileEntity();
                            fileLogic.SelectCommandReader(FileMentity, int.Parse(item["file_id"].ToString()));
                            HG_dms_fileStateEntity fileStateEntity = new HG_dms_fileStateEntity();
                            dms_FileState.SelectCommandReaderbyId(fileStateEntity, int.Parse(item["file_id"].ToString()), 0);
                            if (fileStateEntity.state_reset == 1)
                            {
                                HG_dms_versionEntity versionEntity = new HG_dms_versionEntity();

                                dms_versionLogic.SelectCommandByFileId(versionEntity, int.Parse(item["file_id"].ToString()));
                                File.Delete(FileMentity.file_path);
                                HG_dms_fileEntity FileFentity = new HG_dms_fileEntity();
                                fileLogic.SelectCommandReader(FileFentity, int.Parse(versionEntity.version_fromfile));
                                if (FileMentity.folder_id == FileFentity.folder_id)
                                {
                                    fileLogic.DeleteFileAll(FileMentity.file_id.ToString());
                                    try
                                    {
                                        string OLEType = "";
                                        if (global::SQLServer.Session.Session.GetcfgProviderName.Length > 0)
                                        {
                                            OLEType = global::SQLServer.Session.Session.GetcfgProviderName + " ";
                                        }
                                        else
                                        {
                                            OLEType = "FB ";
                                        }
                                        Process move_process = Process.Start("MOVE.exe", ("\"" + FileFentity.file_path + "\" \"" + FileMentity.file_path + "\" 0 " + global::SQLServer.Session.Session.GetcfgType + " " + OLEType + " \"" + global::SQLServer.Session.Session.GetcfgString + "\" 1"));
                                        move_process.WaitForExit();
                                        move_process.Close();

                                    }
                                    catch (Exception)
                                    {
                                        return 2;
                                    }
                                    dms_versionLogic.UpdateCommandFlag(FileFentity.file_id, 1);
                                    dms_versionLogic.UpdateCommandApp(FileMentity.file_id, FileFentity.file_id);
                                    PfileLogic.UpdateFileid(FileFentity.file_id, 0, InfoTable.Rows[0]["taskid"].ToString(), FileMentity.file_id);

                                }
                            }
                        }
                        try
                        {
                            foreach (DataRow item in InfoTable.Rows)
                            {
                                global::SQLServer.Session.Session.udpScocket.SendMsg(disktada.SendKey(98,
                                   item["file_id"].ToString() + ",0"), global::SQLServer.Session.Session.remoteIP);
                            }

                        }
                        catch { }
                        return 1;
                    }
                    else
                        return 0;
                }

            }
            catch (Exception ex)
            {

                // The full exception text is written to the log under PublishedError. The caller
                // only sees 2 and must not assume that earlier writes were undone.
                Logger.WriterLog("C:\\HGLogInfo", "PublishedError", ex.ToString());
                return 2;

            }
        }
        /// <summary>
        /// Resets a file's state after a step-back to the Start node or to a listed page. The
        /// free-cycle state of the version's appfile_id becomes 2 when the file's type flag is "2"
        /// and 0 otherwise, with filetype passed through.
        /// </summary>
        public void UpdateState(string fileid, int filetype)
        {
            HG_dms_fileStateLogic stateLogic = new HG_dms_fileStateLogic();
            HG_dms_fileLogic fileLogic1 = new HG_dms_fileLogic();
            HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
            HG_dms_versionLogic versionLogic = new HG_dms_versionLogic();
            HG_dms_PermLogic dms_Perm = new HG_dms_PermLogic();
            HgDrive removewin = new HgDrive();
            DiskDatatable diskDatatable = new DiskDatatable();
            HG_dms_fileEntity fileentity = new HG_dms_fileEntity();
            fileLogic1.SelectCommandReader(fileentity, int.Parse(fileid));
            HG_dms_versionEntity versionEntity = new HG_dms_versionEntity();

            versionLogic.SelectComman(versionEntity, int.Parse(fileid));
            if (fileLogic1.GetfiletypeflagById(int.Parse(fileid)) == "2")
            {
                stateLogic.UpdateFreeCycleState(versionEntity.appfile_id, filetype, 2);
            }
            else
            {
                stateLogic.UpdateFreeCycleState(versionEntity.appfile_id, filetype, 0);
            }
            // Next, the file's permissions are deleted, and upload permissions are set again for
            // its folder through HgDrive.SetUploadPerm, using the folder entity read with the file
            // id.
            dms_Perm.DeletePermByFileid(int.Parse(fileid), 0);
            HG_dms_folderEntity Mentity = new HG_dms_folderEntity();
            folderLogic.SelectCommandReader(Mentity, int.Parse(fileid));

            removewin.SetUploadPerm(fileentity.folder_id, Mentity, int.Parse(fileid), 0);
            try
            {
                // Unlike StepBack, this notification goes through the session's sokClient; send
                // errors are ignored.
                global::SQLServer.Session.Session.sokClient.Send(diskDatatable.SendKey(98,
                   fileid + ",0"));
            }
            catch { }
        }

        /// <summary>
        /// Step-back for BOM processes, routed like StepBack but with no file restore or
        /// notification. It uses SelectBackLine instead of SelectReturnLine, BOMReleaseApply.aspx
        /// as the only extra reset page, and product status changes in place of file resets. It
        /// returns 1 when a route was applied, 0 when there is none and 2 after logging an
        /// exception; TrendTable needs at least two rows.
        /// </summary>
        public int BOMStepBack(DataTable TrendTable, DataTable InfoTable, int userid, string plateid, string platenodeid, string code, string name, string topics, string specifiy)
        {
            try
            {
                HG_PR_ConditionLogic condiLogic = new HG_PR_ConditionLogic();

                HG_PR_TrendLogic trendLogci = new HG_PR_TrendLogic();

                HG_PR_PlateLineLogic lineLogic = new HG_PR_PlateLineLogic();

                HG_PR_PlateNodeLogic nodeLogic = new HG_PR_PlateNodeLogic();


                HG_dms_fileStateLogic dms_FileState = new HG_dms_fileStateLogic();

                HG_dms_versionLogic dms_versionLogic = new HG_dms_versionLogic();

                HG_PR_PlateSpecifyLogic specifiedLogic = new HG_PR_PlateSpecifyLogic();
                HG_PR_NodeLogic noeLogic = new HG_PR_NodeLogic();

                string types = "退回";

                DataTable Message1Table = condiLogic.SelectCondition(platenodeid);

                string initial = nodeLogic.GetPlatenodeID(InfoTable.Rows[0]["PlateGUID"].ToString(), "Start");

                int amendmentnodeid = noeLogic.GetNodeID("BOMReleaseApply.aspx");
                HG_PR_TrendEntity trendMEntity = new HG_PR_TrendEntity();
                // The current trend row is closed here before routing, without checking its
                // status, so it is closed even when the method returns 0 and even when it is
                // already 2.
                DataRow[] trendrowMs = TrendTable.Select("PlateNodeGUID='" + InfoTable.Rows[0]["PlateNodeGUID"].ToString() + "' and steps_GUID='" + InfoTable.Rows[0]["steps_GUID"].ToString() + "'");
                if (trendrowMs.Length > 0)
                {
                    trendMEntity.Trend_ID = int.Parse(trendrowMs[0]["Trend_ID"].ToString());
                    trendMEntity.Trend_status = 2;
                    trendLogci.UpdateCommand(trendMEntity);
                }
                DataTable MessageTable = new DataTable();
                MessageTable = Message1Table.Clone();
                // There is no separate check for an empty condition table; an empty one simply
                // yields an empty MessageTable and leads to the back-line branch.
                for (int i = 0; i < Message1Table.Rows.Count; i++)
                {

                    if (Message1Table.Rows[i]["symbolname"].ToString() == "=")
                    {
                        if (Message1Table.Rows[i]["requiredname"].ToString() == types)
                        {
                            object[] objValues = new object[Message1Table.Columns.Count];
                            Message1Table.Rows[i].ItemArray.CopyTo(objValues, 0);
                            MessageTable.Rows.Add(objValues);
                        }
                    }

                }
                if (MessageTable.Rows.Count > 0)
                {
                    HG_PR_ProRecordEntity record = new HG_PR_ProRecordEntity();
                    record.Precords_taskid = code;
                    record.PlateNodeGUID = platenodeid;
                    record.Precords_status = 1;
                    record.user_id = userid;
                    record.Precords_mess = name;
                    record.Precords_starttime = Convert.ToDateTime(InfoTable.Rows[0]["Trend_starttime"].ToString());
                    record.Precords_stoptime = DateTime.Now;
                    record.taskid = InfoTable.Rows[0]["taskid"].ToString();
                    record.Precords_through = 1;
                    record.Precords_topics = topics;
                    record.Precords_ifbox = 1;
                    record.steps_GUID = InfoTable.Rows[0]["steps_GUID"].ToString();
                    InsertCommand(record);
                    for (int i = 0; i < MessageTable.Rows.Count; i++)
                    {
                        HG_PR_TrendEntity trendEntity = new HG_PR_TrendEntity();
                        trendEntity.PlateGUID = plateid;
                        trendEntity.PlateNodeGUID = MessageTable.Rows[i]["Cd_PlateNodeGUID"].ToString();
                        trendEntity.Trend_status = 0;
                        trendEntity.taskid = record.taskid;
                        trendEntity.steps_GUID = Guid.NewGuid().ToString();
                        trendEntity.Trend_starttime = DateTime.Now;
                        // Target trend rows are assigned to the user of the second-to-last
                        // TrendTable row, as in StepBack; an empty user_id throws here.
                        trendEntity.user_id = int.Parse(TrendTable.Rows[TrendTable.Rows.Count - 2]["user_id"].ToString());
                        trendLogci.InsertCommand(trendEntity);
                        //将退回线以外的线全部更改2
                        DataTable lineTable = lineLogic.SelectAllLine(MessageTable.Rows[i]["Cd_PlateNodeGUID"].ToString());
                        for (int j = 0; j < lineTable.Rows.Count; j++)
                        {
                            HG_PR_TrendEntity trendFEntity = new HG_PR_TrendEntity();
                            trendFEntity.Trend_status = 2;
                            // Rows on the stop nodes of the target's outgoing lines are closed
                            // with status 2, skipping the current node and rows that are already
                            // 2.
                            DataRow[] trendrowF = TrendTable.Select("PlateNodeGUID='" + lineTable.Rows[j]["StopNodeGUID"].ToString() + "'");
                            if (trendrowF.Length > 0)
                            {
                                if (trendrowF[0]["PlateNodeGUID"].ToString() != InfoTable.Rows[0]["PlateNodeGUID"].ToString())
                                {
                                    if (trendrowF[0]["Trend_status"].ToString() != "2")
                                    {
                                        trendFEntity.Trend_ID = int.Parse(trendrowF[0]["Trend_ID"].ToString());
                                        if (trendFEntity.Trend_ID > 0)
                                        {
                                            trendLogci.UpdateCommand(trendFEntity);
                                        }
                                        //将此版的状态更改
                                        HG_PR_PlateNodeEntity entity = new HG_PR_PlateNodeEntity();
                                        nodeLogic.SelectCommandReader(entity, MessageTable.Rows[i]["Cd_PlateNodeGUID"].ToString());
                                        if (initial == MessageTable.Rows[i]["Cd_PlateNodeGUID"].ToString() || int.Parse(entity.NodePage) == amendmentnodeid)
                                        {
                                            // specifiy selects the product status: BOMPublished
                                            // gives 0, BOMCheckout gives 2, and any other value
                                            // leaves products unchanged. Product_id is taken from
                                            // the first InfoTable row.
                                            if (specifiy == "BOMPublished")
                                            {
                                                UpdateProduceStatus(InfoTable.Rows[0]["Product_id"].ToString(), 0);
                                            }
                                            else if (specifiy == "BOMCheckout")
                                            {
                                                UpdateProduceStatus(InfoTable.Rows[0]["Product_id"].ToString(), 2);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Returns 1 once every matched condition has been processed. The status change
                    // may run several times for the same product, once per closed stop-node row.
                    return 1;
                }
                else
                {
                    //获得退回线
                    DataTable abnormalLine = lineLogic.SelectBackLine(platenodeid);
                    // Without an '=' match, the route comes from SelectBackLine. No back line
                    // returns 0, and the current trend row has already been closed above.
                    if (abnormalLine.Rows.Count > 0)
                    {
                        HG_PR_ProRecordEntity record = new HG_PR_ProRecordEntity();
                        record.Precords_taskid = code;
                        record.PlateNodeGUID = platenodeid;
                        record.Precords_status = 1;
                        record.user_id = userid;
                        record.Precords_mess = name;
                        record.Precords_starttime = Convert.ToDateTime(InfoTable.Rows[0]["Trend_starttime"].ToString());
                        record.Precords_stoptime = DateTime.Now;
                        record.taskid = InfoTable.Rows[0]["taskid"].ToString();
                        record.Precords_through = 1;
                        record.Precords_topics = topics;
                        record.Precords_ifbox = 1;
                        record.steps_GUID = InfoTable.Rows[0]["steps_GUID"].ToString();
                        InsertCommand(record);

                        // For each back line, open rows on its start node are closed and a new
                        // status-0 row is opened there. The assignee is parsed without an empty
                        // check, so an empty user_id throws and the call returns 2.
                        for (int index = 0; index < abnormalLine.Rows.Count; index++)
                        {
                            HG_PR_TrendEntity trendEntity = new HG_PR_TrendEntity();
                            DataRow[] OldTrendrow = TrendTable.Select("PlateNodeGUID='" + abnormalLine.Rows[index]["StartNodeGUID"].ToString() + "'");
                            if (OldTrendrow.Length > 0)
                            {
                                for (int v = 0; v < OldTrendrow.Length; v++)
                                {
                                    if (OldTrendrow[v]["Trend_status"].ToString() != "2")
                                    {
                                        trendEntity.Trend_ID = int.Parse(OldTrendrow[v]["Trend_ID"].ToString());
                                        trendEntity.Trend_status = 2;
                                        trendLogci.UpdateCommand(trendEntity);
                                    }
                                }
                            }
                            HG_PR_TrendEntity trendEntity1 = new HG_PR_TrendEntity();
                            trendEntity1.PlateGUID = plateid;
                            trendEntity1.PlateNodeGUID = abnormalLine.Rows[index]["StartNodeGUID"].ToString();
                            trendEntity1.taskid = record.taskid;
                            trendEntity1.Trend_starttime = DateTime.Now;
                            trendEntity1.Trend_status = 0;
                            trendEntity1.steps_GUID = Guid.NewGuid().ToString();
                            trendEntity1.user_id = int.Parse(TrendTable.Rows[TrendTable.Rows.Count - 2]["user_id"].ToString());
                            trendLogci.InsertCommand(trendEntity1);
                            HG_PR_PlateNodeEntity entity = new HG_PR_PlateNodeEntity();
                            nodeLogic.SelectCommandReader(entity, abnormalLine.Rows[index]["StartNodeGUID"].ToString());
                            if (initial == abnormalLine.Rows[index]["StartNodeGUID"].ToString() || int.Parse(entity.NodePage) == amendmentnodeid)
                            {
                                if (specifiy == "BOMPublished")
                                {
                                    UpdateProduceStatus(InfoTable.Rows[0]["Product_id"].ToString(), 0);
                                }
                                else if (specifiy == "BOMCheckout")
                                {
                                    UpdateProduceStatus(InfoTable.Rows[0]["Product_id"].ToString(), 2);
                                }
                            }
                        }
                        return 1;
                    }
                    else
                        return 0;
                }
            }
            catch (Exception ex)
            {
                Logger.WriterLog("C:\\HGLogInfo", "PublishedError", ex.ToString());
                return 2;
            }

        }
        /// <summary>
        /// Sets status on the product and passes the same status to ProductLogic.UpdateCommand with
        /// the SelectMaterialsID result. It then recurses into every child from SelectSonProduct,
        /// so the whole subtree gets the status, depth-first. Recursion stops at products with no
        /// children. A non-numeric id makes int.Parse throw, which BOMStepBack logs and reports as
        /// 2.
        /// </summary>
        public void UpdateProduceStatus(string id, int status)
        {
            RENTANEX_ProductEntity productEntity = new RENTANEX_ProductEntity();
            productEntity.Product_id = int.Parse(id);
            productEntity.Product_status = status;
            ProductLogic.UpdateCommand(productEntity);
            ProductLogic.UpdateCommand(ProductLogic.SelectMaterialsID(id), status);
            DataTable SonTable = ProductLogic.SelectSonProduct(id);
            for (int i = 0; i < SonTable.Rows.Count; i++)
            {
                UpdateProduceStatus(SonTable.Rows[i]["Product_id"].ToString(), status);
            }
        }
        #endregion
        #region 插入权限
        /// <summary>
        /// Grants file permissions to the users of a workflow node. A node whose Sponsor is "2"
        /// grants only to userid; otherwise all users from NodeUserLogic.SelectUser are taken.
        /// adminid is skipped, as are users for whom SelectUserFolder returns any row and, when
        /// table is given, users listed in its memberID column.
        /// </summary>
        public void InserPerm(string nodeid, int adminid, int fileid, bool ifeditor, DataTable table, int userid)
        {
            HG_PR_NodeUserLogic NodeUserLogic = new HG_PR_NodeUserLogic();

            HG_PR_PlateNodeLogic nodeLogic = new HG_PR_PlateNodeLogic();

            DataTable Usertable = new DataTable();

            // Rows[0] assumes the node exists. An unknown nodeid throws IndexOutOfRangeException
            // to the caller, since this method has no catch.
            DataTable nodeTable = nodeLogic.SelectPrNode(nodeid);
            if (nodeTable.Rows[0]["Sponsor"].ToString() == "2")
            {
                // The one-row table uses the same user_id column name as SelectUser's result, so
                // the loop below handles both sources alike; the value is stored as text and
                // parsed back.
                Usertable.Columns.Add("user_id", typeof(string));
                DataRow rowx = Usertable.NewRow();
                rowx["user_id"] = userid;
                Usertable.Rows.Add(rowx);
            }
            else
                Usertable = NodeUserLogic.SelectUser(nodeid);

            for (int i = 0; i < Usertable.Rows.Count; i++)
            {
                if (int.Parse(Usertable.Rows[i]["user_id"].ToString()) != adminid)
                {
                    if (drivetree.SelectUserFolder(int.Parse(Usertable.Rows[i]["user_id"].ToString()), 65536, 0, fileid, 0).Rows.Count == 0)
                    {
                        int uid = int.Parse(Usertable.Rows[i]["user_id"].ToString());
                        List<HG_PermType> listPermType = new List<HG_PermType>();
                        HG_PermType permType = new HG_PermType();
                        permType.MemberType = 0;
                        permType.ID = uid;
                        permType.FileId = fileid;

                        if (table != null)
                        {
                            // The filter is numeric text such as memberID=15, so table must have a
                            // memberID column. Users already present there get nothing.
                            DataRow[] rowuser = table.Select("memberID=" + uid);

                            if (rowuser.Length == 0)
                            {
                                // listPermType receives the user only when
                                // GetIsHaveByFileIdAndMemberId returns true. InsertPermFile is
                                // still called otherwise, with an empty list.
                                if (perm.GetIsHaveByFileIdAndMemberId(fileid, uid))
                                {
                                    listPermType.Add(permType);
                                }
                                // ifeditor picks one of two fixed argument sets. Both grant on
                                // behalf of the session user rather than userid or adminid.
                                if (ifeditor)
                                {
                                    perm.InsertPermFile(listPermType, fileid, 0, 1, 0, global::SQLServer.Session.Session.GetUserValue.user_id, 215, 39, "0011010111", null);
                                }
                                else
                                {
                                    perm.InsertPermFile(listPermType, fileid, 0, 1, 0, global::SQLServer.Session.Session.GetUserValue.user_id, 195, 35, "0011000011", null);
                                }
                            }
                        }
                        else
                        {
                            // Without a filter table, every remaining user goes through the same
                            // check and insert.
                            if (perm.GetIsHaveByFileIdAndMemberId(fileid, uid))
                            {
                                listPermType.Add(permType);
                            }
                            if (ifeditor)
                            {
                                perm.InsertPermFile(listPermType, fileid, 0, 1, 0, global::SQLServer.Session.Session.GetUserValue.user_id, 215, 39, "0011010111", null);
                            }
                            else
                            {
                                perm.InsertPermFile(listPermType, fileid, 0, 1, 0, global::SQLServer.Session.Session.GetUserValue.user_id, 195, 35, "0011000011", null);
                            }
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Selects users the same way as InserPerm. The difference is that every branch passes the
        /// argument set that InserPerm uses for editors, whatever ifeditor is.
        /// </summary>
        public void InserPermEdit(string nodeid, int adminid, int fileid, bool ifeditor, DataTable table, int userid)
        {
            HG_PR_NodeUserLogic NodeUserLogic = new HG_PR_NodeUserLogic();

            HG_PR_PlateNodeLogic nodeLogic = new HG_PR_PlateNodeLogic();
            DataTable Usertable = new DataTable();

            DataTable nodeTable = nodeLogic.SelectPrNode(nodeid);
            if (nodeTable.Rows[0]["Sponsor"].ToString() == "2")
            {
                Usertable.Columns.Add("user_id", typeof(string));
                DataRow rowx = Usertable.NewRow();
                rowx["user_id"] = userid;
                Usertable.Rows.Add(rowx);
            }
            else
                Usertable = NodeUserLogic.SelectUser(nodeid);
            for (int i = 0; i < Usertable.Rows.Count; i++)
            {
                if (int.Parse(Usertable.Rows[i]["user_id"].ToString()) != adminid)
                {
                    if (drivetree.SelectUserFolder(int.Parse(Usertable.Rows[i]["user_id"].ToString()), 65536, 0, fileid, 0).Rows.Count == 0)
                    {
                        int uid = int.Parse(Usertable.Rows[i]["user_id"].ToString());
                        List<HG_PermType> listPermType = new List<HG_PermType>();
                        HG_PermType permType = new HG_PermType();
                        permType.MemberType = 0;
                        permType.ID = uid;
                        permType.FileId = fileid;
                        if (table != null)
                        {
                            DataRow[] rowuser = table.Select("memberID=" + uid);

                            if (rowuser.Length == 0)
                            {
                                if (perm.GetIsHaveByFileIdAndMemberId(fileid, uid))
                                {
                                    listPermType.Add(permType);
                                }
                                if (ifeditor)
                                {
                                    perm.InsertPermFile(listPermType, fileid, 0, 1, 0, global::SQLServer.Session.Session.GetUserValue.user_id, 215, 39, "0011010111", null);
                                }
                                else
                                {
                                    perm.InsertPermFile(listPermType, fileid, 0, 1, 0, global::SQLServer.Session.Session.GetUserValue.user_id, 215, 39, "0011010111", null);
                                }
                            }
                        }
                        else
                        {
                            if (perm.GetIsHaveByFileIdAndMemberId(fileid, uid))
                            {
                                listPermType.Add(permType);
                            }
                            if (ifeditor)
                            {
                                perm.InsertPermFile(listPermType, fileid, 0, 1, 0, global::SQLServer.Session.Session.GetUserValue.user_id, 215, 39, "0011010111", null);
                            }
                            else
                            {
                                perm.InsertPermFile(listPermType, fileid, 0, 1, 0, global::SQLServer.Session.Session.GetUserValue.user_id, 215, 39, "0011010111", null);
                            }
                        }
                    }
                }
            }

        }
        #endregion

        #region 记录

        /// <summary>
        /// Returns true when no record uses this Precords_taskid yet and false when one does, which
        /// tells whether a task code is still free.
        /// </summary>
        public bool QueryPrecordstaskid(string Precordstaskid)
        {
            Hashtable ht = new Hashtable();
            ht["Precordstaskid"] = Precordstaskid;
            DataTable dt = new DataTable();
            dt = dal.SelectCommand("select * from HG_PR_ProRecord where Precords_taskid=@Precordstaskid", ht);
            if (dt.Rows.Count > 0)
            {
                return false;
            }
            else return true;
        }
        /// <summary>
        /// 判断只是设计者加签完成去掉设计者的代办任务
        /// </summary>
        /// <param name="Precordstaskid">任务名称</param>
        /// <param name="steupid">步骤ID</param>
        /// <returns></returns>
        public bool SelfFinished(string Precordstaskid, string steupid, int userid)
        {
            // Returns false once this user has a record for the task and step, and true while none
            // exists. The first parameter is compared with taskid here, not with Precords_taskid
            // as in QueryPrecordstaskid.
            Hashtable ht = new Hashtable();
            ht["Precordstaskid"] = Precordstaskid;
            ht["steupid"] = steupid;
            ht["userid"] = userid;
            DataTable dt = new DataTable();
            dt = dal.SelectCommand("select * from HG_PR_ProRecord where taskid=@Precordstaskid and steps_GUID=@steupid and user_id=@userid", ht);
            if (dt.Rows.Count > 0)
            {
                return false;
            }
            else return true;
        }
        /// <summary>
        /// Builds the history of one task. Handling records with Precords_status 1 (ty 0) are
        /// unioned with bystander messages (ty 1) shaped to the same columns and sorted by stop
        /// time ascending. UNION removes identical rows from the combined result.
        /// </summary>
        public DataTable SelectMessage(string taskid)
        {
            Hashtable ht = new Hashtable();
            ht["taskid"] = taskid;
            DataTable dt = new DataTable();
            // Bystander rows take their message text and time from HG_PR_ByMsage. The inner join
            // to HG_PR_ProRecord only supplies Precords_taskid, and DISTINCT collapses the repeats
            // that this join causes.
            dt = dal.SelectCommand(@"select * from(
                                    select a.Precords_taskid,e.plate_name,d.NodeName,c.user_realName,a.Precords_mess,a.Precords_through,a.Precords_stoptime,0 ty
                                    from HG_PR_ProRecord a 
                                    left join HG_oc_user c on a.user_id=c.user_id
                                    inner join HG_PR_PlateNode d on a.PlateNodeGUID=d.PlateNodeGUID
                                    inner join HG_PR_Plate e on d.PlateGUID=e.PlateGUID
                                    where a.taskid=@taskid and a.Precords_status=1
                                    union
                                    select distinct g.Precords_taskid,e.plate_name,d.NodeName,c.user_realName,b.bymsage_mark Precords_mess,0 Precords_through,b.bymsage_time Precords_stoptime,1 ty
                                    from HG_PR_Bystander a
                                    inner join HG_PR_PlateNode d on a.PlateNodeGUID=d.PlateNodeGUID
                                    inner join HG_PR_Plate e on d.PlateGUID=e.PlateGUID
                                    left join HG_PR_ByMsage b on a.Bys_ID=b.Bys_ID
                                    left join HG_oc_user c on b.user_id=c.user_id
                                    inner join HG_PR_ProRecord g on a.taskid=g.taskid
                                    where a.taskid=@taskid) tb
                                    order by Precords_stoptime asc", ht);
            return dt;
        }
        /// <summary>
        /// Returns the finished records (Precords_status 1) of a task with BOM, user, node and
        /// plate data, oldest stop time first. A task without an HG_WF_PBOM row still appears
        /// through the left join.
        /// </summary>
        public DataTable RecordMessage(string taskid)
        {
            Hashtable ht = new Hashtable();
            ht["taskid"] = taskid;
            DataTable dt = new DataTable();
            dt = dal.SelectCommand(@"select * from HG_PR_ProRecord a left join HG_WF_PBOM b on a.taskid=b.taskid
                                    left join HG_oc_user c on a.user_id=c.user_id
                                    inner join HG_PR_PlateNode d on a.PlateNodeGUID=d.PlateNodeGUID
                                    inner join HG_PR_Plate e on d.PlateGUID=e.PlateGUID
                                    where a.taskid=@taskid and a.Precords_status=1 order by Precords_stoptime asc", ht);
            return dt;
        }
        /// <summary>
        /// Returns the records of one user on one step of a task, joined with the task's workflow
        /// files; a task with several files gives one row per file.
        /// </summary>
        public DataTable RecordMessage(string taskid, string steup, int userid)
        {
            Hashtable ht = new Hashtable();
            ht["taskid"] = taskid;
            ht["steup"] = steup;
            ht["userid"] = userid;
            DataTable dt = new DataTable();
            dt = dal.SelectCommand(@"select * from HG_PR_ProRecord a left join HG_WF_Pfile b on a.taskid=b.taskid
                                    left join HG_oc_user c on a.user_id=c.user_id
                                    inner join HG_PR_PlateNode d on a.PlateNodeGUID=d.PlateNodeGUID
                                    inner join HG_PR_Plate e on d.PlateGUID=e.PlateGUID
                                    where a.taskid=@taskid and steps_GUID=@steup and a.user_id=@userid and a.Precords_status=1", ht);
            return dt;
        }
        #endregion
        #region  流程待办
        /// <summary>
        /// Returns the records made on the Start node of the plate that owns Platenodeguid for this
        /// task, with the user joined in. The nested selects find the plate, then its node whose
        /// nodeimgname is Start.
        /// </summary>
        public DataTable ProcessSponsor(string taskid, string Platenodeguid)
        {
            Hashtable ht = new Hashtable();
            ht["taskid"] = taskid;
            ht["Platenodeguid"] = Platenodeguid;
            DataTable dt = new DataTable();
            dt = dal.SelectCommand(@"select * from hg_pr_prorecord a
                                    left join HG_oc_user b on a.user_id=b.user_id
                                    where platenodeguid=(
                                    select Platenodeguid from hg_pr_platenode where plateguid=(
                                    select plateguid from hg_pr_platenode where Platenodeguid=@Platenodeguid)
                                    and nodeimgname='Start')
                                    and taskid=@taskid", ht);
            return dt;
        }

        /// <summary>
        /// Lists tasks with an open (status 0) trend row on a node with sponsor 1, each paired with
        /// the record made on the Start node of a plate holding such rows. flag 1 limits the list
        /// to records by userid, and pflag 1 to trend rows on plateid. Both values are always put
        /// in ht, even when unused.
        /// </summary>
        public DataTable ProcessSpecified(int userid, int flag, string plateid,int pflag)
        {
             Hashtable ht = new Hashtable();
               ht["userid"] = userid;
               ht["plateid"] = plateid;
               DataTable dt = new DataTable();
               string str = @"select distinct aa.Trend_ID,aa.Trend_status,cc.user_id,cc.Precords_taskid ,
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
                                    where TREND_STATUS=0 and bb.sponsor=1";
            // The filters are appended after the final where condition, so they must stay plain
            // "and" clauses; any ORDER BY added to str would have to follow them.
            if (flag == 1)
                {
                    str = str + "  and cc.user_id=@userid";
                }
            if(pflag==1)
                {
                    str = str + " and aa.plateguid=@plateid";
                }

              
             
               dt = dal.SelectCommand(str, ht);
               return dt;
        }

        /// <summary>
        /// 获得办理步骤
        /// </summary>
        /// <param name="userid">用户ID</param>
        /// <param name="status">状态</param>
        /// <param name="word">关键字</param>
        /// <returns></returns>
        public DataTable SelectRecord(int userid, int status, string word)
        {
            // Builds the to-do list of userid for trend status status, filtered by word. Rows from
            // ProcessSpecified are merged in, and the result is then pruned by Work.
            Hashtable ht = new Hashtable();
            ht["userid"] = userid;
            ht["status"] = status;
            // word is wrapped for LIKE: 'abc' becomes %abc%. An empty word gives %%, which matches
            // any non-null value, so a row whose three searched columns are all null still drops
            // out.
            ht["word"] = "%" + word + "%";
            DataTable dt = new DataTable();
            // The first part takes sponsor-0 nodes where userid is a node user with no record for
            // this step. It also requires the task's record steps to come from nodes whose lines
            // lead to trend rows that are not at status 1 and belong to this user or nobody. The
            // second part takes steps assigned to userid directly (a.user_id) whose record node
            // has sponsor 2 or more. The -- on the join line is an SQL comment that ends at the
            // line break.
            string strSql = @"select distinct a.Trend_ID,a.Trend_status,d.user_id,b.Precords_taskid ,
                                    b.Precords_topics,c.NodeName,f.Plate_name,e.user_realName,a.Trend_starttime
                                    from HG_PR_Trend a
                                    left join HG_PR_ProRecord b on a.taskid=b.taskid 
                                    inner join HG_PR_PlateNode c on a.PlateNodeGUID=c.PlateNodeGUID and c.sponsor=0
                                    inner join HG_PR_NodeUser d on c.PlateNodeGUID=d.PlateNodeGUID
                                    inner join HG_oc_user e on d.user_id=e.user_id
                                    inner join HG_PR_Plate f on a.PlateGUID=f.PlateGUID
                                    where a.Trend_status=@status and d.user_id=@userid
                                    and d.user_id not in (select user_id from HG_PR_ProRecord where taskid=a.taskid and steps_GUID=a.steps_GUID)
                                    and (b.Precords_taskid like @word or b.Precords_topics like @word or e.user_realName like @word )
                                    and b.steps_GUID in(
                                    select steps_GUID from HG_PR_ProRecord where PlateNodeGUID in
                                    (
									select StartNodeGUID from HG_PR_PlateLine b where StopNodeGUID in
										(
											select PlateNodeGUID from HG_PR_Trend  where Trend_status<>1 and (user_id=@userid or user_id is null)
										)
									)
                                    and taskid in(select taskid from HG_PR_Trend  where Trend_status<>1 and (user_id=@userid or user_id is null))
                                    )
                                    union 
                                    select distinct a.Trend_ID,a.Trend_status,d.user_id,b.Precords_taskid ,
                                    b.Precords_topics,c.NodeName,f.Plate_name,e.user_realName,a.Trend_starttime
                                    from HG_PR_Trend a
                                    left join HG_PR_ProRecord b on a.taskid=b.taskid 
                                    inner join HG_PR_PlateNode c on a.PlateNodeGUID=c.PlateNodeGUID --and c.sponsor>=2
                                    inner join HG_PR_NodeUser d on c.PlateNodeGUID=d.PlateNodeGUID
                                    inner join HG_oc_user e on d.user_id=e.user_id
                                    inner join HG_PR_Plate f on a.PlateGUID=f.PlateGUID
                                    where a.Trend_status=@status and d.user_id=@userid and a.user_id=@userid
                                    and d.user_id not in (select user_id from HG_PR_ProRecord where taskid=a.taskid and steps_GUID=a.steps_GUID)
                                    and (b.Precords_taskid like @word or b.Precords_topics like @word or e.user_realName like @word )                              
                                    and b.PlateNodeGUID in (select PlateNodeGUID from HG_PR_PlateNode where sponsor >=2)       
                                    order by a.Trend_starttime desc";
            // Column 9 of the select list is Trend_starttime. Replace needs the exact ORDER BY
            // text, so if that clause is edited without updating this string, Firebird receives
            // the original form.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Firebird 的 UNION 只能按列序号排序
                strSql = strSql.Replace("order by a.Trend_starttime desc", "order by 9 desc");
            }
            dt = dal.SelectCommand(strSql, ht);
            // The merged rows come from ProcessSpecified for the session user, not for userid.
            // Merge matches rows only by primary key, so without one the rows are appended.
            DataTable speficyDataTable = ProcessSpecified(global::SQLServer.Session.Session.GetUserValue.user_id, 1, "",0);
            dt.Merge(speficyDataTable);
            // Walking backwards keeps RemoveAt from shifting rows that have not been visited yet.
            // A row is dropped when Work returns 1, that is, when HG_PR_WorkUser has no entry for
            // userid on the task's open node.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                if (Work(userid, dt.Rows[i]["Precords_taskid"].ToString()) == 1)
                    dt.Rows.RemoveAt(i);
            }
            return dt;
        }
        /// <summary>
        /// Returns 0 when HG_PR_WorkUser has a row whose Precords_id equals the task code, whose
        /// node is the first open (status 0) trend node found for that task, and whose user is
        /// userid; otherwise it returns 1.
        /// </summary>
        private int Work(int userid, string tasik)
        {
            Hashtable ht = new Hashtable();
            ht["user_id"] = userid;
            ht["Tasik"] = tasik;
            DataTable table1 = new DataTable();
            string str = @"select * from HG_PR_WorkUser where Precords_id=@Tasik and PlateNodeGUID=(
select TOP 1 b.PlateNodeGUID from hg_pr_ProRecord a,hg_pR_trend b where a.taskid=b.taskid and b.Trend_status=0 and  a.Precords_taskid=@Tasik) and user_id=@user_id";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Firebird has no TOP, so the subquery switches to FIRST 1.
                str = str.Replace("select TOP 1 b.PlateNodeGUID", "select first 1 b.PlateNodeGUID");
            }
            table1 = dal.SelectCommand(str, ht);

            if (table1.Rows.Count > 0)
            {
                return 0;
            }
            else
                return 1;
        }
        /// <summary>
        /// 获得办理步骤
        /// </summary>
        /// <param name="status">状态</param>
        /// <param name="word">关键字</param>
        /// <returns></returns>
        public DataTable SelectRecord(int status, string word)
        {
            // Runs the same to-do query as the overload above but without the node-user and
            // assignee filters, so it lists every user's pending steps; the session user id still
            // drives the line subqueries.
            Hashtable ht = new Hashtable();
            ht["status"] = status;
            ht["word"] = "%" + word + "%";
            ht["userid"] = global::SQLServer.Session.Session.GetUserValue.user_id;
            DataTable dt = new DataTable();
            string strSql = @"select distinct a.Trend_ID,a.Trend_status,d.user_id,b.Precords_taskid ,
                                    b.Precords_topics,c.NodeName,f.Plate_name,e.user_realName,a.Trend_starttime
                                    from HG_PR_Trend a
                                    left join HG_PR_ProRecord b on a.taskid=b.taskid 
                                    inner join HG_PR_PlateNode c on a.PlateNodeGUID=c.PlateNodeGUID and c.sponsor=0
                                    inner join HG_PR_NodeUser d on c.PlateNodeGUID=d.PlateNodeGUID
                                    inner join HG_oc_user e on d.user_id=e.user_id
                                    inner join HG_PR_Plate f on a.PlateGUID=f.PlateGUID
                                    where a.Trend_status=@status 
                                    and d.user_id not in (select user_id from HG_PR_ProRecord where taskid=a.taskid and steps_GUID=a.steps_GUID)
                                    and (b.Precords_taskid like @word or b.Precords_topics like @word or e.user_realName like @word )
                                     and b.steps_GUID in(
                                    select steps_GUID from HG_PR_ProRecord where PlateNodeGUID in
                                    (
									select StartNodeGUID from HG_PR_PlateLine b where StopNodeGUID in
										(
											select PlateNodeGUID from HG_PR_Trend  where Trend_status<>1 and (user_id=@userid or user_id is null)
										)
									)
                                    and taskid in(select taskid from HG_PR_Trend  where Trend_status<>1 and (user_id=@userid or user_id is null))
                                    )
                                    union 
                                    select distinct a.Trend_ID,a.Trend_status,d.user_id,b.Precords_taskid ,
                                    b.Precords_topics,c.NodeName,f.Plate_name,e.user_realName,a.Trend_starttime
                                    from HG_PR_Trend a
                                    left join HG_PR_ProRecord b on a.taskid=b.taskid 
                                    inner join HG_PR_PlateNode c on a.PlateNodeGUID=c.PlateNodeGUID --and c.sponsor>=2
                                    inner join HG_PR_NodeUser d on c.PlateNodeGUID=d.PlateNodeGUID
                                    inner join HG_oc_user e on d.user_id=e.user_id
                                    inner join HG_PR_Plate f on a.PlateGUID=f.PlateGUID
                                    where a.Trend_status=@status 
                                    and d.user_id not in (select user_id from HG_PR_ProRecord where taskid=a.taskid and steps_GUID=a.steps_GUID)
                                    and (b.Precords_taskid like @word or b.Precords_topics like @word or e.user_realName like @word )                                  
                                    and b.PlateNodeGUID in (select PlateNodeGUID from HG_PR_PlateNode where sponsor >=2) 
                                     order by a.Trend_starttime desc";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Firebird 的 UNION 只能按列序号排序
                strSql = strSql.Replace("order by a.Trend_starttime desc", "order by 9 desc");
            }
            dt = dal.SelectCommand(strSql, ht);
            // ProcessSpecified is called without user or plate filters, and its rows are merged
            // only when it returns any.
            DataTable speficyDataTable = ProcessSpecified(0, 0, "",0);
            if (speficyDataTable.Rows.Count > 0)
            {
                dt.Merge(speficyDataTable);
            }
            return dt;
        }
        /// <summary>
        /// Builds the to-do list of userid limited to one plate, with no keyword. The
        /// ProcessSpecified rows merged in are filtered to the session user and plateid.
        /// </summary>
        public DataTable SelectRecordPending(int userid, int status, string plateid)
        {
            Hashtable ht = new Hashtable();
            ht["userid"] = userid;
            ht["status"] = status;
            ht["plateid"] = plateid;
            DataTable dt = new DataTable();
            string strSql = @"select distinct a.Trend_ID,a.Trend_status,d.user_id,b.Precords_taskid ,
                                    b.Precords_topics,c.NodeName,f.Plate_name,e.user_realName,a.Trend_starttime
                                    from HG_PR_Trend a
                                    left join HG_PR_ProRecord b on a.taskid=b.taskid 
                                    inner join HG_PR_PlateNode c on a.PlateNodeGUID=c.PlateNodeGUID and c.sponsor=0
                                    inner join HG_PR_NodeUser d on c.PlateNodeGUID=d.PlateNodeGUID
                                    inner join HG_oc_user e on d.user_id=e.user_id
                                    inner join HG_PR_Plate f on a.PlateGUID=f.PlateGUID
                                    where a.Trend_status=@status and d.user_id=@userid and a.PlateGUID=@plateid
                                    and d.user_id not in (select user_id from HG_PR_ProRecord where taskid=a.taskid and steps_GUID=a.steps_GUID) 
                                     and b.steps_GUID in(
                                    select steps_GUID from HG_PR_ProRecord where PlateNodeGUID in
                                    (
									select StartNodeGUID from HG_PR_PlateLine b where StopNodeGUID in
										(
											select PlateNodeGUID from HG_PR_Trend  where Trend_status<>1 and (user_id=@userid or user_id is null)
										)
									)
                                    and taskid in(select taskid from HG_PR_Trend  where Trend_status<>1 and (user_id=@userid or user_id is null))
                                    )
                                    union
                                    select distinct a.Trend_ID,a.Trend_status,d.user_id,b.Precords_taskid ,
                                    b.Precords_topics,c.NodeName,f.Plate_name,e.user_realName,a.Trend_starttime
                                    from HG_PR_Trend a
                                    left join HG_PR_ProRecord b on a.taskid=b.taskid 
                                    inner join HG_PR_PlateNode c on a.PlateNodeGUID=c.PlateNodeGUID --and c.sponsor>=2
                                    inner join HG_PR_NodeUser d on c.PlateNodeGUID=d.PlateNodeGUID
                                    inner join HG_oc_user e on d.user_id=e.user_id
                                    inner join HG_PR_Plate f on a.PlateGUID=f.PlateGUID
                                    where a.Trend_status=@status and d.user_id=@userid and a.user_id=@userid and a.PlateGUID=@plateid
                                    and d.user_id not in (select user_id from HG_PR_ProRecord where taskid=a.taskid and steps_GUID=a.steps_GUID)
                                    and b.PlateNodeGUID in (select PlateNodeGUID from HG_PR_PlateNode where sponsor >=2) 
                                     order by a.Trend_starttime desc";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Firebird 的 UNION 只能按列序号排序
                strSql = strSql.Replace("order by a.Trend_starttime desc", "order by 9 desc");
            }
            dt = dal.SelectCommand(strSql, ht);

            DataTable speficyDataTable = ProcessSpecified(global::SQLServer.Session.Session.GetUserValue.user_id, 1, plateid,1);

            dt.Merge(speficyDataTable);
            return dt;
        }

        /// <summary>
        /// Lists the pending steps of one plate for all users on nodes with sponsor 0 or 2 and
        /// above. It is a single SELECT with no UNION, so its ORDER BY by column name needs no
        /// Firebird rewrite.
        /// </summary>
        public DataTable SelectRecordPending(int status, string plateid)
        {
            Hashtable ht = new Hashtable();
            ht["status"] = status;
            ht["plateid"] = plateid;
            DataTable dt = new DataTable();
            dt = dal.SelectCommand(@"select distinct a.Trend_ID,a.Trend_status,d.user_id,b.Precords_taskid ,
                                    b.Precords_topics,c.NodeName,f.Plate_name,e.user_realName,a.Trend_starttime
                                    from HG_PR_Trend a
                                    left join HG_PR_ProRecord b on a.taskid=b.taskid 
                                    inner join HG_PR_PlateNode c on a.PlateNodeGUID=c.PlateNodeGUID and (c.sponsor=0 or c.sponsor>=2)
                                    inner join HG_PR_NodeUser d on c.PlateNodeGUID=d.PlateNodeGUID
                                    inner join HG_oc_user e on d.user_id=e.user_id
                                    inner join HG_PR_Plate f on a.PlateGUID=f.PlateGUID
                                    where a.Trend_status=@status and a.PlateGUID=@plateid                                   
                                     order by a.Trend_starttime desc", ht);
            // ProcessSpecified rows for the same plate are appended without a user filter.
            DataTable speficyDataTable = ProcessSpecified(0, 0, plateid,1);
            dt.Merge(speficyDataTable);
            return dt;
        }
        #endregion
        #region 已办
        /// <summary>
        /// Selects tasks the same way as ProcessSpecified, through open sponsor-1 trend rows and
        /// Start-node records, but keeps them only when the record's Precords_status is 1, and adds
        /// start, stop and through columns. flag and pflag filter as they do in ProcessSpecified.
        /// </summary>
        public DataTable OrganSpecified(int userid, int flag, string plateid, int pflag)
        {
            Hashtable ht = new Hashtable();
            ht["userid"] = userid;
            ht["plateid"] = plateid;
            DataTable dt = new DataTable();
            string str = @"select distinct aa.taskid,aa.Trend_ID,aa.Trend_status,cc.user_id,cc.Precords_taskid ,cc.Precords_topics,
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
                                    where cc.Precords_status=1 and bb.sponsor=1";
            if (flag == 1)
            {
                str = str + "  and cc.user_id=@userid";
            }
            if (pflag == 1)
            {
                str = str + " and aa.plateguid=@plateid";
            }
            dt = dal.SelectCommand(str, ht);
            return dt;
        }
        /// <summary>
        /// Builds the done list of userid: trend rows whose record by that user on the same step
        /// has status status, filtered by word, newest stop time first, cut to 100 rows.
        /// </summary>
        public DataTable SelectRecordAllOrgan(int userid, int status, string word)
        {
            Hashtable ht = new Hashtable();
            ht["userid"] = userid;
            ht["status"] = status;
            ht["word"] = "%" + word + "%";
            DataTable dt = new DataTable();
            // The left join on task, user and step pairs each trend row with the user's own
            // record, and the where test on b.Precords_status drops trend rows that have none. The
            // second part covers nodes with sponsor 2 and above that are assigned to userid.
            string strSql = @"select  distinct  a.taskid,a.Trend_ID,a.Trend_status,d.user_id,b.Precords_taskid ,
                                    b.Precords_topics,c.NodeName,f.Plate_name,e.user_realName,a.Trend_starttime,
                                    b.Precords_starttime,b.Precords_stoptime,b.Precords_status,b.Precords_through
                                    from HG_PR_Trend a
                                    inner join HG_PR_PlateNode c on a.PlateNodeGUID=c.PlateNodeGUID and c.sponsor=0
                                    inner join HG_PR_NodeUser d on c.PlateNodeGUID=d.PlateNodeGUID
                                    left join HG_PR_ProRecord b on a.taskid=b.taskid and b.user_id=d.user_id and a.steps_GUID=b.steps_GUID
                                    inner join HG_oc_user e on d.user_id=e.user_id
                                    inner join HG_PR_Plate f on a.PlateGUID=f.PlateGUID
                                    where b.Precords_status=@status and d.user_id=@userid
                                    and d.user_id  in (select user_id from HG_PR_ProRecord where taskid=a.taskid and steps_GUID=a.steps_GUID) 
                                    and (b.Precords_taskid like @word or b.Precords_topics like @word
                                    or e.user_realName like @word ) 
                                    union 
                                    select distinct  a.taskid,a.Trend_ID,a.Trend_status,d.user_id,b.Precords_taskid ,
                                    b.Precords_topics,c.NodeName,f.Plate_name,e.user_realName,a.Trend_starttime,
                                    b.Precords_starttime,b.Precords_stoptime,b.Precords_status,b.Precords_through
                                    from HG_PR_Trend a
                                    inner join HG_PR_PlateNode c on a.PlateNodeGUID=c.PlateNodeGUID and c.sponsor>=2
                                    inner join HG_PR_NodeUser d on c.PlateNodeGUID=d.PlateNodeGUID
                                    left join HG_PR_ProRecord b on a.taskid=b.taskid and b.user_id=d.user_id and a.steps_GUID=b.steps_GUID
                                    inner join HG_oc_user e on d.user_id=e.user_id
                                    inner join HG_PR_Plate f on a.PlateGUID=f.PlateGUID
                                    where b.Precords_status=@status and d.user_id=@userid and a.user_id=@userid
                                    and d.user_id  in (select user_id from HG_PR_ProRecord where taskid=a.taskid and steps_GUID=a.steps_GUID) 
                                    and (b.Precords_taskid like @word or b.Precords_topics like @word
                                    or e.user_realName like @word ) 
                                    order by b.Precords_stoptime desc";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Firebird 的 UNION 只能按列序号排序
                strSql = strSql.Replace("order by b.Precords_stoptime desc", "order by 12 desc");
            }
            dt = dal.SelectCommand(strSql, ht);
            OrganSpecified(userid, 1, "", 0);
            // Keeps at most the first 100 rows: for example, 250 rows become rows 0 to 99.
            dt = DtSelectTop(100, dt);
            return dt;
        }
        /// <summary>
        /// 取前TopItem行
        /// </summary>
        public static DataTable DtSelectTop(int TopItem, DataTable oDT)
        {
            // A table with fewer rows than TopItem is returned as is, the same object and not a
            // copy. With TopItem rows or more, a new table with the same schema receives copies of
            // the first TopItem rows.
            if (oDT.Rows.Count < TopItem)
            {
                return oDT;
            }
            DataTable NewTable = oDT.Clone();
            // Select with an always-true filter returns every row as an array for indexing, and
            // ImportRow copies values and row state into NewTable.
            DataRow[] rows = oDT.Select("1=1");
            for (int i = 0; i < TopItem; i++)
            {
                NewTable.ImportRow(rows[i]);
            }
            return NewTable;
        }
        /// <summary>
        /// Builds a done list whose first part is limited to Start nodes, plus assigned steps on
        /// nodes with sponsor 2 and above. OrganSpecified rows for userid are merged in, and there
        /// is no 100-row limit.
        /// </summary>
        public DataTable SelectRecordAllfq(int userid, int status, string word)
        {
            Hashtable ht = new Hashtable();
            ht["userid"] = userid;
            ht["status"] = status;
            ht["word"] = "%" + word + "%";
            DataTable dt = new DataTable();
            string strSql = @"select distinct  a.taskid,a.Trend_ID,a.Trend_status,d.user_id,b.Precords_taskid ,
                                    b.Precords_topics,c.NodeName,f.Plate_name,e.user_realName,a.Trend_starttime,
                                    b.Precords_starttime,b.Precords_stoptime,b.Precords_status,b.Precords_through
                                    from HG_PR_Trend a
                                    inner join HG_PR_PlateNode c on a.PlateNodeGUID=c.PlateNodeGUID and c.sponsor=0 and c.NodeImgName='Start'
                                    inner join HG_PR_NodeUser d on c.PlateNodeGUID=d.PlateNodeGUID
                                    left join HG_PR_ProRecord b on a.taskid=b.taskid and b.user_id=d.user_id and a.steps_GUID=b.steps_GUID
                                    inner join HG_oc_user e on d.user_id=e.user_id
                                    inner join HG_PR_Plate f on a.PlateGUID=f.PlateGUID
                                    where b.Precords_status=@status and d.user_id=@userid
                                    and d.user_id  in (select user_id from HG_PR_ProRecord where taskid=a.taskid and steps_GUID=a.steps_GUID) 
                                    and (b.Precords_taskid like @word or b.Precords_topics like @word
                                    or e.user_realName like @word ) 
                                    union 
                                    select distinct  a.taskid,a.Trend_ID,a.Trend_status,d.user_id,b.Precords_taskid ,
                                    b.Precords_topics,c.NodeName,f.Plate_name,e.user_realName,a.Trend_starttime,
                                    b.Precords_starttime,b.Precords_stoptime,b.Precords_status,b.Precords_through
                                    from HG_PR_Trend a
                                    inner join HG_PR_PlateNode c on a.PlateNodeGUID=c.PlateNodeGUID and c.sponsor>=2
                                    inner join HG_PR_NodeUser d on c.PlateNodeGUID=d.PlateNodeGUID
                                    left join HG_PR_ProRecord b on a.taskid=b.taskid and b.user_id=d.user_id and a.steps_GUID=b.steps_GUID
                                    inner join HG_oc_user e on d.user_id=e.user_id
                                    inner join HG_PR_Plate f on a.PlateGUID=f.PlateGUID
                                    where b.Precords_status=@status and d.user_id=@userid and a.user_id=@userid
                                    and d.user_id  in (select user_id from HG_PR_ProRecord where taskid=a.taskid and steps_GUID=a.steps_GUID) 
                                    and (b.Precords_taskid like @word or b.Precords_topics like @word
                                    or e.user_realName like @word ) 
                                    order by b.Precords_stoptime desc";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Firebird 的 UNION 只能按列序号排序
                strSql = strSql.Replace("order by b.Precords_stoptime desc", "order by 12 desc");
            }
            dt = dal.SelectCommand(strSql, ht);
            DataTable speficyDataTable = OrganSpecified(userid, 1, "", 0);
            dt.Merge(speficyDataTable);
            return dt;
        }
        /// <summary>
        /// Builds the done list for all users, adding Precords_mess and using an inner join on
        /// records; OrganSpecified rows without filters are merged in. Those rows have no
        /// Precords_mess column, so after Merge that field is null for them.
        /// </summary>
        public DataTable SelectRecordAllOrgan(int status, string word)
        {
            Hashtable ht = new Hashtable();
            ht["status"] = status;
            ht["word"] = "%" + word + "%";
            DataTable dt = new DataTable();
            dt = dal.SelectCommand(@"select distinct  a.taskid,a.Trend_ID,a.Trend_status,d.user_id,b.Precords_taskid ,
                                    b.Precords_topics,c.NodeName,f.Plate_name,e.user_realName,a.Trend_starttime,
                                    b.Precords_starttime,b.Precords_stoptime,b.Precords_status,b.Precords_through,b.Precords_mess
                                    from HG_PR_Trend a
                                    inner join HG_PR_PlateNode c on a.PlateNodeGUID=c.PlateNodeGUID and (c.sponsor=0 or c.sponsor>=2)
                                    inner join HG_PR_NodeUser d on c.PlateNodeGUID=d.PlateNodeGUID
                                    inner join HG_PR_ProRecord b on a.taskid=b.taskid and b.user_id=d.user_id and a.steps_GUID=b.steps_GUID
                                    inner join HG_oc_user e on d.user_id=e.user_id
                                    inner join HG_PR_Plate f on a.PlateGUID=f.PlateGUID
                                    where b.Precords_status=@status
                                    and d.user_id  in (select user_id from HG_PR_ProRecord where taskid=a.taskid and steps_GUID=a.steps_GUID) 
                                    and (b.Precords_taskid like @word or b.Precords_topics like @word
                                    or e.user_realName like @word ) 
                                     order by b.Precords_stoptime desc", ht);
            DataTable speficyDataTable = OrganSpecified(0, 0, "", 0);
            dt.Merge(speficyDataTable);
            return dt;
        }
        /// <summary>
        /// Builds the done list of userid for one plate, with no keyword; OrganSpecified rows for
        /// the same user and plate are merged in.
        /// </summary>
        public DataTable SelectRecordOrganized(int userid, int status, string plateid)
        {
            Hashtable ht = new Hashtable();
            ht["userid"] = userid;
            ht["status"] = status;
            ht["plateid"] = plateid;
            DataTable dt = new DataTable();
            string strSql = @"select distinct  a.taskid,a.Trend_ID,a.Trend_status,d.user_id,b.Precords_taskid ,
                                    b.Precords_topics,c.NodeName,f.Plate_name,e.user_realName,a.Trend_starttime,
                                    b.Precords_starttime,b.Precords_stoptime,b.Precords_status,b.Precords_through
                                    from HG_PR_Trend a
                                    inner join HG_PR_PlateNode c on a.PlateNodeGUID=c.PlateNodeGUID and c.sponsor=0
                                    inner join HG_PR_NodeUser d on c.PlateNodeGUID=d.PlateNodeGUID
                                    left join HG_PR_ProRecord b on a.taskid=b.taskid and b.user_id=d.user_id and a.steps_GUID=b.steps_GUID
                                    inner join HG_oc_user e on d.user_id=e.user_id
                                    inner join HG_PR_Plate f on a.PlateGUID=f.PlateGUID
                                    where b.Precords_status=@status and d.user_id=@userid and a.PlateGUID=@plateid
                                    and d.user_id  in (select user_id from HG_PR_ProRecord where taskid=a.taskid and steps_GUID=a.steps_GUID)
                                    union
                                     select distinct  a.taskid,a.Trend_ID,a.Trend_status,d.user_id,b.Precords_taskid ,
                                    b.Precords_topics,c.NodeName,f.Plate_name,e.user_realName,a.Trend_starttime,
                                    b.Precords_starttime,b.Precords_stoptime,b.Precords_status,b.Precords_through
                                    from HG_PR_Trend a
                                    inner join HG_PR_PlateNode c on a.PlateNodeGUID=c.PlateNodeGUID and c.sponsor>=2
                                    inner join HG_PR_NodeUser d on c.PlateNodeGUID=d.PlateNodeGUID
                                    left join HG_PR_ProRecord b on a.taskid=b.taskid and b.user_id=d.user_id and a.steps_GUID=b.steps_GUID
                                    inner join HG_oc_user e on d.user_id=e.user_id
                                    inner join HG_PR_Plate f on a.PlateGUID=f.PlateGUID
                                    where b.Precords_status=@status and d.user_id=@userid and a.user_id=@userid and a.PlateGUID=@plateid
                                    and d.user_id  in (select user_id from HG_PR_ProRecord where taskid=a.taskid and steps_GUID=a.steps_GUID)
                                     order by b.Precords_stoptime desc";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Firebird 的 UNION 只能按列序号排序
                strSql = strSql.Replace("order by b.Precords_stoptime desc", "order by 12 desc");
            }
            dt = dal.SelectCommand(strSql, ht);
            DataTable speficyDataTable = OrganSpecified(userid, 1, plateid, 1);
            dt.Merge(speficyDataTable);
            return dt;
        }
        /// <summary>
        /// Works like SelectRecordOrganized, but the first part keeps only steps on the plate's
        /// Start node.
        /// </summary>
        public DataTable SelectRecordfq(int userid, int status, string plateid)
        {
            Hashtable ht = new Hashtable();
            ht["userid"] = userid;
            ht["status"] = status;
            ht["plateid"] = plateid;
            DataTable dt = new DataTable();
            string strSql = @"select distinct  a.taskid,a.Trend_ID,a.Trend_status,d.user_id,b.Precords_taskid ,
                                    b.Precords_topics,c.NodeName,f.Plate_name,e.user_realName,a.Trend_starttime,
                                    b.Precords_starttime,b.Precords_stoptime,b.Precords_status,b.Precords_through
                                    from HG_PR_Trend a
                                    inner join HG_PR_PlateNode c on a.PlateNodeGUID=c.PlateNodeGUID and c.sponsor=0 and c.NodeImgName='Start'
                                    inner join HG_PR_NodeUser d on c.PlateNodeGUID=d.PlateNodeGUID
                                    left join HG_PR_ProRecord b on a.taskid=b.taskid and b.user_id=d.user_id and a.steps_GUID=b.steps_GUID
                                    inner join HG_oc_user e on d.user_id=e.user_id
                                    inner join HG_PR_Plate f on a.PlateGUID=f.PlateGUID
                                    where b.Precords_status=@status and d.user_id=@userid and a.PlateGUID=@plateid
                                    and d.user_id  in (select user_id from HG_PR_ProRecord where taskid=a.taskid and steps_GUID=a.steps_GUID)
                                    union
                                     select distinct  a.taskid,a.Trend_ID,a.Trend_status,d.user_id,b.Precords_taskid ,
                                    b.Precords_topics,c.NodeName,f.Plate_name,e.user_realName,a.Trend_starttime,
                                    b.Precords_starttime,b.Precords_stoptime,b.Precords_status,b.Precords_through
                                    from HG_PR_Trend a
                                    inner join HG_PR_PlateNode c on a.PlateNodeGUID=c.PlateNodeGUID and c.sponsor>=2
                                    inner join HG_PR_NodeUser d on c.PlateNodeGUID=d.PlateNodeGUID
                                    left join HG_PR_ProRecord b on a.taskid=b.taskid and b.user_id=d.user_id and a.steps_GUID=b.steps_GUID
                                    inner join HG_oc_user e on d.user_id=e.user_id
                                    inner join HG_PR_Plate f on a.PlateGUID=f.PlateGUID
                                    where b.Precords_status=@status and d.user_id=@userid and a.user_id=@userid and a.PlateGUID=@plateid
                                    and d.user_id  in (select user_id from HG_PR_ProRecord where taskid=a.taskid and steps_GUID=a.steps_GUID)
                                     order by b.Precords_stoptime desc";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Firebird 的 UNION 只能按列序号排序
                strSql = strSql.Replace("order by b.Precords_stoptime desc", "order by 12 desc");
            }
            dt = dal.SelectCommand(strSql, ht);
            DataTable speficyDataTable = OrganSpecified(userid, 1, plateid, 1);
            dt.Merge(speficyDataTable);
            return dt;
        }
        /// <summary>
        /// Returns every record of a task with its trend row, workflow files, file details, user,
        /// node and plate. The inner join on HG_dms_file drops records whose task has no file row.
        /// </summary>
        public DataTable RecordList(string taskid)
        {
            Hashtable ht = new Hashtable();
            ht["taskid"] = taskid;
            DataTable dt = new DataTable();
            dt = dal.SelectCommand(@"select * from HG_PR_ProRecord a left join HG_WF_Pfile b on a.taskid=b.taskid
                                    inner join HG_PR_Trend aa on a.taskid=aa.taskid and a.steps_GUID=aa.steps_GUID
                                    inner join HG_dms_file c on b.file_id=c.file_id
                                    inner join HG_oc_user d on a.user_id=d.user_id
                                    inner join HG_PR_PlateNode e on a.PlateNodeGUID=e.PlateNodeGUID
                                    inner join HG_PR_Plate f on e.PlateGUID=f.PlateGUID
                                    where a.taskid=@taskid", ht);
            return dt;
        }
        /// <summary>
        /// Counts the records for one task, step and node by loading the matching rows and
        /// returning Rows.Count.
        /// </summary>
        public int ReplyCount(string taskid, string steup, string platenodeid)
        {
            Hashtable ht = new Hashtable();
            ht["taskid"] = taskid;
            ht["steup"] = steup;
            ht["platenodeid"] = platenodeid;
            DataTable dt = new DataTable();
            dt = dal.SelectCommand("select * from HG_PR_ProRecord where taskid=@taskid and steps_GUID=@steup and PlateNodeGUID=@platenodeid", ht);
            return dt.Rows.Count;
        }
        /// <summary>
        /// Returns all records of one step, with user details, one row per record.
        /// </summary>
        public DataTable UserList(string taskid, string steps_GUID)
        {
            Hashtable ht = new Hashtable();
            ht["taskid"] = taskid;
            ht["steps_GUID"] = steps_GUID;
            DataTable dt = new DataTable();
            dt = dal.SelectCommand(@"select * from HG_PR_ProRecord a
                                    left join HG_oc_user b on a.user_id=b.user_id
                                    where a.taskid=@taskid and steps_GUID=@steps_GUID", ht);
            return dt;
        }
        /// <summary>
        /// Builds the step history of a task from trend rows left-joined with the matching record
        /// on task, step and node. A missing stop time is replaced by a far-future constant so
        /// unfinished steps sort last. Trend status 0, then record status 1, picks the status
        /// label. Through 0 or 1 picks the through label, and any other value gives an empty
        /// string. Because the where clause tests a.taskid, trend rows with no matching record drop
        /// out.
        /// </summary>
        public DataTable GetPlateNodeInfo(string taskid)
        {
            Hashtable ht = new Hashtable();
            ht["taskid"] = taskid;
            DataTable dt = new DataTable();
            string str = @"select c.PlateGUID,plate_name,b.PlateNodeGUID,NodeName,a.precords_id,
                        user_realName,Precords_starttime,
                        (case when Precords_stoptime is NULL then '9999-12-30 23:59:59.555' else Precords_stoptime end) Precordsstoptime,
                        (case when aa.Trend_status =0 then '执行中'else( case when a.Precords_status =1  then '完成' else '废除' end) end) Precordsstatus,
                        (case when a.Precords_through =0 then '通过' else(case when a.Precords_through =1  then '退回' else '' end) end) Precordsthrough,
                        a.Precords_topics ,
                        a.Precords_taskid ,aa.steps_GUID,aa.Trend_ID,d.user_id
                        from HG_PR_Trend aa
                        left join HG_PR_ProRecord a on aa.taskid=a.taskid and aa.steps_GUID=a.steps_GUID and aa.PlateNodeGUID=a.PlateNodeGUID
                        left join HG_oc_user d on a.user_id=d.user_id
                        left join HG_PR_PlateNode b on a.PlateNodeGUID=b.PlateNodeGUID
                        left join HG_PR_Plate c on c.PlateGUID=b.PlateGUID 
                        where a.taskid=@taskid
                        order by Precordsstoptime asc";
            dt = dal.SelectCommand(str, ht);
            return dt;
        }
        /// <summary>
        /// Returns the trend rows with this Trend_ID, all columns; the id arrives as text and is
        /// bound as a parameter.
        /// </summary>
        public DataTable GetGUID(string Trend_ID)
        {
            Hashtable ht = new Hashtable();
            ht["Trend_ID"] = Trend_ID;
            return dal.SelectCommand("select * from HG_PR_Trend where Trend_ID=@Trend_ID", ht);
        }
        public DataTable GetXX(string taskid)
        {
            Hashtable ht = new Hashtable();
            ht["taskid"] = taskid;
            return dal.SelectCommand("select * from HG_PR_Trend where taskid=@taskid", ht);
        }
        #endregion
        #region 删除
        /// <summary>
        /// Deletes every record of the task and returns BaseDal's count. Any exception is swallowed
        /// and returns 0, the same value as when nothing matched.
        /// </summary>
        public int DeleteProrecord(string taskid)
        {
            try
            {
                int count = 0;
                Hashtable ht = new Hashtable();
                ht["taskid"] = taskid;
                string str = "Delete from HG_PR_ProRecord where taskid=@taskid";
                count = dal.DeleteCommand(str, ht, null, null);
                return count;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Works like DeleteProrecord, but on HG_PR_Trend; deleting rows in one table leaves the
        /// other untouched.
        /// </summary>
        public int DeleteTrend(string taskid)
        {
            try
            {
                int count = 0;
                Hashtable ht = new Hashtable();
                ht["taskid"] = taskid;
                string str = "Delete from HG_PR_Trend where taskid=@taskid";
                count = dal.DeleteCommand(str, ht, null, null);
                return count;
            }
            catch
            {
                return 0;
            }
        }
        #endregion
        #region 流程监控
        /// <summary>
        /// For plates that have trend rows at status, counts each plate's nodes with a non-empty
        /// nodepage and returns the largest count. For example, plates with 5 and 3 such nodes give
        /// 5, and no matching plate gives 0.
        /// </summary>
        public int PlatenodeCount(int status)
        {
            Hashtable ht = new Hashtable();
            ht["status"] = status;
            DataTable dt = new DataTable();
            string str = @"select COUNT(PlateGUID) co from HG_PR_PlateNode a
                            where PlateGUID in (select PlateGUID from HG_PR_Trend where Trend_status=@status)
                            and a.nodepage<>''
                            group by PlateGUID
                            order by co desc";
            dt = dal.SelectCommand(str, ht);
            if (dt.Rows.Count > 0)
            {
                return int.Parse(dt.Rows[0]["co"].ToString());
            }
            return 0;
        }
        /// <summary>
        /// Returns trend rows at status with plate columns and the task's code and topics. A task
        /// with several records yields several rows, and DISTINCT folds only the identical ones.
        /// </summary>
        public DataTable AllZeroTrend(int status)
        {
            Hashtable ht = new Hashtable();
            ht["status"] = status;
            DataTable dt = new DataTable();
            string str = @"select distinct c.Precords_taskid,c.Precords_topics,a.*,b.* from HG_PR_Trend a 
                        inner join HG_PR_Plate b on a.PlateGUID=b.PlateGUID
                        left join HG_PR_ProRecord c on a.taskid=c.taskid 
                        where Trend_status=@status";
            dt = dal.SelectCommand(str, ht);
            return dt;
        }
        public DataTable AllZeroTrend(int status, int pagesize, int pagenum)
        {
            Hashtable ht = new Hashtable();
            ht["status"] = status;
            ht["pagesize"] = pagesize;
            ht["pagenum"] = pagesize * (pagenum - 1);
            DataTable dt = new DataTable();
            string str = @"select distinct top (@pagesize) 
                       c.Precords_taskid,c.Precords_topics,a.*,b.* from HG_PR_Trend a 
                        inner join HG_PR_Plate b on a.PlateGUID=b.PlateGUID
                        left join HG_PR_ProRecord c on a.taskid=c.taskid 
                        where Trend_status=@status and c.Precords_taskid not in
                        (select distinct top (@pagenum) c.Precords_taskid from HG_PR_Trend a 
                        inner join HG_PR_Plate b on a.PlateGUID=b.PlateGUID
                        left join HG_PR_ProRecord c on a.taskid=c.taskid 
                        where Trend_status=@status order by c.Precords_taskid
                        )order by c.Precords_taskid";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Firebird writes FIRST n before DISTINCT, so both TOP clauses are rewritten; the
                // Replace strings must match the query text exactly.
                str = str.Replace("distinct top (@pagesize)", "first (@pagesize) distinct").Replace("distinct top (@pagenum)", "first (@pagenum) distinct");
            }
            dt = dal.SelectCommand(str, ht);
            return dt;
        }
        /// <summary>
        /// Returns the node row joined with its trend rows for the task that are not at status 2,
        /// so an empty result means the node has no such trend row in that task.
        /// </summary>
        public DataTable PlateNodeInfo(string taskid, string nodeid)
        {
            Hashtable ht = new Hashtable();
            ht["taskid"] = taskid;
            ht["nodeid"] = nodeid;
            DataTable dt = new DataTable();
            string str = @"select * from HG_PR_PlateNode b
                        inner join HG_PR_Trend a on a.PlateNodeGUID=b.PlateNodeGUID and a.taskid=@taskid 
                        where b.PlateNodeGUID=@nodeid and a.Trend_status<>2";
            dt = dal.SelectCommand(str, ht);
            return dt;
        }
        #endregion
    }
}
