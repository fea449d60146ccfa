/*
 * Reads and writes UserDefine rows through a BaseDal, with UserDefineEntity_U8 as the row shape.
 * Insert and update pass the entity and table name to BaseDal. SelectCommandReader copies the
 * first row of a reader query into a caller-supplied entity, and SelectDefine returns the rows for
 * one cID as a DataTable.
 */
using System;
using System.Linq;
using System.Collections;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
using System.Data;

namespace Calrivan.SQLServer.Logic
{
    public class UserDefineLogic_U8
    {
        BaseDal dal = new BaseDal();


        public int InsertCommand(UserDefineEntity_U8 userdefine)
        {
            return dal.InsertCommand(userdefine, "UserDefine", null, null);
        }
      
        public int UpdateCommand(UserDefineEntity_U8 userdefine)
        {
            return dal.UpdateCommand(userdefine, "UserDefine", null, null);
        }

        public UserDefineEntity_U8 SelectCommandReader(UserDefineEntity_U8 userdefine, string where)
        {
            // The where argument, when given, filters the query.
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from UserDefine" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
          
            // Only the first row is read; with no row the entity comes back unchanged. A DBNull or
            // empty column gives an empty ToString, so that property keeps its earlier value.
            if (reader.Read())
            {

                try
                {
                    if (!string.IsNullOrEmpty(reader["cID"].ToString()))
                    {
                        userdefine.cID = Convert.ToString(reader["cID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cValue"].ToString()))
                    {
                        userdefine.cValue = Convert.ToString(reader["cValue"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cAlias"].ToString()))
                    {
                        userdefine.cAlias = Convert.ToString(reader["cAlias"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cBarCode"].ToString()))
                    {
                        userdefine.cBarCode = Convert.ToString(reader["cBarCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["pubufts"].ToString()))
                    {
                        userdefine.pubufts = Convert.ToString(reader["pubufts"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed before the exception leaves the method; on success it
                    // is closed after the if block instead.
                    reader.Close();
                    throw ex;
                }

               
            }
            reader.Close();
            return userdefine;
        }

        /// <summary>
        /// Parameterized lookup of the UserDefine rows with the given cID, returned as a DataTable.
        /// </summary>
        public DataTable SelectDefine(string cID)
        {
            Hashtable tbs = new Hashtable();
            tbs["cID"] = cID;
            string sql = "select * from UserDefine where cID=@cID";

            return dal.SelectCommand(sql, tbs);
        }
    }
}
