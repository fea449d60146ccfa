/*
 * Holds one BOM operation-component record as properties, each backed by a private field and a
 * bool flag. Every setter stores the value and then sets the flag to true, so the flag means
 * "assigned at least once" rather than "null". Nothing in the class clears a flag or checks one
 * value against another. Quantities, rates and dates are stored exactly as given. The flag readers
 * are private, so they are visible only inside this class, while the public getters return the
 * field whether or not it was set.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// bom_opcomponentEntity 产品BOM工序详细
	/// </summary>
	public class bom_opcomponentEntity
	{
		#region 构造函数和属性

		/// <summary>
		/// Every field keeps its default: empty strings, zero numbers, DateTime.MinValue dates, and
		/// false flags.
		/// </summary>
		public bom_opcomponentEntity()
		{}
		
		/// <summary>
		/// Id fields are plain ints that read as 0 until assigned, and no setter validates their
		/// range.
		/// </summary>
		private int _OpComponentId;
		private bool _isNullOpComponentId=false;
		
		private int _BomId;
		private bool _isNullBomId=false;
		
		/// <summary>
		/// SortSeq is an int, while the OpSeq below is a string. They are stored separately, and
		/// neither is derived from the other.
		/// </summary>
		private int _SortSeq;
		private bool _isNullSortSeq=false;
		
		private string _OpSeq=string.Empty;
		private bool _isNullOpSeq=false;
		
		private int _ComponentId;
		private bool _isNullComponentId=false;
		
		/// <summary>
		/// The begin and end dates are independent fields. No setter checks that the begin date
		/// precedes the end date.
		/// </summary>
		private DateTime _EffBegDate;
		private bool _isNullEffBegDate=false;
		
		private DateTime _EffEndDate;
		private bool _isNullEffEndDate=false;
		
		private int _FVFlag;
		private bool _isNullFVFlag=false;
		
		/// <summary>
		/// BaseQtyN and BaseQtyD are separate decimals. Nothing here divides one by the other, so a
		/// BaseQtyD of 0 is stored without error.
		/// </summary>
		private decimal _BaseQtyN;
		private bool _isNullBaseQtyN=false;
		
		private decimal _BaseQtyD;
		private bool _isNullBaseQtyD=false;
		
		/// <summary>
		/// CompScrap accepts any decimal, including a negative or very large value, without a range
		/// check.
		/// </summary>
		private decimal _CompScrap;
		private bool _isNullCompScrap=false;
		
		private int _ByproductFlag;
		private bool _isNullByproductFlag=false;
		
		/// <summary>
		/// This class and bom_opcomponentoptEntity both carry an OptionsId, but nothing here links
		/// or compares the two values.
		/// </summary>
		private int _OptionsId;
		private bool _isNullOptionsId=false;
		
		private string _Ufts=string.Empty;
		private bool _isNullUfts=false;
		
		private string _AuxUnitCode=string.Empty;
		private bool _isNullAuxUnitCode=false;
		
		/// <summary>
		/// ChangeRate and AuxBaseQtyN are stored as given. AuxBaseQtyN is not computed here from
		/// BaseQtyN and ChangeRate; for example, setting ChangeRate to 2 leaves AuxBaseQtyN
		/// unchanged.
		/// </summary>
		private decimal _ChangeRate;
		private bool _isNullChangeRate=false;
		
		private decimal _AuxBaseQtyN;
		private bool _isNullAuxBaseQtyN=false;
		
		private int _ProductType;
		private bool _isNullProductType=false;
		
		/// <summary>
		/// The numbered Define fields start at 22 and mix strings, decimals, ints and dates, so
		/// each reads as its own type default until set.
		/// </summary>
		private string _Define22=string.Empty;
		private bool _isNullDefine22=false;
		
		private string _Define23=string.Empty;
		private bool _isNullDefine23=false;
		
		private string _Define24=string.Empty;
		private bool _isNullDefine24=false;
		
		private string _Define25=string.Empty;
		private bool _isNullDefine25=false;
		
		private decimal _Define26;
		private bool _isNullDefine26=false;
		
		private decimal _Define27;
		private bool _isNullDefine27=false;
		
		private string _Define28=string.Empty;
		private bool _isNullDefine28=false;
		
		private string _Define29=string.Empty;
		private bool _isNullDefine29=false;
		
		private string _Define30=string.Empty;
		private bool _isNullDefine30=false;
		
		private string _Define31=string.Empty;
		private bool _isNullDefine31=false;
		
		private string _Define32=string.Empty;
		private bool _isNullDefine32=false;
		
		private string _Define33=string.Empty;
		private bool _isNullDefine33=false;
		
		private int _Define34;
		private bool _isNullDefine34=false;
		
		private int _Define35;
		private bool _isNullDefine35=false;
		
		/// <summary>
		/// Define36 and Define37 are DateTime fields, so they read as DateTime.MinValue until
		/// assigned.
		/// </summary>
		private DateTime _Define36;
		private bool _isNullDefine36=false;
		
		private DateTime _Define37;
		private bool _isNullDefine37=false;
		
		private string _Remark=string.Empty;
		private bool _isNullRemark=false;
		
		/// <summary>
		/// RecursiveFlag is an int rather than a bool, so any integer is stored as it is assigned.
		/// </summary>
		private int _RecursiveFlag;
		private bool _isNullRecursiveFlag=false;
		
		
		/// <summary>
		/// Getter and setter follow the class-wide pattern: the setter writes the value and then
		/// the flag, and the getter ignores the flag.
		/// </summary>
		public int OpComponentId
		{
			get{ return _OpComponentId; }       
			set
			{
				_OpComponentId = value;
				_isNullOpComponentId = true; 
			}
		}
		/// <summary>
		/// Private, read-only view of the flag; it can be true only after OpComponentId has been
		/// assigned.
		/// </summary>
		private bool IsNullOpComponentId
		{
			 get{ return _isNullOpComponentId; }
		}
		
		public int BomId
		{
			get{ return _BomId; }       
			set
			{
				_BomId = value;
				_isNullBomId = true; 
			}
		}
		private bool IsNullBomId
		{
			 get{ return _isNullBomId; }
		}
		
		public int SortSeq
		{
			get{ return _SortSeq; }       
			set
			{
				_SortSeq = value;
				_isNullSortSeq = true; 
			}
		}
		private bool IsNullSortSeq
		{
			 get{ return _isNullSortSeq; }
		}
		
		public string OpSeq
		{
			get{ return _OpSeq; }       
			set
			{
				_OpSeq = value;
				_isNullOpSeq = true; 
			}
		}
		private bool IsNullOpSeq
		{
			 get{ return _isNullOpSeq; }
		}
		
		public int ComponentId
		{
			get{ return _ComponentId; }       
			set
			{
				_ComponentId = value;
				_isNullComponentId = true; 
			}
		}
		private bool IsNullComponentId
		{
			 get{ return _isNullComponentId; }
		}
		
		public DateTime EffBegDate
		{
			get{ return _EffBegDate; }       
			set
			{
				_EffBegDate = value;
				_isNullEffBegDate = true; 
			}
		}
		private bool IsNullEffBegDate
		{
			 get{ return _isNullEffBegDate; }
		}
		
		public DateTime EffEndDate
		{
			get{ return _EffEndDate; }       
			set
			{
				_EffEndDate = value;
				_isNullEffEndDate = true; 
			}
		}
		private bool IsNullEffEndDate
		{
			 get{ return _isNullEffEndDate; }
		}
		
		public int FVFlag
		{
			get{ return _FVFlag; }       
			set
			{
				_FVFlag = value;
				_isNullFVFlag = true; 
			}
		}
		private bool IsNullFVFlag
		{
			 get{ return _isNullFVFlag; }
		}
		
		/// <summary>
		/// Assigning 0m still sets the flag, so an explicit zero quantity can be told apart from
		/// one that was never set.
		/// </summary>
		public decimal BaseQtyN
		{
			get{ return _BaseQtyN; }       
			set
			{
				_BaseQtyN = value;
				_isNullBaseQtyN = true; 
			}
		}
		private bool IsNullBaseQtyN
		{
			 get{ return _isNullBaseQtyN; }
		}
		
		public decimal BaseQtyD
		{
			get{ return _BaseQtyD; }       
			set
			{
				_BaseQtyD = value;
				_isNullBaseQtyD = true; 
			}
		}
		private bool IsNullBaseQtyD
		{
			 get{ return _isNullBaseQtyD; }
		}
		
		public decimal CompScrap
		{
			get{ return _CompScrap; }       
			set
			{
				_CompScrap = value;
				_isNullCompScrap = true; 
			}
		}
		private bool IsNullCompScrap
		{
			 get{ return _isNullCompScrap; }
		}
		
		public int ByproductFlag
		{
			get{ return _ByproductFlag; }       
			set
			{
				_ByproductFlag = value;
				_isNullByproductFlag = true; 
			}
		}
		private bool IsNullByproductFlag
		{
			 get{ return _isNullByproductFlag; }
		}
		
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
		
		public string AuxUnitCode
		{
			get{ return _AuxUnitCode; }       
			set
			{
				_AuxUnitCode = value;
				_isNullAuxUnitCode = true; 
			}
		}
		private bool IsNullAuxUnitCode
		{
			 get{ return _isNullAuxUnitCode; }
		}
		
		/// <summary>
		/// Stored with full decimal precision; the setter does no rounding or scaling.
		/// </summary>
		public decimal ChangeRate
		{
			get{ return _ChangeRate; }       
			set
			{
				_ChangeRate = value;
				_isNullChangeRate = true; 
			}
		}
		private bool IsNullChangeRate
		{
			 get{ return _isNullChangeRate; }
		}
		
		public decimal AuxBaseQtyN
		{
			get{ return _AuxBaseQtyN; }       
			set
			{
				_AuxBaseQtyN = value;
				_isNullAuxBaseQtyN = true; 
			}
		}
		private bool IsNullAuxBaseQtyN
		{
			 get{ return _isNullAuxBaseQtyN; }
		}
		
		public int ProductType
		{
			get{ return _ProductType; }       
			set
			{
				_ProductType = value;
				_isNullProductType = true; 
			}
		}
		private bool IsNullProductType
		{
			 get{ return _isNullProductType; }
		}
		
		public string Define22
		{
			get{ return _Define22; }       
			set
			{
				_Define22 = value;
				_isNullDefine22 = true; 
			}
		}
		private bool IsNullDefine22
		{
			 get{ return _isNullDefine22; }
		}
		
		public string Define23
		{
			get{ return _Define23; }       
			set
			{
				_Define23 = value;
				_isNullDefine23 = true; 
			}
		}
		private bool IsNullDefine23
		{
			 get{ return _isNullDefine23; }
		}
		
		public string Define24
		{
			get{ return _Define24; }       
			set
			{
				_Define24 = value;
				_isNullDefine24 = true; 
			}
		}
		private bool IsNullDefine24
		{
			 get{ return _isNullDefine24; }
		}
		
		public string Define25
		{
			get{ return _Define25; }       
			set
			{
				_Define25 = value;
				_isNullDefine25 = true; 
			}
		}
		private bool IsNullDefine25
		{
			 get{ return _isNullDefine25; }
		}
		
		/// <summary>
		/// Decimal Define field; it defaults to 0m, unlike the string Define fields around it.
		/// </summary>
		public decimal Define26
		{
			get{ return _Define26; }       
			set
			{
				_Define26 = value;
				_isNullDefine26 = true; 
			}
		}
		private bool IsNullDefine26
		{
			 get{ return _isNullDefine26; }
		}
		
		public decimal Define27
		{
			get{ return _Define27; }       
			set
			{
				_Define27 = value;
				_isNullDefine27 = true; 
			}
		}
		private bool IsNullDefine27
		{
			 get{ return _isNullDefine27; }
		}
		
		public string Define28
		{
			get{ return _Define28; }       
			set
			{
				_Define28 = value;
				_isNullDefine28 = true; 
			}
		}
		private bool IsNullDefine28
		{
			 get{ return _isNullDefine28; }
		}
		
		public string Define29
		{
			get{ return _Define29; }       
			set
			{
				_Define29 = value;
				_isNullDefine29 = true; 
			}
		}
		private bool IsNullDefine29
		{
			 get{ return _isNullDefine29; }
		}
		
		public string Define30
		{
			get{ return _Define30; }       
			set
			{
				_Define30 = value;
				_isNullDefine30 = true; 
			}
		}
		private bool IsNullDefine30
		{
			 get{ return _isNullDefine30; }
		}
		
		public string Define31
		{
			get{ return _Define31; }       
			set
			{
				_Define31 = value;
				_isNullDefine31 = true; 
			}
		}
		private bool IsNullDefine31
		{
			 get{ return _isNullDefine31; }
		}
		
		public string Define32
		{
			get{ return _Define32; }       
			set
			{
				_Define32 = value;
				_isNullDefine32 = true; 
			}
		}
		private bool IsNullDefine32
		{
			 get{ return _isNullDefine32; }
		}
		
		public string Define33
		{
			get{ return _Define33; }       
			set
			{
				_Define33 = value;
				_isNullDefine33 = true; 
			}
		}
		private bool IsNullDefine33
		{
			 get{ return _isNullDefine33; }
		}
		
		public int Define34
		{
			get{ return _Define34; }       
			set
			{
				_Define34 = value;
				_isNullDefine34 = true; 
			}
		}
		private bool IsNullDefine34
		{
			 get{ return _isNullDefine34; }
		}
		
		public int Define35
		{
			get{ return _Define35; }       
			set
			{
				_Define35 = value;
				_isNullDefine35 = true; 
			}
		}
		private bool IsNullDefine35
		{
			 get{ return _isNullDefine35; }
		}
		
		public DateTime Define36
		{
			get{ return _Define36; }       
			set
			{
				_Define36 = value;
				_isNullDefine36 = true; 
			}
		}
		private bool IsNullDefine36
		{
			 get{ return _isNullDefine36; }
		}
		
		public DateTime Define37
		{
			get{ return _Define37; }       
			set
			{
				_Define37 = value;
				_isNullDefine37 = true; 
			}
		}
		private bool IsNullDefine37
		{
			 get{ return _isNullDefine37; }
		}
		
		/// <summary>
		/// Remark accepts any string, including null, and marks its flag true even when given the
		/// empty string it already holds.
		/// </summary>
		public string Remark
		{
			get{ return _Remark; }       
			set
			{
				_Remark = value;
				_isNullRemark = true; 
			}
		}
		private bool IsNullRemark
		{
			 get{ return _isNullRemark; }
		}
		
		public int RecursiveFlag
		{
			get{ return _RecursiveFlag; }       
			set
			{
				_RecursiveFlag = value;
				_isNullRecursiveFlag = true; 
			}
		}
		/// <summary>
		/// Last flag of the class. Like the others, it can change only from false to true.
		/// </summary>
		private bool IsNullRecursiveFlag
		{
			 get{ return _isNullRecursiveFlag; }
		}
		
		#endregion
	}
}
