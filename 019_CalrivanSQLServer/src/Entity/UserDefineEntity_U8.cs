/*
 * Holds one custom-item record of five string columns, each with a private flag that its setter
 * sets to true and that nothing resets. All fields start as empty strings, so the getters return
 * "" until assigned, and return null only if null was assigned.
 */
namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// UserDefine:自定义项主表
    /// </summary>
    public class UserDefineEntity_U8
    {
    	#region 属性及字段

        /// <summary>
        /// An unassigned object returns "" for cID, so the value alone cannot show whether the
        /// column was supplied; _isNullcID records that.
        /// </summary>
        private string _cID = string.Empty;
        /// <summary>
        /// 自定义项ID
        /// 对应字段:cID
        /// 可否为空:NOT NULL
        /// </summary>
        public string cID
        {
            get { return _cID; }
            set
            {
                _cID = value;
                _isNullcID = true;
            }
        }
        /// <summary>
        /// A true value means cID has been assigned at least once, whatever value was used.
        /// </summary>
        private bool _isNullcID = false;
        private bool IsNullcID
        {
            get { return _isNullcID; }
        }

        private string _cValue = string.Empty;
        /// <summary>
        /// 自定义项编码
        /// 对应字段:cValue
        /// 可否为空:NOT NULL
        /// </summary>
        public string cValue
        {
            get { return _cValue; }
            set
            {
                _cValue = value;
                // Raised after storing the value, so assigning "" still marks cValue as assigned.
                _isNullcValue = true;
            }
        }
        private bool _isNullcValue = false;
        private bool IsNullcValue
        {
            get { return _isNullcValue; }
        }

        private string _cAlias = string.Empty;
        /// <summary>
        /// 自定义项编码应用
        /// 对应字段:cAlias
        /// 可否为空:NOT NULL
        /// </summary>
        public string cAlias
        {
            get { return _cAlias; }
            set
            {
                _cAlias = value;
                // cAlias and cBarCode are independent; setting one leaves the other's value and
                // flag unchanged.
                _isNullcAlias = true;
            }
        }
        private bool _isNullcAlias = false;
        private bool IsNullcAlias
        {
            get { return _isNullcAlias; }
        }

        private string _cBarCode = string.Empty;
        /// <summary>
        /// 自定义项条码
        /// 对应字段:cBarCode
        /// 可否为空:NOT NULL
        /// </summary>
        public string cBarCode
        {
            get { return _cBarCode; }
            set
            {
                _cBarCode = value;
                _isNullcBarCode = true;
            }
        }
        private bool _isNullcBarCode = false;
        private bool IsNullcBarCode
        {
            get { return _isNullcBarCode; }
        }

        private string _pubufts = string.Empty;
        /// <summary>
        /// 倒换标识
        /// 对应字段:pubufts
        /// 可否为空:NULL
        /// </summary>
        public string pubufts
        {
            get { return _pubufts; }
            set
            {
                _pubufts = value;
                // pubufts follows the same pattern; it is the only column here documented as
                // NULL-able, yet it is stored and flagged like the rest.
                _isNullpubufts = true;
            }
        }
        private bool _isNullpubufts = false;
        private bool IsNullpubufts
        {
            get { return _isNullpubufts; }
        }

        #endregion
    }
}
