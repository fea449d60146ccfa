/*
 * Represents one outbound row of filed inspection data. Every property except autoid stores its
 * value and sets a private flag on write, so later code can tell written values from untouched
 * defaults. autoid differs: it carries the AutoIncreased attribute and records no flag.
 * Quantities, prices and amounts are separate decimals, and nothing here computes an amount from
 * price times quantity, converts original currency to local currency, or balances inbound against
 * outbound quantities, so whoever fills the row must keep them consistent.
 */
namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 商检备案资料 出　库（Udt_ciqbookexs）
    /// </summary>
    public class ex_ciqbookexEntity
    {
        /// <summary>
        /// Defaults to 0 and, unlike autoid, has a flag showing whether it was written.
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

        /// <summary>
        /// Defaults to 0; the class never assigns it, so it stays 0 until some caller writes it.
        /// </summary>
        private int _autoid;
        /// <summary>
        /// 自动编号
        /// </summary>
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int autoid
        {
            get { return _autoid; }
            // Stores the value with no flag, so unlike every other property here there is no
            // record of whether autoid was written.
            set { _autoid = value; }
        }

        private string _cinvcode = string.Empty;
        /// <summary>
        /// 出库存货编码
        /// </summary>
        public string cinvcode
        {
            get { return _cinvcode; }
            set { _cinvcode = value; _isNullcinvcode = true; }
        }
        private bool _isNullcinvcode = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcinvcode
        {
            get { return _isNullcinvcode; }
        }

        /// <summary>
        /// A plain text link to the material code with no check against the material record.
        /// </summary>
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

        private string _cnationcode = string.Empty;
        /// <summary>
        /// 国家编码
        /// </summary>
        public string cnationcode
        {
            get { return _cnationcode; }
            set { _cnationcode = value; _isNullcnationcode = true; }
        }
        private bool _isNullcnationcode = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcnationcode
        {
            get { return _isNullcnationcode; }
        }

        private string _ccomunitcode = string.Empty;
        /// <summary>
        /// 计量单位编码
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
        /// Separate from foutquantity even though both carry the same outbound-quantity label;
        /// writing one never changes the other.
        /// </summary>
        private decimal _fquantity;
        /// <summary>
        /// 出库计量数量
        /// </summary>
        public decimal fquantity
        {
            get { return _fquantity; }
            set { _fquantity = value; _isNullfquantity = true; }
        }
        private bool _isNullfquantity = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullfquantity
        {
            get { return _isNullfquantity; }
        }

        /// <summary>
        /// Original-currency price; nothing here relates it to fnatprice through any exchange rate.
        /// </summary>
        private decimal _fprice;
        /// <summary>
        /// 出库原币单价
        /// </summary>
        public decimal fprice
        {
            get { return _fprice; }
            set { _fprice = value; _isNullfprice = true; }
        }
        private bool _isNullfprice = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullfprice
        {
            get { return _isNullfprice; }
        }

        private decimal _fnatprice;
        /// <summary>
        /// 出库本币单价
        /// </summary>
        public decimal fnatprice
        {
            get { return _fnatprice; }
            set { _fnatprice = value; _isNullfnatprice = true; }
        }
        private bool _isNullfnatprice = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullfnatprice
        {
            get { return _isNullfnatprice; }
        }

        /// <summary>
        /// Not computed from fprice and fquantity: for example, fprice 2.5 and fquantity 4 leave
        /// fmoney at 0 until 10 is written explicitly.
        /// </summary>
        private decimal _fmoney;
        /// <summary>
        /// 出库原币金额
        /// </summary>
        public decimal fmoney
        {
            get { return _fmoney; }
            set { _fmoney = value; _isNullfmoney = true; }
        }
        private bool _isNullfmoney = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullfmoney
        {
            get { return _isNullfmoney; }
        }

        /// <summary>
        /// Likewise independent of fnatprice and fquantity; the local-currency amount is only what
        /// was assigned.
        /// </summary>
        private decimal _fnatmoney;
        /// <summary>
        /// 出库本币金额
        /// </summary>
        public decimal fnatmoney
        {
            get { return _fnatmoney; }
            set { _fnatmoney = value; _isNullfnatmoney = true; }
        }
        private bool _isNullfnatmoney = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullfnatmoney
        {
            get { return _isNullfnatmoney; }
        }

        private string _clevyproperty = string.Empty;
        /// <summary>
        /// 征免性质
        /// </summary>
        public string clevyproperty
        {
            get { return _clevyproperty; }
            set { _clevyproperty = value; _isNullclevyproperty = true; }
        }
        private bool _isNullclevyproperty = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullclevyproperty
        {
            get { return _isNullclevyproperty; }
        }

        /// <summary>
        /// Both finquantity and foutquantity live on this outbound row, with no rule that one must
        /// not exceed the other.
        /// </summary>
        private decimal _finquantity;
        /// <summary>
        /// 入库计量数量
        /// </summary>
        public decimal finquantity
        {
            get { return _finquantity; }
            set { _finquantity = value; _isNullfinquantity = true; }
        }
        private bool _isNullfinquantity = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullfinquantity
        {
            get { return _isNullfinquantity; }
        }

        private decimal _foutquantity;
        /// <summary>
        /// 出库计量数量
        /// </summary>
        public decimal foutquantity
        {
            get { return _foutquantity; }
            set { _foutquantity = value; _isNullfoutquantity = true; }
        }
        private bool _isNullfoutquantity = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullfoutquantity
        {
            get { return _isNullfoutquantity; }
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
        /// Row number as an int with no uniqueness or ordering check.
        /// </summary>
        private int _irowno;
        /// <summary>
        /// 行号
        /// </summary>
        public int irowno
        {
            get { return _irowno; }
            set { _irowno = value; _isNullirowno = true; }
        }
        private bool _isNullirowno = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullirowno
        {
            get { return _isNullirowno; }
        }

        private string _ccuscode = string.Empty;
        /// <summary>
        /// 出库客户编码
        /// </summary>
        public string ccuscode
        {
            get { return _ccuscode; }
            set { _ccuscode = value; _isNullccuscode = true; }
        }
        private bool _isNullccuscode = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullccuscode
        {
            get { return _isNullccuscode; }
        }

        private string _cnapeitem = string.Empty;
        /// <summary>
        /// NAPE料件类别 报关单表体用
        /// </summary>
        public string cnapeitem
        {
            get { return _cnapeitem; }
            set { _cnapeitem = value; _isNullcnapeitem = true; }
        }
        private bool _isNullcnapeitem = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcnapeitem
        {
            get { return _isNullcnapeitem; }
        }

        /// <summary>
        /// Named frejectquantity here, while the inbound row class names its counterpart
        /// frejectqty, so code that maps both types by property name needs each spelling.
        /// </summary>
        private decimal _frejectquantity;
        /// <summary>
        /// 拒绝数量
        /// </summary>
        public decimal frejectquantity
        {
            get { return _frejectquantity; }
            set { _frejectquantity = value; _isNullfrejectquantity = true; }
        }
        private bool _isNullfrejectquantity = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullfrejectquantity
        {
            get { return _isNullfrejectquantity; }
        }

    }
}
