/*
 * Holds one user-defined value row: a userDefinedId link and a string value under an
 * auto-increased id. Both non-key setters store their input and raise a flag that stays true, so
 * the instance records which of the two columns were written.
 */
using Calrivan.SQLServer.AutoAttribute;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
    /// 用户自定义值实体类
	/// </summary>
	public class HG_dms_definedValueEntity 
	{
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public HG_dms_definedValueEntity()
        {
        }

        #endregion

        #region 私有变量

        /// <summary>
        /// Key field. It is 0 until set and keeps no flag.
        /// </summary>
        private int _id = 0;
        /// <summary>
        /// Stored as an int. No check is made that a matching definition exists.
        /// </summary>
        private int _userDefinedId = 0;
        private bool _isNulluserDefinedId = false;
        private string _value = string.Empty;
        private bool _isNullvalue = false;

        #endregion


        #region 公共属性,取得列的值和判断该列是否被赋值

        //名称	数据类型	允许 Null 值
        //id	int	否
        /// <summary>
        /// 主键
        /// </summary>
        [AutoIncreased(true)]
        public int id
        {
            set
            {

                _id = value;
            }
            get
            {

                return _id;
            }
        }

        //userDefinedId	int	是
        /// <summary>
        /// 属性定义的主键
        /// </summary>
        public int userDefinedId
        {
            set
            {

                _userDefinedId = value;
                // Raised even for 0, which keeps an explicit 0 apart from the default.
                _isNulluserDefinedId = true;
            }
            get
            {

                return _userDefinedId;
            }
        }

        private bool IsNulluserDefinedId
        {
            get
            {

                return _isNulluserDefinedId;
            }
        }

        //value	nvarchar(MAX)	是
        /// <summary>
        /// 自定义值
        /// </summary>
        public string value
        {
            set
            {

                // Inside a setter, value is the incoming argument, not this property, so this line
                // stores what the caller passed.
                _value = value;
                _isNullvalue = true;
            }
            get
            {

                return _value;
            }
        }

        /// <summary>
        /// Private getter for the value column's flag. It never resets the flag.
        /// </summary>
        private bool IsNullvalue
        {
            get
            {

                return _isNullvalue;
            }
        }

        #endregion 公共属性,取得列的值和判断该列是否被赋值

	}
  
}
