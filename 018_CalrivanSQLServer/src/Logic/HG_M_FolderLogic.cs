/*
 * Reads and writes rows of the HG_M_Folder table through one BaseDal held per instance. Insert and
 * update pass an entity and the table name to BaseDal. The three SelectCommandReader overloads
 * that return an entity run a query and copy the first row's non-empty columns onto the object the
 * caller passed in. They return that same object and close the reader on both the normal path and
 * the exception path. The other methods return one value as a string, or all matching rows as a
 * DataTable. Parameterised queries take their values from a Hashtable whose keys must equal the @
 * names in the SQL text, so several queries build both from the same HG_M_Folder.__TableEntity
 * constants.
 */
using System;

using System.Collections;
using System.Data.Common;
using System.Data;

using SQLServerDAL.Helper;
using SQLServerDAL;

using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;


namespace Calrivan.SQLServer.Logic
{
	public class HG_M_FolderLogic
	{
        /// <summary>
        /// Every query in this class goes through this single BaseDal, which each HG_M_FolderLogic
        /// instance creates for itself.
        /// </summary>
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// Which properties become columns, and what the returned int means, are decided inside
        /// BaseDal.InsertCommand; this method only supplies the table name.
        /// </summary>
        public int InsertCommand(HG_M_FolderEntity hg_m_folder)
        {
            return dal.InsertCommand(hg_m_folder, Calrivan.SQLServer.Entity.HG_M_Folder.__TableName);
        }

        /// <summary>
        /// Which row gets updated is worked out by BaseDal.UpdateCommand from the entity; only the
        /// table name is added here.
        /// </summary>
        public int UpdateCommand(HG_M_FolderEntity hg_m_folder)
        {
            return dal.UpdateCommand(hg_m_folder, Calrivan.SQLServer.Entity.HG_M_Folder.__TableName);
        }

