/*
 * Reads the FactoryType app setting once, when the class first initializes. A missing key makes
 * that initialization throw.
 */
using System.Data.Common;

namespace Calrivan.SQLServer.Helper
{
    public class SiteHelper
    {
        public SiteHelper()
        { }

        /// <summary>
        /// 数据库类型
        /// 类型1 SQLServer
        /// </summary>
        public static string FactoryType =System.Configuration.ConfigurationManager.AppSettings["FactoryType"].ToString();
    }
}
