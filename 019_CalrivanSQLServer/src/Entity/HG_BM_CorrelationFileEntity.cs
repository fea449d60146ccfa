/*
 * Links a code string to a file or directory entry through an auto-ID, a code string and two int
 * fields. Each non-ID property carries a private flag that its setter sets to true and that a
 * private IsNull getter returns.
 */
namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// HG_BM_CorrelationFileEntity
    /// </summary>
    public partial class HG_BM_CorrelationFileEntity
    {
        public HG_BM_CorrelationFileEntity()
        { }
        #region Model
        private int _CF_ID;
        private string _cInvCode = string.Empty;
        private bool _isNullcInvCode = false;
        /// <summary>
        /// Defaults to 0 and, per its property comment, applies only when CF_Filetype is 0. Nothing
        /// here enforces that pairing or clears the value when the type changes.
        /// </summary>
        private int _CF_FileID;
        private bool _isNullCF_FileID = false;
        private int _CF_Filetype;
        private bool _isNullCF_Filetype = false;

        /// <summary>
        /// 自增ID
        /// </summary>
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int CF_ID
        {
            set { _CF_ID = value; }
            get { return _CF_ID; }
        }
        /// <summary>
        /// 适用的档案代码
        /// </summary>
        public string cInvCode
        {
            set { _cInvCode = value; _isNullcInvCode = true; }
            get { return _cInvCode; }
        }
        private bool IsNullcInvCode
        {
            get { return _isNullcInvCode; }
        }
        /// <summary>
        /// 档案类型为文件时，这里为对应的文件ID
        /// </summary>
        public int CF_FileID
        {
            set { _CF_FileID = value; _isNullCF_FileID = true; }
            get { return _CF_FileID; }
        }
        private bool IsNullCF_FileID
        {
            get { return _isNullCF_FileID; }
        }
        /// <summary>
        /// 档案类型（0：文件，1：目录）
        /// </summary>
        public int CF_Filetype
        {
            // Any int is accepted, and values other than 0 and 1 are stored as given.
            set { _CF_Filetype = value; _isNullCF_Filetype = true; }
            get { return _CF_Filetype; }
        }
        private bool IsNullCF_Filetype
        {
            get { return _isNullCF_Filetype; }
        }
        #endregion Model
    }
}
