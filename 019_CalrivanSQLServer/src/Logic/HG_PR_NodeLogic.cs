/*
 * Accesses HG_PR_Node rows through one BaseDal instance. Insert and update use null transactions,
 * and the reader method fills an entity from the row with a given Pnode_id. GetNodeID and
 * GetNodeType read a single column and fold every failure into a default of 0 or an empty string.
 * SelectCommand lists nodes of one type.
 */
using System;
using System.Linq;
using System.Collections;
using SQLServerDAL;
using System.Data.SqlClient;
using SQLServerDAL.Helper;

namespace Calrivan.SQLServer.Logic
{
	 public class HG_PR_NodeLogic	
		{
	//定义操作类的对象......
	Calrivan.SQLServer.Dal.BaseDal dal = new Dal.BaseDal();

	 public int InsertCommand(Calrivan.SQLServer.Entity.HG_PR_NodeEntity hg_pr_node)
	{ 
		//添加一行记录
		return dal.InsertCommand(hg_pr_node,"HG_PR_Node",null,null);
	}


    public int UpdateCommand(Calrivan.SQLServer.Entity.HG_PR_NodeEntity hg_pr_node)
	{
		//修改一条记录......
		return dal.UpdateCommand(hg_pr_node,"HG_PR_Node",(Trans)null,(FbTrans)null);
	}
	//通过读取器填充一个实体类......
	public Calrivan.SQLServer.Entity.HG_PR_NodeEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_PR_NodeEntity hg_pr_node,string Pnode_id)
	{
        // Pnode_id is bound as a parameter rather than concatenated into the query.
        Hashtable ht = new Hashtable();
        ht["Pnode_id"] = Pnode_id;
        System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_PR_Node where Pnode_id=@Pnode_id",ht);
		// With no row the entity comes back as passed; only the first matching row is copied.
		if (dr.Read())
		{
		   try
			  {
				
				 if (!string.IsNullOrEmpty(dr["Pnode_id"].ToString()))
					   {
						hg_pr_node.Pnode_id=System.Convert.ToInt32(dr["Pnode_id"].ToString());
					   }
				 
				 if (!string.IsNullOrEmpty(dr["Pnode_name"].ToString()))
					   {
						hg_pr_node.Pnode_name=System.Convert.ToString(dr["Pnode_name"].ToString());
					   }
				 
				 if (!string.IsNullOrEmpty(dr["Pnode_pagepath"].ToString()))
					   {
						hg_pr_node.Pnode_pagepath=System.Convert.ToString(dr["Pnode_pagepath"].ToString());
					   }
				 
				 if (!string.IsNullOrEmpty(dr["Pnode_type"].ToString()))
					   {
						hg_pr_node.Pnode_type=System.Convert.ToString(dr["Pnode_type"].ToString());
					   }
				 
			   }
			catch(Exception ex)
			{
			  // Needed because the close after the if block is skipped once a conversion throws.
			  dr.Close();
			  throw ex;
			}
			
		}
		dr.Close();
		
		return hg_pr_node;
	}

	#region  扩展方法 增，改、查（Select,Search,Insert,update,Check）

    //根据pagePath取Node表的主键ID
    public int GetNodeID(string Pnode_pagepath)
    { 
        // Returns 0 when no row matches, when Pnode_id is empty, or when conversion fails, so 0
        // cannot tell these apart.
        Hashtable ht = new Hashtable();
        ht["Pnode_pagepath"] = Pnode_pagepath;
        // The using statement wraps the whole if/else, so the reader is disposed on every return
        // path; only the first matching row is read.
        using (System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_PR_Node where Pnode_pagepath=@Pnode_pagepath", ht))
        if (dr.Read())
        {
            try
            {
                if (!string.IsNullOrEmpty(dr["Pnode_id"].ToString()))
                {
                    return System.Convert.ToInt32(dr["Pnode_id"].ToString());
                }
                else
                    return 0;
            }
            catch (Exception)
            {
                // Conversion errors are swallowed and reported as 0.
                return 0;
            }

        }
        else
        {
            return 0;
        }
        
    }
    /// <summary>
    /// Returns an empty string for a missing node, an empty type or a read error alike. The reader
    /// is closed on every path.
    /// </summary>
    public string GetNodeType(string Pnode_id)
    {
        Hashtable ht = new Hashtable();
        ht["Pnode_id"] = Pnode_id;
        // Only the first row with this Pnode_id is consulted.
        using (System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_PR_Node where Pnode_id=@Pnode_id", ht))
        if (dr.Read())
        {
            try
            {
                if (!string.IsNullOrEmpty(dr["Pnode_type"].ToString()))
                {
                    return System.Convert.ToString(dr["Pnode_type"].ToString());
                }
                else
                    return "";
            }
            catch (Exception)
            {
                return "";
            }

        }
        else
        {
            return "";
        }
        
    }

    /// <summary>
    /// 根据类型查所有节点,实现根据类型确定节点
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public System.Data.DataTable SelectCommand(string type)
    {
        Hashtable ht = new Hashtable();
        ht["type"] = type;        
        // The key "type" feeds the @type placeholder, which is compared with Pnode_type.
        System.Data.DataTable dt = dal.SelectCommand("select * from HG_PR_Node where Pnode_type=@type", ht);
        return dt;

    }

	#endregion  扩展方法
}
}
