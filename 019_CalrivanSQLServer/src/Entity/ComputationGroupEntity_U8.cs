namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// 计量单位组，与ComputationUnit多对一。
	/// </summary>
	public class ComputationGroupEntity_U8
	{
		/// <summary>
		/// Each property keeps a private "_isNull" flag that only its setter turns on; despite the
		/// name, true means the value was assigned, not that it is null.
		/// </summary>
		private string _cGroupCode = string.Empty;
		/// <summary>
		/// 计量单位组ID
		/// </summary>
		public string cGroupCode
		{
			get { return _cGroupCode; }
			// Assigning any value, even null or an empty string, sets the flag, so only values
			// actually assigned are stored.
			set { this._cGroupCode = value; this._isNullcGroupCode = true; }
		}
		/// <summary>
		/// Stays false until cGroupCode is set, and nothing in this class clears it again.
		/// </summary>
		private bool _isNullcGroupCode = false;
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullcGroupCode
		{
			get { return _isNullcGroupCode; }
		}

		private string _cGroupName = string.Empty;
		/// <summary>
		/// 计量单位组描述
		/// </summary>
		public string cGroupName
		{
			get { return _cGroupName; }
			set { this._cGroupName = value; this._isNullcGroupName = true; }
		}
		private bool _isNullcGroupName = false;
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullcGroupName
		{
			get { return _isNullcGroupName; }
		}

		/// <summary>
		/// The field defaults to 0 while it is unset, so the flag is the only way to tell an unset
		/// value from a real 0, which means fixed conversion here.
		/// </summary>
		private int _iGroupType;
		/// <summary>
		/// 计量单位组性质（组类型）
		///有 0 固定换算，1 浮动换算，2 无换算，3 服务业换算 取值
		/// </summary>
		public int iGroupType
		{
			get { return _iGroupType; }
			// The setter does not limit the value to 0 through 3; any int is accepted and the flag
			// is still set.
			set { this._iGroupType = value; this._isNulliGroupType = true; }
		}
		private bool _isNulliGroupType = false;
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNulliGroupType
		{
			get { return _isNulliGroupType; }
		}

		private string _pubufts = string.Empty;
		/// <summary>
		/// UFDATA系统维护时间搓
		/// </summary>
		public string pubufts
		{
			get { return _pubufts; }
			set { this._pubufts = value; this._isNullpubufts = true; }
		}
		private bool _isNullpubufts = false;
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullpubufts
		{
			get { return _isNullpubufts; }
		}

		private string _cGrpRelInvCode = string.Empty;
		/// <summary>
		/// 相关计量单位组用于存放产品组或
		///者存货类定义的计量单位组
		/// </summary>
		public string cGrpRelInvCode
		{
			get { return _cGrpRelInvCode; }
			set { this._cGrpRelInvCode = value; this._isNullcGrpRelInvCode = true; }
		}
		private bool _isNullcGrpRelInvCode = false;
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullcGrpRelInvCode
		{
			get { return _isNullcGrpRelInvCode; }
		}

		/// <summary>
		/// An unset field reads as 0, the same as "not preset", so the flag is needed to tell the
		/// two apart.
		/// </summary>
		private int _bDefaultGroup;
		/// <summary>
		/// 预设为0/1，0为非预设，1为预设计量单位组，默认为0
		/// 可以将计量单位组固定为预
		///设值
		/// </summary>
		public int bDefaultGroup
		{
			get { return _bDefaultGroup; }
			set { this._bDefaultGroup = value; this._isNullbDefaultGroup = true; }
		}
		private bool _isNullbDefaultGroup = false;
		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsNullbDefaultGroup
		{
			get { return _isNullbDefaultGroup; }
		}

	}
}
