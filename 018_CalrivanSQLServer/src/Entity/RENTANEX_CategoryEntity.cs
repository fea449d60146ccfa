/*
 * Holds one category row: an auto-increased id, a parent id and a name. Setting the parent id or
 * the name also sets that field's private flag to true. A flag stays false until its setter runs,
 * and the id setter sets no flag, so an explicitly assigned zero parent id or empty name can be
 * told apart from the default.
 */
using System.Data.SqlClient;
using Calrivan.SQLServer.AutoAttribute;
namespace Calrivan.SQLServer.Entity
{
    public class RENTANEX_CategoryEntity
    {
        private  int  _Category_id;
        [AutoIncreased(true)]
        public  int  Category_id
        {
            get{ return  _Category_id; }
            set{  _Category_id=value; }
        }
        private  int  _Category_parentid;
        public  int  Category_parentid
        {
            get{ return  _Category_parentid; }
            set{ _Category_parentid=value;_isNullCategory_parentid=true; }
        }
        private bool _isNullCategory_parentid ;
        private bool IsNullCategory_parentid
        {
            get { return _isNullCategory_parentid; }
        }
        private  string  _Category_name=string.Empty;
        public  string  Category_name
        {
            get{ return  _Category_name; }
            set{ _Category_name=value;_isNullCategory_name=true; }
        }
        private bool _isNullCategory_name ;
        private bool IsNullCategory_name
        {
            get { return _isNullCategory_name; }
        }
    }
}
