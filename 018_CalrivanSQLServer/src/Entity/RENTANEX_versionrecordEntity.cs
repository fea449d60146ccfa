/*
 * Holds one wide record with an ID marked AutoIncreased(true) and twenty-three further properties:
 * twelve ints, nine strings and two DateTimes. Several share names with the product entity, such
 * as Product_id, Product_status, Materials_num, Materials_sonid and Pversion_num. This class keeps
 * its own copies of those values with no link to any other instance. Every non-ID setter stores
 * its value and sets a private bool to true that nothing sets back, so the flags show which
 * properties a caller actually filled.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
    public class RENTANEX_versionrecordEntity
    {
        private int _versionrecord_id;
        /// <summary>
        /// Marked AutoIncreased(true); its setter is the only one in this class that sets no flag.
        /// </summary>
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int versionrecord_id
        {
            get { return _versionrecord_id; }
            set { _versionrecord_id = value; }
        }
        private int _versionrecord_parentid;
        public int versionrecord_parentid
        {
            get { return _versionrecord_parentid; }
            // Accepts any int, including this record's own versionrecord_id; no check is made on
            // the value.
            set { _versionrecord_parentid = value; _isNullversionrecord_parentid = true; }
        }
        private bool _isNullversionrecord_parentid=false;
        private bool IsNullversionrecord_parentid
        {
            get { return _isNullversionrecord_parentid; }
        }
        private int _Product_id;
        public int Product_id
        {
            get { return _Product_id; }
            // Shares its name with the product entity's ID, but here it is a plain int: assigning
            // it marks it as assigned and does nothing more.
            set { _Product_id = value; _isNullProduct_id = true; }
        }
        private bool _isNullProduct_id=false;
        private bool IsNullProduct_id
        {
            get { return _isNullProduct_id; }
        }
        private int _Product_status;
        public int Product_status
        {
            get { return _Product_status; }
            // Stored without a range check; setting 0 still marks it as assigned.
            set { _Product_status = value; _isNullProduct_status = true; }
        }
        private bool _isNullProduct_status=false;
        private bool IsNullProduct_status
        {
            get { return _isNullProduct_status; }
        }
        private int _Materials_num;
        public int Materials_num
        {
            get { return _Materials_num; }
            // A negative count is stored as given.
            set { _Materials_num = value; _isNullMaterials_num = true; }
        }
        private bool _isNullMaterials_num=false;
        private bool IsNullMaterials_num
        {
            get { return _isNullMaterials_num; }
        }
        private int _Pversion_num;
        public int Pversion_num
        {
            get { return _Pversion_num; }
            // Held separately from any Pversion_num on other objects, so changing one instance
            // never affects another.
            set { _Pversion_num = value; _isNullPversion_num = true; }
        }
        private bool _isNullPversion_num=false;
        private bool IsNullPversion_num
        {
            get { return _isNullPversion_num; }
        }
        private int _user_id;
        public int user_id
        {
            get { return _user_id; }
            // Any int is stored; the class does not check that it names an existing record.
            set { _user_id = value; _isNulluser_id = true; }
        }
        private bool _isNulluser_id=false;
        private bool IsNulluser_id
        {
            get { return _isNulluser_id; }
        }
        private int _node_status;
        public int node_status
        {
            get { return _node_status; }
            // node_status and Product_status are separate fields with separate flags, so setting
            // one leaves the other's flag false.
            set { _node_status = value; _isNullnode_status = true; }
        }
        private bool _isNullnode_status=false;
        private bool IsNullnode_status
        {
            get { return _isNullnode_status; }
        }
        private int _Materials_sonid;
        public int Materials_sonid
        {
            get { return _Materials_sonid; }
            // Assigning the same value twice keeps the flag true and changes nothing else.
            set { _Materials_sonid = value; _isNullMaterials_sonid = true; }
        }
        private bool _isNullMaterials_sonid=false;
        private bool IsNullMaterials_sonid
        {
            get { return _isNullMaterials_sonid; }
        }
        /// <summary>
        /// Starts as string.Empty; until it is set, reading it returns that value and its flag
        /// reads false.
        /// </summary>
        private string _Materials_code = string.Empty;
        public string Materials_code
        {
            get { return _Materials_code; }
            set { _Materials_code = value; _isNullMaterials_code = true; }
        }
        private bool _isNullMaterials_code=false;
        private bool IsNullMaterials_code
        {
            get { return _isNullMaterials_code; }
        }
        private string _Materials_name = string.Empty;
        public string Materials_name
        {
            get { return _Materials_name; }
            // Null is stored as given and still turns the flag true, so the getter may return null
            // afterwards.
            set { _Materials_name = value; _isNullMaterials_name = true; }
        }
        private bool _isNullMaterials_name=false;
        private bool IsNullMaterials_name
        {
            get { return _isNullMaterials_name; }
        }
        private string _Materials_specification = string.Empty;
        public string Materials_specification
        {
            get { return _Materials_specification; }
            // No length limit or trimming is applied to any string in this class.
            set { _Materials_specification = value; _isNullMaterials_specification = true; }
        }
        private bool _isNullMaterials_specification=false;
        private bool IsNullMaterials_specification
        {
            get { return _isNullMaterials_specification; }
        }
        private int _MaterialsType_id;
        public int MaterialsType_id
        {
            get { return _MaterialsType_id; }
            // MaterialsType_id, Materials_status and Materials_stage are independent ints, and
            // nothing ties one value to another.
            set { _MaterialsType_id = value; _isNullMaterialsType_id = true; }
        }
        private bool _isNullMaterialsType_id=false;
        private bool IsNullMaterialsType_id
        {
            get { return _isNullMaterialsType_id; }
        }
        private int _Materials_status;
        public int Materials_status
        {
            get { return _Materials_status; }
            set { _Materials_status = value; _isNullMaterials_status = true; }
        }
        private bool _isNullMaterials_status=false;
        private bool IsNullMaterials_status
        {
            get { return _isNullMaterials_status; }
        }
        private int _Materials_stage;
        public int Materials_stage
        {
            get { return _Materials_stage; }
            // Any int is accepted with no range check.
            set { _Materials_stage = value; _isNullMaterials_stage = true; }
        }
        private bool _isNullMaterials_stage=false;
        private bool IsNullMaterials_stage
        {
            get { return _isNullMaterials_stage; }
        }
        private string _Materials_color = string.Empty;
        public string Materials_color
        {
            get { return _Materials_color; }
            // The string is stored exactly as given, with no format check.
            set { _Materials_color = value; _isNullMaterials_color = true; }
        }
        private bool _isNullMaterials_color=false;
        private bool IsNullMaterials_color
        {
            get { return _isNullMaterials_color; }
        }
        private string _Materials_texture = string.Empty;
        public string Materials_texture
        {
            get { return _Materials_texture; }
            set { _Materials_texture = value; _isNullMaterials_texture = true; }
        }
        private bool _isNullMaterials_texture=false;
        private bool IsNullMaterials_texture
        {
            get { return _isNullMaterials_texture; }
        }
        /// <summary>
        /// A string rather than a number, so nothing here parses, converts or compares it; a value
        /// such as "12.5" stays text.
        /// </summary>
        private string _Materials_weight = string.Empty;
        public string Materials_weight
        {
            get { return _Materials_weight; }
            set { _Materials_weight = value; _isNullMaterials_weight = true; }
        }
        private bool _isNullMaterials_weight=false;
        private bool IsNullMaterials_weight
        {
            get { return _isNullMaterials_weight; }
        }
        private string _Materials_units = string.Empty;
        public string Materials_units
        {
            get { return _Materials_units; }
            // Like Materials_weight, stored as free text with no check against any list.
            set { _Materials_units = value; _isNullMaterials_units = true; }
        }
        private bool _isNullMaterials_units=false;
        private bool IsNullMaterials_units
        {
            get { return _isNullMaterials_units; }
        }
        private string _Materials_remarks = string.Empty;
        public string Materials_remarks
        {
            get { return _Materials_remarks; }
            // Empty, null and long text are all stored unchanged; only the flag records that a
            // value arrived.
            set { _Materials_remarks = value; _isNullMaterials_remarks = true; }
        }
        private bool _isNullMaterials_remarks=false;
        private bool IsNullMaterials_remarks
        {
            get { return _isNullMaterials_remarks; }
        }
        private DateTime _Materials_starttime;
        /// <summary>
        /// Until assigned, this reads DateTime.MinValue; the flag, not the value, tells a real
        /// start time from the default.
        /// </summary>
        public DateTime Materials_starttime
        {
            get { return _Materials_starttime; }
            set { _Materials_starttime = value; _isNullMaterials_starttime = true; }
        }
        private bool _isNullMaterials_starttime=false;
        private bool IsNullMaterials_starttime
        {
            get { return _isNullMaterials_starttime; }
        }
        private DateTime _Materials_stoptime;
        public DateTime Materials_stoptime
        {
            get { return _Materials_stoptime; }
            // No order against Materials_starttime is enforced, so a stop time before the start is
            // stored as given, Kind included.
            set { _Materials_stoptime = value; _isNullMaterials_stoptime = true; }
        }
        private bool _isNullMaterials_stoptime=false;
        private bool IsNullMaterials_stoptime
        {
            get { return _isNullMaterials_stoptime; }
        }
        private int _ifview;
        public int ifview
        {
            get { return _ifview; }
            // Any int is stored, and no range is enforced.
            set { _ifview = value; _isNullifview = true; }
        }
        private bool _isNullifview=false;
        private bool IsNullifview
        {
            get { return _isNullifview; }
        }
        private string _taskid = string.Empty;
        public string taskid
        {
            get { return _taskid; }
            // A string, not an int, so it keeps any text, such as leading zeros or letters,
            // exactly as assigned.
            set { _taskid = value; _isNulltaskid = true; }
        }
        private bool _isNulltaskid=false;
        /// <summary>
        /// Private with a getter only; as with every flag here, code outside the class cannot reach
        /// it through this property.
        /// </summary>
        private bool IsNulltaskid
        {
            get { return _isNulltaskid; }
        }
    }
}
