/*
 * Reads and writes rows of the HG_PR_PlateLine table, where each row links a start node to a stop
 * node under a plate and carries an IFBack flag. Every method passes its work to one shared
 * BaseDal instance. Insert, update and delete take the caller's two transaction objects and
 * identify rows by the PlateLineGUID column. The queries return DataTables filtered on one column,
 * except SelectCommandReader, which fills an entity from the first row of a free-form where
 * clause.
 */
using System; 
using System.Data;
using SQLServerDAL.Helper; 
namespace Calrivan.SQLServer.Logic {
	/// <summary>
	/// 上下游关联线逻辑层
	/// </summary>
	public class HG_PR_PlateLineLogic
	{
		/// <summary>
		/// Created once per logic object and used by every method below.
		/// </summary>
		Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
		#region  扩展方法

		/// <summary>
		/// 添加一条数据
		/// </summary>
		public string InsertCommand(Calrivan.SQLServer.Entity.HG_PR_PlateLineEntity hg_pr_plateline, Trans trans,FbTrans fbtrans)
		{
		    // The table name and the key column name are passed as text, and the returned string
		    // goes straight back to the caller.
		    return dal.InsertCommandGuid(hg_pr_plateline, "HG_PR_PlateLine", trans, fbtrans,"PlateLineGUID");
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateCommand(Calrivan.SQLServer.Entity.HG_PR_PlateLineEntity hg_pr_plateline, Trans trans, FbTrans fbtrans)
		{
		    // The entity's PlateLineGUID value selects the row to update.
		    return dal.UpdateCommand(hg_pr_plateline, "HG_PR_PlateLine", trans, fbtrans,"PlateLineGUID");
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int DeleteCommand(string PlateLineGUID, Trans trans, FbTrans fbtrans)
		{
		    System.Collections.Hashtable ht = new System.Collections.Hashtable();
			ht["PlateLineGUID"] = PlateLineGUID;
		    // The hashtable key matches the parameter name without its @, which is how the value
		    // reaches @PlateLineGUID.
		    return dal.DeleteCommand("delete from HG_PR_PlateLine where PlateLineGUID=@PlateLineGUID", ht, trans, fbtrans);
		}

		/// <summary>
		/// 获得一条数据
		/// </summary>
		public Calrivan.SQLServer.Entity.HG_PR_PlateLineEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_PR_PlateLineEntity hg_pr_plateline,string where)
		{
			// The entity comes from the first row matching the where argument.
			System.Data.Common.DbDataReader rd = dal.SelectCommandReader("select * from HG_PR_PlateLine" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
			// Only the first row is read; if none matches, the entity comes back exactly as it was
			// passed in.
			if (rd.Read())
			{
				try
				{													
 					// Null or empty column values are skipped, so the entity keeps whatever it
 					// already held for that property.
 					if(!string.IsNullOrEmpty(rd["PlateLineGUID"].ToString())) 
					{
					    hg_pr_plateline.PlateLineGUID = System.Convert.ToString(rd["PlateLineGUID"].ToString());
					}															
 					if(!string.IsNullOrEmpty(rd["PlateGUID"].ToString())) 
					{
					    hg_pr_plateline.PlateGUID = System.Convert.ToString(rd["PlateGUID"].ToString());
					}															
 					if(!string.IsNullOrEmpty(rd["PlateLineName"].ToString())) 
					{
					    hg_pr_plateline.PlateLineName = System.Convert.ToString(rd["PlateLineName"].ToString());
					}															
 					if(!string.IsNullOrEmpty(rd["StartNodeGUID"].ToString())) 
					{
					    hg_pr_plateline.StartNodeGUID = System.Convert.ToString(rd["StartNodeGUID"].ToString());
					}															
 					if(!string.IsNullOrEmpty(rd["StopNodeGUID"].ToString())) 
					{
					    hg_pr_plateline.StopNodeGUID = System.Convert.ToString(rd["StopNodeGUID"].ToString());
					}															
 					if(!string.IsNullOrEmpty(rd["IFBack"].ToString())) 
					{
					    // IFBack is parsed from its text; text that is not a whole number throws,
					    // the catch closes the reader and the exception is thrown again.
					    hg_pr_plateline.IFBack = System.Convert.ToInt32(rd["IFBack"].ToString());
					}															
				}
				catch (Exception ex)
				{
				    rd.Close(); 
					throw ex;
				}
			}
			// Closes the reader on the normal path as well.
			rd.Close();
			return hg_pr_plateline;
		}

		/// <summary>
		/// 按主键查询数据
		/// </summary>
		public DataTable SelectCommand(string PlateLineGUID)
		{
		    System.Collections.Hashtable ht = new System.Collections.Hashtable();
			ht["PlateLineGUID"] = PlateLineGUID;
		    DataTable dt = dal.SelectCommand("select * from HG_PR_PlateLine where PlateLineGUID=@PlateLineGUID",ht);
		    return dt;
		}

		public DataTable SelectLine(string PlateGUID)
		{
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			ht["PlateGUID"] = PlateGUID;
			// Returns every line belonging to one plate.
			DataTable dt = dal.SelectCommand("select * from HG_PR_PlateLine where PlateGUID=@PlateGUID", ht);
			return dt;
		}

		public DataTable SelectTrend(string StartNodeGUID)
		{
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			ht["StartNodeGUID"] = StartNodeGUID;
			// Returns the lines that start at the given node.
			DataTable dt = dal.SelectCommand("select * from HG_PR_PlateLine where StartNodeGUID=@StartNodeGUID", ht);
			return dt;
		}

		public DataTable SelectBackLine(string StopNodeGUID)
		{
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			ht["StopNodeGUID"] = StopNodeGUID;
			// Returns the lines that end at the given node.
			DataTable dt = dal.SelectCommand("select * from HG_PR_PlateLine where StopNodeGUID=@StopNodeGUID", ht);
			return dt;
		}

		public DataTable SelectReturnLine(string NodeGUID)
		{
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			ht["NodeGUID"] = NodeGUID;
			// Back lines (IFBack=1) leaving the node come back with their start and stop columns
			// swapped, so each reads as arriving at the node; a row A→B called with A returns
			// start B, stop A.
			DataTable dt = dal.SelectCommand(" select  PlateLineGUID,PlateGUID,PlateLineName,StopNodeGUID as StartNodeGUID,StartNodeGUID as StopNodeGUID,IFBack  from hg_pr_plateline where StartNodeGUID=@NodeGUID and IFBack=1", ht);
			// Only when no back line exists does it fall back to plain lines ending at the node;
			// the same hashtable serves both queries because both use @NodeGUID.
			if (dt.Rows.Count <= 0) 
			{
				dt = dal.SelectCommand("select * from HG_PR_PlateLine where StopNodeGUID=@NodeGUID", ht);
			}
			return dt;
		}


		public DataTable SelectAllLine(string StartNodeGUID)
		{
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			ht["StartNodeGUID"] = StartNodeGUID;
			// Runs the stored procedure HG_PR_LINE with a StartNodeGUID parameter; its result
			// columns are set in the database.
			DataTable dt = dal.SelectCommandStored("HG_PR_LINE", ht);
			return dt;
		}

		#endregion
	}
}
