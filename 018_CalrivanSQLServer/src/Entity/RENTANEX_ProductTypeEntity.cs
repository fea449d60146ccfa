/*
 * Holds one record with an ID marked AutoIncreased(true), two int properties and three string
 * properties. Each non-ID setter stores the value and sets a matching private bool to true. Ints
 * start at 0, strings at string.Empty, and every flag starts false.
 */
namespace Calrivan.SQLServer.Entity
{
    public class RENTANEX_ProductTypeEntity
    {
        private int _ProductType_id;
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int ProductType_id
        {
            get { return _ProductType_id; }
            set { _ProductType_id = value; }
        }
        private int _ProductType_parentid;
        public int ProductType_parentid
        {
            get { return _ProductType_parentid; }
            // Accepts any int, 0 included; setting 0 still marks it assigned, which the default of
            // 0 alone could not show.
            set { _ProductType_parentid = value; _isNullProductType_parentid = true; }
        }
        private bool _isNullProductType_parentid=false;
        private bool IsNullProductType_parentid
        {
            get { return _isNullProductType_parentid; }
        }
        private string _ProductType_code = string.Empty;
        public string ProductType_code
        {
            get { return _ProductType_code; }
            // No uniqueness or format check is made on the code in this class.
            set { _ProductType_code = value; _isNullProductType_code = true; }
        }
        private bool _isNullProductType_code=false;
        private bool IsNullProductType_code
        {
            get { return _isNullProductType_code; }
        }
        private string _ProductType_name = string.Empty;
        public string ProductType_name
        {
            get { return _ProductType_name; }
            set { _ProductType_name = value; _isNullProductType_name = true; }
        }
        private bool _isNullProductType_name=false;
        private bool IsNullProductType_name
        {
            get { return _isNullProductType_name; }
        }
        private int _user_id;
        public int user_id
        {
            get { return _user_id; }
            // Stored independently of the other fields, so only its own flag changes.
            set { _user_id = value; _isNulluser_id = true; }
        }
        private bool _isNulluser_id=false;
        private bool IsNulluser_id
        {
            get { return _isNulluser_id; }
        }
        private string _ProductType_remarks = string.Empty;
        public string ProductType_remarks
        {
            get { return _ProductType_remarks; }
            // A null or empty value is stored as given and still turns the flag true.
            set { _ProductType_remarks = value; _isNullProductType_remarks = true; }
        }
        private bool _isNullProductType_remarks=false;
        private bool IsNullProductType_remarks
        {
            get { return _isNullProductType_remarks; }
        }
    }
}
