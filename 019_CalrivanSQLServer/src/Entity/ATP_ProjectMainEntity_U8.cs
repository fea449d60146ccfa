    /*
     * Holds one row of project settings in memory: a project code and explanation, a timestamp
     * string, sixteen int flag values and two day counts. Each public property writes its private
     * field and, in the same setter, sets a paired bool to true. That bool marks the property as
     * assigned at least once; it does not mark it as null. The bools start false, no code here
     * sets them back to false, and inside the class they are read through private IsNull
     * properties. Strings start as string.Empty and ints as 0, so reading a property cannot tell
     * an unassigned value from an assigned default; only its flag can.
     */
    using Microsoft.VisualBasic;
    using System.Runtime.CompilerServices;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// ATP_ProjectMain_U8:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class ATP_ProjectMainEntity_U8
	{
        /// <summary>
        /// 项目编码
        /// </summary>
		private string _cProjectCode = string.Empty;
		
        /// <summary>
        /// 项目说明
        /// </summary>
		private string _cProjectExplain = string.Empty;
		
        /// <summary>
        /// 时间戳
        /// </summary>
		private string _Ufts = string.Empty;
		
		/// <summary>
		/// 项目编码
		/// </summary>
		private bool _isNullcProjectCode;
		
		/// <summary>
		/// 项目说明
		/// </summary>
		private bool _isNullcProjectExplain;
		
		/// <summary>
		/// 安全库存为1标识
		/// </summary>
		private int _bSafeStock;
		
		/// <summary>
		/// Turns true on the first assignment to bSafeStock, even an assignment of 0, and stays
		/// true for the life of the object.
		/// </summary>
		private bool _isNullbSafeStock;
		
		/// <summary>
		/// 生成MPS参数(标识)
		/// </summary>
		private int _bMPS;
		
		/// <summary>
		/// Assigned flag for bMPS, following the same rule as _isNullbSafeStock.
		/// </summary>
		private bool _isNullbMPS;
		
		/// <summary>
		/// 生成MRP参数(标识)
		/// </summary>
		private int _bMRP;
		
		/// <summary>
		/// Assigned flag for bMRP; a fresh object has it false even though bMRP already reads 0.
		/// </summary>
		private bool _isNullbMRP;
		
		/// <summary>
		/// 生成采购订单参数(标识)(新增)
		/// </summary>
		private int _bPurchaseOrder;
		
		private bool _isNullbPurchaseOrder;
		
		/// <summary>
		/// 生成请购单参数(标识)(新增)
		/// </summary>
		private int _bApplyOrder;
		
		private bool _isNullbApplyOrder;
		
		/// <summary>
		/// 到货欠验1标识
		/// </summary>
		private int _bArriveTest;
		
		private bool _isNullbArriveTest;
		
		/// <summary>
		/// 生产订单欠料1标识
		/// </summary>
		private int _bProductOrder;
		
		private bool _isNullbProductOrder;
		
		/// <summary>
		/// 委外订单欠料1标识
		/// </summary>
		private int _bEntrustOrder;
		
		private bool _isNullbEntrustOrder;
		
		/// <summary>
		/// 未完成调拨到货1标识
		/// </summary>
		private int _bAttemperNoArrive;
		
		private bool _isNullbAttemperNoArrive;

        /// <summary>
        /// 销售订单参数(标识)
        /// </summary>
        private int _bSaleOrder;

        /// <summary>
        /// Assigned flag for bSaleOrder; setting bSaleOrder twice leaves it true, since nothing
        /// counts the writes.
        /// </summary>
        private bool _isNullbSaleOrder;

        /// <summary>
        /// 待发货参数1标识
        /// </summary>
        private int _bWaitSend;

        private bool _isNullbWaitSend;

        /// <summary>
        /// 生产订单未生成请料单1标识
        /// </summary>
        private int _bWkNoAskMateriel;

        private bool _isNullbWkNoAskMateriel;

        /// <summary>
        /// 委外订单未生成材料出库单(新增)1标识
        /// </summary>
        private int _bEtNoAskMateriel;

        private bool _isNullbEtNoAskMateriel;

        /// <summary>
        /// 未完成调拨单出库1标识
        /// </summary>
        private int _bAttemperNoOut;

        private bool _isNullbAttemperNoOut;

        /// <summary>
        /// 冻结1标识
        /// </summary>
        private int _bFreeze;

        /// <summary>
        /// Assigned flag for bFreeze; it tells an explicit bFreeze = 0 apart from a bFreeze that
        /// was never set.
        /// </summary>
        private bool _isNullbFreeze;

        /// <summary>
        /// 全局查询结果参数(标识)
        /// </summary>
        private int _bAllWareHouse;

        private bool _isNullbAllWareHouse;

        /// <summary>
        /// Assigned flag for the string Ufts, declared here among the int flags rather than next to
        /// the Ufts field.
        /// </summary>
        private bool _isNullUfts;

        /// <summary>
        /// 需求时差
        /// </summary>
        private int _iOverdueDemandDays;

        /// <summary>
        /// Assigned flag for iOverdueDemandDays; the day count itself has no range check, so zero
        /// or negative values are stored as given.
        /// </summary>
        private bool _isNulliOverdueDemandDays;

        /// <summary>
        /// 供应时差
        /// </summary>
        private int _iOverdueSupplyDays;

        /// <summary>
        /// Assigned flag for iOverdueSupplyDays, with the same no-range-check rule as the demand
        /// days.
        /// </summary>
        private bool _isNulliOverdueSupplyDays;
		
		/// <summary>
		/// 项目编码
		/// </summary>
		public string cProjectCode
		{
			get { return _cProjectCode; }
			
			// Any assignment, including string.Empty or null, sets the flag to true, so the flag
			// alone cannot tell a blank code from a real one.
			set { _cProjectCode = value;
			_isNullcProjectCode =true; }
			
		}


		/// <summary>
		/// Despite its name, returns true when cProjectCode has been assigned, not when it holds
		/// null; a null assignment also yields true.
		/// </summary>
		private bool IsNullcProjectCode
		{
			get{return _isNullcProjectCode;}
		}
		
		/// <summary>
		/// 项目说明
		/// </summary>
		public string cProjectExplain
		{
			get { return _cProjectExplain; }
			
			set { _cProjectExplain = value;
			_isNullcProjectExplain =true; }
			
		}


		private bool IsNullcProjectExplain
		{
			get{return _isNullcProjectExplain;}
		}
		
		/// <summary>
		/// 安全库存为1标识
		/// </summary>
		public int bSafeStock
		{
			get { return _bSafeStock; }
			
			// The setter accepts any int, not only the 0 or 1 the field comment describes;
			// bSafeStock = 5 stores 5 and sets the flag.
			set { _bSafeStock = value;
			_isNullbSafeStock =true; }
			
		}


		/// <summary>
		/// Private, so only members of this class or reflection can read it.
		/// </summary>
		private bool IsNullbSafeStock
		{
			get{return _isNullbSafeStock;}
		}
		
		/// <summary>
		/// 生成MPS参数(标识)
		/// </summary>
		public int bMPS
		{
			get { return _bMPS; }
			
			set { _bMPS = value;
			_isNullbMPS =true; }
			
		}


		private bool IsNullbMPS
		{
			get{return _isNullbMPS;}
		}
		
		/// <summary>
		/// 生成MRP参数(标识)
		/// </summary>
		public int bMRP
		{
			get { return _bMRP; }
			
			set { _bMRP = value;
			_isNullbMRP =true; }
			
		}


		private bool IsNullbMRP
		{
			get{return _isNullbMRP;}
		}
		
		/// <summary>
		/// 生成采购订单参数(标识)(新增)
		/// </summary>
		public int bPurchaseOrder
		{
			get { return _bPurchaseOrder; }
			
			set { _bPurchaseOrder = value;
			_isNullbPurchaseOrder =true; }
			
		}


		private bool IsNullbPurchaseOrder
		{
			get{return _isNullbPurchaseOrder;}
		}
		
		/// <summary>
		/// 生成请购单参数(标识)(新增)
		/// </summary>
		public int bApplyOrder
		{
			get { return _bApplyOrder; }
			
			set { _bApplyOrder = value;
			_isNullbApplyOrder =true; }
			
		}


		private bool IsNullbApplyOrder
		{
			get{return _isNullbApplyOrder;}
		}
		
		/// <summary>
		/// 到货欠验1标识
		/// </summary>
		public int bArriveTest
		{
			get { return _bArriveTest; }
			
			set { _bArriveTest = value;
			_isNullbArriveTest =true; }
			
		}


		private bool IsNullbArriveTest
		{
			get{return _isNullbArriveTest;}
		}
		
		/// <summary>
		/// 生产订单欠料1标识
		/// </summary>
		public int bProductOrder
		{
			get { return _bProductOrder; }
			
			set { _bProductOrder = value;
			_isNullbProductOrder =true; }
			
		}


		private bool IsNullbProductOrder
		{
			get{return _isNullbProductOrder;}
		}
		
		/// <summary>
		/// 委外订单欠料1标识
		/// </summary>
		public int bEntrustOrder
		{
			get { return _bEntrustOrder; }
			
			set { _bEntrustOrder = value;
			_isNullbEntrustOrder =true; }
			
		}


		private bool IsNullbEntrustOrder
		{
			get{return _isNullbEntrustOrder;}
		}
		
		/// <summary>
		/// 未完成调拨到货1标识
		/// </summary>
		public int bAttemperNoArrive
		{
			get { return _bAttemperNoArrive; }
			
			set { _bAttemperNoArrive = value;
			_isNullbAttemperNoArrive =true; }
			
		}


		private bool IsNullbAttemperNoArrive
		{
			get{return _isNullbAttemperNoArrive;}
		}

        /// <summary>
        /// 销售订单参数(标识)
        /// </summary>
        public int bSaleOrder
        {
            get { return _bSaleOrder; }

            // The value is written before the flag, and neither step can throw for an int, so the
            // two never disagree after the setter returns.
            set { _bSaleOrder = value;
            _isNullbSaleOrder = true; }

        }


        private bool IsNullbSaleOrder
        {
            get { return _isNullbSaleOrder; }
        }

        /// <summary>
        /// 待发货参数1标识
        /// </summary>
        public int bWaitSend
        {
            get { return _bWaitSend; }

            set { _bWaitSend = value;
            _isNullbWaitSend = true; }

        }


        private bool IsNullbWaitSend
        {
            get { return _isNullbWaitSend; }
        }

        /// <summary>
        /// 生产订单未生成请料单1标识
        /// </summary>
        public int bWkNoAskMateriel
        {
            get { return _bWkNoAskMateriel; }

            set { _bWkNoAskMateriel = value;
            _isNullbWkNoAskMateriel = true; }

        }


        private bool IsNullbWkNoAskMateriel
        {
            get { return _isNullbWkNoAskMateriel; }
        }

        /// <summary>
        /// 委外订单未生成材料出库单(新增)1标识
        /// </summary>
        public int bEtNoAskMateriel
        {
            get { return _bEtNoAskMateriel; }

            set { _bEtNoAskMateriel = value;
            _isNullbEtNoAskMateriel = true; }

        }


        private bool IsNullbEtNoAskMateriel
        {
            get { return _isNullbEtNoAskMateriel; }
        }

        /// <summary>
        /// 未完成调拨单出库1标识
        /// </summary>
        public int bAttemperNoOut
        {
            get { return _bAttemperNoOut; }

            set { _bAttemperNoOut = value;
            _isNullbAttemperNoOut = true; }

        }


        private bool IsNullbAttemperNoOut
        {
            get { return _isNullbAttemperNoOut; }
        }

        /// <summary>
        /// 冻结1标识
        /// </summary>
        public int bFreeze
        {
            get { return _bFreeze; }

            set { _bFreeze = value;
            _isNullbFreeze = true; }

        }


        private bool IsNullbFreeze
        {
            get { return _isNullbFreeze; }
        }

        /// <summary>
        /// 全局查询结果参数(标识)
        /// </summary>
        public int bAllWareHouse
        {
            get { return _bAllWareHouse; }

            // With bAllWareHouse = 0 the stored value equals the default, so only
            // _isNullbAllWareHouse shows that it was set.
            set { _bAllWareHouse = value;
            _isNullbAllWareHouse = true; }

        }


        private bool IsNullbAllWareHouse
        {
            get { return _isNullbAllWareHouse; }
        }
		
		/// <summary>
		/// 时间戳
		/// </summary>
		public string Ufts
		{
			get { return _Ufts; }
			
			// Ufts is kept as a plain string; the setter does no parsing or format check before
			// flagging it assigned.
			set { _Ufts = value;
			_isNullUfts =true; }
			
		}


		private bool IsNullUfts
		{
			get{return _isNullUfts;}
		}

        /// <summary>
        /// 需求时差
        /// </summary>
        public int iOverdueDemandDays
        {
            get { return _iOverdueDemandDays; }

            // Stores the day count unchanged; for example -3 is kept as -3 and the flag becomes
            // true.
            set { _iOverdueDemandDays = value;
            _isNulliOverdueDemandDays = true; }

        }


        private bool IsNulliOverdueDemandDays
        {
            get { return _isNulliOverdueDemandDays; }
        }

        /// <summary>
        /// 供应时差
        /// </summary>
        public int iOverdueSupplyDays
        {
            get { return _iOverdueSupplyDays; }

            // Same rule as the demand days: any int is stored and flagged.
            set { _iOverdueSupplyDays = value;
            _isNulliOverdueSupplyDays = true; }

        }


        /// <summary>
        /// Like every IsNull property here, it is private and has no setter, so the flag changes
        /// only through iOverdueSupplyDays.
        /// </summary>
        private bool IsNulliOverdueSupplyDays
        {
            get { return _isNulliOverdueSupplyDays; }
        }
    }
}
