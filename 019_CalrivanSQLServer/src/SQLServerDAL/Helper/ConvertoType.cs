/*
 * Returns the SQL parameter prefix for the configured FactoryType. Firebird gives a colon;
 * SQLServer, or any other value, gives @.
 */
using SQLServer.Session;

namespace SQLServerDAL.Helper
{
    public class ConvertoType
    {
        /// <summary>
        /// 返回对应数据库的参数前缀 如 SQLServer @ Firebird :
        /// 如果没有 请添加
        /// </summary>
        /// <returns></returns>
        public string ST()
        {
            string rtype = "@";
            switch (Calrivan.SQLServer.Helper.SiteHelper.FactoryType)
            {
                case "SQLServer":
                    rtype = "@";
                    break;
                case "Firebird":
                    rtype = ":";
                    break;
            }
            return rtype;
        }
    }
}