        /// <summary>
        /// The entity gets the first row matching the where argument (the whole table when it is
        /// empty), or stays unchanged if no row matches.
        /// </summary>
        public HG_M_FolderEntity SelectCommandReader(HG_M_FolderEntity hg_m_folder, string where)
        {
            // The where text is placed into the SQL exactly as given, and the second argument null
            // passes no parameters, so where must be a complete condition with literal values.
            // Null or empty where selects the whole table.
            DbDataReader dr = dal.SelectCommandReader("select * from " + Calrivan.SQLServer.Entity.HG_M_Folder.__TableName + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only one Read is made, so any rows after the first are ignored. With no row at all,
            // the entity skips every assignment and comes back exactly as the caller passed it.
            if (dr.Read())
            {
                try
                {
                    // A database NULL arrives as DBNull, whose ToString is empty, so a NULL column
                    // leaves that property with whatever value the entity already had. For
                    // example, a NULL FolderName keeps the caller's FolderName.
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderID].ToString()))
                    {
                        // The column is turned into text and parsed again. Text that is not a
                        // whole number inside the int range makes Convert.ToInt32 throw, and the
                        // catch below handles that.
                        hg_m_folder.FolderID = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderID].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__HG_M_ID].ToString()))
                    {
                        hg_m_folder.HG_M_ID = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__HG_M_ID].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderName].ToString()))
                    {
                        hg_m_folder.FolderName = Convert.ToString(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderName].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderTypeID].ToString()))
                    {
                        hg_m_folder.FolderTypeID = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderTypeID].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__P_Enable].ToString()))
                    {
                        hg_m_folder.P_Enable = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__P_Enable].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderEnable].ToString()))
                    {
                        hg_m_folder.FolderEnable = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderEnable].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__SpacePath].ToString()))
                    {
                        hg_m_folder.SpacePath = Convert.ToString(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__SpacePath].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__Folder_ID].ToString()))
                    {
                        hg_m_folder.Folder_ID = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__Folder_ID].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__Space_Num].ToString()))
                    {
                        hg_m_folder.Space_Num = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__Space_Num].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed before the exception leaves the method, so a failed
                    // conversion does not leave it open.
                    dr.Close();
                    throw ex;
                }
            }
            // This close is reached both after a successful copy and when the query returned no
            // row.
            dr.Close();

            return hg_m_folder;
        }

        public HG_M_FolderEntity SelectCommandReader(HG_M_FolderEntity hg_m_folder, int id)
        {
            Hashtable ht = new Hashtable();
            ht[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderID] = id;
            DbDataReader dr = dal.SelectCommandReader("select * from HG_M_Folder where FolderID="
                + @"@FolderID", ht);
            if (dr.Read())
            {
                try
                {
                        // The columns are copied in a different order than in the where overload.
                        // Each assignment is independent, so the order does not change the result.
                        if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderID].ToString()))
                        {
                            hg_m_folder.FolderID = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderID].ToString());
                        }
                        if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__HG_M_ID].ToString()))
                        {
                            hg_m_folder.HG_M_ID = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__HG_M_ID].ToString());
                        }
                        if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderName].ToString()))
                        {
                            hg_m_folder.FolderName = Convert.ToString(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderName].ToString());
                        }
                        if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__SpacePath].ToString()))
                        {
                            hg_m_folder.SpacePath = Convert.ToString(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__SpacePath].ToString());
                        }
                        if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderTypeID].ToString()))
                        {
                            hg_m_folder.FolderTypeID = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderTypeID].ToString());
                        }
                        if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__P_Enable].ToString()))
                        {
                            hg_m_folder.P_Enable = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__P_Enable].ToString());
                        }
                        if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderEnable].ToString()))
                        {
                            hg_m_folder.FolderEnable = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderEnable].ToString());
                        }
                        if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__Folder_ID].ToString()))
                        {
                            hg_m_folder.Folder_ID = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__Folder_ID].ToString());
                        }
                        if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__Space_Num].ToString()))
                        {
                            hg_m_folder.Space_Num = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__Space_Num].ToString());
                        }
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();

            return hg_m_folder;
        }

        /// <summary>
        /// 传入映射ID和空间名，查看相同空间数量
        /// </summary>
        /// <param name="mid">映射ID</param>
        /// <param name="type">类型ID</param>
        /// <returns></returns>
        public string selcount(string mid,string type)
        {
            Hashtable ht = new Hashtable();
            ht[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__HG_M_ID] = mid;
            ht[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderTypeID] = type;
            // count(*) always yields exactly one value, 0 when no folder has both this HG_M_ID and
            // this FolderTypeID, so callers can compare the returned text with "0".
            string sql = "select count(*) from HG_M_Folder where HG_M_ID" + "=@" + Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__HG_M_ID +
                " and FolderTypeID=@"+Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderTypeID;
            return dal.SelectCommandScalar(sql,ht);
        }

        /// <summary>
        /// 返回获得的值
        /// </summary>
        /// <param name="mid"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public string selstr(string mid,string type)
        {
            Hashtable ht = new Hashtable();
            ht[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__HG_M_ID] = mid;
            ht[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderTypeID] = type;
            // Returns FolderName for the mapping and type pair. When several rows match, the query
            // has no order by, so which row's name is returned is up to the database.
            string sql = "select FolderName from HG_M_Folder where HG_M_ID" + "=@" + Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__HG_M_ID +
                " and FolderTypeID=@" + Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderTypeID;
            return dal.SelectCommandScalar(sql,ht);
        }

        public string selstrID(string mid, string type)
        {
            Hashtable ht = new Hashtable();
            ht[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__HG_M_ID] = mid;
            ht[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderTypeID] = type;
            // Same lookup as selstr, but returns the Folder_ID column. When several rows match,
            // the same choice of row by the database applies.
            string sql = "select Folder_ID from HG_M_Folder where HG_M_ID" + "=@" + Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__HG_M_ID +
                " and FolderTypeID=@" + Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderTypeID;
            return dal.SelectCommandScalar(sql, ht);
        }

        public DataTable SelectForPath(string path)
        {
            Hashtable ht = new Hashtable();
            ht[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__SpacePath] = path;
            // Only exact matches on SpacePath are returned, with every column, as many rows as the
            // database finds.
            DataTable look = dal.SelectCommand("select * from HG_M_Folder where SpacePath=@SpacePath", ht);
            return look;
        }

        /// <summary>
        /// 查看是否有相同名字的盘符
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public DataTable SelectCommandReader(string name)
        {
            Hashtable ht = new Hashtable();
            ht[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderName] = name;
            // The name is matched across all HG_M_ID values, so a name used under any mapping
            // counts. An empty table means the name is free everywhere.
            DataTable da = dal.SelectCommand("select * from HG_M_Folder where FolderName=@FolderName", ht);
            return da; 
        }

        /// <summary>
        /// 查看是否有相同名字的空间盘符
        /// </summary>
        /// <param name="hg_m_folder"></param>
        /// <param name="mid"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public HG_M_FolderEntity SelectCommandReader(HG_M_FolderEntity hg_m_folder,int mid,string name)
        {
            Hashtable ht = new Hashtable();
            ht[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__HG_M_ID] = mid;
            ht[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderName] = name;
            // Column names and parameter names both come from the same constants, so the @HG_M_ID
            // and @FolderName placeholders always line up with the Hashtable keys set just above.
            DbDataReader dr = dal.SelectCommandReader("select * from HG_M_Folder where HG_M_ID" + @"=@" + Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__HG_M_ID
                +" and "+Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderName+@"=@"+Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderName,ht);
            // If no folder under this mapping has the given name, the entity is returned
            // untouched. Callers can only tell a miss by checking that its fields still hold their
            // earlier values.
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderID].ToString()))
                    {
                        hg_m_folder.FolderID = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderID].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__HG_M_ID].ToString()))
                    {
                        hg_m_folder.HG_M_ID = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__HG_M_ID].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderName].ToString()))
                    {
                        hg_m_folder.FolderName = Convert.ToString(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderName].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__SpacePath].ToString()))
                    {
                        hg_m_folder.SpacePath = Convert.ToString(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__SpacePath].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderTypeID].ToString()))
                    {
                        hg_m_folder.FolderTypeID = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderTypeID].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__P_Enable].ToString()))
                    {
                        hg_m_folder.P_Enable = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__P_Enable].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderEnable].ToString()))
                    {
                        hg_m_folder.FolderEnable = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderEnable].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__Folder_ID].ToString()))
                    {
                        hg_m_folder.Folder_ID = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__Folder_ID].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__Space_Num].ToString()))
                    {
                        hg_m_folder.Space_Num = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__Space_Num].ToString());
                    }
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();

            return hg_m_folder;
        }

        /// <summary>
        /// 返回受控端盘符,并转化为某个主控映射路径
        /// </summary>
        /// <returns></returns>
        public DataTable Getifmainspace(int id)
        {
            Hashtable ht = new Hashtable();
            // The key "mid" pairs with the @mid placeholder at the very end of the query below.
            ht["mid"] = id;
            // Joins hg_mappinginfo to HG_M_Folder on HG_M_ID and keeps the mapping's HG_M_ID plus
            // every folder column. The HG_MappingInfo constant names the column on both sides of
            // the join. The FolderTypeID test sits in the WHERE clause, so a mapping with no
            // folder row has NULL there and is dropped. Only mappings with hg_m_ifmain=1, the
            // given id, and folders of type 1, 2 or 3 come back.
            string Str = "select mapping."+Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_ID
                +@",mfolder.* from hg_mappinginfo mapping 
                        left join HG_M_Folder mfolder on mapping."
                        + Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_ID + 
                        @"=mfolder." + Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_ID + @" 
                        where hg_m_ifmain=1 and ("
                        + Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderTypeID+@"=1 or "
                        + Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderTypeID+@"=3 or "
                        + Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__FolderTypeID + "=2) and mapping."
                        + Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_ID + @"=@mid";
            DataTable Table = dal.SelectCommand(Str,ht);
            return Table;
        }

        public DataTable getPartab(string id)
        {
            Hashtable ht = new Hashtable();
            ht[Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__HG_M_ID] = id;
            string Str = "select * from HG_M_Folder where " + Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__HG_M_ID
                + "=@" + Calrivan.SQLServer.Entity.HG_M_Folder.__TableEntity.__HG_M_ID + @" order by Space_Num";
            // Lists every folder of one mapping in ascending Space_Num order. Folders with the
            // same Space_Num have no further ordering.
            DataTable Table = dal.SelectCommand(Str,ht);
            return Table;
        }
	}
}
