/*
 * Reads and writes HG_KL_Att, a tree of attributes linked through Att_parentID. Each method passes
 * SQL and a Hashtable of @ parameters to its BaseDal. The two reader methods fill a
 * caller-supplied entity from the first matching row.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
using System.Data.Common;
namespace Calrivan.SQLServer.Logic
{
    public class HG_KL_AttLogic
    {
        /// <summary>
        /// Each instance creates its own BaseDal, and every method in the class goes through it.
        /// </summary>
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// 插入HG_KL_Att 记录到数据库
        /// </summary>
        /// <param name="hg_kl_att"></param>
        public int InsertCommand(HG_KL_AttEntity hg_kl_att)
        {
            return dal.InsertCommand(hg_kl_att, "HG_KL_Att");
        }

        /// <summary>
        /// 更新HG_KL_Att 记录到数据库
        /// </summary>
        /// <param name="hg_kl_att"></param>
        public int UpdateCommand(HG_KL_AttEntity hg_kl_att)
        {
            return dal.UpdateCommand(hg_kl_att,"HG_KL_Att");
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="Att_ID"></param>
        public int DeleteCommand(string Att_ID)
        {
            Hashtable ht = new Hashtable();
            ht["Att_ID"] = Att_ID;
            // Only the HG_KL_Att row is deleted. Its HG_KL_AttFile links and child rows are left
            // as they are.
            return dal.DeleteCommand(@"delete from HG_KL_Att where Att_ID=@Att_ID", ht);
        }

        /// <summary>
        /// 从数据集中读出一条 HG_KL_Att 值写入当前对象
        /// </summary>
        /// <param name="hg_kl_att"></param>
        /// <param name="Att_ID"></param>
        public HG_KL_AttEntity SelectCommandReader(HG_KL_AttEntity hg_kl_att, string Att_ID)
        {
            Hashtable ht = new Hashtable();
            ht["Att_ID"] = Att_ID;
            // The lookup is by primary key, so at most the first row is used.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_KL_Att where Att_ID=@Att_ID", ht);
            // If no row matches, the entity is returned unchanged.
            if (reader.Read())
            {
                try
                {
                    // A NULL column becomes "" through ToString and is skipped, which keeps the
                    // entity's current value. A non-numeric id makes this throw.
                    if (!string.IsNullOrEmpty(reader["Att_ID"].ToString()))
                    {
                        hg_kl_att.Att_ID = Convert.ToInt32(reader["Att_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Att_parentID"].ToString()))
                    {
                        hg_kl_att.Att_parentID = Convert.ToInt32(reader["Att_parentID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Att_name"].ToString()))
                    {
                        hg_kl_att.Att_name = Convert.ToString(reader["Att_name"].ToString());
                    }
                 
                }
                catch (Exception ex)
                {
                    // The reader is closed here because the Close below is never reached once the
                    // exception is rethrown.
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_kl_att;
        }

        /// <summary>
        /// 根据属性名称查询出属性对象
        /// </summary>
        /// <param name="hg_kl_att"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public HG_KL_AttEntity SelectCommandByAtt_parentIDandAtt_name(HG_KL_AttEntity hg_kl_att,string name, string Att_parentID)
        {
            Hashtable ht = new Hashtable();
            ht["Att_parentID"] = Att_parentID;
            ht["Att_name"] = name;
            // This finds an attribute by name among the children of one parent. If several
            // children share the name, only the first row returned is used.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_KL_Att where Att_parentID=@Att_parentID and Att_name=@Att_name", ht);
            // If no row matches, the entity is returned unchanged.
            if (reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(reader["Att_ID"].ToString()))
                    {
                        hg_kl_att.Att_ID = Convert.ToInt32(reader["Att_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Att_parentID"].ToString()))
                    {
                        hg_kl_att.Att_parentID = Convert.ToInt32(reader["Att_parentID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Att_name"].ToString()))
                    {
                        hg_kl_att.Att_name = Convert.ToString(reader["Att_name"].ToString());
                    }

                }
                catch (Exception ex)
                {
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_kl_att;
        }

        public DataTable SelectAll()
        {
            // Passing null means the query has no parameters. Every attribute row is returned, and
            // the tree is left to the caller to build.
            DataTable dt = dal.SelectCommand("select * from HG_KL_Att", null);
            return dt; 
        }

        /// <summary>
        /// 查询下级权限
        /// </summary>
        /// <param name="Att_ID"></param>
        /// <returns></returns>
        public DataTable SelectSonNode(string Att_ID)
        {
            Hashtable ht = new Hashtable();
            ht["Att_ID"] = Att_ID;
            // This returns the direct children only, not the deeper levels.
            DataTable dt = dal.SelectCommand("select * from HG_KL_Att where Att_parentID=@Att_ID", ht);
            return dt;
        }

        /// <summary>
        /// 查询根节点
        /// </summary>
        /// <param name="Att_ID"></param>
        /// <returns></returns>
        public DataTable SelectFNode(string Att_ID)
        {
            Hashtable ht = new Hashtable();
            ht["Att_ID"] = Att_ID;
            // This returns at most the one row whose Att_ID matches, whatever its parent is.
            DataTable dt = dal.SelectCommand("select * from HG_KL_Att where Att_ID=@Att_ID",ht );
            return dt;
        }
    }
}
