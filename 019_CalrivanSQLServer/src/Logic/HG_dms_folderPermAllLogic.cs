/*
 * Maps the HG_dms_folderPermAll table onto HG_dms_folderPermAllEntity through one BaseDal object
 * per logic instance. Insert and update pass the whole entity and the table name to the data layer
 * and return its integer result. The reader method runs a select built from a where text the
 * caller supplies and fills the given entity from the first row, skipping null columns. All seven
 * columns it reads are converted to Int32.
 */
using System;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_folderPermAllLogic
    {
        /// <summary>
        /// All three methods of this instance share this data-access object.
        /// </summary>
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();

        ///<summary>
        /// 插入数据库 
        /// </summary>
        ///<param name="hg_dms_folderpermall">实体</param>
        public int InsertCommand(HG_dms_folderPermAllEntity hg_dms_folderpermall)
        {

            int li_returnCode = dal.InsertCommand(hg_dms_folderpermall, "HG_dms_folderPermAll");
            return li_returnCode;
        }

        ///<summary>
        /// 更新数据库 
        /// </summary>
        ///<param name="hg_dms_folderpermall">实体</param>
        public int UpdateCommand(HG_dms_folderPermAllEntity hg_dms_folderpermall)
        {
            return dal.UpdateCommand(hg_dms_folderpermall, "HG_dms_folderPermAll");

        }
        ///<summary>
        /// 读取数据库
        /// </summary>
        /// <param name="hg_dms_folderpermall">实体</param>
        public HG_dms_folderPermAllEntity SelectCommandReader(HG_dms_folderPermAllEntity hg_dms_folderpermall, string where)
        {
            // " where " is always appended, so the where argument must be a non-empty condition.
            // An empty string gives a statement that ends in the keyword.
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from HG_dms_folderPermAll where " + where, null);
            // Only the first matching row is read. If nothing matches, the entity is returned
            // exactly as it was passed in.
            if (reader.Read())
            {
                try
                {

                    // A column whose text is empty, as a DBNull's is, is skipped and the entity
                    // keeps its earlier value. Otherwise the text is parsed as Int32, and
                    // non-numeric text throws into the catch below.
                    if (!string.IsNullOrEmpty(reader["folderPermAll_id"].ToString()))
                    {
                        hg_dms_folderpermall.folderPermAll_id = Convert.ToInt32(reader["folderPermAll_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folderPerm_id"].ToString()))
                    {
                        hg_dms_folderpermall.folderPerm_id = Convert.ToInt32(reader["folderPerm_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["perm_memberId"].ToString()))
                    {
                        hg_dms_folderpermall.perm_memberId = Convert.ToInt32(reader["perm_memberId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["perm_memberType"].ToString()))
                    {
                        hg_dms_folderpermall.perm_memberType = Convert.ToInt32(reader["perm_memberType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["perm_index"].ToString()))
                    {
                        hg_dms_folderpermall.perm_index = Convert.ToInt32(reader["perm_index"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fpa_ifhandle"].ToString()))
                    {
                        hg_dms_folderpermall.fpa_ifhandle = Convert.ToInt32(reader["fpa_ifhandle"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["perm_type"].ToString()))
                    {
                        hg_dms_folderpermall.perm_type = Convert.ToInt32(reader["perm_type"].ToString());
                    }
                }
                catch (System.Exception er)
                {
                    // Closing the reader before the rethrow keeps it from staying open after a
                    // failed conversion.
                    reader.Close();
                    throw er;

                }

            }
            // This closes the reader on the normal path, whether or not a row was found.
            reader.Close();
            // The same entity instance that was passed in is returned, either filled from the
            // first row or untouched.
            return hg_dms_folderpermall;

        }



    }
}
