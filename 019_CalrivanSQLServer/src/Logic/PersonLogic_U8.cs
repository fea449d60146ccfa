using Calrivan.SQLServer.Dal;
using System.Data;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// Data access for the U8 Person table (职员档案).
    /// </summary>
    public class PersonLogic_U8
    {
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// Returns every person row without any filter.
        /// </summary>
        public DataTable SelectPerson()
        {
            string sql = "select * from Person";
            return dal.SelectCommand(sql, null);
        }
    }
}
