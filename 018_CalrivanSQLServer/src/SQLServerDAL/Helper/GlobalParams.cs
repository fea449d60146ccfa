/*
 * Exposes two static strings through instance properties, so every instance shares them; each
 * construction resets factoryType to "abcd", overwriting any value set before.
 */
namespace SQLServerDAL.Helper
{
    public class GlobalParams
    {
        public static string factoryType = "";
        public static string factoryValue = "";

        public GlobalParams()
        {
            factoryType = "abcd";
        }

        public string FactoryType
        {
            set { factoryType = value; }
            get { return factoryType;}
        }

        public string FactoryValue
        {
            set { factoryValue = value; }
            get { return factoryValue; }
        }
    }
}
