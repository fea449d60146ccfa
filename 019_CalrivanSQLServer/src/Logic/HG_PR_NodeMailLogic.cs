/*
 * Manages HG_PR_NodeMail rows through a BaseDal instance. Insert, update and delete take Trans and
 * FbTrans objects from the caller so they can join a shared transaction. The reader method copies
 * the first row of a caller-built where clause onto an entity, keeping existing field values
 * wherever a column is null.
 */
using System;
using System.Linq;
using System.Collections;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
	 public class HG_PR_NodeMailLogic      
		{
	//定义操作类的对象......
	Calrivan.SQLServer.Dal.BaseDal dal = new Dal.BaseDal();

	 /// <summary>
	 /// The caller's transaction objects are handed straight to BaseDal; nulls run the insert on
	 /// its own.
	 /// </summary>
	 public int InsertCommand(Calrivan.SQLServer.Entity.HG_PR_NodeMailEntity hg_pr_nodemail, SQLServerDAL.Helper.Trans trans, SQLServerDAL.Helper.FbTrans fbtrans)
	{ 
		//添加一行记录
		return dal.InsertCommand(hg_pr_nodemail,"HG_PR_NodeMail",trans,fbtrans);
	}


    public int UpdateCommand(Calrivan.SQLServer.Entity.HG_PR_NodeMailEntity hg_pr_nodemail, SQLServerDAL.Helper.Trans trans, SQLServerDAL.Helper.FbTrans fbtrans)
	{
		//修改一条记录......
		return dal.UpdateCommand(hg_pr_nodemail,"HG_PR_NodeMail",trans,fbtrans);
	}

	/// <summary>
	/// Every row with this nodeuser_id is removed, and the data layer's result is returned.
	/// </summary>
	public int DeleteCommand(string nodeuser_id, SQLServerDAL.Helper.Trans trans, SQLServerDAL.Helper.FbTrans fbtrans)
    {
        Hashtable ht = new Hashtable();
        ht["nodeuser_id"] = nodeuser_id;
        return dal.DeleteCommand("delete from HG_PR_NodeMail where nodeuser_id=@nodeuser_id", ht, trans, fbtrans);
    }

	//通过读取器填充一个实体类......
	public Calrivan.SQLServer.Entity.HG_PR_NodeMailEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_PR_NodeMailEntity hg_pr_nodemail,string where)
	{
		// The first row matching the where argument fills the entity.
		System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_PR_NodeMail" + (string.IsNullOrEmpty(where) ? "" : " where " + where),null);
		// No matching row returns the entity unchanged.
		if (dr.Read())
		{
		   try
			  {
				
				 if (!string.IsNullOrEmpty(dr["nodeuser_id"].ToString()))
					   {
						// Column nodeuser_id is stored in the entity's nodeuser_id field.
						hg_pr_nodemail.nodeuser_id=System.Convert.ToInt32(dr["nodeuser_id"].ToString());
					   }
				 
				 if (!string.IsNullOrEmpty(dr["PlateNodeGUID"].ToString()))
					   {
						hg_pr_nodemail.PlateNodeGUID=System.Convert.ToString(dr["PlateNodeGUID"].ToString());
					   }
				 
				 if (!string.IsNullOrEmpty(dr["user_id"].ToString()))
					   {
						// user_id is copied only when its text is non-empty.
						hg_pr_nodemail.user_id=System.Convert.ToInt32(dr["user_id"].ToString());
					   }
				 
			   }
			catch(Exception ex)
			{
			  // The reader is closed here because the close after the block is skipped when an
			  // exception is thrown.
			  dr.Close();
			  throw ex;
			}
			
		}
		dr.Close();
		
		return hg_pr_nodemail;
	}
}
}
