using Calrivan.SQLServer.Dal;
using System.Data;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// Data access for the U8 mps_timefence table (需求时栅).
    /// </summary>
    public class mps_timefenceLogic_U8
    {
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// Returns every time fence row without any filter.
        /// </summary>
        public DataTable SelectMPs()
        {
            string sql = "select * from mps_timefence";
            return dal.SelectCommand(sql, null);
        }
    }
}
