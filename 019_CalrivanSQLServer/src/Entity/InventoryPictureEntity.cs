namespace Calrivan.SQLServer.Entity 
{ 
	/// <summary> 
	/// 存货图片数据实体 
	/// </summary> 
	public class InventoryPictureEntity 
	{ 
		/// <summary>
		/// This class follows the same assigned-flag pattern as the other entities: a setter raises
		/// its flag and nothing shown lowers it.
		/// </summary>
		private bool _isNullcInvCode; 
		/// <summary> 
		/// 物料编码 
		/// </summary> 
		public string cInvCode 
		{ 
			get { return _cInvCode; } 
			set 
			{  
				_cInvCode = value; 
				 _isNullcInvCode=true; 
			} 
		} 
		
		/// <summary> 
		/// 物料编码 是否有值 
		/// </summary> 
		private bool IsNullcInvCode 
		{ 
			get { return _isNullcInvCode; } 
		} 
		private bool _isNullgInvPicture; 
		/// <summary> 
		/// 存货图片 
		/// </summary> 
		public byte[] gInvPicture 
		{ 
			get { return _gInvPicture; } 
			// Assigning a byte array stores the caller's array reference, so later changes made by
			// the caller to that array show through this property.
			set 
			{  
				_gInvPicture = value; 
				 _isNullgInvPicture=true; 
			} 
		} 
		
		/// <summary> 
		/// 存货图片 是否有值 
		/// </summary> 
		private bool IsNullgInvPicture 
		{ 
			get { return _isNullgInvPicture; } 
		} 
		private bool _isNullcPicType; 
		/// <summary> 
		/// 图片类型 
		/// </summary> 
		public string cPicType 
		{ 
			get { return _cPicType; } 
			set 
			{  
				_cPicType = value; 
				 _isNullcPicType=true; 
			} 
		} 
		
		/// <summary> 
		/// 图片类型 是否有值 
		/// </summary> 
		private bool IsNullcPicType 
		{ 
			get { return _isNullcPicType; } 
		} 
		private bool _isNullcUploadUser; 
		/// <summary> 
		/// 上传人 
		/// </summary> 
		public string cUploadUser 
		{ 
			get { return _cUploadUser; } 
			set 
			{  
				_cUploadUser = value; 
				 _isNullcUploadUser=true; 
			} 
		} 
		
		/// <summary> 
		/// 上传人 是否有值 
		/// </summary> 
		private bool IsNullcUploadUser 
		{ 
			get { return _isNullcUploadUser; } 
		} 
		private bool _isNullcUploadTime; 
		/// <summary> 
		/// 上传时间 
		/// </summary> 
		public string cUploadTime 
		{ 
			get { return _cUploadTime; } 
			// The upload time is held as a string, so no date parsing or format check happens
			// here.
			set 
			{  
				_cUploadTime = value; 
				 _isNullcUploadTime=true; 
			} 
		} 
		
		/// <summary> 
		/// 上传时间 是否有值 
		/// </summary> 
		private bool IsNullcUploadTime 
		{ 
			get { return _isNullcUploadTime; } 
		} 
private string _cInvCode = string.Empty;        //物料编码 
/// <summary>
/// The default is a zero-length array rather than null, so reading Length on an unassigned entity
/// gives 0.
/// </summary>
private byte[] _gInvPicture = new byte[0];        //存货图片 
private string _cPicType = string.Empty;        //图片类型 
private string _cUploadUser = string.Empty;        //上传人 
private string _cUploadTime = string.Empty;        //上传时间 

		/// <summary> 
		/// 标识 
		/// </summary> 
		private int _ID ; 
		/// <summary> 
		/// 标识 
		/// </summary> 
		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)] 
		public int ID 
		{ 
			get { return _ID; } 
			set { _ID = value; } 
		} 

		/// <summary> 
		/// 构造函数 
		/// </summary> 
		public InventoryPictureEntity() 
		{ 
		} 
	} 
} 
