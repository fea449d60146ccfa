/*
 * Holds one record with an ID marked AutoIncreased(true) and three string properties. Each string
 * starts as string.Empty and has a private bool that its setter turns true. The flag, not the
 * string value, shows whether a property was ever assigned.
 */
namespace Calrivan.SQLServer.Entity
{
    public class HG_DataBaseTypeEntity
    {
        private int _HG_DT_ID;
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int HG_DT_ID
        {
            get { return _HG_DT_ID; }
            set { _HG_DT_ID = value; }
        }
        private string _HG_DT_Name = string.Empty;
        public string HG_DT_Name
        {
            get { return _HG_DT_Name; }
            // Assigning null or string.Empty still turns the flag true, and nothing in the class
            // resets it to false.
            set { _HG_DT_Name = value; _isNullHG_DT_Name = true; }
        }
        private bool _isNullHG_DT_Name=false;
        private bool IsNullHG_DT_Name
        {
            get { return _isNullHG_DT_Name; }
        }
        private string _HG_DT_Key = string.Empty;
        public string HG_DT_Key
        {
            get { return _HG_DT_Key; }
            set { _HG_DT_Key = value; _isNullHG_DT_Key = true; }
        }
        private bool _isNullHG_DT_Key=false;
        private bool IsNullHG_DT_Key
        {
            get { return _isNullHG_DT_Key; }
        }
        private string _HG_DT_EnKey = string.Empty;
        public string HG_DT_EnKey
        {
            get { return _HG_DT_EnKey; }
            set { _HG_DT_EnKey = value; _isNullHG_DT_EnKey = true; }
        }
        private bool _isNullHG_DT_EnKey=false;
        private bool IsNullHG_DT_EnKey
        {
            get { return _isNullHG_DT_EnKey; }
        }
    }
}
