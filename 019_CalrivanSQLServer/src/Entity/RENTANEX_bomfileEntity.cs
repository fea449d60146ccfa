/*
 * Holds a record linking a Materials_id to an attachment through file_id and file_type, keyed by
 * the AutoIncreased(true) bomfile_id. Each of the three int properties has a private flag that its
 * setter sets and nothing resets, so the instance records which properties were assigned.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// RENTANEX_bomfile bomfile实体类
    /// </summary>
    public class RENTANEX_bomfileEntity
    {
        #region 字段属性
        /// <summary>
        /// Key backing field. Unlike the other three properties, it has no flag.
        /// </summary>
        private int _bomfile_id;
        /// <summary>
        /// 编号
        /// </summary>
        [AutoIncreased(true)]
        public int bomfile_id
        {
            set { _bomfile_id = value; }
            get { return _bomfile_id; }
        }
        /// <summary>
        /// All three value properties default to 0, so the getters cannot tell an explicit 0 from
        /// an untouched field, but the flags can.
        /// </summary>
        private int _Materials_id;
        private bool _isNullMaterials_id = false;
        public int Materials_id
        {
            set { _Materials_id = value; _isNullMaterials_id = true; }
            get { return _Materials_id; }
        }
        /// <summary>
        /// 判断字段_Materials_id是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullMaterials_id
        {
            get { return _isNullMaterials_id; }
        }
        private int _file_id;
        private bool _isNullfile_id = false;
        /// <summary>
        /// 附件ID
        /// </summary>
        public int file_id
        {
            set { _file_id = value; _isNullfile_id = true; }
            get { return _file_id; }
        }
        /// <summary>
        /// 判断字段_file_id是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullfile_id
        {
            get { return _isNullfile_id; }
        }
        /// <summary>
        /// file_type accepts any int, and the class maps no numbers to attachment kinds.
        /// </summary>
        private int _file_type;
        private bool _isNullfile_type = false;
        /// <summary>
        /// 附件类型
        /// </summary>
        public int file_type
        {
            set { _file_type = value; _isNullfile_type = true; }
            get { return _file_type; }
        }
        /// <summary>
        /// 判断字段_file_type是否在更新的表達式里.默认为空
        /// </summary>
        private bool IsNullfile_type
        {
            get { return _isNullfile_type; }
        }
        #endregion
    }
}
