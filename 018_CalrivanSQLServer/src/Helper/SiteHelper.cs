/*
 * Reads the FactoryType app setting once, when SiteHelper is first used; a missing key makes that
 * first use throw.
 */
using System.Configuration;

namespace Calrivan.SQLServer.Helper
{
    public class SiteHelper
    {
        public SiteHelper()
        {        
        }
         
        public static string FactoryType = ConfigurationManager.AppSettings["FactoryType"].ToString();
    }
}
