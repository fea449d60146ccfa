/*
 * Stores HG_dms_instance rows through a shared BaseDal and builds a machine code from hardware
 * data read over WMI. GetTopInfo fills an entity from the row with the highest Id. The
 * parameterless SelectCommandReader probes the table and maps any error to "1", and
 * SelectinstanceDays returns instance_Days from the first row. GetMachineCode calls GetInfo for
 * the first processor id and first disk model, joins and strips them, shifts certain characters,
 * moves the last character to the front and upper-cases the result.
 */
using System;
using System.Data.Common;
using System.Data;
using System.Collections;
using System.Management;
using System.Windows.Forms;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
	/// 记录数据库保存的实例信息	HG_dms_instance	 : 业务逻辑类
	/// </summary>
    public class HG_dms_instanceLogic
	{
        /// <summary>
        /// This is the shared data-access object for every database method in the class.
        /// </summary>
        BaseDal dal = new BaseDal();
        #region 记录数据库保存的实例信息	HG_dms_instance：插入信息
        /// <summary>
		/// 记录数据库保存的实例信息	HG_dms_instance Create Info
		/// </summary>
		/// <param name="hg_dms_instance">Entity：记录数据库保存的实例信息	HG_dms_instance</param>
		/// <returns>int</returns>
		public int InsertCommand(HG_dms_instanceEntity hg_dms_instance)
        {   
            // The insert runs without a transaction.
            return dal.InsertCommand(hg_dms_instance, "HG_dms_instance",null,null);
        }
        #endregion

		#region 记录数据库保存的实例信息	HG_dms_instance：修改信息
        /// <summary>
		/// 记录数据库保存的实例信息	HG_dms_instance UpdateCommand				
		/// </summary>
		/// <param name="hg_dms_instance">Entity：记录数据库保存的实例信息	HG_dms_instance</param>
		/// <returns>int</returns>
		public int UpdateCommand(HG_dms_instanceEntity hg_dms_instance)
        {
            // The update runs without a transaction.
            return dal.UpdateCommand(hg_dms_instance, "HG_dms_instance", (Trans)null, (FbTrans)null);
        }
        #endregion
		
		#region 记录数据库保存的实例信息	HG_dms_instance：查询信息（返回1行）
		/// <summary>
		/// 记录数据库保存的实例信息	HG_dms_instance SelectCommandReader				
		/// </summary>
        /// <param name="hg_dms_instance">Entity：记录数据库保存的实例信息	HG_dms_instance</param>
        /// <returns>HG_dms_instanceEntity</returns>
        public HG_dms_instanceEntity SelectCommandReader(HG_dms_instanceEntity hg_dms_instance, string @where)
		{
            DbDataReader Reader = dal.SelectCommandReader("HG_dms_instance", null);
			// Only the first row is read; with no rows, the entity is returned unchanged.
			if (Reader.Read())
			{
				try
				{
					// instance_Days, instance_registerTime and instance_LastrerTime are kept as
					// strings, and only Id and instance_Count are converted to int.
					if (!string.IsNullOrEmpty(Reader["Id"].ToString()))
					{ hg_dms_instance.Id = Convert.ToInt32(Reader["Id"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["instance_license"].ToString()))
					{ hg_dms_instance.instance_license = Convert.ToString(Reader["instance_license"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["instance_Days"].ToString()))
					{ hg_dms_instance.instance_Days = Convert.ToString(Reader["instance_Days"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["instance_Count"].ToString()))
					{ hg_dms_instance.instance_Count = Convert.ToInt32(Reader["instance_Count"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["instance_registerTime"].ToString()))
					{ hg_dms_instance.instance_registerTime = Convert.ToString(Reader["instance_registerTime"].ToString()); }
					if (!string.IsNullOrEmpty(Reader["instance_LastrerTime"].ToString()))
					{ hg_dms_instance.instance_LastrerTime = Convert.ToString(Reader["instance_LastrerTime"].ToString()); }
		
				}
				catch (Exception ex)
				{
					// The reader is closed before the rethrow.
					Reader.Close();
					throw ex;
				}
			}
			Reader.Close();
			return hg_dms_instance;
		}
        #endregion

        #region 获取最新数据
        public HG_dms_instanceEntity GetTopInfo(HG_dms_instanceEntity hg_dms_instance)
        {
            // Sorting by Id descending makes the single row read below the one with the highest
            // Id.
            string strsql = " select  *  from HG_dms_instance order by Id desc";
            // The Hashtable is empty because the query has no parameters.
            Hashtable htl = new Hashtable();
            DbDataReader Reader = dal.SelectCommandReader(strsql, htl);
            // An empty table leaves the caller's entity as it was.
            if (Reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(Reader["Id"].ToString()))
                    { hg_dms_instance.Id = Convert.ToInt32(Reader["Id"].ToString()); }
                    if (!string.IsNullOrEmpty(Reader["instance_license"].ToString()))
                    { hg_dms_instance.instance_license = Convert.ToString(Reader["instance_license"].ToString()); }
                    if (!string.IsNullOrEmpty(Reader["instance_Days"].ToString()))
                    { hg_dms_instance.instance_Days = Convert.ToString(Reader["instance_Days"].ToString()); }
                    if (!string.IsNullOrEmpty(Reader["instance_Count"].ToString()))
                    { hg_dms_instance.instance_Count = Convert.ToInt32(Reader["instance_Count"].ToString()); }
                    if (!string.IsNullOrEmpty(Reader["instance_registerTime"].ToString()))
                    { hg_dms_instance.instance_registerTime = Convert.ToString(Reader["instance_registerTime"].ToString()); }
                    if (!string.IsNullOrEmpty(Reader["instance_LastrerTime"].ToString()))
                    { hg_dms_instance.instance_LastrerTime = Convert.ToString(Reader["instance_LastrerTime"].ToString()); }

                }
                catch (Exception ex)
                {
                    // The reader is closed before rethrowing a conversion error.
                    Reader.Close();
                    throw ex;
                }
            }
            Reader.Close();
            return hg_dms_instance;
        }
        #endregion

        #region 判断有没有表
        public string SelectCommandReader()
        {
            // This query serves as an existence probe. Its scalar result is returned as text when
            // it succeeds.
            string strSql = "select id from HG_dms_instance";
            string data = null;
            Hashtable htl = new Hashtable();
            try
            {
                data = dal.SelectCommandScalar(strSql, htl);
            }
            catch
            {
                // Any exception from the query, such as the table not existing, yields the string
                // "1" instead of propagating.
                return "1";
            }
            return data;
        }
        #endregion

        #region 查所有的授权期

        public String SelectinstanceDays()
        {
            // All rows are fetched but only the first is used. With no ORDER BY, the database
            // decides which row comes first.
            string strSql = "select * from HG_dms_instance";
            DataTable dt = dal.SelectCommand(strSql, null);
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0]["instance_Days"].ToString();
            }
            // null means the table has no rows.
            return null;
        }
        #endregion

        #region 获取信息
        /// <summary> 
        /// 获取信息 
        /// </summary> 
        /// <returns></returns> 
        public string[] GetInfo()
        {
            {
                // WMI enumerates Win32_Processor instances on the local machine.
                ManagementClass cimobject = new ManagementClass("Win32_Processor");

                ManagementObjectCollection moc = cimobject.GetInstances();

                // Only info[0] and info[1] are filled below, so info[2] stays null.
                string[] info = new string[3];

                //获取CPU序列号代码 

                foreach (ManagementObject mo in moc)
                {
                    // The break keeps only the first processor's ProcessorId.
                    info[0] = mo.Properties["ProcessorId"].Value.ToString();
                    break;
                }

                //获取硬盘ID代码 

                {
                    cimobject = new ManagementClass("Win32_DiskDrive");

                    moc = cimobject.GetInstances();

                    foreach (ManagementObject mo in moc)
                    {
                        // Likewise, only the Model of the first disk drive enumerated is kept.
                        info[1] = mo.Properties["Model"].Value.ToString();
                        break;
                    }

                    return info;
                }
            }
        }
        #endregion

        #region 获取机机器码

        public string GetMachineCode()
        {
            string[] strCode;
            string strLast = null;
            strCode = GetInfo();

            // strLast starts as null, and null + str yields str, so null entries such as info[2]
            // add nothing.
            foreach (string str in strCode)
            {
                strLast = strLast + str;
            }
            // Spaces, hyphens and colons are removed before encoding.
            strLast = strLast.Replace(" ", "").Replace("-", "").Replace(":", "");
            {
                string subcode;
                string code;
                string strReturn;
                char[] InChat;
                int i;
                // This initial value is never used, because both branches of the loop assign iChat
                // before it is read.
                int iChat = 65;
                int iLength = strLast.Length;
                //分离取出后缀 
                subcode = strLast.Remove(iLength - 1, 1);
                code = strLast.Remove(0, iLength - 1);//得到后缀 

                InChat = subcode.ToCharArray();

                for (i = 0; i < subcode.Length; i++)
                {
                    // The characters '3' to '5' and 'e' to 'v' move up three code points, so '3'
                    // becomes '6' and 'e' becomes 'h'. All other characters, including upper-case
                    // letters, stay as they are.
                    if ((InChat[i] > '2' && InChat[i] < '6') || (InChat[i] > 'd' && InChat[i] < 'w'))
                    {
                        iChat = InChat[i] + 3;
                    }
                    else
                    {
                        iChat = InChat[i];
                    }
                    InChat[i] = Convert.ToChar(iChat);
                }
                subcode = "";
                // The shifted characters are appended one by one to rebuild subcode.
                for (i = 0; i < InChat.Length; i++)
                {
                    subcode = subcode + InChat[i];
                }
                // The last character is moved to the front and everything is upper-cased. For
                // example, "AB3E5" gives subcode "AB3E" and code "5"; '3' becomes '6' and 'E' is
                // left alone, so the result is "5AB6E".
                strReturn = (code + subcode).ToUpper();
                return strReturn;
            }
        }
        #endregion
    }
}
