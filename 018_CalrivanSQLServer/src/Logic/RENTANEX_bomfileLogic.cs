/*
 * Forwards inserts and updates of RENTANEX_bomfile rows to a BaseDal and copies one queried row
 * into a caller's object. The select may return many rows, but a single Read call means only the
 * first is copied: bomfile_id, Materials_id, file_id and file_type, all as ints.
 */
using System;

using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

using System.Data.Common;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// Passes RENTANEX_bomfile records to BaseDal, giving the table name as a fixed string.
    /// </summary>
    public class RENTANEX_bomfileLogic
    {
        /// <summary>
        /// One BaseDal per logic instance, kept for the instance's lifetime.
        /// </summary>
        private BaseDal dal = new BaseDal();

	    public int InsertCommand(RENTANEX_bomfileEntity rentanex_bomfile)
        {
            return dal.InsertCommand(rentanex_bomfile, "RENTANEX_bomfile");
        }

	    public int UpdateCommand(RENTANEX_bomfileEntity rentanex_bomfile)
        {
            return dal.UpdateCommand(rentanex_bomfile, "RENTANEX_bomfile");
        }

	    /// <summary>
	    /// The select reads the rows matching the where argument.
	    /// </summary>
	    public RENTANEX_bomfileEntity SelectCommandReader(RENTANEX_bomfileEntity rentanex_bomfile, string where)
        {
            DbDataReader dbh = dal.SelectCommandReader("select * from RENTANEX_bomfile" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Called only once, so later rows are never read; which row comes first depends on the
            // database, as the query has no order by.
            if (dbh.Read())
            {
                try
                {
                    if (!String.IsNullOrEmpty(dbh["bomfile_id"].ToString()))
                    {
                        rentanex_bomfile.bomfile_id = Convert.ToInt32(dbh["bomfile_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["Materials_id"].ToString()))
                    {
                        rentanex_bomfile.Materials_id = Convert.ToInt32(dbh["Materials_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["file_id"].ToString()))
                    {
                        rentanex_bomfile.file_id = Convert.ToInt32(dbh["file_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dbh["file_type"].ToString()))
                    {
                        // file_type is parsed as an int; text such as "x" fails Convert.ToInt32
                        // and reaches the catch.
                        rentanex_bomfile.file_type = Convert.ToInt32(dbh["file_type"].ToString());
                    }
                }
                catch (Exception exp)
                {
                    dbh.Close();
					throw exp;
                }
            }
            dbh.Close();
            return  rentanex_bomfile;
        }
    }
}
