/*
 * Maps rows of HG_dms_language, holding an instance_id with a language code and name, to
 * HG_dms_languageEntity through a shared BaseDal. Inserts and updates send the entity without a
 * transaction. The read method fills the caller's entity from the first row matching a
 * caller-supplied condition.
 */
using System;
using System.Data.Common;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;


namespace Calrivan.SQLServer.Logic
{
    /// <summary>
	/// 语言设置 HG_dms_language : 业务逻辑类
	/// </summary>
    public class HG_dms_languageLogic
	{
        /// <summary>
        /// This is the data-access object used by all three methods.
        /// </summary>
        BaseDal dal = new BaseDal();
        ConvertoType st = new ConvertoType();
        #region 语言设置 HG_dms_language：插入信息
        /// <summary>
		/// 语言设置 HG_dms_language Create Info
		/// </summary>
		/// <param name="hg_dms_language">Entity：语言设置 HG_dms_language</param>
		/// <returns>int</returns>
		public int InsertCommand(HG_dms_languageEntity hg_dms_language)
        {   
            // Null transactions make the insert stand alone.
            return dal.InsertCommand(hg_dms_language, "HG_dms_language",null,null);
        }
        #endregion

		#region 语言设置 HG_dms_language：修改信息
        /// <summary>
		/// 语言设置 HG_dms_language UpdateCommand				
		/// </summary>
		/// <param name="hg_dms_language">Entity：语言设置 HG_dms_language</param>
		/// <returns>int</returns>
		public int UpdateCommand(HG_dms_languageEntity hg_dms_language)
        {
            // The update is likewise sent without a transaction.
            return dal.UpdateCommand(hg_dms_language, "HG_dms_language", (Trans)null, (FbTrans)null);
        }
        #endregion
		
		#region 语言设置 HG_dms_language：查询信息（返回1行）
		/// <summary>
		/// 语言设置 HG_dms_language SelectCommandReader				
		/// </summary>
        /// <param name="hg_dms_language">Entity：语言设置 HG_dms_language</param>
        /// <returns>HG_dms_languageEntity</returns>
        public HG_dms_languageEntity SelectCommandReader(HG_dms_languageEntity hg_dms_language, string where)
        {
            // " where " is always added, so the where argument must be a non-empty SQL condition;
            // its text is inserted as it is.
            DbDataReader Reader = dal.SelectCommandReader("select * from HG_dms_language where " + where, null);
			// Only the first row is used; with no match, the entity is returned unchanged.
			if (Reader.Read())
			{
				try
				{
					// instance_id is converted to int, while lang_code and lang_name are copied as
					// text. Empty or NULL columns are skipped.
					if (!string.IsNullOrEmpty(Reader["instance_id"].ToString()))
					{ hg_dms_language.instance_id = Convert.ToInt32(Reader["instance_id"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["lang_code"].ToString()))
					{ hg_dms_language.lang_code = Convert.ToString(Reader["lang_code"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["lang_name"].ToString()))
					{ hg_dms_language.lang_name = Convert.ToString(Reader["lang_name"].ToString()); }
		
				}
				catch (Exception ex)
				{
					// The reader is closed before the exception is rethrown.
					Reader.Close();
					throw ex;
				}
			}
			Reader.Close();
			return hg_dms_language;
		}
        #endregion
    }
}
