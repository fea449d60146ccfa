/**********************************************
 * 类 名：HG_BM_versionrecordEntity
 * 说 明：Entity
 * 生成日期：2019/10/2 11:20:07
*********************************************/
using System;
using System.Data.SqlTypes;
using Calrivan.SQLServer.AutoAttribute;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_BM_versionrecordEntity Entity
	/// </summary>	
	public class HG_BM_versionrecordEntity{
 		#region Private Members
		/// <summary>
		/// _versionrecord_id is the only field here without a flag, and its property carries
		/// AutoIncreased(true).
		/// </summary>
		private int _versionrecord_id; 
		/// <summary>
		/// Every _isNull flag below starts false, is set true by its property's setter on each
		/// assignment, and is never cleared by this class.
		/// </summary>
		private string _cInvCode = string.Empty; 
		private bool _isNullcInvCode; 
		/// <summary>
		/// Starts at 0 like the other ints. A record whose parent id was never set cannot be told
		/// apart by value from one explicitly given 0, only by the flag.
		/// </summary>
		private int _versionrecord_parentid; 
		private bool _isNullversionrecord_parentid; 
		/// <summary>
		/// Plain int with no link to any product object. The class checks no reference.
		/// </summary>
		private int _Product_id; 
		private bool _isNullProduct_id; 
		private int _Materials_num; 
		private bool _isNullMaterials_num; 
		private int _Product_status; 
		private bool _isNullProduct_status; 
		private int _Pversion_num; 
		private bool _isNullPversion_num; 
		private int _user_id; 
		private bool _isNulluser_id; 
		/// <summary>
		/// Status ints such as node_status, Materials_status and Materials_stage accept any int,
		/// because no allowed set is enforced here.
		/// </summary>
		private int _node_status; 
		private bool _isNullnode_status; 
		private int _Materials_sonid; 
		private bool _isNullMaterials_sonid; 
		/// <summary>
		/// Code, name and specification start as string.Empty, so unset text reads as empty rather
		/// than null.
		/// </summary>
		private string _Materials_code = string.Empty; 
		private bool _isNullMaterials_code; 
		private string _Materials_name = string.Empty; 
		private bool _isNullMaterials_name; 
		private string _Materials_specification = string.Empty; 
		private bool _isNullMaterials_specification; 
		private int _MaterialsType_id; 
		private bool _isNullMaterialsType_id; 
		private int _Materials_status; 
		private bool _isNullMaterials_status; 
		private int _Materials_stage; 
		private bool _isNullMaterials_stage; 
		private string _Materials_color = string.Empty; 
		private bool _isNullMaterials_color; 
		private string _Materials_texture = string.Empty; 
		private bool _isNullMaterials_texture; 
		/// <summary>
		/// Weight is a string, so values are stored as text. Reading it as a number needs parsing
		/// outside this class.
		/// </summary>
		private string _Materials_weight = string.Empty; 
		private bool _isNullMaterials_weight; 
		private string _Materials_units = string.Empty; 
		private bool _isNullMaterials_units; 
		private string _Materials_remarks = string.Empty; 
		private bool _isNullMaterials_remarks; 
		/// <summary>
		/// DateTime fields default to DateTime.MinValue (midnight, 1 January of year 1) until
		/// assigned. That is a real date value, so the paired flag is needed to tell it from an
		/// unset time.
		/// </summary>
		private DateTime _Materials_starttime; 
		private bool _isNullMaterials_starttime; 
		/// <summary>
		/// No check ties stop time to start time, so a stop time earlier than the start time is
		/// stored as given.
		/// </summary>
		private DateTime _Materials_stoptime; 
		private bool _isNullMaterials_stoptime; 
		/// <summary>
		/// Stored as an int with no range check: any int value, not only 0 or 1, is kept.
		/// </summary>
		private int _ifview; 
		private bool _isNullifview; 
		/// <summary>
		/// taskid is a string, starting empty, with no format check.
		/// </summary>
		private string _taskid = string.Empty; 
		private bool _isNulltaskid; 
		#endregion

		#region Public Members
		/// <summary>
		/// The setter stores the key alone and raises no flag.
		/// </summary>
		[AutoIncreased(true)]
		public int versionrecord_id
		{
			get{ return _versionrecord_id;}
			set{ _versionrecord_id = value;}
		}		
		
		public string cInvCode
		{
			get{ return _cInvCode;}
			// Stores the code and marks it assigned, even for null or an empty string.
			set{ _cInvCode = value;_isNullcInvCode=true;}
		}		
		
		private bool IsNullcInvCode
		{
			get{ return _isNullcInvCode;}
		}		
		public int versionrecord_parentid
		{
			get{ return _versionrecord_parentid;}
			// No check that the parent differs from versionrecord_id or exists.
			set{ _versionrecord_parentid = value;_isNullversionrecord_parentid=true;}
		}		
		
		private bool IsNullversionrecord_parentid
		{
			get{ return _isNullversionrecord_parentid;}
		}		
		public int Product_id
		{
			get{ return _Product_id;}
			set{ _Product_id = value;_isNullProduct_id=true;}
		}		
		
		private bool IsNullProduct_id
		{
			get{ return _isNullProduct_id;}
		}		
		public int Materials_num
		{
			get{ return _Materials_num;}
			// Any int is accepted, zero and negative counts included, and the flag is raised.
			set{ _Materials_num = value;_isNullMaterials_num=true;}
		}		
		
		private bool IsNullMaterials_num
		{
			get{ return _isNullMaterials_num;}
		}		
		public int Product_status
		{
			get{ return _Product_status;}
			set{ _Product_status = value;_isNullProduct_status=true;}
		}		
		
		private bool IsNullProduct_status
		{
			get{ return _isNullProduct_status;}
		}		
		public int Pversion_num
		{
			get{ return _Pversion_num;}
			set{ _Pversion_num = value;_isNullPversion_num=true;}
		}		
		
		private bool IsNullPversion_num
		{
			get{ return _isNullPversion_num;}
		}		
		public int user_id
		{
			get{ return _user_id;}
			// Stores the user id without validation and sets _isNulluser_id to true.
			set{ _user_id = value;_isNulluser_id=true;}
		}		
		
		private bool IsNulluser_id
		{
			get{ return _isNulluser_id;}
		}		
		public int node_status
		{
			get{ return _node_status;}
			set{ _node_status = value;_isNullnode_status=true;}
		}		
		
		private bool IsNullnode_status
		{
			get{ return _isNullnode_status;}
		}		
		public int Materials_sonid
		{
			get{ return _Materials_sonid;}
			// Plain int with no relation enforced to Materials_code or any other field.
			set{ _Materials_sonid = value;_isNullMaterials_sonid=true;}
		}		
		
		private bool IsNullMaterials_sonid
		{
			get{ return _isNullMaterials_sonid;}
		}		
		public string Materials_code
		{
			get{ return _Materials_code;}
			set{ _Materials_code = value;_isNullMaterials_code=true;}
		}		
		
		private bool IsNullMaterials_code
		{
			get{ return _isNullMaterials_code;}
		}		
		public string Materials_name
		{
			get{ return _Materials_name;}
			set{ _Materials_name = value;_isNullMaterials_name=true;}
		}		
		
		private bool IsNullMaterials_name
		{
			get{ return _isNullMaterials_name;}
		}		
		public string Materials_specification
		{
			get{ return _Materials_specification;}
			set{ _Materials_specification = value;_isNullMaterials_specification=true;}
		}		
		
		private bool IsNullMaterials_specification
		{
			get{ return _isNullMaterials_specification;}
		}		
		public int MaterialsType_id
		{
			get{ return _MaterialsType_id;}
			// The type id is stored as given, and nothing here checks it against a materials type
			// record.
			set{ _MaterialsType_id = value;_isNullMaterialsType_id=true;}
		}		
		
		private bool IsNullMaterialsType_id
		{
			get{ return _isNullMaterialsType_id;}
		}		
		public int Materials_status
		{
			get{ return _Materials_status;}
			set{ _Materials_status = value;_isNullMaterials_status=true;}
		}		
		
		private bool IsNullMaterials_status
		{
			get{ return _isNullMaterials_status;}
		}		
		public int Materials_stage
		{
			get{ return _Materials_stage;}
			set{ _Materials_stage = value;_isNullMaterials_stage=true;}
		}		
		
		private bool IsNullMaterials_stage
		{
			get{ return _isNullMaterials_stage;}
		}		
		public string Materials_color
		{
			get{ return _Materials_color;}
			set{ _Materials_color = value;_isNullMaterials_color=true;}
		}		
		
		private bool IsNullMaterials_color
		{
			get{ return _isNullMaterials_color;}
		}		
		public string Materials_texture
		{
			get{ return _Materials_texture;}
			set{ _Materials_texture = value;_isNullMaterials_texture=true;}
		}		
		
		private bool IsNullMaterials_texture
		{
			get{ return _isNullMaterials_texture;}
		}		
		public string Materials_weight
		{
			get{ return _Materials_weight;}
			// The setter stores any text as the weight and raises the flag.
			set{ _Materials_weight = value;_isNullMaterials_weight=true;}
		}		
		
		private bool IsNullMaterials_weight
		{
			get{ return _isNullMaterials_weight;}
		}		
		public string Materials_units
		{
			get{ return _Materials_units;}
			set{ _Materials_units = value;_isNullMaterials_units=true;}
		}		
		
		private bool IsNullMaterials_units
		{
			get{ return _isNullMaterials_units;}
		}		
		public string Materials_remarks
		{
			get{ return _Materials_remarks;}
			set{ _Materials_remarks = value;_isNullMaterials_remarks=true;}
		}		
		
		private bool IsNullMaterials_remarks
		{
			get{ return _isNullMaterials_remarks;}
		}		
		public DateTime Materials_starttime
		{
			get{ return _Materials_starttime;}
			// Assigning DateTime.MinValue stores the same value as the default but still turns the
			// flag true.
			set{ _Materials_starttime = value;_isNullMaterials_starttime=true;}
		}		
		
		private bool IsNullMaterials_starttime
		{
			get{ return _isNullMaterials_starttime;}
		}		
		public DateTime Materials_stoptime
		{
			get{ return _Materials_stoptime;}
			// Stored independently of Materials_starttime, so setting one time leaves the other
			// and its flag unchanged.
			set{ _Materials_stoptime = value;_isNullMaterials_stoptime=true;}
		}		
		
		private bool IsNullMaterials_stoptime
		{
			get{ return _isNullMaterials_stoptime;}
		}		
		public int ifview
		{
			get{ return _ifview;}
			// Any int value is stored and the flag is raised.
			set{ _ifview = value;_isNullifview=true;}
		}		
		
		private bool IsNullifview
		{
			get{ return _isNullifview;}
		}		
		public string taskid
		{
			get{ return _taskid;}
			set{ _taskid = value;_isNulltaskid=true;}
		}		
		
		/// <summary>
		/// Private and read-only: reports whether taskid has been assigned since construction.
		/// </summary>
		private bool IsNulltaskid
		{
			get{ return _isNulltaskid;}
		}		
		#endregion
		/// <summary>
		/// Leaves ints at 0, strings empty, both times at DateTime.MinValue and every flag false.
		/// </summary>
		public HG_BM_versionrecordEntity()
		{
		}
   	}
}
