/*
 * Queries and edits the HG_s_CodeCustomList tree through one BaseDal per instance; its rows point
 * to their parent through CCL_ParentId and to an HG_s_SelectCustomList row through SCL_ID. Counts
 * and single values come back as strings from SelectCommandScalar and row sets as DataTables,
 * while the entity reader fills the caller's object from the first match. For SelectParentId and
 * CodeCustomCount, the parameter type picks the query: an int node returns rows, while a string
 * node returns a count or a single id. A few methods read HG_s_SelectCustomList and
 * HG_s_EncodingRulesStored instead of this class's own table.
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
    public class HG_s_CodeCustomListLogic
    {
        private BaseDal dal = new BaseDal();
        /// <summary>
        /// 增
        /// </summary>
        /// <param name="hg_s_codecustomlist"></param>
        /// <returns></returns>
        public int InsertCommand(HG_s_CodeCustomListEntity hg_s_codecustomlist)
        {
            return dal.InsertCommand(hg_s_codecustomlist, "HG_s_CodeCustomList", null, null);
        }
        /// <summary>
        /// 改
        /// </summary>
        /// <param name="hg_s_codecustomlist"></param>
        /// <returns></returns>
        public int UpdateCommand(HG_s_CodeCustomListEntity hg_s_codecustomlist)
        {
            return dal.UpdateCommand(hg_s_codecustomlist, "HG_s_CodeCustomList", null, null);
        }

        /// <summary>
        /// read
        /// </summary>
        /// <param name="hg_s_codecustomlist"></param>
        /// <param name="CCL_ID"></param>
        /// <returns></returns>
        public HG_s_CodeCustomListEntity SelectCommandReader(HG_s_CodeCustomListEntity hg_s_codecustomlist, string CCL_ID)
        {
            Hashtable ht = new Hashtable();
            ht["CCL_ID"] = CCL_ID;
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from HG_s_CodeCustomList where CCL_ID=@CCL_ID", ht);
            // Only the first matching row is read; with no match, the entity comes back unchanged.
            if (reader.Read())
            {
                try
                {
                    // A NULL column reads as an empty string and is skipped, so the entity keeps
                    // whatever value it had for that field.
                    if (reader["CCL_ID"].ToString() != "")
                        hg_s_codecustomlist.CCL_ID = Convert.ToInt32(reader["CCL_ID"].ToString());
                    if (reader["SCL_ID"].ToString() != "")
                        hg_s_codecustomlist.SCL_ID = Convert.ToInt32(reader["SCL_ID"].ToString());
                    if (reader["CCL_ParentId"].ToString() != "")
                        hg_s_codecustomlist.CCL_ParentId = Convert.ToInt32(reader["CCL_ParentId"].ToString());
                    if (reader["CCL_Level"].ToString() != "")
                        hg_s_codecustomlist.CCL_Level = Convert.ToInt32(reader["CCL_Level"].ToString());
                    if (reader["CCL_Name"].ToString() != "")
                        hg_s_codecustomlist.CCL_Name = Convert.ToString(reader["CCL_Name"].ToString());
                    if (reader["CCL_Type"].ToString() != "")
                        hg_s_codecustomlist.CCL_Type = Convert.ToInt32(reader["CCL_Type"].ToString());
                    if (reader["CCL_Value"].ToString() != "")
                        hg_s_codecustomlist.CCL_Value = Convert.ToString(reader["CCL_Value"].ToString());
                    if (reader["User_ID"].ToString() != "")
                        hg_s_codecustomlist.User_ID = Convert.ToInt32(reader["User_ID"].ToString());
                    if (reader["CCL_Len"].ToString() != "")
                        hg_s_codecustomlist.CCL_Len = Convert.ToInt32(reader["CCL_Len"].ToString());
                    if (reader["Soure_ID"].ToString() != "")
                        hg_s_codecustomlist.Soure_ID = Convert.ToInt32(reader["Soure_ID"].ToString());
                    if (reader["CCL_Flag"].ToString() != "")
                        hg_s_codecustomlist.CCL_Flag = Convert.ToInt32(reader["CCL_Flag"].ToString());
                    if (reader["CCL_Start"].ToString() != "")
                        hg_s_codecustomlist.CCL_Start = Convert.ToInt32(reader["CCL_Start"].ToString());
                    if (reader["CCL_End"].ToString() != "")
                        hg_s_codecustomlist.CCL_End = Convert.ToInt32(reader["CCL_End"].ToString());
                    // CCL_Add is converted only when the value is not null, its text is not empty
                    // and it is not DBNull; the other columns rely on the empty-string test alone.
                    if (reader["CCL_Add"] != null && reader["CCL_Add"].ToString() != "" && !Convert.IsDBNull(reader["CCL_Add"]))
                        hg_s_codecustomlist.CCL_Add = Convert.ToInt32(reader["CCL_Add"].ToString());
                }
                catch (Exception exp)
                {
                    // Closing before the rethrow keeps a failed conversion from leaving the reader
                    // open.
                    reader.Close();
                    throw exp;
                }
            }
            reader.Close();
            return hg_s_codecustomlist;
        }

        public DataTable HG_CodeCustomReturn()
        {
            // Returns the whole table, with no filter or order.
            string str = "select * from HG_s_CodeCustomList";
            return dal.SelectCommand(str, null);
        }

        /// <summary>
        /// 根据编码自定义列表Id查找所有分支值
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public DataTable SelectParentId(int strId)
        {
            // This int overload returns every direct child row of the node.
            Hashtable ht = new Hashtable();
            ht["CCL_ParentId"] = strId;
            string sql = "select * from HG_s_CodeCustomList where CCL_ParentId=@CCL_ParentId";
            return dal.SelectCommand(sql, ht);
        }

        /// <summary>
        /// 根据编码自定义列表Id查找所有分支值
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public string SelectParentId(string strId)
        {
            Hashtable ht = new Hashtable();
            ht["CCL_ParentId"] = strId;
            // The query can match several children and has no ORDER BY, so when a node has more
            // than one child, the single CCL_ID returned is whichever one the data layer's scalar
            // call takes from the result.
            string sql = "select CCL_ID from HG_s_CodeCustomList where CCL_ParentId=@CCL_ParentId";
            return dal.SelectCommandScalar(sql, ht);
        }

        /// <summary>
        /// 根据类型和选择自定义列表Id查找所有分支值
        /// </summary>
        /// <param name="type"></param>
        /// <param name="strId"></param>
        /// <returns></returns>
        public DataTable HG_CodeCustomReturn(string type, string strId)
        {
            Hashtable ht = new Hashtable();
            // The type argument is bound to Soure_ID, and rows must match both it and the parent
            // id.
            ht["Soure_ID"] = type;
            ht["CCL_ParentId"] = strId;
            string sql = "select * from HG_s_CodeCustomList where Soure_ID=@Soure_ID and CCL_ParentId=@CCL_ParentId";
            return dal.SelectCommand(sql, ht);
        }

        public string GetNameSum(string name)
        {
            Hashtable ht = new Hashtable();
            ht["CCL_Name"] = name;
            // count(*) always yields one row, so a name with no match gives 0; a result above 0
            // means a level-1 entry with this name exists.
            string sql = "select count(*) from HG_s_CodeCustomList where CCL_Name=@CCL_Name and CCL_Level=1";
            return dal.SelectCommandScalar(sql, ht);
        }
        public string CodeCustomCount(string node)
        {
            Hashtable ht = new Hashtable();
            ht["CCL_ParentId"] = node;
            // The string overload counts direct children: CodeCustomCount(5) returns those child
            // rows, while CodeCustomCount("5") returns their count as text.
            string sql = "select count(*) from HG_s_CodeCustomList where CCL_ParentId=@CCL_ParentId";
            return dal.SelectCommandScalar(sql, ht);
        }

        /// <summary>
        /// 根据节点Id查找该节点的子节点
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public System.Data.DataTable CodeCustomCount(int node)
        {
            Hashtable ht = new Hashtable();
            ht["CCL_ParentId"] = node;
            string sql = "select * from HG_s_CodeCustomList where CCL_ParentId=@CCL_ParentId";
            return dal.SelectCommand(sql, ht);
        }

        /// <summary>
        /// 根据节点Id删除节点
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int DeleteCustom(string id)
        {
            Hashtable ht = new Hashtable();
            // int.Parse throws before any SQL runs when id is null or not an integer; only this
            // row is deleted, and rows whose CCL_ParentId points to it are not touched.
            ht["CCL_ID"] = int.Parse(id);
            string sql = "delete from HG_s_CodeCustomList where CCL_ID=@CCL_ID";
            return dal.DeleteCommand(sql, ht, null, null);
        }

        /// <summary>
        /// 根据节点Id统计可选自定义列表节点的子节点的数量
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public string CodeCustomSelCount(string node)
        {
            Hashtable ht = new Hashtable();
            ht["SCL_ID"] = node;
            // This counts rows of HG_s_SelectCustomList, not of this class's table; the value
            // bound as @SCL_ID is compared with SCL_ParentId, which gives the number of children
            // of that select-list node.
            string sql = "select count(*) from HG_s_SelectCustomList where SCL_ParentId=@SCL_ID";
            return dal.SelectCommandScalar(sql, ht);
        }


        /// <summary>
        /// 根据节点Id统计自定义列表节点绑定自定义的次数------自定义列表是否删除其中的一角点
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public string CodeCustomBindCount(string node)
        {
            Hashtable ht = new Hashtable();
            ht["SCL_ID"] = node;
            // Counts code-list rows whose SCL_ID references the given select-list node; 0 means no
            // code row is bound to it.
            string sql = "select count(*) from HG_s_CodeCustomList where SCL_ID=@SCL_ID";
            return dal.SelectCommandScalar(sql, ht);
        }


        /// <summary>
        /// 根据节点Id统计该节点的SCL_Id
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public string CodeCustomSCL_ID(string node)
        {
            Hashtable ht = new Hashtable();
            ht["CCL_ID"] = node;
            // Returns the SCL_ID linked to one code node, read through the scalar call.
            string sql = "select SCL_ID from HG_s_CodeCustomList where CCL_ID=@CCL_ID";
            return dal.SelectCommandScalar(sql, ht);
        }

        /// <summary>
        /// 自定义列表的可选值
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DataTable SelectOptional(int id)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            // Reads the children of select-list node id from HG_s_SelectCustomList.
            string sql = @"select * from HG_s_SelectCustomList where SCL_ParentId=@id";
            return dal.SelectCommand(sql, ht);
        }

        /// <summary>
        /// 选择编码规则存储表编码值
        /// </summary>
        /// <param name="strprefix"></param>
        /// <param name="strpostfix"></param>
        /// <returns></returns>
        public DataTable Selectserial(string strprefix, string strpostfix)
        {
            Hashtable ht = new Hashtable();
            ht["ERS_Prefix"] = strprefix;
            ht["ERS_Postfix"] = strpostfix;
            // Looks up HG_s_EncodingRulesStored rows whose prefix and postfix both match exactly.
            string sql = @"select * from HG_s_EncodingRulesStored where ERS_Prefix=@ERS_Prefix and ERS_Postfix=@ERS_Postfix";
            return dal.SelectCommand(sql, ht);
        }
    }
}
