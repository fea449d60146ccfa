/*
 * Holds one key and value pair for an installation as plain stored values, with a private flag per
 * property that turns true once that property is assigned.
 */
namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类对象
    /// HG_dms_instanceCfg
    /// </summary>
    public class HG_dms_instanceCfgEntity
    {
        #region Model
        /// <summary>
        /// No property carries the AutoIncreased attribute; instance_id is an ordinary tracked
        /// property that defaults to 0.
        /// </summary>
        private int _instance_id;
        private bool _isNullinstance_id;
        /// <summary>
        /// 安装实例
        /// </summary>
        public int instance_id
        {
            set
            {
                this._instance_id = value;
                this._isNullinstance_id = true;
            }
            get
            {
                return this._instance_id;
            }
        }
        private bool IsNullinstance_id
        {
            get { return this._isNullinstance_id; }
        }
        /// <summary>
        /// Key text is stored exactly as given, including case and surrounding spaces.
        /// </summary>
        private string _cfg_name = string.Empty;
        private bool _isNullcfg_name;
        /// <summary>
        /// 键
        /// </summary>
        public string cfg_name
        {
            set
            {
                this._cfg_name = value;
                this._isNullcfg_name = true;
            }
            get
            {
                return this._cfg_name;
            }
        }
        private bool IsNullcfg_name
        {
            get { return this._isNullcfg_name; }
        }
        /// <summary>
        /// The value is always held as a string and never parsed, so a numeric setting such as "30"
        /// stays text until a caller converts it.
        /// </summary>
        private string _cfg_value = string.Empty;
        private bool _isNullcfg_value;
        /// <summary>
        /// 值
        /// </summary>
        public string cfg_value
        {
            set
            {
                this._cfg_value = value;
                this._isNullcfg_value = true;
            }
            get
            {
                return this._cfg_value;
            }
        }
        private bool IsNullcfg_value
        {
            get { return this._isNullcfg_value; }
        }
        #endregion Model
        public HG_dms_instanceCfgEntity()
        {
        }
    }
}
