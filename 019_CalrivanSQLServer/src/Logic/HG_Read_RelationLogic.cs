/*
 * Stores and queries links between two ids in HG_Read_Relation, and treats each pair as undirected
 * both when inserting and when searching by id. It also turns an id into a file name, read from
 * one of two tables chosen by a table-name argument.
 */
using System;
using System.Data;
using System.Data.Common;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
    public class HG_Read_RelationLogic
    {
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// Inserts nothing when the pair already exists in either order, so (a,b) and (b,a) count
        /// as one link; it then returns the existing count, which callers take as success.
        /// </summary>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_Read_Relation Read_Relation)
        {
            int returnValue = 0;
            System.Collections.Hashtable parm = new System.Collections.Hashtable();
            parm["rid1"] = Read_Relation.RID1;
            parm["rid2"] = Read_Relation.RID2;
            string sql = "SELECT COUNT(*) FROM HG_Read_Relation WHERE (RID1=@rid1 AND RID2=@rid2) OR (RID1=@rid2 AND RID2=@rid1)";
            // The COUNT(*) scalar is converted to int. A result above zero skips the insert and is
            // returned as it is.
            returnValue = Convert.ToInt32(dal.SelectCommandScalar(sql, parm));
            if (returnValue == 0)
            {
                returnValue = dal.InsertCommand(Read_Relation, "HG_Read_Relation");
            }
            return returnValue;
        }

        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_Read_Relation Read_Relation)
        {
            return dal.UpdateCommand(Read_Relation, "HG_Read_Relation");
        }

        public DataTable GetRelationByRId(int rid, int typeId)
        {
            System.Collections.Hashtable parm = new System.Collections.Hashtable();

            parm["rid"] = rid;
            parm["type"] = typeId;
            // The id may sit on either side of the link, and the results are ordered newest first
            // by InsertDatetime.
            string sql = "SELECT * FROM HG_Read_Relation WHERE RType=@type AND(RID1=@rid OR RID2=@rid) ORDER BY InsertDatetime DESC";

            return dal.SelectCommand(sql, parm);
        }

        public int DeleteRelationById(int id)
        {
            System.Collections.Hashtable parm = new System.Collections.Hashtable();

            parm["id"] = id;

            return dal.DeleteCommand("DELETE FROM HG_Read_Relation WHERE ID=@id", parm);
        }

        public string GetRelationFileNameById(int id, string tableName)
        {
            string ret = string.Empty;
            string sql = string.Empty;
            System.Collections.Hashtable parm = new System.Collections.Hashtable();
            parm["id"] = id;

            // Only the exact, case-sensitive name HG_Read_ReadInfo selects that table. Any other
            // value reads HG_dms_file, and a null name throws NullReferenceException here.
            if (tableName.Equals("HG_Read_ReadInfo"))
            {
                // ReadName is aliased to file_name so that one column name serves both queries
                // when the row is read.
                sql = "SELECT ReadName AS file_name FROM HG_Read_ReadInfo WHERE ID=@id";
            }
            else
            {
                sql = "SELECT file_name FROM HG_dms_file WHERE FILE_ID=@id";
            }

            DbDataReader dr = dal.SelectCommandReader(sql, parm);

            if (dr.Read())
            {
                // The as cast gives null for a DBNull value. The result is therefore empty when no
                // row matches, but null when the row exists and has no name.
                ret = dr["file_name"] as string;
            }
            dr.Close();

            return ret;
        }
    }
}
