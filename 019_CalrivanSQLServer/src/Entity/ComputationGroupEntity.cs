/*
 * Carries one group record as four properties, each paired with a private flag that its setter
 * sets to true, so code in this class can tell which fields a caller assigned; the flags are read
 * through private IsNull getters.
 */
namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// ComputationGroupEntity
    /// </summary>
    public partial class ComputationGroupEntity
    {
        public ComputationGroupEntity()
        { }
        #region Model
        private string _cGroupCode = string.Empty;
        private bool _isNullcGroupCode = false;
        private string _cGroupName = string.Empty;
        private bool _isNullcGroupName = false;
        /// <summary>
        /// Being an int, it reads as 0 until assigned, so only _isNulliGroupType separates an
        /// explicit 0 from an unassigned value.
        /// </summary>
        private int _iGroupType;
        private bool _isNulliGroupType = false;
        private string _pubufts = string.Empty;
        private bool _isNullpubufts = false;

        public string cGroupCode
        {
            set { _cGroupCode = value; _isNullcGroupCode = true; }
            get { return _cGroupCode; }
        }
        private bool IsNullcGroupCode
        {
            get { return _isNullcGroupCode; }
        }
        public string cGroupName
        {
            set { _cGroupName = value; _isNullcGroupName = true; }
            get { return _cGroupName; }
        }
        private bool IsNullcGroupName
        {
            get { return _isNullcGroupName; }
        }
        public int iGroupType
        {
            // Assigning the same value twice leaves the flag true; the setter has no path that
            // clears it.
            set { _iGroupType = value; _isNulliGroupType = true; }
            get { return _iGroupType; }
        }
        private bool IsNulliGroupType
        {
            get { return _isNulliGroupType; }
        }
        public string pubufts
        {
            set { _pubufts = value; _isNullpubufts = true; }
            get { return _pubufts; }
        }
        private bool IsNullpubufts
        {
            get { return _isNullpubufts; }
        }
        #endregion Model
    }
}
