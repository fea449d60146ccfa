/*
 * Holds one row's values for a model record as plain get/set properties, pairing every assignable
 * column with a private bool that its setter turns true. The key property ModelID has no such flag
 * and carries the AutoIncreased(true) attribute instead. Each flag starts false and nothing in the
 * class sets it back. An instance therefore records which properties have been assigned since
 * construction, whatever values were given.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// HG_PJM_Model 模型实体类
    /// </summary>
    public class HG_PJM_ModelEntity
    {
        #region 字段属性
        /// <summary>
        /// Backing field for the key. Its setter stores the value without touching any flag, so
        /// assigning ModelID leaves every IsNull* getter unchanged.
        /// </summary>
        private int _ModelID;
        [AutoIncreased(true)]
        public int ModelID
        {
            set { _ModelID = value; }
            get { return _ModelID; }
        }
        /// <summary>
        /// Starts as string.Empty, not null, so an untouched instance returns "" here. Only an
        /// explicit assignment of null makes the getter return null.
        /// </summary>
        private string _ModelName = string.Empty;
        private bool _isNullModelName = false;
        public string ModelName
        {
            // The flag is set on every assignment, even when the new value equals the current one.
            // For example, assigning "" gives the same getter result as a new instance but makes
            // IsNullModelName true.
            set { _ModelName = value; _isNullModelName = true; }
            get { return _ModelName; }
        }
        /// <summary>
        /// 判断字段_ModelName是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullModelName
        {
            get { return _isNullModelName; }
        }
        private string _ModelNumer = string.Empty;
        private bool _isNullModelNumer = false;
        public string ModelNumer
        {
            set { _ModelNumer = value; _isNullModelNumer = true; }
            get { return _ModelNumer; }
        }
        /// <summary>
        /// 判断字段_ModelNumer是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullModelNumer
        {
            get { return _isNullModelNumer; }
        }
        /// <summary>
        /// Defaults to 0. Because 0 is also a value a caller can assign, only _isNullModel_parentid
        /// tells an explicit 0 apart from an unassigned field.
        /// </summary>
        private int _Model_parentid;
        private bool _isNullModel_parentid = false;
        public int Model_parentid
        {
            set { _Model_parentid = value; _isNullModel_parentid = true; }
            get { return _Model_parentid; }
        }
        /// <summary>
        /// 判断字段_Model_parentid是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullModel_parentid
        {
            get { return _isNullModel_parentid; }
        }
        private int _Model_IF;
        private bool _isNullModel_IF = false;
        public int Model_IF
        {
            set { _Model_IF = value; _isNullModel_IF = true; }
            get { return _Model_IF; }
        }
        /// <summary>
        /// 判断字段_Model_IF是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullModel_IF
        {
            get { return _isNullModel_IF; }
        }
        private int _ProjectTypeID;
        private bool _isNullProjectTypeID = false;
        public int ProjectTypeID
        {
            set { _ProjectTypeID = value; _isNullProjectTypeID = true; }
            get { return _ProjectTypeID; }
        }
        /// <summary>
        /// 判断字段_ProjectTypeID是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProjectTypeID
        {
            get { return _isNullProjectTypeID; }
        }
        private string _Model_about = string.Empty;
        private bool _isNullModel_about = false;
        public string Model_about
        {
            set { _Model_about = value; _isNullModel_about = true; }
            get { return _Model_about; }
        }
        /// <summary>
        /// 判断字段_Model_about是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullModel_about
        {
            get { return _isNullModel_about; }
        }
        #endregion
    }
}
