/*
 * Manages HG_WF_Pfile rows, each pairing a file_id and file_type with a text taskid, through a
 * BaseDal. Entity insert and update go straight to the data layer. A where clause fills one entity
 * from the first matching row, and a taskid lists all of that task's rows. UpdateFileid swaps one
 * file id for another within a single task and file type.
 */
using System;
using System.Data;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;
namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 完成产品关联图纸文件
    /// </summary>
    public class HG_WF_PfileLogic
    {
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="hg_wf_pfile"></param>
        public int InsertCommand(HG_WF_PfileEntity hg_wf_pfile)
        {
            // Both trailing arguments are null, so the insert runs outside any transaction.
            return dal.InsertCommand(hg_wf_pfile, "HG_WF_Pfile", null, null);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="hg_wf_pfile"></param>
        public int UpdateCommand(HG_WF_PfileEntity hg_wf_pfile)
        {
            return dal.UpdateCommand(hg_wf_pfile, "HG_WF_Pfile", null, null);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="hg_wf_pfile">实体类</param>
        public HG_WF_PfileEntity SelectCommandReader(HG_WF_PfileEntity hg_wf_pfile, string where)
        {
            // Only the first row matching the where argument is copied.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_WF_Pfile" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // If no row matches, the caller's entity is left untouched.
            if (dr.Read())
            {
                try
                {
                    // Three int columns and one string column are copied, each only when its text
                    // is non-empty. A NULL value reads as empty text.
                    if (!string.IsNullOrEmpty(dr["Pfile_id"].ToString()))
                    {
                        hg_wf_pfile.Pfile_id = Convert.ToInt32(dr["Pfile_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["file_id"].ToString()))
                    {
                        hg_wf_pfile.file_id = Convert.ToInt32(dr["file_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["file_type"].ToString()))
                    {
                        hg_wf_pfile.file_type = Convert.ToInt32(dr["file_type"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["taskid"].ToString()))
                    {
                        hg_wf_pfile.taskid = Convert.ToString(dr["taskid"].ToString());
                    }


                }
                catch (Exception ex)
                {
                    // The reader is closed before the exception is rethrown.
                    dr.Close();
                    throw ex;

                }

            }
            dr.Close();
            return hg_wf_pfile;

        }

        /// <summary>
        /// Returns every row for the task as a DataTable.
        /// </summary>
        public DataTable Selectfilefrontaskid(string taskid)
        {
            System.Collections.Hashtable dict = new System.Collections.Hashtable();
            dict["taskid"] = taskid;
            string sql = "select * from HG_WF_Pfile where taskid=@taskid";
            return dal.SelectCommand(sql, dict);
        }

        /// <summary>
        /// 修改指定文档类型id(作废)
        /// </summary>
        /// <param name="fileid"></param>
        /// <param name="type"></param>
        /// <param name="taskid"></param>
        /// <returns></returns>
        public int UpdateFileid(int fileid, int type, string taskid,int oldfileid)
        {
            try
            {
                System.Collections.Hashtable dict = new System.Collections.Hashtable();
                // The new id is the value to set, and the other three parameters are filters. For
                // task T1, type 2, old id 10 and new id 11, only rows with that task, that type
                // and file_id 10 get file_id 11.
                dict["fileid"] = fileid;
                dict["type"] = type;
                dict["taskid"] = taskid;
                dict["oldfileid"] = oldfileid;
                string sql = "update HG_WF_Pfile set file_id=@fileid where taskid=@taskid and file_type=@type and file_id=@oldfileid";
                // The casts pick the UpdateCommand overload that takes SQL text, parameters and
                // typed transactions, not the entity overload. Both transactions are null.
                return dal.UpdateCommand(sql, dict, (Trans)null, (FbTrans)null);
            }
            catch
            {
                // Any exception is swallowed and 0 returned, so callers cannot tell a failure from
                // a result of 0.
                return 0;
            }
        }
    }
}
