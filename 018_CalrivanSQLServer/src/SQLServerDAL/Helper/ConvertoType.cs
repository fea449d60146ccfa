/*
 * Returns the parameter prefix for the configured database: ":" when FactoryType is Firebird,
 * otherwise "@", including for SQLServer and any unknown value.
 */
using Calrivan.SQLServer.Helper;
namespace SQLServerDAL.Helper
{
    public class ConvertoType
    {
         public string ST()
        {
            string factoryTypeValue = "@";
            switch (SiteHelper.FactoryType)
            {
                case "SQLServer":
                    factoryTypeValue = "@";
                    break;
                case "Firebird":
                    factoryTypeValue = ":";
                    break;
            }
            return factoryTypeValue;
        }
    }
}
