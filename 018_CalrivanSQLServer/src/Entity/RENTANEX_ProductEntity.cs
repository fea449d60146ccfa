/*
 * Holds one record with an ID marked AutoIncreased(true) and six int properties. Each int setter
 * stores the value and sets a private bool to true, so a property explicitly set to 0 can be told
 * from one left at its default of 0. Nothing here validates the values or ties the properties to
 * one another.
 */
namespace Calrivan.SQLServer.Entity
{
    public class RENTANEX_ProductEntity
    {
        /// <summary>
        /// Backing field for the ID; setting the ID through its property leaves every flag
        /// unchanged.
        /// </summary>
        private int _Product_id;
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int Product_id
        {
            get { return _Product_id; }
            set { _Product_id = value; }
        }
        private int _Product_parentid;
        public int Product_parentid
        {
            get { return _Product_parentid; }
            // A parent ID equal to Product_id is accepted; no cycle or existence check is made
            // here.
            set { _Product_parentid = value; _isNullProduct_parentid = true; }
        }
        private bool _isNullProduct_parentid=false;
        private bool IsNullProduct_parentid
        {
            get { return _isNullProduct_parentid; }
        }
        private int _Materials_sonid;
        public int Materials_sonid
        {
            get { return _Materials_sonid; }
            set { _Materials_sonid = value; _isNullMaterials_sonid = true; }
        }
        private bool _isNullMaterials_sonid=false;
        private bool IsNullMaterials_sonid
        {
            get { return _isNullMaterials_sonid; }
        }
        private int _Materials_num;
        public int Materials_num
        {
            get { return _Materials_num; }
            // Negative counts are stored as given, because the class has no range check.
            set { _Materials_num = value; _isNullMaterials_num = true; }
        }
        private bool _isNullMaterials_num=false;
        private bool IsNullMaterials_num
        {
            get { return _isNullMaterials_num; }
        }
        private int _Materials_level;
        public int Materials_level
        {
            get { return _Materials_level; }
            set { _Materials_level = value; _isNullMaterials_level = true; }
        }
        private bool _isNullMaterials_level=false;
        private bool IsNullMaterials_level
        {
            get { return _isNullMaterials_level; }
        }
        private int _Product_status;
        public int Product_status
        {
            get { return _Product_status; }
            // Any int is accepted.
            set { _Product_status = value; _isNullProduct_status = true; }
        }
        private bool _isNullProduct_status=false;
        private bool IsNullProduct_status
        {
            get { return _isNullProduct_status; }
        }
        private int _Pversion_num;
        public int Pversion_num
        {
            get { return _Pversion_num; }
            // Repeated assignment keeps only the last value, and the flag stays true after the
            // first one.
            set { _Pversion_num = value; _isNullPversion_num = true; }
        }
        private bool _isNullPversion_num=false;
        private bool IsNullPversion_num
        {
            get { return _isNullPversion_num; }
        }
    }
}
