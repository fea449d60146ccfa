/*
 * Holds one row of values as plain properties. Every property except the identity key pairs its
 * backing field with a private boolean that becomes true the first time its setter runs. Callers
 * fill the object by assignment and read the values back, and the private flags record which
 * properties were assigned. The class does no validation, conversion or database work itself.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类对象
    /// HG_dms_FunctionCate
    /// </summary>
    public class HG_dms_FunctionCateEntity
    {
        #region Model
        /// <summary>
        /// The key has no assignment flag, so unlike the other properties the object cannot tell
        /// whether it was ever set; a new instance reads 0 here.
        /// </summary>
        private int _fc_id;
        /// <summary>
        /// 文件编号
        /// </summary>
        [AutoIncreased(true)]
        public int fc_id
        {
            set { this._fc_id = value; }
            get { return this._fc_id; }
        }
        private int _parent_id;
        /// <summary>
        /// Starts false and turns true on any call to the setter, even when the value assigned is
        /// 0, the same as the default. Nothing in the class clears it again.
        /// </summary>
        private bool _isNullparent_id;
        /// <summary>
        /// 父类编号
        /// </summary>
        public int parent_id
        {
            set
            {
                this._parent_id = value;
                this._isNullparent_id = true;
            }
            get
            {
                return this._parent_id;
            }
        }
        private bool IsNullparent_id
        {
            get { return this._isNullparent_id; }
        }
        /// <summary>
        /// Plain integer with no range check; a level of 0, a negative level or any other int is
        /// stored unchanged.
        /// </summary>
        private int _fc_lvvel;
        private bool _isNullfc_lvvel;
        /// <summary>
        /// 级别
        /// </summary>
        public int fc_lvvel
        {
            set
            {
                this._fc_lvvel = value;
                this._isNullfc_lvvel = true;
            }
            get
            {
                return this._fc_lvvel;
            }
        }
        private bool IsNullfc_lvvel
        {
            get { return this._isNullfc_lvvel; }
        }
        /// <summary>
        /// Initialised to an empty string, so reading before assignment gives "" rather than null;
        /// assigning null is accepted, and null is then returned.
        /// </summary>
        private string _fc_name = string.Empty;
        private bool _isNullfc_name;
        /// <summary>
        /// 名称
        /// </summary>
        public string fc_name
        {
            set
            {
                this._fc_name = value;
                this._isNullfc_name = true;
            }
            get
            {
                return this._fc_name;
            }
        }
        private bool IsNullfc_name
        {
            get { return this._isNullfc_name; }
        }
        private string _fc_connet = string.Empty;
        private bool _isNullfc_connet;
        /// <summary>
        /// 说明
        /// </summary>
        public string fc_connet
        {
            set
            {
                this._fc_connet = value;
                this._isNullfc_connet = true;
            }
            get
            {
                return this._fc_connet;
            }
        }
        private bool IsNullfc_connet
        {
            get { return this._isNullfc_connet; }
        }
        #endregion Model
        /// <summary>
        /// Leaves every field at its default: 0 for ints, empty strings, and every flag false.
        /// </summary>
        public HG_dms_FunctionCateEntity()
        {
        }
    }
}
