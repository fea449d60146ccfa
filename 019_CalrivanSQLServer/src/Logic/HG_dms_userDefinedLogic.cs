/*
 * Manages user-defined fields in HG_dms_userDefined, each with an id, a name and a numeric type. A
 * BaseDal runs the queries, and a DBTrans object commits or rolls back. Simple reads look fields
 * up by id or by name with bound parameters. SelectUserDefined turns the type number into a
 * display label, using SQL that depends on the configured database. DelateDefined removes a field
 * together with its rows in HG_dms_definedValue and HG_dms_fileDefined inside one transaction.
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
    public class HG_dms_userDefinedLogic
    {
        BaseDal dal = new BaseDal();
        /// <summary>
        /// Used only by DelateDefined, to finish the Trans that method opens.
        /// </summary>
        DBTrans dbTrans = new DBTrans();
		#region 新增数据

		public int InsertCommand(HG_dms_userDefinedEntity hg_dms_userdefined)
        {
            return this.dal.InsertCommand(hg_dms_userdefined, "HG_dms_userDefined", null, null);
        }

		#endregion

		#region 修改数据

		public int UpdateCommand(HG_dms_userDefinedEntity hg_dms_userdefined)
        {
            return this.dal.UpdateCommand(hg_dms_userdefined, "HG_dms_userDefined", null, null);          
         }

		#endregion

		#region 读取一条数据

		/// <summary>
		/// The first row matching the where argument fills the entity.
		/// </summary>
		public HG_dms_userDefinedEntity SelectCommandReader(HG_dms_userDefinedEntity hg_dms_userdefined, string where)
		{
			// An empty where reads the whole table. The first row fills the caller's entity, and a
			// NULL column leaves its property as it was.
			using (System.Data.Common.DbDataReader read = dal.SelectCommandReader("select * from HG_dms_userDefined" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null))
			{
				if (read.Read())
				{
					try
					{
					 
						if (!string.IsNullOrEmpty(read["id"].ToString()))
						{
                           hg_dms_userdefined.id = Convert.ToInt32(read["id"].ToString());
						}
						if (!string.IsNullOrEmpty(read["definedName"].ToString()))
						{
                           hg_dms_userdefined.definedName = Convert.ToString(read["definedName"].ToString());
						}
						if (!string.IsNullOrEmpty(read["type"].ToString()))
						{
                           hg_dms_userdefined.type = Convert.ToInt32(read["type"].ToString());
						}
					}
					catch (System.Exception ex)
					{
						read.Close();
						throw ex;
					}
				}
				      read.Close();
   
				return hg_dms_userdefined;
			}
		}

		#endregion

        public DataTable SelectUserDefined()
        {
            // The nested CASE maps type 1 and type 2 to the two text labels; any other type has no
            // else branch and comes back as NULL.
            string sql = "select id,definedName,case  when [type]=1 then '手动输入' else case when [type]=2 then '建档' end end [type] from  HG_dms_userDefined";
            // The session's configuration type selects this variant, which casts the labels to
            // varchar(20) and names the column without brackets.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sql = "select id,definedName,case when type=1 then cast('手动输入' as varchar(20)) when type=2 then cast('建档' as varchar(20)) end type from HG_dms_userDefined";
            }
            return this.dal.SelectCommand(sql,null);
        }

        public DataTable SelectUserDefinedByID(string Id)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = Id;
            string sql = "select * from HG_dms_userDefined where id=@id";
            return this.dal.SelectCommand(sql, ht);
        }

        public DataTable SelectUserDefinedByName(string definedName)
        {
            Hashtable ht = new Hashtable();
            ht["definedName"] = definedName;
            string sql = "select * from HG_dms_userDefined where definedName=@definedName";
            return this.dal.SelectCommand(sql, ht);
        }

        public int UpdateDefined(HG_dms_userDefinedEntity _userDefinedEntity)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = _userDefinedEntity.id;
            ht["definedName"] = _userDefinedEntity.definedName;
            string sql = "update HG_dms_userDefined set definedName=@definedName where id=@id";
            // Only definedName changes and type stays as stored; the returned count is whatever
            // the DAL reports for that id.
            return this.dal.UpdateCommand(sql, ht,null,null);
        }

        /// <summary>
        /// Returns 1 when all three deletes ran, otherwise 0 after a rollback. Values are deleted
        /// first, then the field, then the file links.
        /// </summary>
        public int DelateDefined(string id)
        {
            // Each step must delete at least one row, or everything is rolled back. For example, a
            // field with three values, one definition and no file links reaches the third delete,
            // gets 0, and returns 0 with nothing removed.
            int i = 0;
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            string sql = "delete from HG_dms_userDefined where id=@id";
            string sql1 = "delete From HG_dms_definedValue where userDefinedId=@id";
            string sql2 = "delete from  HG_dms_fileDefined where userDefinedId=@id ";
            // The same Trans is passed to all three deletes, so they commit or roll back together,
            // and the using block disposes it on every path.
            using (Trans trans = new Trans())
            {
                try
                {
                    i = dal.DeleteCommand(sql1, ht, trans, null);
                if (i > 0)
                {
                    i = dal.DeleteCommand(sql, ht, trans, null);
                    if (i > 0)
                    { 
                    i=dal.DeleteCommand(sql2, ht, trans, null);
                    if (i > 0)
                    {
                        dbTrans.TransCommit(trans, null);
                        return 1;
                    }
                    else
                    {
                        dbTrans.TransRollBack(trans, null);

                        return 0;
                    }
                    }
                    else
                    {
                        dbTrans.TransRollBack(trans, null);
                        return 0;
                    }                   
                }
                else
                {
                    dbTrans.TransRollBack(trans, null);
                    return 0;
                }
            }
                catch 
                {

                    // An exception from any delete also rolls back and yields 0, so it does not
                    // reach the caller.
                    dbTrans.TransRollBack(trans, null);
                    return 0;
                }
            }

        }
    }
}
