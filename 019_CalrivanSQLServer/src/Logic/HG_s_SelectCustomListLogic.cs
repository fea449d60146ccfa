/*
 * Reads and edits the HG_s_SelectCustomList tree, in which each row names its parent through
 * SCL_ParentId, using one BaseDal per instance. Three entity readers look up a row by SCL_ID, by
 * name and parent, or by name alone, and copy the first match into the caller's entity; the other
 * queries return DataTables or single values as strings. SelectParent walks from one node up
 * through every ancestor, using a table-variable loop on SQL Server and a recursive CTE when the
 * session configuration type is "Firebird". The deletes parse the id as an int first and remove
 * either one node or the direct children of one node.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
using SQLServerDAL.Helper;
using System.Collections;
using SQLServerDAL;
namespace Calrivan.SQLServer.Logic
{
    public class HG_s_SelectCustomListLogic
    {
        private BaseDal dal = new BaseDal();
        /// <summary>
        /// 增
        /// </summary>
        /// <param name="hg_s_selectcustomlist"></param>
        /// <returns></returns>
        public int InsertCommand(HG_s_SelectCustomListEntity hg_s_selectcustomlist)
        {
            return dal.InsertCommand(hg_s_selectcustomlist, "HG_s_SelectCustomList", null, null);
        }
        /// <summary>
        /// 改
        /// </summary>
        /// <param name="hg_s_selectcustomlist"></param>
        /// <returns></returns>
        public int UpdateCommand(HG_s_SelectCustomListEntity hg_s_selectcustomlist)
        {
            return dal.UpdateCommand(hg_s_selectcustomlist, "HG_s_SelectCustomList", null, null);
        }

        /// <summary>
        /// read
        /// </summary>
        /// <param name="hg_s_selectcustomlist"></param>
        /// <param name="SCL_ID"></param>
        /// <returns></returns>
        public HG_s_SelectCustomListEntity SelectCommandReader(HG_s_SelectCustomListEntity hg_s_selectcustomlist, string SCL_ID)
        {
            Hashtable ht = new Hashtable();
            ht["SCL_ID"] = SCL_ID;
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from HG_s_SelectCustomList where SCL_ID=@SCL_ID", ht);
            // Only the first row is read; a missing SCL_ID leaves the caller's entity untouched.
            if (reader.Read())
            {
                try
                {
                    // NULL columns read as empty strings and are skipped; a non-numeric id or
                    // level throws into the catch, which closes the reader and rethrows.
                    if (reader["SCL_ID"].ToString() != "")
                        hg_s_selectcustomlist.SCL_ID = Convert.ToInt32(reader["SCL_ID"].ToString());
                    if (reader["SCL_ParentId"].ToString() != "")
                        hg_s_selectcustomlist.SCL_ParentId = Convert.ToInt32(reader["SCL_ParentId"].ToString());
                    if (reader["SCL_Name"].ToString() != "")
                        hg_s_selectcustomlist.SCL_Name = Convert.ToString(reader["SCL_Name"].ToString());
                    if (reader["SCL_Value"].ToString() != "")
                        hg_s_selectcustomlist.SCL_Value = Convert.ToString(reader["SCL_Value"].ToString());
                    if (reader["SCL_Level"].ToString() != "")
                        hg_s_selectcustomlist.SCL_Level = Convert.ToInt32(reader["SCL_Level"].ToString());
                }
                catch (Exception exp)
                {
                    reader.Close();
                    throw exp;
                }
            }
            reader.Close();
            return hg_s_selectcustomlist;
        }

        /// <summary>
        /// 根据SCL_Name,SCL_ParentId查询
        /// </summary>
        /// <param name="hg_s_selectcustomlist"></param>
        /// <param name="SCL_Name"></param>
        /// <param name="SCL_ParentId"></param>
        /// <returns></returns>
        public HG_s_SelectCustomListEntity SelectCommand(HG_s_SelectCustomListEntity hg_s_selectcustomlist, string SCL_Name, string SCL_ParentId)
        {
            Hashtable ht = new Hashtable();
            ht["SCL_Name"] = SCL_Name;
            ht["SCL_ParentId"] = SCL_ParentId;
            // Name and parent id must both match; when more than one row matches, only the first
            // row returned fills the entity.
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from HG_s_SelectCustomList where SCL_Name=@SCL_Name and SCL_ParentId=@SCL_ParentId", ht);
            if (reader.Read())
            {
                try
                {
                    if (reader["SCL_ID"].ToString() != "")
                        hg_s_selectcustomlist.SCL_ID = Convert.ToInt32(reader["SCL_ID"].ToString());
                    if (reader["SCL_ParentId"].ToString() != "")
                        hg_s_selectcustomlist.SCL_ParentId = Convert.ToInt32(reader["SCL_ParentId"].ToString());
                    if (reader["SCL_Name"].ToString() != "")
                        hg_s_selectcustomlist.SCL_Name = Convert.ToString(reader["SCL_Name"].ToString());
                    if (reader["SCL_Value"].ToString() != "")
                        hg_s_selectcustomlist.SCL_Value = Convert.ToString(reader["SCL_Value"].ToString());
                    if (reader["SCL_Level"].ToString() != "")
                        hg_s_selectcustomlist.SCL_Level = Convert.ToInt32(reader["SCL_Level"].ToString());
                }
                catch (Exception exp)
                {
                    reader.Close();
                    throw exp;
                }
            }
            reader.Close();
            return hg_s_selectcustomlist;
        }

        public HG_s_SelectCustomListEntity SelectCommandBySCL_Name(HG_s_SelectCustomListEntity hg_s_selectcustomlist, string SCL_Name)
        {
            Hashtable ht = new Hashtable();
            ht["SCL_Name"] = SCL_Name;
            // Ordering by SCL_Level ascending means that when the same name occurs at several
            // levels, the row with the lowest level fills the entity.
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from HG_s_SelectCustomList where SCL_Name=@SCL_Name order by SCL_Level ASC", ht);
            if (reader.Read())
            {
                try
                {
                    if (reader["SCL_ID"].ToString() != "")
                        hg_s_selectcustomlist.SCL_ID = Convert.ToInt32(reader["SCL_ID"].ToString());
                    if (reader["SCL_ParentId"].ToString() != "")
                        hg_s_selectcustomlist.SCL_ParentId = Convert.ToInt32(reader["SCL_ParentId"].ToString());
                    if (reader["SCL_Name"].ToString() != "")
                        hg_s_selectcustomlist.SCL_Name = Convert.ToString(reader["SCL_Name"].ToString());
                    if (reader["SCL_Value"].ToString() != "")
                        hg_s_selectcustomlist.SCL_Value = Convert.ToString(reader["SCL_Value"].ToString());
                    if (reader["SCL_Level"].ToString() != "")
                        hg_s_selectcustomlist.SCL_Level = Convert.ToInt32(reader["SCL_Level"].ToString());
                }
                catch (Exception exp)
                {
                    reader.Close();
                    throw exp;
                }
            }
            reader.Close();
            return hg_s_selectcustomlist;
        }

        /// <summary>
        /// 根据id返回父节点
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public string SelectChildId(string strId)
        {
            Hashtable ht = new Hashtable();
            ht["SCL_ID"] = strId;
            // Returns the SCL_ParentId of the given node, one step up the tree, as a string.
            string sql = "select SCL_ParentId from HG_s_SelectCustomList where SCL_ID=@SCL_ID";
            return dal.SelectCommandScalar(sql, ht);
        }
        /// <summary>
        /// 根据SCL_ID查询父级ID直到最大父级ID
        /// </summary>
        public System.Data.DataTable SelectParent(string strId)
        {
            Hashtable ht = new Hashtable();
            ht["SCL_ID"] = strId;
            // The table variable is seeded with the start node and its parent. Each pass adds the
            // rows whose SCL_ID is a collected parent id that is not yet collected, and the loop
            // ends when @@ROWCOUNT shows a pass added nothing. Example: the links 7→3, 3→1 and
            // 1→0, with no row 0, give passes that add (7,3), (3,1), (1,0) and then nothing, so
            // the ids 7, 3 and 1 come back. The 'not in' test stops a cycle in the parent links
            // from repeating rows, and a start id with no row returns an empty table.
            string sql = @"declare @t table(id varchar(255),parentid varchar(255))
                                  insert into @t select SCL_ID,SCL_ParentId from HG_s_SelectCustomList where SCL_ID=@SCL_ID
                                  while @@ROWCOUNT>0
                                  begin
                                  insert into @t select SCL_ID,SCL_ParentId from HG_s_SelectCustomList where SCL_ID in(select parentid from @t)and SCL_ID not in(select id from @t)
                                  end 
                                  select id from @t";
            // Both ids are cast to varchar(255), so the anchor and recursive parts share column
            // types and the join compares parent text with id text, as the SQL Server version also
            // stores them.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // 递归 CTE 逐级取上级，与上面的循环同序
                sql = @"with recursive t (id, parentid) as (
                                  select cast(SCL_ID as varchar(255)), cast(SCL_ParentId as varchar(255)) from HG_s_SelectCustomList where SCL_ID=@SCL_ID
                                  union all
                                  select cast(a.SCL_ID as varchar(255)), cast(a.SCL_ParentId as varchar(255)) from HG_s_SelectCustomList a
                                  inner join t on cast(a.SCL_ID as varchar(255))=t.parentid)
                                  select id from t";
            }
            // Both forms return a single id column, and it includes the start node itself.
            return dal.SelectCommand(sql, ht);
        }

        public DataTable SelectCustomReturn()
        {
            // Returns the whole table, with no filter.
            string str = "select * from HG_s_SelectCustomList";
            return dal.SelectCommand(str, null);
        }


        /// <summary>
        /// 根据可选列表父节点Id查找所有分支值
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public DataTable SelectCustomSub(string node)
        {
            Hashtable ht = new Hashtable();
            ht["SCL_ParentId"] = node;
            // Returns direct children of node only; deeper descendants are not included.
            string sql = "select * from HG_s_SelectCustomList where SCL_ParentId=@SCL_ParentId";
            return dal.SelectCommand(sql, ht);
        }

        /// <summary>
        /// 根据可选列表Id查找所有分支值
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public DataTable SelectCustom(string node)
        {
            Hashtable ht = new Hashtable();
            ht["SCL_ID"] = node;
            string sql = "select * from HG_s_SelectCustomList where SCL_ID=@SCL_ID";
            return dal.SelectCommand(sql, ht);
        }
        /// <summary>
        /// 根据节点Id统计该节点的子节点的数量
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public string SelectCustomCount(string node)
        {
            Hashtable ht = new Hashtable();
            ht["SCL_ParentId"] = node;
            // count(*) always yields one row, so a node without children gives 0 rather than no
            // value.
            string sql = "select count(*) from HG_s_SelectCustomList where SCL_ParentId=@SCL_ParentId";
            return dal.SelectCommandScalar(sql, ht);
        }
        /// <summary>
        /// 根据节点Id删除节点
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int DeleteCustom(string id)
        {
            Hashtable ht = new Hashtable();
            // int.Parse throws on a null or non-numeric id before any SQL runs; only the node's
            // own row is removed, and its children keep pointing to it.
            ht["SCL_ID"] = int.Parse(id);
            string sql = "delete from HG_s_SelectCustomList where SCL_ID=@SCL_ID";
            return dal.DeleteCommand(sql, ht, null, null);
        }

        public int DeleteCustomnodes(string id)
        {
            Hashtable ht = new Hashtable();
            // Removes the direct children of the node, with the id parsed the same way;
            // grandchildren and the node itself stay, so removing a node along with one level of
            // children takes this call plus DeleteCustom.
            ht["SCL_ParentId"] = int.Parse(id);
            string sql = "delete from HG_s_SelectCustomList where SCL_ParentId=@SCL_ParentId";
            return dal.DeleteCommand(sql, ht, null, null);
        }
    }
}
