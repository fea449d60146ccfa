/*
 * Holds one bomfile row that ties a materials id to a file id and a file type code, alongside its
 * own auto-increased id. Each setter except the id's switches a private flag to true, marking that
 * field as assigned.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer.AutoAttribute;
namespace Calrivan.SQLServer.Entity
{
    public class RENTANEX_bomfileEntity
    {
        private  int  _bomfile_id;
        [AutoIncreased(true)]
        public  int  bomfile_id
        {
            get{ return  _bomfile_id; }
            set{  _bomfile_id=value; }
        }
        /// <summary>
        /// Refers to RENTANEX_MaterialsEntity.Materials_id by value only; no lookup or check
        /// happens here.
        /// </summary>
        private  int  _Materials_id;
        public  int  Materials_id
        {
            get{ return  _Materials_id; }
            set{ _Materials_id=value;_isNullMaterials_id=true; }
        }
        private bool _isNullMaterials_id ;
        private bool IsNullMaterials_id
        {
            get { return _isNullMaterials_id; }
        }
        private  int  _file_id;
        public  int  file_id
        {
            get{ return  _file_id; }
            set{ _file_id=value;_isNullfile_id=true; }
        }
        private bool _isNullfile_id ;
        private bool IsNullfile_id
        {
            get { return _isNullfile_id; }
        }
        private  int  _file_type;
        /// <summary>
        /// Stored as a plain int with no range check.
        /// </summary>
        public  int  file_type
        {
            get{ return  _file_type; }
            set{ _file_type=value;_isNullfile_type=true; }
        }
        private bool _isNullfile_type ;
        private bool IsNullfile_type
        {
            get { return _isNullfile_type; }
        }
    }
}
