/*
 * Holds a file-link record made of the auto-increased ID plus four int columns, each with a flag
 * that its setter raises. All four value properties behave the same way: default 0 and flag false
 * until assigned. The flags are exposed only through private getters.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// HG_PJ_File 文件实体类
    /// </summary>
    public class HG_PJ_FileEntity
    {
        #region 字段属性
        /// <summary>
        /// No flag accompanies the key, so writes to ID are not tracked.
        /// </summary>
        private int _ID;
        [AutoIncreased(true)]
        public int ID
        {
            set { _ID = value; }
            get { return _ID; }
        }
        private int _ProjectID;
        private bool _isNullProjectID = false;
        public int ProjectID
        {
            set { _ProjectID = value; _isNullProjectID = true; }
            get { return _ProjectID; }
        }
        /// <summary>
        /// 判断字段_ProjectID是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullProjectID
        {
            get { return _isNullProjectID; }
        }
        /// <summary>
        /// Assignments to file_id and file_type are tracked separately, so setting one leaves the
        /// other's flag false.
        /// </summary>
        private int _file_id;
        private bool _isNullfile_id = false;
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
        private int _file_type;
        private bool _isNullfile_type = false;
        public int file_type
        {
            set { _file_type = value; _isNullfile_type = true; }
            get { return _file_type; }
        }
        /// <summary>
        /// 判断字段_file_type是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullfile_type
        {
            get { return _isNullfile_type; }
        }
        private int _WorkdsID;
        private bool _isNullWorkdsID = false;
        /// <summary>
        ///  工序 ID 
        /// </summary>
        public int WorkdsID
        {
            // The value is stored before the flag is raised, and both happen on each call.
            // Repeated writes keep the flag true and keep the last value.
            set { _WorkdsID = value; _isNullWorkdsID = true; }
            get { return _WorkdsID; }
        }
        /// <summary>
        /// 判断字段_WorkdsID是否在更新的表达式里.默认为空
        /// </summary>
        private bool IsNullWorkdsID
        {
            get { return _isNullWorkdsID; }
        }
        #endregion
    }
}
