/*
 * Stores and reads comments in HG_dms_Comment, whose FC_ID column the mapping code reads as a
 * string. Insert and update each come in two forms. The plain ones pass BaseDal only the table
 * name, while InsertCommandGuid and UpdateCommandGuid also pass FC_ID as a key column name, and
 * that insert returns a string. SelectComment lists one file's comments, newest first, with user
 * columns joined in.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data.Common;
using SQLServerDAL.Helper;
using SQLServer.Session;

namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_CommentLogic
    {
        BaseDal dal = new BaseDal();
        #region 增加
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="hg_dms_comment"></param>
        /// <returns></returns>
        public int InsertCommand(HG_dms_CommentEntity hg_dms_comment)
        {
            return dal.InsertCommand(hg_dms_comment, "HG_dms_Comment", null, null);
        }
        #endregion

        #region 修改
        public int UpdateCommand(HG_dms_CommentEntity hg_dms_comment)
        {
            return dal.UpdateCommand(hg_dms_comment, "HG_dms_Comment", null, null);
        }
        #endregion

        #region 增加

        public string InsertCommandGuid(HG_dms_CommentEntity hg_dms_comment)
        {
            // Returns a string from InsertCommandGuid rather than an int, naming FC_ID as the key
            // column.
            return dal.InsertCommandGuid(hg_dms_comment, "HG_dms_Comment", null, null, "FC_ID");
        }
        #endregion

        #region 修改

        public int UpdateCommandGuid(HG_dms_CommentEntity hg_dms_comment)
        {
            // Calls the five-argument UpdateCommand overload with FC_ID as the key column, whereas
            // the plain UpdateCommand above uses four arguments.
            return dal.UpdateCommand(hg_dms_comment, "HG_dms_Comment", null, null, "FC_ID");
        }
        #endregion

        #region 根据ID查找
        public HG_dms_CommentEntity SelectCommandReader(HG_dms_CommentEntity hg_dms_comment, string where)
        {
            // Only the first row matching the where argument fills the
            // entity.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_dms_Comment" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // A single Read maps at most one row.
            if (reader.Read())
            {
                try
                {
                    // FC_ID is copied as text, unlike the int IDs in the other tables handled
                    // here.
                    if (!string.IsNullOrEmpty(reader["FC_ID"].ToString()))
                    {
                        hg_dms_comment.FC_ID = Convert.ToString((reader["FC_ID"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["FC_fileid"].ToString()))
                    {
                        hg_dms_comment.FC_fileid = Convert.ToInt32((reader["FC_fileid"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["FC_filetype"].ToString()))
                    {
                        hg_dms_comment.FC_filetype = Convert.ToInt32((reader["FC_filetype"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["user_id"].ToString()))
                    {
                        hg_dms_comment.user_id = Convert.ToInt32((reader["user_id"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["FC_Content"].ToString()))
                    {
                        hg_dms_comment.FC_Content = Convert.ToString((reader["FC_Content"].ToString()));
                    }

                    if (!string.IsNullOrEmpty(reader["FC_time"].ToString()))
                    {
                        // Convert.ToDateTime parses the text with the current culture, so the
                        // provider's string form of FC_time must be parseable in that culture;
                        // otherwise the catch below rethrows.
                        hg_dms_comment.FC_time = Convert.ToDateTime((reader["FC_time"].ToString()));
                    }
                }
                catch (Exception ex)
                {
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_dms_comment;
        }
        #endregion

        #region 根据条件查询
        public System.Data.DataTable SelectComment(int fileid, int filetype)
        {
            System.Collections.Hashtable htTable = new System.Collections.Hashtable();
            // Both fileid and filetype must match, so together they select the comments of one
            // file.
            htTable["fileid"] = fileid;
            htTable["filetype"] = filetype;
            // The left join keeps comments whose user_id has no HG_oc_user row, leaving the user
            // columns NULL, and FC_time desc puts the newest comment first.
            string strSQL = @"select * from HG_dms_Comment a 
                        left join HG_oc_user b on a.user_id=b.user_id 
                        where FC_fileid=@fileid and FC_filetype=@filetype order by FC_time desc";
            System.Data.DataTable dt = dal.SelectCommand(strSQL, htTable);
            return dt;
        }
        #endregion





    }
}
