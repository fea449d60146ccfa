/*
 * Reads and writes the HG_asset_AssetClass table, whose rows form a tree through ParentId, using
 * BaseDal. Lookups by ID or by Name return DataTables, while SelectCommandReader copies one row
 * into an entity the caller passes in. InsertClass runs the insert and the parent's IsLast update
 * in one Trans and commits only if both report affected rows. UpdateCommand and DeleteClass pass
 * no transaction.
 */
using System;
using System.Collections;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;
using System.Data;
using System.Data.Common;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Helper;

namespace Calrivan.SQLServer.Logic
{
    public class HG_asset_AssetClassLogic
    {
        BaseDal dal = new BaseDal();
        /// <summary>
        /// dbTrans only commits or rolls back a Trans opened by this class; it never opens one
        /// itself.
        /// </summary>
        DBTrans dbTrans = new DBTrans();

        /// <summary>
        /// 1.插入资产资料信息 带事务
        /// </summary>
        /// <param name="HG_asset_Asset"></param>
        /// <returns></returns>
        public int InsertCommand(HG_asset_AssetClassEntity HG_asset_Asset, Trans trans)
        {
            return dal.InsertCommand(HG_asset_Asset, "HG_asset_AssetClass", trans, null);
        }


        /// <summary>
        /// 2.修改资产资料信息 不带事务
        /// </summary>
        /// <param name="HG_asset_Asset"></param>
        /// <returns></returns>
        public int UpdateCommand(HG_asset_AssetClassEntity HG_asset_Asset)
        {
            // Casting each null picks the BaseDal overload that takes a Trans and an FbTrans.
            return dal.UpdateCommand(HG_asset_Asset, "HG_asset_AssetClass", (Trans)null, (FbTrans)null);
        }

        /// <summary>
        /// 查找资产分类信息
        /// </summary>
        /// <param name="asset"></param>
        /// <param name="ClassID"></param>
        /// <returns></returns>
        public HG_asset_AssetClassEntity SelectCommandReader(HG_asset_AssetClassEntity HG_asset_Asset, int ClassID)
        {
            Hashtable hash = new Hashtable();
            hash["ID"] = ClassID;

            string sql = @"select * from HG_asset_AssetClass where ID=@ID";
            DbDataReader dr = dal.SelectCommandReader(sql, hash);
            // Only the first matching row is read. With no match, the entity comes back exactly as
            // it was passed in.
            if (dr.Read())
            {
                try
                {
                    // A column is copied only when its text is non-empty. A DBNull value gives an
                    // empty string from ToString, so it leaves the entity's current value in
                    // place.
                    if (!string.IsNullOrEmpty(dr["ID"].ToString()))
                        HG_asset_Asset.ID = Convert.ToInt32(dr["ID"].ToString());
                    if (!string.IsNullOrEmpty(dr["Name"].ToString()))
                        HG_asset_Asset.Name = Convert.ToString(dr["Name"].ToString());
                    if (!string.IsNullOrEmpty(dr["Grade"].ToString()))
                        HG_asset_Asset.Grade = Convert.ToInt32(dr["Grade"].ToString());
                    if (!string.IsNullOrEmpty(dr["IsLast"].ToString()))
                        HG_asset_Asset.IsLast = (bool)dr["IsLast"] ? 1 : 0;
                    if (!string.IsNullOrEmpty(dr["ParentId"].ToString()))
                        HG_asset_Asset.ParentId = Convert.ToInt32(dr["ParentId"].ToString());
                }
                catch (Exception e)
                {
                    // The reader is closed before the exception is rethrown, so a failed
                    // conversion does not leave it open.
                    dr.Close();
                    throw e;
                }
            }
            dr.Close();
            return HG_asset_Asset;
        }

        /// <summary>
        /// 查找资产分类子类信息
        /// </summary>
        /// <param name="ClassID"></param>
        /// <returns></returns>
        public DataTable SelectSonClass(int ClassID)
        {
            Hashtable hash = new Hashtable();
            hash["ID"] = ClassID;

            string sql = @"select * from HG_asset_AssetClass where ParentId=@ID";
            return dal.SelectCommand(sql, hash);
        }
        public DataTable SelectSonClass(string ClassName)
        {
            Hashtable hash = new Hashtable();
            hash["Name"] = ClassName;

            // Returns the children of the class with this Name. If several classes share the name,
            // the subquery returns more than one row and SQL Server raises an error. If no class
            // has the name, ParentId = NULL matches no row and the table comes back empty.
            string sql = @"select * from HG_asset_AssetClass where ParentId=(select ID from HG_asset_AssetClass where Name=@Name)";
            return dal.SelectCommand(sql, hash);
        }

        /// <summary>
        /// 获得资产分类信息
        /// </summary>
        /// <param name="ClassID"></param>
        /// <returns></returns>
        public DataTable SelectClass(int ClassID)
        {
            Hashtable hash = new Hashtable();
            hash["ID"] = ClassID;

            string sql = @"select * from HG_asset_AssetClass where ID=@ID";
            return dal.SelectCommand(sql, hash);
        }
        public DataTable SelectClass(string ClassName)
        {
            Hashtable hash = new Hashtable();
            hash["Name"] = ClassName;

            string sql = @"select * from HG_asset_AssetClass where Name=@Name";
            return dal.SelectCommand(sql, hash);
        }

        /// <summary>
        /// 插入资产分类信息 带事务
        /// 1.插入一条新的信息
        /// 2.更新父级信息中的IsLast
        /// </summary>
        /// <param name="_DocClassEntity"></param>
        /// <returns></returns>
        public int InsertClass(HG_asset_AssetClassEntity _DocClassEntity)
        {
            //使用事务
            int rType = 0;
            Hashtable hash = new Hashtable();
            // The key parentID must match @parentID in the update below, and its value is the new
            // class's ParentId.
            hash["parentID"] = _DocClassEntity.ParentId;

            // The using block disposes trans on every return path, after the commit or rollback
            // has run.
            using (Trans trans = new Trans())
            {
                rType = InsertCommand(_DocClassEntity, trans);
                if (rType > 0)
                {
                    // Marks the parent as no longer a leaf. If ParentId matches no row, as for a
                    // class with no parent row, this updates 0 rows, so the insert is rolled back
                    // as well and the method returns 0.
                    rType = dal.UpdateCommand("update HG_asset_AssetClass set IsLast =0 where ID=@parentID", hash, trans, (FbTrans)null);
                    if (rType > 0)
                    {
                        // The method returns 1 here, not the affected-row count from either
                        // statement.
                        dbTrans.TransCommit(trans, null);
                        return 1;
                    }
                    else
                    {
                        dbTrans.TransRollBack(trans, null);
                        return 0;
                    }
                }
                else
                {
                    dbTrans.TransRollBack(trans, null);
                    return 0;
                }
            }
        }

        public int DeleteClass(int ClassID)
        {
            Hashtable hash = new Hashtable();
            hash["ID"] = ClassID;

            string sql = @"delete from HG_asset_AssetClass where ID=@ID";
            // Removes only the row with this ID. Rows whose ParentId points to it, and the
            // parent's IsLast, are left as they are.
            return dal.DeleteCommand(sql, hash, null, null);
        }
    }
}
