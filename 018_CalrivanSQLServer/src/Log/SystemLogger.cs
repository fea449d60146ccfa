/*
 * Appends timestamped error text to one log file per day under a given directory, and sends a
 * string to the current web response as a downloadable file. The two methods share no state, and
 * each reports its outcome as true or false instead of throwing.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Calrivan.SQLServer.Log
{
    /// <summary>
    /// SystemLogger 的摘要说明
    /// </summary>
    public class SystemLogger
    {

        #region  调用本地dll文件写入登录日志成功
        //调用本地dll文件写入登录日志
        [DllImport("MyFistCPlus.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int OutString(string path,string unicode);
        #endregion

        /// <summary>
        /// 写服务错误的日志
        /// </summary>
        /// <param name="error">错误信息</param>
        /// <returns></returns>
        public bool WriterLog(string path,string filename,string error)
        {
            try
            {
                //目录不存在则创建
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }
                //获取当前日期
                string strdatename = path + filename + DateTime.Now.ToString("yyyyMMdd") + ".log";
                // The name is path + filename + today's date as yyyyMMdd + ".log" with no
                // separator added, so path must already end in one. For example, path "logs\" with
                // filename "err" gives logs\err, then eight digits, then .log. OpenOrCreate keeps
                // earlier content, and the seek to End below makes every call append.
                System.IO.FileStream fileStream = new System.IO.FileStream(strdatename, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
                // Each entry is the error, "--", the local time, "--" and a "\n", and WriteLine
                // then adds its own line end, so entries are separated by an empty line.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fileStream);
                //开始写入
                sw.BaseStream.Seek(0, System.IO.SeekOrigin.End);

                //写入错误信息--发生时间 
                sw.WriteLine(error + "--" + DateTime.Now.ToString() + "--" + "\n");
                //清空缓冲区
                sw.Flush();
                //关闭流
                sw.Close();
                // Closing the writer already closed this stream, so this second Close does nothing
                // further.
                fileStream.Close();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, such as a directory that cannot be created or written, ends here,
                // and the caller only sees false.
                return false;
            }

        }

        //导出用户钥匙
        public bool Writerkey(string strValue, string strName)
        {
            try
            {
                // This needs an active ASP.NET request, because HttpContext.Current is null
                // outside one. The attachment header makes the browser save strValue as a file
                // named strName, with the body encoded as GB2312.
                System.Web.HttpContext.Current.Response.ContentType = "Application/octet-stream";
                System.Web.HttpContext.Current.Response.AppendHeader("Content-Disposition", "attachment;filename=" + strName);//更改filename="+downFile+"中的downFile值能够导出不同的文件名
                System.Web.HttpContext.Current.Response.ContentEncoding = System.Text.Encoding.GetEncoding("gb2312");
                System.Web.HttpContext.Current.Response.Write(strValue);
                System.Web.HttpContext.Current.Response.Flush();
                // End finishes the response, so nothing written after this call reaches the
                // client.
                System.Web.HttpContext.Current.Response.End();
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
    }
}
