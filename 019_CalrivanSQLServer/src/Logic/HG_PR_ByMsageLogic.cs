/*
 * Wraps a BaseDal instance to insert, update and read rows of the HG_PR_ByMsage table. Insert and
 * update pass the table name and null transaction objects to the data layer. The reader method
 * looks up one row by Bys_ID and user_id and copies its non-empty columns onto the entity the
 * caller passes in. A database null reads as an empty string, so that field keeps whatever value
 * the entity already held.
 */
using System;
using System.Linq;
using System.Collections;
using SQLServerDAL;
using System.Data.SqlClient;
using SQLServerDAL.Helper;

namespace Calrivan.SQLServer.Logic
{
	 public class HG_PR_ByMsageLogic   
		{
	//定义操作类的对象......
	Calrivan.SQLServer.Dal.BaseDal dal = new Dal.BaseDal();

	 public int InsertCommand(Calrivan.SQLServer.Entity.HG_PR_ByMsageEntity hg_pr_bymsage)
	{ 
		//添加一行记录
		return dal.InsertCommand(hg_pr_bymsage,"HG_PR_ByMsage",null,null);
	}


    public int UpdateCommand(Calrivan.SQLServer.Entity.HG_PR_ByMsageEntity hg_pr_bymsage)
	{
		//修改一条记录......
		return dal.UpdateCommand(hg_pr_bymsage,"HG_PR_ByMsage",(Trans)null,(FbTrans)null);
	}
	//通过读取器填充一个实体类......
	public Calrivan.SQLServer.Entity.HG_PR_ByMsageEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_PR_ByMsageEntity hg_pr_bymsage, int Bys_ID, int user_id)
	{
                // The keys match the @Bys_ID and @user_id placeholders, so both values reach the
                // query as parameters rather than as text.
                Hashtable ht = new Hashtable();
                ht["Bys_ID"] = Bys_ID;
                ht["user_id"] = user_id;
        System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_PR_ByMsage where Bys_ID=@Bys_ID and user_id=@user_id",ht);
		// With no matching row the entity is returned untouched; if several rows match, only the
		// first is copied.
		if (dr.Read())
		{
		   try
			  {
				
				 if (!string.IsNullOrEmpty(dr["ByMsage_ID"].ToString()))
					   {
						hg_pr_bymsage.ByMsage_ID=System.Convert.ToInt32(dr["ByMsage_ID"].ToString());
					   }
				 
				 if (!string.IsNullOrEmpty(dr["Bys_ID"].ToString()))
					   {
						hg_pr_bymsage.Bys_ID=System.Convert.ToInt32(dr["Bys_ID"].ToString());
					   }
				 
				 if (!string.IsNullOrEmpty(dr["user_id"].ToString()))
					   {
						hg_pr_bymsage.user_id=System.Convert.ToInt32(dr["user_id"].ToString());
					   }
				 
				 if (!string.IsNullOrEmpty(dr["ByMsage_mark"].ToString()))
					   {
						hg_pr_bymsage.ByMsage_mark=System.Convert.ToString(dr["ByMsage_mark"].ToString());
					   }
				 
				 if (!string.IsNullOrEmpty(dr["ByMsage_time"].ToString()))
					   {
						// The time goes through its string form, so Convert.ToDateTime parses it
						// with the current culture.
						hg_pr_bymsage.ByMsage_time=System.Convert.ToDateTime(dr["ByMsage_time"].ToString());
					   }
				 
			   }
			catch(Exception ex)
			{
			  // The reader is closed here because the close after the if block is skipped when a
			  // conversion throws.
			  dr.Close();
			  throw ex;
			}
			
		}
		dr.Close();
		
		return hg_pr_bymsage;
	}
}
}
