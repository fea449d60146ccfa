/*
 * Holds one inspection material record as properties that store values verbatim and set a private
 * per-property flag on every write, so later code can see which values a caller actually supplied.
 * The unit code is plain text with no check against any unit record. The three tax rates are
 * independent decimals, and nothing computes one from another.
 */
namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 商检物料档案
    /// </summary>
    public class ex_ciqarchiveEntity
    {
        /// <summary>
        /// Although named guid, the value is a string with no format check; it starts as
        /// string.Empty.
        /// </summary>
        private string _guid = string.Empty;
        /// <summary>
        /// guid
        /// </summary>
        public string guid
        {
            get { return _guid; }
            set { _guid = value; _isNullguid = true; }
        }
        private bool _isNullguid = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullguid
        {
            get { return _isNullguid; }
        }

        /// <summary>
        /// Defaults to 0; writing 0 still flips the flag, so a 0 value alone does not mean unset.
        /// </summary>
        private int _id;
        /// <summary>
        /// id
        /// </summary>
        public int id
        {
            get { return _id; }
            set { _id = value; _isNullid = true; }
        }
        private bool _isNullid = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullid
        {
            get { return _isNullid; }
        }

        private string _cciqcode = string.Empty;
        /// <summary>
        /// 商检物料编码
        /// </summary>
        public string cciqcode
        {
            get { return _cciqcode; }
            set { _cciqcode = value; _isNullcciqcode = true; }
        }
        private bool _isNullcciqcode = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcciqcode
        {
            get { return _isNullcciqcode; }
        }

        private string _cciqname = string.Empty;
        /// <summary>
        /// 商检物料名称
        /// </summary>
        public string cciqname
        {
            get { return _cciqname; }
            set { _cciqname = value; _isNullcciqname = true; }
        }
        private bool _isNullcciqname = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcciqname
        {
            get { return _isNullcciqname; }
        }

        /// <summary>
        /// Stored as text only; finding a matching unit relies on string equality of codes.
        /// </summary>
        private string _ccomunitcode = string.Empty;
        /// <summary>
        /// 物料计量单位
        /// </summary>
        public string ccomunitcode
        {
            get { return _ccomunitcode; }
            set { _ccomunitcode = value; _isNullccomunitcode = true; }
        }
        private bool _isNullccomunitcode = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullccomunitcode
        {
            get { return _isNullccomunitcode; }
        }

        /// <summary>
        /// A decimal holds the rate exactly in base ten; no scale is enforced, so 13 and 0.13 are
        /// both accepted as given.
        /// </summary>
        private decimal _fimtaxrate;
        /// <summary>
        /// 进口关税税率
        /// </summary>
        public decimal fimtaxrate
        {
            get { return _fimtaxrate; }
            set { _fimtaxrate = value; _isNullfimtaxrate = true; }
        }
        private bool _isNullfimtaxrate = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullfimtaxrate
        {
            get { return _isNullfimtaxrate; }
        }

        /// <summary>
        /// Independent of fimtaxrate and fexrettaxrate; setting one leaves the others unchanged.
        /// </summary>
        private decimal _fextaxrate;
        /// <summary>
        /// 出口关税税率
        /// </summary>
        public decimal fextaxrate
        {
            get { return _fextaxrate; }
            set { _fextaxrate = value; _isNullfextaxrate = true; }
        }
        private bool _isNullfextaxrate = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullfextaxrate
        {
            get { return _isNullfextaxrate; }
        }

        private decimal _fexrettaxrate;
        /// <summary>
        /// 出口退税税率
        /// </summary>
        public decimal fexrettaxrate
        {
            get { return _fexrettaxrate; }
            set { _fexrettaxrate = value; _isNullfexrettaxrate = true; }
        }
        private bool _isNullfexrettaxrate = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullfexrettaxrate
        {
            get { return _isNullfexrettaxrate; }
        }

        private string _cnote = string.Empty;
        /// <summary>
        /// 备注
        /// </summary>
        public string cnote
        {
            get { return _cnote; }
            set { _cnote = value; _isNullcnote = true; }
        }
        private bool _isNullcnote = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcnote
        {
            get { return _isNullcnote; }
        }

        /// <summary>
        /// Like the other strings, begins as string.Empty and accepts null, which the getter then
        /// returns.
        /// </summary>
        private string _ufts = string.Empty;
        /// <summary>
        /// ufts
        /// </summary>
        public string ufts
        {
            get { return _ufts; }
            set { _ufts = value; _isNullufts = true; }
        }
        private bool _isNullufts = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullufts
        {
            get { return _isNullufts; }
        }
    }
}
