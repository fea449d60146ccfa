/*
 * Holds one comment row with six columns, every one paired with a flag raised in its setter, the
 * string key FC_ID included. The class declares no constructor, so the language supplies a
 * parameterless one, and no property carries an attribute. The fields have no access modifier and
 * are therefore private. FC_time starts at the DateTime default, since its field has no
 * initializer.
 */
using System;
using Calrivan.SQLServer.AutoAttribute;
namespace Calrivan.SQLServer.Entity
{
	//批注表 实体类
	public class HG_dms_CommentEntity 
	{

		/// <summary>
		/// The key is a string, starting as "", and unlike the int keys elsewhere it has an
		/// assigned flag.
		/// </summary>
		string _FC_ID = string.Empty;
		bool _isNullFC_ID = false;
		int _FC_fileid = 0;
		bool _isNullFC_fileid = false;
		int _FC_filetype = 0;
		bool _isNullFC_filetype = false;
		/// <summary>
		/// user_id is a plain int. Nothing links it to any user object.
		/// </summary>
		int _user_id = 0;
		bool _isNulluser_id = false;
		string _FC_Content = string.Empty;
		bool _isNullFC_Content = false;
		/// <summary>
		/// With no initializer this is default(DateTime), that is DateTime.MinValue, until FC_time
		/// is assigned.
		/// </summary>
		System.DateTime _FC_time;
		bool _isNullFC_time = false;

        /// <summary>
        /// 批注标识    
        /// </summary>
        public string FC_ID
        {
            set 
            {
                _FC_ID = value;
				// Raised on each set, so even assigning "" marks the key as written.
				_isNullFC_ID = true;
			}
            get  
            {
                return _FC_ID;
            }
        }
		
		private bool IsNullFC_ID
		{
			get
			{
				return _isNullFC_ID;
			}
		}
		
        /// <summary>
        /// 文档ID    
        /// </summary>
        public int FC_fileid
        {
            set 
            {
                _FC_fileid = value;
				_isNullFC_fileid = true;
			}
            get  
            {
                return _FC_fileid;
            }
        }
		
		private bool IsNullFC_fileid
		{
			get
			{
				return _isNullFC_fileid;
			}
		}
		
        /// <summary>
        /// 文件类型：0表示文档，1表示目录    
        /// </summary>
        public int FC_filetype
        {
            set 
            {
                _FC_filetype = value;
				// Any int is accepted. The 0/1 meanings in the summary are not enforced.
				_isNullFC_filetype = true;
			}
            get  
            {
                return _FC_filetype;
            }
        }
		
		private bool IsNullFC_filetype
		{
			get
			{
				return _isNullFC_filetype;
			}
		}
		
        /// <summary>
        /// 用户ID    
        /// </summary>
        public int user_id
        {
            set 
            {
                _user_id = value;
				_isNulluser_id = true;
			}
            get  
            {
                return _user_id;
            }
        }
		
		private bool IsNulluser_id
		{
			get
			{
				return _isNulluser_id;
			}
		}
		
        /// <summary>
        /// 批注内容    
        /// </summary>
        public string FC_Content
        {
            set 
            {
                _FC_Content = value;
				_isNullFC_Content = true;
			}
            get  
            {
                return _FC_Content;
            }
        }
		
		private bool IsNullFC_Content
		{
			get
			{
				return _isNullFC_Content;
			}
		}
		
        /// <summary>
        /// 发布批注的时间    
        /// </summary>
        public System.DateTime FC_time
        {
            set 
            {
                _FC_time = value;
				// DateTime is a value type, so a copy is stored and the flag goes true. Assigning
				// MinValue still counts as set.
				_isNullFC_time = true;
			}
            get  
            {
                return _FC_time;
            }
        }
		
		/// <summary>
		/// Private getter for the time flag. It only reads and never resets.
		/// </summary>
		private bool IsNullFC_time
		{
			get
			{
				return _isNullFC_time;
			}
		}
		
	}
  
}
