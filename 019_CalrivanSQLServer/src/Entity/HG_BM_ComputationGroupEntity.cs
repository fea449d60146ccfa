/*
 * Represents one group record with code, name, type and pubufts properties. Every setter writes
 * its backing field and marks a private flag true, and private IsNull getters return those flags
 * so code in the class can find which properties were set.
 */
namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// HG_BM_ComputationGroupEntity
    /// </summary>
    public partial class HG_BM_ComputationGroupEntity
    {
        public HG_BM_ComputationGroupEntity()
        { }
        #region Model
        private string _cGroupCode = string.Empty;
        private bool _isNullcGroupCode = false;
        private string _cGroupName = string.Empty;
        private bool _isNullcGroupName = false;
        private int _iGroupType;
        private bool _isNulliGroupType = false;
        /// <summary>
        /// Starts as an empty string, so an unassigned pubufts reads as empty rather than null, and
        /// its flag tells the two cases apart.
        /// </summary>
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
            // Example: iGroupType = 0 leaves the value at its default of 0 yet turns
            // _isNulliGroupType true, marking it as explicitly set.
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
