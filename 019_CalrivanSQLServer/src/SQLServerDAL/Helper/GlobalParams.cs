/*
 * Keeps the database type and its value in static fields shared by every instance, so a setter on
 * one instance changes what all the others read. Creating any instance sets a null or empty type
 * to abcd and leaves a type that is already set unchanged.
 */
namespace SQLServerDAL.Helper
{
    public class GlobalParams
    {
        public static string factoryType = "";
        public static string factoryValue = "";

        public GlobalParams()
        {
            if (string.IsNullOrEmpty(factoryType))
                factoryType = "abcd";
        }

        /// <summary>
        /// 数据库类型
        /// </summary>
        public string FactoryType
        {
            get { return factoryType; }
            set { factoryType = value; }
        }

        /// <summary>
        /// 数据库类型对应的值
        /// </summary>
        public string FactoryValue
        {
            get { return factoryValue; }
            set { factoryValue = value; }
        }
    }
}
