/*
 * Reads and edits the RENTANEX_Category tree, in which each row points to its parent through
 * Category_parentid, via one BaseDal instance. Besides entity insert, update, load and delete, it
 * lists all categories or the children of one, and looks up a category's name or parent id.
 * SelectParent walks from a material's categories up through their ancestors.
 */
using System;
using System.Collections;
using System.Data;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
	public  class RENTANEX_CategoryLogic
	{
        public int InsertCommand(RENTANEX_CategoryEntity rentanex_category)
        {
            return dal.InsertCommand(rentanex_category, "RENTANEX_Category", null, null);
        }

        public int UpdateCommand(RENTANEX_CategoryEntity rentanex_category)
        {
            return dal.UpdateCommand(rentanex_category, "RENTANEX_Category", null, null);
        }

        /// <summary>
        /// The entity is filled from the first row matching the where argument, if
        /// any.
        /// </summary>
        public Calrivan.SQLServer.Entity.RENTANEX_CategoryEntity SelectCommandReader(Calrivan.SQLServer.Entity.RENTANEX_CategoryEntity rentanex_category, string where)
        {
            // The where text follows " where " verbatim with no bound parameters. An empty or null
            // where loads the first row of the whole table.
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from RENTANEX_Category" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (reader.Read()) { 
       try{
       if (!string.IsNullOrEmpty(reader["Category_id"].ToString())) {
          rentanex_category.Category_id =  Convert.ToInt32 ( reader["Category_id"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["Category_parentid"].ToString())) {
          rentanex_category.Category_parentid =  Convert.ToInt32 ( reader["Category_parentid"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["Category_name"].ToString())) {
          rentanex_category.Category_name =  Convert.ToString ( reader["Category_name"].ToString()); 
       }
       }catch (Exception e) {reader.Close(); throw e;}
        }
       reader.Close();
       return rentanex_category;
        }

        public DataTable SelectAllCategory()
        {
            DataTable dt = new DataTable();
            string sql = "select * from RENTANEX_Category";
            dt = dal.SelectCommand(sql,null);
            return dt;
        }

        public DataTable SelectCategory(String id)
        {
            Hashtable pars = new Hashtable();
            pars["id"] = id;
            DataTable dt = new DataTable();
            // Direct children only: the rows whose Category_parentid equals id.
            string sql = "select * from RENTANEX_Category where Category_parentid=@id";
            dt = dal.SelectCommand(sql,pars);
            return dt;
        }
        /// <summary>
        /// Returns null when the id is unknown or the name is empty. The reader is closed on every
        /// path.
        /// </summary>
        public String SelectCategoryname(String id)
        {
            Hashtable pars = new Hashtable();
            pars["id"] = id;
            System.Data.Common.DbDataReader reader;
            reader = dal.SelectCommandReader("Select * from RENTANEX_Category where Category_id=@id",pars);
            if (reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(reader["Category_name"].ToString()))
                    {
                        // The reader is closed before returning from inside the try, because the
                        // close after the if is not reached on this path.
                        string name = Convert.ToString(reader["Category_name"].ToString());
                        reader.Close();
                        return name;
                    }
                }
                catch (Exception e) { reader.Close(); throw e; }
            }
            reader.Close();
            return null;
        }
        /// <summary>
        /// 根据id查询父节点
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public String SelectParentid(String id)
        {
            Hashtable pars = new Hashtable();
            pars["id"] = id;
            System.Data.Common.DbDataReader reader;
            reader = dal.SelectCommandReader("Select * from RENTANEX_Category where Category_id=@id", pars);
            if (reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(reader["Category_parentid"].ToString()))
                    {
                        string parentid = Convert.ToString(reader["Category_parentid"].ToString());
                        reader.Close();
                        return parentid;
                    }
                }
                catch (Exception e) { reader.Close(); throw e; }
            }
            reader.Close();
            return null;
        }
        public int DeleteCommand(string id)
        {
            Hashtable pars = new Hashtable();
            pars["id"] = id;
            // Deletes just this row. Child rows whose Category_parentid pointed here are not
            // touched by this statement.
            return dal.DeleteCommand("delete from RENTANEX_Category where Category_id=@id",pars, null, null);
        }

        public DataTable SelectParent(String Materials_id)
        {
            Hashtable pars = new Hashtable();
            pars["Materials_id"] = Materials_id;
            // @t holds (pid, id) pairs, seeded with (category, material) for each category the
            // material is in. Each pass adds (parent, category) for categories already in pid
            // whose parent is not yet in pid, and the loop stops when a pass inserts nothing.
            // Example: material M is in category 5, 5 is under 2, and 2 is under 0. The seed gives
            // (5,M), pass 1 adds (2,5) and pass 2 adds (0,2). Pass 3 finds 5's and 2's parents
            // already listed and no category 0, so it inserts nothing and ends.
            string sql = @"declare @t table(pid nvarchar(50),id nvarchar(50))
                                  insert @t select Category_id,Materials_id FROM RENTANEX_MCategory WHERE Materials_id=@Materials_id
                                  while @@rowcount > 0
                                  begin        
                                    insert @t  select Category_parentid,Category_id  from RENTANEX_Category
                                    where Category_id in (select pid from @t) and Category_parentid  not in (select pid from @t)	
                                  end
                                 select * from @t ";
            // The Firebird form is chosen only when the configured type is exactly "Firebird";
            // every other value keeps the loop. In that form each id is cast to varchar(50), so
            // both halves of the recursion and the join compare text. Recursion ends when a pid
            // matches no Category_id.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // 递归 CTE 从物料所在分类逐级取上级，与上面的循环同序
                sql = @"with recursive t (pid, id) as (
                                  select cast(Category_id as varchar(50)), cast(Materials_id as varchar(50)) from RENTANEX_MCategory where Materials_id=@Materials_id
                                  union all
                                  select cast(a.Category_parentid as varchar(50)), cast(a.Category_id as varchar(50)) from RENTANEX_Category a
                                  inner join t b on cast(a.Category_id as varchar(50))=b.pid)
                                  select * from t";
            }
            return dal.SelectCommand(sql, pars);

        }
        /// <summary>
        /// One BaseDal per logic instance, shared by all of its methods.
        /// </summary>
        private Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
	}
}
