/*
 * Holds ten values, eight strings and two ints, each behind a public property whose setter also
 * sets a private bool flag to true. The flags start false and only the setters touch them, so each
 * one reports that its property has been assigned at least once. RobotID differs from the other
 * strings: its field has no initializer, so it starts as null rather than an empty string.
 */
using Calrivan.SQLServer;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// HG_PR_PlateNode实体类
	/// </summary>
	public class HG_PR_PlateNodeEntity
	{
		#region 字段
		private string _PlateNodeGUID = string.Empty;
		private bool _isNullPlateNodeGUID = false;
		private string _PlateGUID = string.Empty;
		private bool _isNullPlateGUID = false;
		private string _NodeName = string.Empty;
		private bool _isNullNodeName = false;
		/// <summary>
		/// NodePoint is a plain string; no format is parsed or checked here.
		/// </summary>
		private string _NodePoint = string.Empty;
		private bool _isNullNodePoint = false;
		private string _NodeImgName = string.Empty;
		private bool _isNullNodeImgName = false;
		private string _NodePage = string.Empty;
		private bool _isNullNodePage = false;
		/// <summary>
		/// Condition is stored as given; nothing in the class interprets it.
		/// </summary>
		private string _Condition = string.Empty;
		private bool _isNullCondition = false;
		/// <summary>
		/// Defaults to 0, which can't be told from an assigned 0 except through _isNullMinReplies.
		/// </summary>
		private int _MinReplies = 0;
		private bool _isNullMinReplies = false;
		private int _Sponsor = 0;
		private bool _isNullSponsor = false;
		/// <summary>
		/// With no initializer, RobotID reads null on a new object, while the other string
		/// properties read "". Code that uses its value before any assignment must allow for null.
		/// </summary>
		private string _RobotID;
		private bool _isNullRobotID = false;
		
		#endregion
		

		#region 属性

		public string PlateNodeGUID
		{
			get
			{
				return _PlateNodeGUID;
			}
			set
			{
				_PlateNodeGUID = value;
				_isNullPlateNodeGUID = true;
			}
		}
		private bool IsNullPlateNodeGUID
		{
			get
			{
				return _isNullPlateNodeGUID;
			}
		}
		
		
		public string PlateGUID
		{
			get
			{
				return _PlateGUID;
			}
			set
			{
				_PlateGUID = value;
				_isNullPlateGUID = true;
			}
		}
		private bool IsNullPlateGUID
		{
			get
			{
				return _isNullPlateGUID;
			}
		}
		
		
		public string NodeName
		{
			get
			{
				return _NodeName;
			}
			set
			{
				_NodeName = value;
				_isNullNodeName = true;
			}
		}
		private bool IsNullNodeName
		{
			get
			{
				return _isNullNodeName;
			}
		}
		
		
		public string NodePoint
		{
			get
			{
				return _NodePoint;
			}
			set
			{
				_NodePoint = value;
				_isNullNodePoint = true;
			}
		}
		private bool IsNullNodePoint
		{
			get
			{
				return _isNullNodePoint;
			}
		}
		
		
		public string NodeImgName
		{
			get
			{
				return _NodeImgName;
			}
			set
			{
				_NodeImgName = value;
				_isNullNodeImgName = true;
			}
		}
		private bool IsNullNodeImgName
		{
			get
			{
				return _isNullNodeImgName;
			}
		}
		
		
		public string NodePage
		{
			get
			{
				return _NodePage;
			}
			set
			{
				_NodePage = value;
				_isNullNodePage = true;
			}
		}
		private bool IsNullNodePage
		{
			get
			{
				return _isNullNodePage;
			}
		}
		
		
		public string Condition
		{
			get
			{
				return _Condition;
			}
			set
			{
				_Condition = value;
				_isNullCondition = true;
			}
		}
		private bool IsNullCondition
		{
			get
			{
				return _isNullCondition;
			}
		}
		
		
		public int MinReplies
		{
			get
			{
				return _MinReplies;
			}
			set
			{
				_MinReplies = value;
				_isNullMinReplies = true;
			}
		}
		private bool IsNullMinReplies
		{
			get
			{
				return _isNullMinReplies;
			}
		}
		
		
		public int Sponsor
		{
			get
			{
				return _Sponsor;
			}
			set
			{
				_Sponsor = value;
				_isNullSponsor = true;
			}
		}
		private bool IsNullSponsor
		{
			get
			{
				return _isNullSponsor;
			}
		}
		
		
		public string RobotID
		{
			get
			{
				return _RobotID;
			}
			set
			{
				_RobotID = value;
				// Assigning null to RobotID still sets the flag to true, so a set flag and a null
				// value can hold at the same time.
				_isNullRobotID = true;
			}
		}
		private bool IsNullRobotID
		{
			get
			{
				return _isNullRobotID;
			}
		}
		
		
		

		#endregion
	}
}
