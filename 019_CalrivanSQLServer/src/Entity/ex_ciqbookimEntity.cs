/*
 * Represents one inbound row of filed inspection data, parallel to the outbound row class but with
 * a supplier code where that one has a customer code, and with extra check, transfer and other
 * in/out quantities. Each property except autoid stores its value and marks a private flag on
 * write; autoid carries the AutoIncreased attribute and no flag. The many quantity fields are
 * independent decimals, and no property derives a balance from them, so any remaining quantity
 * must be computed by whoever reads the row.
 */
namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 商检备案资料　入　库（Dt_ciqbookims）
    /// </summary>
    public class ex_ciqbookimEntity
    {
        /// <summary>
        /// Defaults to 0 like every int here; the flag shows whether 0 was written.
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
        /// Same attribute and unflagged setter as the outbound row's autoid.
        /// </summary>
        private int _autoid;
        /// <summary>
        /// 自动编号
        /// </summary>
        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int autoid
        {
            get { return _autoid; }
            // Writing autoid leaves no trace besides the value, so this object cannot tell a
            // caller whether it was set.
            set { _autoid = value; }
        }

        /// <summary>
        /// Starts empty; null is accepted and the getter then returns null.
        /// </summary>
        private string _cinvcode = string.Empty;
        /// <summary>
        /// 入库存货编码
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
        /// fquantity and finquantity carry the same inbound-quantity label but are stored
        /// separately; keeping them equal, if required, is up to the caller.
        /// </summary>
        private decimal _fquantity;
        /// <summary>
        /// 入库计量数量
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

        private decimal _fprice;
        /// <summary>
        /// 入库原币单价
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

        /// <summary>
        /// No exchange rate is held on this row, so fnatprice and fprice are not linked here.
        /// </summary>
        private decimal _fnatprice;
        /// <summary>
        /// 入库本币单价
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
        /// Not derived: with fprice 3 and fquantity 5, fmoney still reads 0 until 15 is assigned.
        /// </summary>
        private decimal _fmoney;
        /// <summary>
        /// 入库原币金额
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

        private decimal _fnatmoney;
        /// <summary>
        /// 入库本币金额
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

        /// <summary>
        /// The inspected quantity is not checked against fquantity; a value larger than the
        /// received quantity is stored as given.
        /// </summary>
        private decimal _fcheckquantity;
        /// <summary>
        /// 入库检验量
        /// </summary>
        public decimal fcheckquantity
        {
            get { return _fcheckquantity; }
            set { _fcheckquantity = value; _isNullfcheckquantity = true; }
        }
        private bool _isNullfcheckquantity = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullfcheckquantity
        {
            get { return _isNullfcheckquantity; }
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

        /// <summary>
        /// Supplier code on the inbound side, in the place where the outbound row carries a
        /// customer code.
        /// </summary>
        private string _cvencode = string.Empty;
        /// <summary>
        /// 入库供应商编码
        /// </summary>
        public string cvencode
        {
            get { return _cvencode; }
            set { _cvencode = value; _isNullcvencode = true; }
        }
        private bool _isNullcvencode = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullcvencode
        {
            get { return _isNullcvencode; }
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
        /// The transfer-in and transfer-out quantities are separate from finquantity and
        /// foutquantity, and nothing here sums them.
        /// </summary>
        private decimal _ftransferinquantity;
        /// <summary>
        /// 转库入库量
        /// </summary>
        public decimal ftransferinquantity
        {
            get { return _ftransferinquantity; }
            set { _ftransferinquantity = value; _isNullftransferinquantity = true; }
        }
        private bool _isNullftransferinquantity = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullftransferinquantity
        {
            get { return _isNullftransferinquantity; }
        }

        private decimal _ftransferoutquantity;
        /// <summary>
        /// 转库出库量
        /// </summary>
        public decimal ftransferoutquantity
        {
            get { return _ftransferoutquantity; }
            set { _ftransferoutquantity = value; _isNullftransferoutquantity = true; }
        }
        private bool _isNullftransferoutquantity = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullftransferoutquantity
        {
            get { return _isNullftransferoutquantity; }
        }

        /// <summary>
        /// Other-in and other-out quantities default to 0 and are independent of every other
        /// quantity field.
        /// </summary>
        private decimal _fotherinqty;
        /// <summary>
        /// 其他入库数量
        /// </summary>
        public decimal fotherinqty
        {
            get { return _fotherinqty; }
            set { _fotherinqty = value; _isNullfotherinqty = true; }
        }
        private bool _isNullfotherinqty = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullfotherinqty
        {
            get { return _isNullfotherinqty; }
        }

        private decimal _fotheroutqty;
        /// <summary>
        /// 其他出库数量
        /// </summary>
        public decimal fotheroutqty
        {
            get { return _fotheroutqty; }
            set { _fotheroutqty = value; _isNullfotheroutqty = true; }
        }
        private bool _isNullfotheroutqty = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullfotheroutqty
        {
            get { return _isNullfotheroutqty; }
        }

        /// <summary>
        /// Named frejectqty here, while the outbound row uses frejectquantity.
        /// </summary>
        private decimal _frejectqty;
        /// <summary>
        /// 拒收数量
        /// </summary>
        public decimal frejectqty
        {
            get { return _frejectqty; }
            set { _frejectqty = value; _isNullfrejectqty = true; }
        }
        private bool _isNullfrejectqty = false;
        /// <summary>
        /// 是否为空
        /// </summary>
        private bool IsNullfrejectqty
        {
            // Last flag in the class; like the rest, it only ever becomes true and has no reset.
            get { return _isNullfrejectqty; }
        }

    }
}
