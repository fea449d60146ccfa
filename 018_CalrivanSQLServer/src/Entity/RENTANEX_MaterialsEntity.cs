/*
 * Holds one materials row as plain fields: an auto-increased id, an owner user id, code, name,
 * specification, type id, status, stage, descriptive strings, and a start and stop time. Every
 * property except the id pairs its setter with a private flag that the setter switches to true.
 * Each flag therefore records whether that field was ever assigned on this instance, not whether
 * its value is null. Flags start false, string fields start as string.Empty, int fields start at 0
 * and the two DateTime fields start at DateTime.MinValue.
 */
using System;
using System.Data.SqlClient;
using Calrivan.SQLServer.AutoAttribute;
namespace Calrivan.SQLServer.Entity
{
    public class RENTANEX_MaterialsEntity
    {
        private  int  _Materials_id;
        /// <summary>
        /// Marked AutoIncreased(true), and unlike every other property its setter leaves no flag,
        /// so assigning the id is not recorded.
        /// </summary>
        [AutoIncreased(true)]
        public  int  Materials_id
        {
            get{ return  _Materials_id; }
            set{  _Materials_id=value; }
        }
        private  int  _user_id;
        public  int  user_id
        {
            get{ return  _user_id; }
            // Assigning any value, including 0, marks the field as set, and nothing in the class
            // resets the flag afterwards.
            set{ _user_id=value;_isNulluser_id=true; }
        }
        private bool _isNulluser_id ;
        /// <summary>
        /// Private getter over the flag; within the class only the matching setter writes the field
        /// behind it.
        /// </summary>
        private bool IsNulluser_id
        {
            get { return _isNulluser_id; }
        }
        /// <summary>
        /// Starts as string.Empty rather than null, so reading it before assignment yields an empty
        /// string while its flag is still false.
        /// </summary>
        private  string  _Materials_code=string.Empty;
        public  string  Materials_code
        {
            get{ return  _Materials_code; }
            set{ _Materials_code=value;_isNullMaterials_code=true; }
        }
        private bool _isNullMaterials_code ;
        private bool IsNullMaterials_code
        {
            get { return _isNullMaterials_code; }
        }
        private  string  _Materials_name=string.Empty;
        public  string  Materials_name
        {
            get{ return  _Materials_name; }
            set{ _Materials_name=value;_isNullMaterials_name=true; }
        }
        private bool _isNullMaterials_name ;
        private bool IsNullMaterials_name
        {
            get { return _isNullMaterials_name; }
        }
        private  string  _Materials_specification=string.Empty;
        public  string  Materials_specification
        {
            get{ return  _Materials_specification; }
            set{ _Materials_specification=value;_isNullMaterials_specification=true; }
        }
        private bool _isNullMaterials_specification ;
        private bool IsNullMaterials_specification
        {
            get { return _isNullMaterials_specification; }
        }
        private  int  _MaterialsType_id;
        /// <summary>
        /// Holds the id of a material type; RENTANEX_MaterialsTypeEntity uses the same column name
        /// for its auto-increased key.
        /// </summary>
        public  int  MaterialsType_id
        {
            get{ return  _MaterialsType_id; }
            set{ _MaterialsType_id=value;_isNullMaterialsType_id=true; }
        }
        private bool _isNullMaterialsType_id ;
        private bool IsNullMaterialsType_id
        {
            get { return _isNullMaterialsType_id; }
        }
        private  int  _Materials_status;
        /// <summary>
        /// Status and stage are plain ints with no range check, so any value, negative included, is
        /// stored and flagged.
        /// </summary>
        public  int  Materials_status
        {
            get{ return  _Materials_status; }
            set{ _Materials_status=value;_isNullMaterials_status=true; }
        }
        private bool _isNullMaterials_status ;
        private bool IsNullMaterials_status
        {
            get { return _isNullMaterials_status; }
        }
        private  int  _Materials_stage;
        public  int  Materials_stage
        {
            get{ return  _Materials_stage; }
            set{ _Materials_stage=value;_isNullMaterials_stage=true; }
        }
        private bool _isNullMaterials_stage ;
        private bool IsNullMaterials_stage
        {
            get { return _isNullMaterials_stage; }
        }
        private  string  _Materials_color=string.Empty;
        public  string  Materials_color
        {
            get{ return  _Materials_color; }
            set{ _Materials_color=value;_isNullMaterials_color=true; }
        }
        private bool _isNullMaterials_color ;
        private bool IsNullMaterials_color
        {
            get { return _isNullMaterials_color; }
        }
        private  string  _Materials_texture=string.Empty;
        public  string  Materials_texture
        {
            get{ return  _Materials_texture; }
            set{ _Materials_texture=value;_isNullMaterials_texture=true; }
        }
        private bool _isNullMaterials_texture ;
        private bool IsNullMaterials_texture
        {
            get { return _isNullMaterials_texture; }
        }
        /// <summary>
        /// Weight is kept as a string, so no numeric parsing or unit conversion happens here;
        /// pairing it with Materials_units is left to the caller.
        /// </summary>
        private  string  _Materials_weight=string.Empty;
        public  string  Materials_weight
        {
            get{ return  _Materials_weight; }
            set{ _Materials_weight=value;_isNullMaterials_weight=true; }
        }
        private bool _isNullMaterials_weight ;
        private bool IsNullMaterials_weight
        {
            get { return _isNullMaterials_weight; }
        }
        private  string  _Materials_units=string.Empty;
        public  string  Materials_units
        {
            get{ return  _Materials_units; }
            set{ _Materials_units=value;_isNullMaterials_units=true; }
        }
        private bool _isNullMaterials_units ;
        private bool IsNullMaterials_units
        {
            get { return _isNullMaterials_units; }
        }
        private  string  _Materials_remarks=string.Empty;
        public  string  Materials_remarks
        {
            get{ return  _Materials_remarks; }
            set{ _Materials_remarks=value;_isNullMaterials_remarks=true; }
        }
        private bool _isNullMaterials_remarks ;
        private bool IsNullMaterials_remarks
        {
            get { return _isNullMaterials_remarks; }
        }
        /// <summary>
        /// A DateTime cannot be null, so before assignment this reads DateTime.MinValue; the flag
        /// is the only sign that a time was supplied.
        /// </summary>
        private  DateTime  _Materials_starttime;
        public  DateTime  Materials_starttime
        {
            get{ return  _Materials_starttime; }
            set{ _Materials_starttime=value;_isNullMaterials_starttime=true; }
        }
        private bool _isNullMaterials_starttime ;
        private bool IsNullMaterials_starttime
        {
            get { return _isNullMaterials_starttime; }
        }
        /// <summary>
        /// Start and stop times are independent, and nothing checks that the stop time is not
        /// earlier than the start time.
        /// </summary>
        private  DateTime  _Materials_stoptime;
        public  DateTime  Materials_stoptime
        {
            get{ return  _Materials_stoptime; }
            set{ _Materials_stoptime=value;_isNullMaterials_stoptime=true; }
        }
        private bool _isNullMaterials_stoptime ;
        private bool IsNullMaterials_stoptime
        {
            get { return _isNullMaterials_stoptime; }
        }
    }
}
