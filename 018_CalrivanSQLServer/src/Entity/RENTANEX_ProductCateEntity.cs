/*
 * Holds one record that pairs ProductType_id with Product_id under an ID marked
 * AutoIncreased(true). Each of the pair sets its own private flag to true when assigned, and
 * nothing resets it.
 */
namespace Calrivan.SQLServer.Entity
{
    public class RENTANEX_ProductCateEntity
    {
        private int _ProductCate_id;
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int ProductCate_id
        {
            get { return _ProductCate_id; }
            set { _ProductCate_id = value; }
        }
        private int _ProductType_id;
        public int ProductType_id
        {
            get { return _ProductType_id; }
            set { _ProductType_id = value; _isNullProductType_id = true; }
        }
        private bool _isNullProductType_id=false;
        private bool IsNullProductType_id
        {
            get { return _isNullProductType_id; }
        }
        private int _Product_id;
        public int Product_id
        {
            get { return _Product_id; }
            // Values are stored as given; nothing checks that the two IDs refer to existing
            // records.
            set { _Product_id = value; _isNullProduct_id = true; }
        }
        private bool _isNullProduct_id=false;
        private bool IsNullProduct_id
        {
            get { return _isNullProduct_id; }
        }
    }
}
