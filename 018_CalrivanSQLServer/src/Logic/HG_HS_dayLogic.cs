/*
 * Reads and updates the single HG_HS_day row with id 1, which holds an integer HS_day value. Whole
 * entities are inserted and updated by passing them, with the table name, to a BaseDal created for
 * each instance. SelectCommandReader and GetDay both query the id=1 row. update rewrites only that
 * row's HS_day column, using a named parameter.
 */
using System;
using System.Collections;
namespace Calrivan.SQLServer.Logic
{
    public class HG_HS_dayLogic
    {
        /// <summary>
        /// One BaseDal is created per logic object, and every method here goes through it.
        /// </summary>
        private Calrivan.SQLServer.Dal.BaseDal dal = new Dal.BaseDal();
        #region  BasicMethod
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_HS_dayEntity hg_hs_day)
        {
            return dal.InsertCommand(hg_hs_day, "HG_HS_day");
        }

        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_HS_dayEntity hg_hs_day)
        {
            return dal.UpdateCommand(hg_hs_day, "HG_HS_day");
        }

        public Calrivan.SQLServer.Entity.HG_HS_dayEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_HS_dayEntity hg_hs_day , string where)
        {
            // The query always reads the row with id 1. The reader is closed on both the normal
            // path and the exception path.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_HS_day where id=1");
            if (dr.Read())
            {
                try
                {
                    // A NULL column turns into an empty string here, so the entity keeps its prior
                    // id instead of Convert.ToInt32 failing.
                    if (!String.IsNullOrEmpty(dr["id"].ToString()))
                    {
                        hg_hs_day.id = Convert.ToInt32(dr["id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["HS_day"].ToString()))
                    {
                        hg_hs_day.HS_day = Convert.ToInt32(dr["HS_day"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            // If no row was read, the entity passed in is returned as it was.
            return hg_hs_day;
        }

        #endregion

        #region  BasicMethod
        public System.Data.DataTable GetDay()
        {
            // null is passed as the parameter table because the SQL has no placeholders. With no
            // id=1 row, the table comes back empty.
            System.Data.DataTable dt = dal.SelectCommand("select * from HG_HS_day where id=1", null);
            return dt;
        }

        #endregion
        /// <summary>
        /// 修改卷宗销毁的时间
        /// </summary>
        /// <param name="day"></param>
        /// <returns></returns>
        public int update(int day)
        {
            Hashtable hs = new Hashtable();
            // The key "day" must match the @day placeholder in the SQL below. For example,
            // update(30) sets HS_day to 30 on the id=1 row.
            hs["day"] = day;
            string sql = "update HG_HS_day set HS_day=@day where id=1";
            return dal.UpdateCommand(sql,hs);
        }
    }
}
