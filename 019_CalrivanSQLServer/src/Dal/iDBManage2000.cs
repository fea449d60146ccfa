/*
 * Reads the SQLServerConnectionString entry from the application config when constructed. Open
 * creates and opens a new SqlConnection from it and Close closes that connection, so Open has to
 * run first. GetDateTime formats local time as yyyy-MM-dd HH:mm:ss.
 */
using System;
using System.Data.SqlClient;
using System.Configuration;

namespace Calrivan.SQLServer.Dal
{
   public class iDBManage2000
    {
       public  string Connectionstring ;
       public SqlConnection Connection ;
        public iDBManage2000()
        {
            Connectionstring = ConfigurationManager.ConnectionStrings["SQLServerConnectionString"].ConnectionString;
          
        }
        public   void Open()
        {
            Connection = new SqlConnection(Connectionstring);
            Connection.Open();
        }
        public   void Close()
        {
            Connection.Close();
        }
        public string  GetDateTime()
           {
            return System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
           }
    }
}
