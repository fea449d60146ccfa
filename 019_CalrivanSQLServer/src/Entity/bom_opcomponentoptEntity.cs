/*
 * Holds one BOM option record as properties. Each setter stores the value and sets a private bool
 * flag to true, and that flag is never reset, so it marks the property as assigned at least once.
 * Getters return the field directly, which is an empty string, zero, or the assigned value.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// bom_opcomponentoptEntity 产品BOM备选件
	/// </summary>
	public class bom_opcomponentoptEntity
	{
		#region 构造函数和属性

		public bom_opcomponentoptEntity()
		{}
		
		private int _OptionsId;
		private bool _isNullOptionsId=false;
		
		/// <summary>
		/// Offset is kept as a string and defaults to empty, so numeric-looking text is stored
		/// without parsing.
		/// </summary>
		private string _Offset=string.Empty;
		private bool _isNullOffset=false;
		
		private int _WIPType;
		private bool _isNullWIPType=false;
		
		private int _AccuCostFlag;
		private bool _isNullAccuCostFlag=false;
		
		private string _DrawDeptCode=string.Empty;
		private bool _isNullDrawDeptCode=false;
		
		private string _Whcode=string.Empty;
		private bool _isNullWhcode=false;
		
		/// <summary>
		/// OptionalFlag and MutexRule are ints, so any integer is accepted; no setter restricts
		/// them to particular values.
		/// </summary>
		private int _OptionalFlag;
		private bool _isNullOptionalFlag=false;
		
		private int _MutexRule;
		private bool _isNullMutexRule=false;
		
		/// <summary>
		/// PlanFactor is a decimal that defaults to 0m. It is not applied to any quantity inside
		/// this class.
		/// </summary>
		private decimal _PlanFactor;
		private bool _isNullPlanFactor=false;
		
		private string _Ufts=string.Empty;
		private bool _isNullUfts=false;
		
		
		public int OptionsId
		{
			get{ return _OptionsId; }       
			set
			{
				_OptionsId = value;
				_isNullOptionsId = true; 
			}
		}
		private bool IsNullOptionsId
		{
			 get{ return _isNullOptionsId; }
		}
		
		public string Offset
		{
			get{ return _Offset; }       
			set
			{
				_Offset = value;
				_isNullOffset = true; 
			}
		}
		private bool IsNullOffset
		{
			 get{ return _isNullOffset; }
		}
		
		public int WIPType
		{
			get{ return _WIPType; }       
			set
			{
				_WIPType = value;
				_isNullWIPType = true; 
			}
		}
		private bool IsNullWIPType
		{
			 get{ return _isNullWIPType; }
		}
		
		public int AccuCostFlag
		{
			get{ return _AccuCostFlag; }       
			set
			{
				_AccuCostFlag = value;
				_isNullAccuCostFlag = true; 
			}
		}
		private bool IsNullAccuCostFlag
		{
			 get{ return _isNullAccuCostFlag; }
		}
		
		public string DrawDeptCode
		{
			get{ return _DrawDeptCode; }       
			set
			{
				_DrawDeptCode = value;
				_isNullDrawDeptCode = true; 
			}
		}
		private bool IsNullDrawDeptCode
		{
			 get{ return _isNullDrawDeptCode; }
		}
		
		public string Whcode
		{
			get{ return _Whcode; }       
			set
			{
				_Whcode = value;
				_isNullWhcode = true; 
			}
		}
		private bool IsNullWhcode
		{
			 get{ return _isNullWhcode; }
		}
		
		public int OptionalFlag
		{
			get{ return _OptionalFlag; }       
			set
			{
				_OptionalFlag = value;
				_isNullOptionalFlag = true; 
			}
		}
		private bool IsNullOptionalFlag
		{
			 get{ return _isNullOptionalFlag; }
		}
		
		public int MutexRule
		{
			get{ return _MutexRule; }       
			set
			{
				_MutexRule = value;
				_isNullMutexRule = true; 
			}
		}
		private bool IsNullMutexRule
		{
			 get{ return _isNullMutexRule; }
		}
		
		public decimal PlanFactor
		{
			get{ return _PlanFactor; }       
			set
			{
				_PlanFactor = value;
				_isNullPlanFactor = true; 
			}
		}
		private bool IsNullPlanFactor
		{
			 get{ return _isNullPlanFactor; }
		}
		
		/// <summary>
		/// Last property. Its flag follows the same set-once rule as the rest of the class.
		/// </summary>
		public string Ufts
		{
			get{ return _Ufts; }       
			set
			{
				_Ufts = value;
				_isNullUfts = true; 
			}
		}
		private bool IsNullUfts
		{
			 get{ return _isNullUfts; }
		}
		
		#endregion
	}
}
