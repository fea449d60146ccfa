/*
 * Handles HG_PR_FormAttri rows through a BaseDal instance. Insert and update pass null
 * transactions, and the reader method copies the first row of a caller-built where clause onto an
 * entity. SelectCommand lists the attributes of one form node filtered by type.
 */
using System;
using System.Linq;
using System.Collections;
using SQLServerDAL;
using System.Data.SqlClient;
using SQLServerDAL.Helper;

namespace Calrivan.SQLServer.Logic
{
	 public class HG_PR_FormAttriLogic   
		{
	//定义操作类的对象......
	Calrivan.SQLServer.Dal.BaseDal dal = new Dal.BaseDal();

	 public int InsertCommand(Calrivan.SQLServer.Entity.HG_PR_FormAttriEntity hg_pr_formattri)
	{ 
		//添加一行记录
		return dal.InsertCommand(hg_pr_formattri,"HG_PR_FormAttri",null,null);
	}


    public int UpdateCommand(Calrivan.SQLServer.Entity.HG_PR_FormAttriEntity hg_pr_formattri)
	{
		//修改一条记录......
		return dal.UpdateCommand(hg_pr_formattri,"HG_PR_FormAttri",(Trans)null,(FbTrans)null);
	}
	//通过读取器填充一个实体类......
	public Calrivan.SQLServer.Entity.HG_PR_FormAttriEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_PR_FormAttriEntity hg_pr_formattri,string where)
	{
		// The where argument selects the row that fills the entity.
		System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_PR_FormAttri" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
		// No row leaves the passed entity unchanged.
		if (dr.Read())
		{
		   try
			  {
				
				 if (!string.IsNullOrEmpty(dr["FP_ID"].ToString()))
					   {
						hg_pr_formattri.FP_ID=System.Convert.ToInt32(dr["FP_ID"].ToString());
					   }
				 
				 if (!string.IsNullOrEmpty(dr["Pnode_id"].ToString()))
					   {
						hg_pr_formattri.Pnode_id=System.Convert.ToInt32(dr["Pnode_id"].ToString());
					   }
				 
				 if (!string.IsNullOrEmpty(dr["FP_name"].ToString()))
					   {
						hg_pr_formattri.FP_name=System.Convert.ToString(dr["FP_name"].ToString());
					   }
				
				 if (!string.IsNullOrEmpty(dr["FP_type"].ToString()))
					   {
						// Only non-empty text is converted, so a null FP_type keeps the entity's
						// current value.
						hg_pr_formattri.FP_type=System.Convert.ToInt32(dr["FP_type"].ToString());
					   }
				
			   }
			catch(Exception ex)
			{
			  // The reader is closed before rethrowing because the close after the block is
			  // skipped on this path.
			  dr.Close();
			  throw ex;
			}
			
		}
		dr.Close();
		
		return hg_pr_formattri;
	}

    //根据表单ID找表单属性
    public System.Data.DataTable SelectCommand(string Pnode_id, int FP_type)
    {
        // Pnode_id goes in as a string and FP_type as an int; both must match.
        Hashtable ht = new Hashtable();
        ht["Pnode_id"] = Pnode_id;
        ht["FP_type"] = FP_type;
        System.Data.DataTable dt = dal.SelectCommand("select * from HG_PR_FormAttri where Pnode_id=@Pnode_id and FP_type=@FP_type", ht);
        return dt;
    }
}
}
