/*
 * Holds one material type row: an auto-increased id, a name and an integer type code, stored
 * without validation.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer.AutoAttribute;
namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// A material type. MaterialsType_id is referred to by RENTANEX_MaterialsEntity.MaterialsType_id.
    /// The settable fields carry set-flags like the other entities.
    /// </summary>
    public class RENTANEX_MaterialsTypeEntity
    {
        private  int  _MaterialsType_id;
        /// <summary>
        /// The key setter records no flag, unlike the name and type setters.
        /// </summary>
        [AutoIncreased(true)]
        public  int  MaterialsType_id
        {
            get{ return  _MaterialsType_id; }
            set{  _MaterialsType_id=value; }
        }
        private  string  _MaterialsType_name=string.Empty;
        public  string  MaterialsType_name
        {
            get{ return  _MaterialsType_name; }
            set{ _MaterialsType_name=value;_isNullMaterialsType_name=true; }
        }
        private bool _isNullMaterialsType_name ;
        private bool IsNullMaterialsType_name
        {
            get { return _isNullMaterialsType_name; }
        }
        private  int  _MaterialsType_type;
        /// <summary>
        /// Any int is accepted as the type code; a flag of true means the code was assigned, even
        /// if it was assigned 0.
        /// </summary>
        public  int  MaterialsType_type
        {
            get{ return  _MaterialsType_type; }
            set{ _MaterialsType_type=value;_isNullMaterialsType_type=true; }
        }
        private bool _isNullMaterialsType_type ;
        private bool IsNullMaterialsType_type
        {
            get { return _isNullMaterialsType_type; }
        }
    }
}
