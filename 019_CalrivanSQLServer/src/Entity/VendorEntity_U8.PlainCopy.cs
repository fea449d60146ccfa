/*
 * Holds one vendor record as private fields, each exposed through a public get/set property with
 * no checks, so the object only carries values between callers and the data layer. VendorLogic_U8
 * hands instances to BaseDal for insert and update together with the table name Vendor. Its reader
 * method fills an instance column by column and skips empty columns. Any field the row leaves
 * empty therefore keeps the default set by its initializer here: null for strings, zero for
 * numbers, and the moment of construction for dates. Nothing is shared between instances, and no
 * call order is required.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// Each property name is also the column name that VendorLogic_U8.SelectCommandReader looks up
	/// in the reader and assigns from, so a rename here has to be matched there. The class has no
	/// base type, interfaces or equality override, so two instances holding the same values still
	/// compare unequal.
	/// </summary>
	public class VendorEntity_U8
	{

		/// <summary>
		/// String fields start as null, not as empty strings. A vendor read from a row whose column
		/// is NULL or empty keeps this null, because the reader skips such columns.
		/// </summary>
		private string _cVenCode;
		private string _cVenName;
		private string _cVenAbbName;
		private string _cVCCode;
		private string _cDCCode;
		private string _cTrade;
		private string _cVenAddress;
		private string _cVenPostCode;
		private string _cVenRegCode;
		private string _cVenBank;
		private string _cVenAccount;
		/// <summary>
		/// Date fields are set to DateTime.Now each time an instance is built, so two objects made
		/// a moment apart carry different defaults. A date that is never assigned reads as the
		/// creation time rather than DateTime.MinValue. A NULL date column also leaves this value
		/// in place after a read.
		/// </summary>
		private DateTime _dVenDevDate= DateTime.Now;
		private string _cVenLPerson;
		private string _cVenPhone;
		private string _cVenFax;
		private string _cVenEmail;
		private string _cVenPerson;
		private string _cVenBP;
		private string _cVenHand;
		private string _cVenPPerson;
		/// <summary>
		/// Decimal fields start at 0.00M, which has a scale of 2. An untouched value therefore
		/// prints as 0.00 rather than 0, while still comparing equal to 0M.
		/// </summary>
		private decimal _iVenDisRate=0.00M;
		private string _iVenCreGrade;
		private decimal _iVenCreLine=0.00M;
		/// <summary>
		/// Integer fields default to 0, and once the object has been filled that default cannot be
		/// told apart from a stored zero.
		/// </summary>
		private int _iVenCreDate=0;
		private string _cVenPayCond;
		private string _cVenIAddress;
		private string _cVenIType;
		private string _cVenHeadCode;
		private string _cVenWhCode;
		private string _cVenDepart;
		/// <summary>
		/// iAPMoney, iLastMoney and iLRMoney start at zero and decimal here has no null, so a
		/// vendor whose row leaves these columns NULL reports zero amounts.
		/// </summary>
		private decimal _iAPMoney=0.00M;
		private DateTime _dLastDate= DateTime.Now;
		private decimal _iLastMoney=0.00M;
		private DateTime _dLRDate= DateTime.Now;
		private decimal _iLRMoney=0.00M;
		/// <summary>
		/// dEndDate defaults to the construction time like the other dates, so a comparison against
		/// DateTime.MinValue cannot separate an unset end date from a real one.
		/// </summary>
		private DateTime _dEndDate= DateTime.Now;
		private int _iFrequency=0;
		/// <summary>
		/// Fields with the b prefix are typed int, not bool, so they accept any integer. The reader
		/// fills them with Convert.ToInt32 on the raw column value, so a Boolean coming from the
		/// database becomes 1 or 0.
		/// </summary>
		private int _bVenTax=0;
		private string _cVenDefine1;
		private string _cVenDefine2;
		private string _cVenDefine3;
		private string _cCreatePerson;
		private string _cModifyPerson;
		private DateTime _dModifyDate= DateTime.Now;
		private string _cRelCustomer;
		/// <summary>
		/// iId starts at 0 and is overwritten by a read only when the row's iId column is not
		/// empty.
		/// </summary>
		private int _iId=0;
		private string _cBarCode;
		private string _cVenDefine4;
		private string _cVenDefine5;
		private string _cVenDefine6;
		private string _cVenDefine7;
		private string _cVenDefine8;
		private string _cVenDefine9;
		private string _cVenDefine10;
		/// <summary>
		/// The numbered custom fields do not share one type: 1 to 10 are strings, 11 and 12 are
		/// int, 13 and 14 are decimal, and 15 and 16 are DateTime. Each group gets the default of
		/// its own type.
		/// </summary>
		private int _cVenDefine11=0;
		private int _cVenDefine12=0;
		private decimal _cVenDefine13=0.00M;
		private decimal _cVenDefine14=0.00M;
		private DateTime _cVenDefine15= DateTime.Now;
		private DateTime _cVenDefine16= DateTime.Now;
		/// <summary>
		/// pubufts is held as a string, so whatever text the reader produces for that column is
		/// kept without conversion.
		/// </summary>
		private string _pubufts;
		private decimal _fRegistFund=0.00M;
		private int _iEmployeeNum=0;
		private string _iGradeABC;
		private string _cMemo;
		/// <summary>
		/// bLicenceDate, bBusinessDate and bProxyDate each go with a start date, an end date and an
		/// int day count. The class stores all of these independently and does not require a start
		/// to precede its end or a day count to be non-negative.
		/// </summary>
		private int _bLicenceDate=0;
		private DateTime _dLicenceSDate= DateTime.Now;
		private DateTime _dLicenceEDate= DateTime.Now;
		private int _iLicenceADays=0;
		private int _bBusinessDate=0;
		private DateTime _dBusinessSDate= DateTime.Now;
		private DateTime _dBusinessEDate= DateTime.Now;
		private int _iBusinessADays=0;
		private int _bProxyDate=0;
		private DateTime _dProxySDate= DateTime.Now;
		private DateTime _dProxyEDate= DateTime.Now;
		private int _iProxyADays=0;
		private int _bPassGMP=0;
		private int _bVenCargo=0;
		private int _bProxyForeign=0;
		private int _bVenService=0;
		private string _cVenTradeCCode;
		private string _cVenBankCode;
		private string _cVenExch_name;
		private string _iVenGSPType;
		private string _iVenGSPAuth;
		private string _cVenGSPAuthNo;
		private string _cVenBusinessNo;
		private string _cVenLicenceNo;
		private int _bVenOverseas=0;
		private int _bVenAccPeriodMng=0;
		private string _cVenPUOMProtocol;
		private string _cVenOtherProtocol;
		private string _cVenCountryCode;
		private string _cVenEnName;
		private string _cVenEnAddr1;
		private string _cVenEnAddr2;
		private string _cVenEnAddr3;
		private string _cVenEnAddr4;
		private string _cVenPortCode;
		private string _cVenPrimaryVen;
		/// <summary>
		/// fVenCommisionRate and fVenInsueRate are decimal rather than float or double, so a rate
		/// such as 0.1 is held exactly.
		/// </summary>
		private decimal _fVenCommisionRate=0.00M;
		private decimal _fVenInsueRate=0.00M;
		private int _bVenHomeBranch=0;
		private string _cVenBranchAddr;
		private string _cVenBranchPhone;
		private string _cVenBranchPerson;
		private string _cVenSSCode;
		private string _cOMWhCode;
		private string _cVenCMProtocol;
		private string _cVenIMProtocol;
		private decimal _iVenTaxRate=0.00M;
		/// <summary>
		/// dVenCreateDatetime is also seeded with DateTime.Now. An instance passed to InsertCommand
		/// without setting it therefore holds the moment the object was created, not the moment of
		/// the insert.
		/// </summary>
		private DateTime _dVenCreateDatetime= DateTime.Now;

        /// <summary>
        /// The constructor has no body. All defaults come from the field initializers above, which
        /// run before it on every construction.
        /// </summary>
        public VendorEntity_U8()
        {
        }

		//供应商编码
		public string cVenCode
		{
			// Every property reads and writes its backing field directly. A null, a negative
			// amount or any date is stored as given, and nothing is raised.
			get { return _cVenCode; }
            set { _cVenCode = value; }
		}
		//供应商名称
		public string cVenName
		{
			get { return _cVenName; }
            set { _cVenName = value; }
		}
		//助记码
		public string cVenAbbName
		{
			get { return _cVenAbbName; }
            set { _cVenAbbName = value; }
		}
		//分类码
		public string cVCCode
		{
			get { return _cVCCode; }
            set { _cVCCode = value; }
		}
		//地区码
		public string cDCCode
		{
			get { return _cDCCode; }
            set { _cDCCode = value; }
		}
		//行业
		public string cTrade
		{
			get { return _cTrade; }
            set { _cTrade = value; }
		}
		//地址
		public string cVenAddress
		{
			get { return _cVenAddress; }
            set { _cVenAddress = value; }
		}
		//邮政编码
		public string cVenPostCode
		{
			get { return _cVenPostCode; }
            set { _cVenPostCode = value; }
		}
		//成立日期
		public string cVenRegCode
		{
			get { return _cVenRegCode; }
            set { _cVenRegCode = value; }
		}
		//开户银行
		public string cVenBank
		{
			get { return _cVenBank; }
            set { _cVenBank = value; }
		}
		//银行账号
		public string cVenAccount
		{
			get { return _cVenAccount; }
            set { _cVenAccount = value; }
		}
		//发展日期
		public DateTime dVenDevDate
		{
			get { return _dVenDevDate; }
            set { _dVenDevDate = value; }
		}
		//法人代表
		public string cVenLPerson
		{
			get { return _cVenLPerson; }
            set { _cVenLPerson = value; }
		}
		//电话
		public string cVenPhone
		{
			get { return _cVenPhone; }
            set { _cVenPhone = value; }
		}
		//传真
		public string cVenFax
		{
			get { return _cVenFax; }
            set { _cVenFax = value; }
		}
		//电子邮件
		public string cVenEmail
		{
			get { return _cVenEmail; }
            set { _cVenEmail = value; }
		}
		//业务员
		public string cVenPerson
		{
			get { return _cVenPerson; }
            set { _cVenPerson = value; }
		}
		//传真机
		public string cVenBP
		{
			get { return _cVenBP; }
            set { _cVenBP = value; }
		}
		//手机
		public string cVenHand
		{
			get { return _cVenHand; }
            set { _cVenHand = value; }
		}
		//采购员
		public string cVenPPerson
		{
			get { return _cVenPPerson; }
            set { _cVenPPerson = value; }
		}
		//扣率
		public decimal iVenDisRate
		{
			get { return _iVenDisRate; }
            set { _iVenDisRate = value; }
		}
		//信用等级
		public string iVenCreGrade
		{
			get { return _iVenCreGrade; }
            set { _iVenCreGrade = value; }
		}
		//信用额度
		public decimal iVenCreLine
		{
			get { return _iVenCreLine; }
            set { _iVenCreLine = value; }
		}
		//信用期限
		public int iVenCreDate
		{
			get { return _iVenCreDate; }
            set { _iVenCreDate = value; }
		}
		//付款条件
		public string cVenPayCond
		{
			get { return _cVenPayCond; }
            set { _cVenPayCond = value; }
		}
		//送货地址
		public string cVenIAddress
		{
			get { return _cVenIAddress; }
            set { _cVenIAddress = value; }
		}
		//送货方式
		public string cVenIType
		{
			get { return _cVenIType; }
            set { _cVenIType = value; }
		}
		//票面联系人
		public string cVenHeadCode
		{
			get { return _cVenHeadCode; }
            set { _cVenHeadCode = value; }
		}
		//默认仓库
		public string cVenWhCode
		{
			get { return _cVenWhCode; }
            set { _cVenWhCode = value; }
		}
		//送货部门
		public string cVenDepart
		{
			get { return _cVenDepart; }
            set { _cVenDepart = value; }
		}
		//应付余额
		public decimal iAPMoney
		{
			get { return _iAPMoney; }
            set { _iAPMoney = value; }
		}
		//最后业务日期
		public DateTime dLastDate
		{
			get { return _dLastDate; }
            set { _dLastDate = value; }
		}
		//最后业务金额
		public decimal iLastMoney
		{
			get { return _iLastMoney; }
            set { _iLastMoney = value; }
		}
		//最近付款日
		public DateTime dLRDate
		{
			get { return _dLRDate; }
            set { _dLRDate = value; }
		}
		//最近付款金额
		public decimal iLRMoney
		{
			get { return _iLRMoney; }
            set { _iLRMoney = value; }
		}
		//停用日期
		public DateTime dEndDate
		{
			get { return _dEndDate; }
            set { _dEndDate = value; }
		}
		//开票频率
		public int iFrequency
		{
			get { return _iFrequency; }
            set { _iFrequency = value; }
		}
		//开票方式
		public int bVenTax
		{
			get { return _bVenTax; }
            set { _bVenTax = value; }
		}
		//自定义项1
		public string cVenDefine1
		{
			get { return _cVenDefine1; }
            set { _cVenDefine1 = value; }
		}
		//自定义项2
		public string cVenDefine2
		{
			get { return _cVenDefine2; }
            set { _cVenDefine2 = value; }
		}
		//自定义项3
		public string cVenDefine3
		{
			get { return _cVenDefine3; }
            set { _cVenDefine3 = value; }
		}
		//建档人
		public string cCreatePerson
		{
			get { return _cCreatePerson; }
            set { _cCreatePerson = value; }
		}
		//修改人
		public string cModifyPerson
		{
			get { return _cModifyPerson; }
            set { _cModifyPerson = value; }
		}
		//修改日期
		public DateTime dModifyDate
		{
			// No setter here touches dModifyDate. It changes only when assigned, either by a
			// caller or by SelectCommandReader from the row.
			get { return _dModifyDate; }
            set { _dModifyDate = value; }
		}
		//客户编码
		public string cRelCustomer
		{
			get { return _cRelCustomer; }
            set { _cRelCustomer = value; }
		}
		//id
		public int iId
		{
			get { return _iId; }
            set { _iId = value; }
		}
		//条形码
		public string cBarCode
		{
			get { return _cBarCode; }
            set { _cBarCode = value; }
		}
		//自定义项4
		public string cVenDefine4
		{
			get { return _cVenDefine4; }
            set { _cVenDefine4 = value; }
		}
		//自定义项5
		public string cVenDefine5
		{
			get { return _cVenDefine5; }
            set { _cVenDefine5 = value; }
		}
		//自定义项6
		public string cVenDefine6
		{
			get { return _cVenDefine6; }
            set { _cVenDefine6 = value; }
		}
		//自定义项7
		public string cVenDefine7
		{
			get { return _cVenDefine7; }
            set { _cVenDefine7 = value; }
		}
		//自定义项8
		public string cVenDefine8
		{
			get { return _cVenDefine8; }
            set { _cVenDefine8 = value; }
		}
		//自定义项9
		public string cVenDefine9
		{
			get { return _cVenDefine9; }
            set { _cVenDefine9 = value; }
		}
		//自定义项10
		public string cVenDefine10
		{
			get { return _cVenDefine10; }
            set { _cVenDefine10 = value; }
		}
		//自定义项11
		public int cVenDefine11
		{
			get { return _cVenDefine11; }
            set { _cVenDefine11 = value; }
		}
		//自定义项12
		public int cVenDefine12
		{
			get { return _cVenDefine12; }
            set { _cVenDefine12 = value; }
		}
		//自定义项13
		public decimal cVenDefine13
		{
			get { return _cVenDefine13; }
            set { _cVenDefine13 = value; }
		}
		//自定义项14
		public decimal cVenDefine14
		{
			get { return _cVenDefine14; }
            set { _cVenDefine14 = value; }
		}
		//自定义项15
		public DateTime cVenDefine15
		{
			// cVenDefine15 and cVenDefine16 are DateTime, so unlike the string custom fields they
			// are never null and default to the construction time.
			get { return _cVenDefine15; }
            set { _cVenDefine15 = value; }
		}
		//自定义项16
		public DateTime cVenDefine16
		{
			get { return _cVenDefine16; }
            set { _cVenDefine16 = value; }
		}
		//时间戳
		public string pubufts
		{
			get { return _pubufts; }
            set { _pubufts = value; }
		}
		//注册资金
		public decimal fRegistFund
		{
			get { return _fRegistFund; }
            set { _fRegistFund = value; }
		}
		//员工人数
		public int iEmployeeNum
		{
			get { return _iEmployeeNum; }
            set { _iEmployeeNum = value; }
		}
		//资质等级
		public string iGradeABC
		{
			get { return _iGradeABC; }
            set { _iGradeABC = value; }
		}
		//备注
		public string cMemo
		{
			get { return _cMemo; }
            set { _cMemo = value; }
		}
		//营业执照档案
		public int bLicenceDate
		{
			get { return _bLicenceDate; }
            set { _bLicenceDate = value; }
		}
		//营业执照有效开始日
		public DateTime dLicenceSDate
		{
			get { return _dLicenceSDate; }
            set { _dLicenceSDate = value; }
		}
		//营业执照有效截止日
		public DateTime dLicenceEDate
		{
			get { return _dLicenceEDate; }
            set { _dLicenceEDate = value; }
		}
		//提前提醒天数>
		public int iLicenceADays
		{
			get { return _iLicenceADays; }
            set { _iLicenceADays = value; }
		}
		//企业法人营业执照档案
		public int bBusinessDate
		{
			get { return _bBusinessDate; }
            set { _bBusinessDate = value; }
		}
		//企业法人营业执照有效开始日
		public DateTime dBusinessSDate
		{
			get { return _dBusinessSDate; }
            set { _dBusinessSDate = value; }
		}
		//企业法人营业执照有效截止日
		public DateTime dBusinessEDate
		{
			get { return _dBusinessEDate; }
            set { _dBusinessEDate = value; }
		}
		//企业法人营业执照提前提醒天数>
		public int iBusinessADays
		{
			get { return _iBusinessADays; }
            set { _iBusinessADays = value; }
		}
		//法人授权委托书档案
		public int bProxyDate
		{
			get { return _bProxyDate; }
            set { _bProxyDate = value; }
		}
		//法人授权委托书有效开始日
		public DateTime dProxySDate
		{
			get { return _dProxySDate; }
            set { _dProxySDate = value; }
		}
		//法人授权委托书有效截止日
		public DateTime dProxyEDate
		{
			get { return _dProxyEDate; }
            set { _dProxyEDate = value; }
		}
		//法人授权委托书提前提醒天数
		public int iProxyADays
		{
			get { return _iProxyADays; }
            set { _iProxyADays = value; }
		}
		//GMP认证
		public int bPassGMP
		{
			get { return _bPassGMP; }
            set { _bPassGMP = value; }
		}
		//医药商品配送
		public int bVenCargo
		{
			get { return _bVenCargo; }
            set { _bVenCargo = value; }
		}
		//代理进口
		public int bProxyForeign
		{
			get { return _bProxyForeign; }
            set { _bProxyForeign = value; }
		}
		//工业商品维修
		public int bVenService
		{
			get { return _bVenService; }
            set { _bVenService = value; }
		}
		//贸易公司代码
		public string cVenTradeCCode
		{
			get { return _cVenTradeCCode; }
            set { _cVenTradeCCode = value; }
		}
		//卡号
		public string cVenBankCode
		{
			get { return _cVenBankCode; }
            set { _cVenBankCode = value; }
		}
		//币种
		public string cVenExch_name
		{
			get { return _cVenExch_name; }
            set { _cVenExch_name = value; }
		}
		//GSP认证类型
		public string iVenGSPType
		{
			get { return _iVenGSPType; }
            set { _iVenGSPType = value; }
		}
		//证书状态
		public string iVenGSPAuth
		{
			get { return _iVenGSPAuth; }
            set { _iVenGSPAuth = value; }
		}
		//GSP认证证书号
		public string cVenGSPAuthNo
		{
			get { return _cVenGSPAuthNo; }
            set { _cVenGSPAuthNo = value; }
		}
		//中化统一信用代码
		public string cVenBusinessNo
		{
			get { return _cVenBusinessNo; }
            set { _cVenBusinessNo = value; }
		}
		//器械许可证登记号
		public string cVenLicenceNo
		{
			get { return _cVenLicenceNo; }
            set { _cVenLicenceNo = value; }
		}
		//是否境外供应商
		public int bVenOverseas
		{
			get { return _bVenOverseas; }
            set { _bVenOverseas = value; }
		}
		//启用会计期间管理
		public int bVenAccPeriodMng
		{
			get { return _bVenAccPeriodMng; }
            set { _bVenAccPeriodMng = value; }
		}
		//采购订单单位约定
		public string cVenPUOMProtocol
		{
			get { return _cVenPUOMProtocol; }
            set { _cVenPUOMProtocol = value; }
		}
		//其它特约条款
		public string cVenOtherProtocol
		{
			get { return _cVenOtherProtocol; }
            set { _cVenOtherProtocol = value; }
		}
		//国家地区码
		public string cVenCountryCode
		{
			get { return _cVenCountryCode; }
            set { _cVenCountryCode = value; }
		}
		//英文户名
		public string cVenEnName
		{
			get { return _cVenEnName; }
            set { _cVenEnName = value; }
		}
		//英文地址1
		public string cVenEnAddr1
		{
			get { return _cVenEnAddr1; }
            set { _cVenEnAddr1 = value; }
		}
		//英文地址2
		public string cVenEnAddr2
		{
			get { return _cVenEnAddr2; }
            set { _cVenEnAddr2 = value; }
		}
		//英文地址3
		public string cVenEnAddr3
		{
			get { return _cVenEnAddr3; }
            set { _cVenEnAddr3 = value; }
		}
		//英文地址4
		public string cVenEnAddr4
		{
			get { return _cVenEnAddr4; }
            set { _cVenEnAddr4 = value; }
		}
		//港口编码
		public string cVenPortCode
		{
			get { return _cVenPortCode; }
            set { _cVenPortCode = value; }
		}
		//一级供应商
		public string cVenPrimaryVen
		{
			get { return _cVenPrimaryVen; }
            set { _cVenPrimaryVen = value; }
		}
		//对应客户的佣金比率
		public decimal fVenCommisionRate
		{
			get { return _fVenCommisionRate; }
            set { _fVenCommisionRate = value; }
		}
		//保险费率
		public decimal fVenInsueRate
		{
			get { return _fVenInsueRate; }
            set { _fVenInsueRate = value; }
		}
		//隶属分支机构
		public int bVenHomeBranch
		{
			get { return _bVenHomeBranch; }
            set { _bVenHomeBranch = value; }
		}
		//分支机构地址
		public string cVenBranchAddr
		{
			get { return _cVenBranchAddr; }
            set { _cVenBranchAddr = value; }
		}
		//分支机构联系电话
		public string cVenBranchPhone
		{
			get { return _cVenBranchPhone; }
            set { _cVenBranchPhone = value; }
		}
		//分支机构联系人
		public string cVenBranchPerson
		{
			get { return _cVenBranchPerson; }
            set { _cVenBranchPerson = value; }
		}
		//厂商类型
		public string cVenSSCode
		{
			get { return _cVenSSCode; }
            set { _cVenSSCode = value; }
		}
		//销售仓库
		public string cOMWhCode
		{
			get { return _cOMWhCode; }
            set { _cOMWhCode = value; }
		}
		//客户特约条款
		public string cVenCMProtocol
		{
			get { return _cVenCMProtocol; }
            set { _cVenCMProtocol = value; }
		}
		//供应商特约条款
		public string cVenIMProtocol
		{
			get { return _cVenIMProtocol; }
            set { _cVenIMProtocol = value; }
		}
		//进项税税率
		public decimal iVenTaxRate
		{
			get { return _iVenTaxRate; }
            set { _iVenTaxRate = value; }
		}
		//创建时间
		public DateTime dVenCreateDatetime
		{
			// dVenCreateDatetime is the last column the reader copies. A property added after it
			// is only filled from the database if a matching block is added in
			// SelectCommandReader.
			get { return _dVenCreateDatetime; }
            set { _dVenCreateDatetime = value; }
		}

	}
}
