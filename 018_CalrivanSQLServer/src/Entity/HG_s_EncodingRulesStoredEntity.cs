/*
 * Holds one HG_s_EncodingRulesStored record: the AutoIncreased(true) key ERS_ID, which has no
 * flag, and ERS_Prefix, ERS_Serialno and ERS_Postfix, each of whose setters stores the value and
 * marks a private bool as assigned. No code here joins the three parts into a single string.
 */
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    public class HG_s_EncodingRulesStoredEntity
    {
        public HG_s_EncodingRulesStoredEntity()
        { }
        #region Model
        private int _ERS_ID;
        private string _ERS_Prefix = string.Empty;
        private bool _isNullERS_Prefix = false;
        /// <summary>
        /// ERS_Serialno is an int with no bounds; this class never increments it, so it changes
        /// only through its setter.
        /// </summary>
        private int _ERS_Serialno;
        private bool _isNullERS_Serialno = false;
        /// <summary>
        /// ERS_Postfix starts as string.Empty and, like ERS_Prefix, is stored exactly as given,
        /// null included.
        /// </summary>
        private string _ERS_Postfix = string.Empty;
        private bool _isNullERS_Postfix = false;
        [AutoIncreased(true)]
        public int ERS_ID
        {
            set { _ERS_ID = value; }
            get { return _ERS_ID; }
        }
        public string ERS_Prefix
        {
            set
            {
                _ERS_Prefix = value;
                _isNullERS_Prefix = true;
            }
            get { return _ERS_Prefix; }
        }
        private bool IsNullERS_Prefix
        {
            get { return _isNullERS_Prefix; }
        }
        public int ERS_Serialno
        {
            set
            {
                _ERS_Serialno = value;
                _isNullERS_Serialno = true;
            }
            get { return _ERS_Serialno; }
        }
        private bool IsNullERS_Serialno
        {
            get { return _isNullERS_Serialno; }
        }
        public string ERS_Postfix
        {
            set
            {
                _ERS_Postfix = value;
                _isNullERS_Postfix = true;
            }
            get { return _ERS_Postfix; }
        }
        private bool IsNullERS_Postfix
        {
            get { return _isNullERS_Postfix; }
        }
        #endregion Model
    }
}
