/*
 * Holds one record that pairs Category_id with Materials_id under an ID marked
 * AutoIncreased(true). Each of the pair sets its own private flag to true on assignment, so a
 * caller who sets only one leaves the other's flag false.
 */
namespace Calrivan.SQLServer.Entity
{
    public class RENTANEX_MCategoryEntity
    {
        private int _MCategory_id;
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int MCategory_id
        {
            get { return _MCategory_id; }
            set { _MCategory_id = value; }
        }
        private int _Category_id;
        public int Category_id
        {
            get { return _Category_id; }
            // Setting 0 still marks the property as assigned.
            set { _Category_id = value; _isNullCategory_id = true; }
        }
        private bool _isNullCategory_id=false;
        private bool IsNullCategory_id
        {
            get { return _isNullCategory_id; }
        }
        private int _Materials_id;
        public int Materials_id
        {
            get { return _Materials_id; }
            set { _Materials_id = value; _isNullMaterials_id = true; }
        }
        private bool _isNullMaterials_id=false;
        private bool IsNullMaterials_id
        {
            get { return _isNullMaterials_id; }
        }
    }
}
