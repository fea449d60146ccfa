/*
 * Reads and writes user-to-permission rows in HG_dms_UserPerm, each row tying a user id to a
 * perm_index with an up_ifhandle flag, through a BaseDal that each logic object creates for
 * itself. Insert and update pass the whole entity and the table name to the DAL, while the query
 * methods run SQL with bound parameters keyed on user and permission. UpDateUserCtrl combines them
 * into an upsert: it asks SelectCommand whether the pair exists, reads the key through
 * SelectCommandupid, then calls UpdateCommand or InsertCommand.
 */
using System;
using System.Linq;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;
using Calrivan.SQLServer.Dal;
using System.Collections;
using System.Data;
namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_UserPermLogic
    {
        /// <summary>
        /// Each logic object creates its own BaseDal, and every method in the class goes through
        /// it.
        /// </summary>
        private BaseDal dal = new BaseDal();

		#region 新增数据

		public int InsertCommand(HG_dms_UserPermEntity hg_dms_userperm)
        {
            return this.dal.InsertCommand(hg_dms_userperm, "HG_dms_UserPerm", null, null);
        }

		#endregion

		#region 修改数据

		public int UpdateCommand(HG_dms_UserPermEntity hg_dms_userperm)
        {
            return this.dal.UpdateCommand(hg_dms_userperm, "HG_dms_UserPerm", null, null);          
         }

		#endregion
        /// <summary>
        /// 删除用户权限
        /// </summary>
        /// <param name="user_id">人员Id</param>
        public int DeleteCommand(int user_id)
        {
            Hashtable ht = new Hashtable();
            ht["user_id"] = user_id;
            string sql = "delete from HG_dms_UserPerm where user_id=@user_id";
            // Removes every permission row of the user at once, not a single pair, and passes the
            // DAL's return value back unchanged.
            return dal.DeleteCommand(sql, ht, null, null);
        }
		#region 读取一条数据

		/// <summary>
		/// The first row matching the where argument fills the entity.
		/// </summary>
		public HG_dms_UserPermEntity SelectCommandReader(HG_dms_UserPermEntity hg_dms_userperm, string where)
		{
			// When where is null or empty, the whole table is read and only the first row from the
			// reader is used. The caller's entity is filled in place and returned, and it is left
			// untouched when no row matches.
			using (System.Data.Common.DbDataReader read = dal.SelectCommandReader("select * from HG_dms_UserPerm" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null))
			{
				if (read.Read())
				{
					try
					{
					 
						// A database NULL reads as an empty string, so such columns keep the
						// entity's current value instead of failing the conversion.
						if (!string.IsNullOrEmpty(read["up_id"].ToString()))
						{
                           hg_dms_userperm.up_id = Convert.ToInt32(read["up_id"].ToString());
						}
						if (!string.IsNullOrEmpty(read["user_id"].ToString()))
						{
                           hg_dms_userperm.user_id = Convert.ToInt32(read["user_id"].ToString());
						}
						if (!string.IsNullOrEmpty(read["perm_index"].ToString()))
						{
                           hg_dms_userperm.perm_index = Convert.ToInt32(read["perm_index"].ToString());
						}
						if (!string.IsNullOrEmpty(read["up_ifhandle"].ToString()))
						{
                           hg_dms_userperm.up_ifhandle = Convert.ToString(read["up_ifhandle"].ToString());
						}
					}
					catch (System.Exception ex)
					{
						// A failed conversion closes the reader before the exception goes back to
						// the caller.
						read.Close();
						throw ex;
					}
				}
				      read.Close();
   
				return hg_dms_userperm;
			}
		}
		#endregion

        public string Selectifhandle(string user_id,string permindex)
        {
            Hashtable ht = new Hashtable();
            ht["user_id"] = user_id;
            ht["permindex"] = permindex;
            using (System.Data.Common.DbDataReader read = dal.SelectCommandReader("select * from HG_dms_UserPerm where user_id=@user_id and perm_index=@permindex", ht))
            {
                if (read.Read())
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(read["up_ifhandle"].ToString()))
                        {
                            // Only the first matching row counts: for user 5 and permission 3
                            // stored with up_ifhandle "1", this returns "1".
                            return (Convert.ToString(read["up_ifhandle"].ToString()));
                        }
                    }
                    catch (System.Exception)
                    {
                        read.Close();
                       // A read or conversion error is reported as an empty string, the same
                       // result as a missing row or an empty value.
                       return "";
                    }
                }
                read.Close();
                return "";
            }
        }
        /// <summary>
        /// 跟据用户和权限显示跟据需要id
        /// </summary>
        public DataTable SelectCommandupid(string user_id, string permindex)
        {
            Hashtable ht = new Hashtable();
            ht["user_id"] = user_id;
            ht["permindex"] = permindex;
            // Returns all rows for the pair; UpDateUserCtrl reads up_id from the first one.
            DataTable dt = this.dal.SelectCommand("select * from HG_dms_UserPerm where user_id=@user_id and perm_index=@permindex", ht);
            return dt;
        }

        /// <summary>
        /// 查询人员拥有的所有权限,是否有权限用于判断
        /// </summary>
        public DataTable SelectUserAllUpid(string user_id)
        {
            Hashtable ht = new Hashtable();
            ht["user_id"] = user_id;
            // The left join keeps every permission row of the user even when HG_dms_permission has
            // no matching perm_index; in that case the joined columns are null.
            DataTable dt = this.dal.SelectCommand(@"select * from HG_dms_UserPerm a
                                               left join HG_dms_permission b on a.perm_index=b.perm_index
                                               where user_id=@user_id", ht);
            return dt;
        }

        /// <summary>
        /// 用于权限设置的查询
        /// </summary>
        public DataTable SelectUserByUpid(string user_id)
        {
            Hashtable ht = new Hashtable();
            ht["user_id"] = user_id;
            // The permission index and the flag are fixed in the SQL, so only the user id varies,
            // and the result holds only that user's rows with perm_index 41 and up_ifhandle 1.
            DataTable dt = this.dal.SelectCommand(@"select * from HG_dms_UserPerm 
                                               where user_id=@user_id and perm_index=41 and up_ifhandle=1", ht);
            return dt;
        }
        /// <summary>
        /// 查询是否存在
        /// </summary>
        public bool SelectCommand(string user_id, string permindex)
        {
            Hashtable ht = new Hashtable();
            ht["user_id"] = user_id;
            ht["permindex"] = permindex;
            DataTable dt = this.dal.SelectCommand("select * from HG_dms_UserPerm where user_id=@user_id and perm_index=@permindex", ht);

            // Returns true as soon as one row matches, so several rows for the same pair still
            // give true.
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 更新或增加用户权限
        /// </summary>
        /// <param name="uid">人员Id</param>
        /// <param name="permindex">权限Id</param>
        /// <param name="upifhandle">0 or 1</param>
        public bool UpDateUserCtrl(string uid, string permindex, string upifhandle)
        {
            try
            {
                HG_dms_UserPermEntity permentiry = new HG_dms_UserPermEntity();
                // The existence check and the key lookup are two separate queries on the same
                // pair, and both run before the write.
                if (SelectCommand(uid, permindex))
                {
                    DataTable dt = new DataTable();
                    dt = SelectCommandupid(uid, permindex);
                    // The update entity carries only up_id and the new up_ifhandle; its other
                    // properties stay at the entity's defaults.
                    permentiry.up_id = Convert.ToInt32(dt.Rows[0]["up_id"]);
                    permentiry.up_ifhandle = upifhandle;
                    UpdateCommand(permentiry);
                }
                else
                {
                    permentiry.up_ifhandle = upifhandle;
                    // A non-numeric permindex or uid makes Convert.ToInt32 throw, and the catch
                    // below turns that into false.
                    permentiry.perm_index = Convert.ToInt32(permindex);
                    permentiry.user_id = Convert.ToInt32(uid);
                    InsertCommand(permentiry);
                }
                // True means the write call returned without throwing; the row count returned by
                // UpdateCommand or InsertCommand is not checked.
                return true;

            }
            catch (Exception)
            {

               return false;
            }
        }
    }
}
