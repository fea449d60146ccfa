/*
 * Creates a folder on disk and registers it. createpes makes every missing directory along the
 * path. When GetFoldertrue returns false for that path, it inserts a document record for the
 * logged-in user and logs a DirectoryCreate action against the returned id.
 */
using Calrivan.SQLServer.Log;
using SQLServerDAL.DriverDocment;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using System.IO;
namespace BrameTo.Manage.ManageInfo
{
    public class Create
    {
        private bool ifclose = true;
        private DriveCom _Vdm_DriverCom = new DriveCom();
        private SystemLogger log = new SystemLogger();
        private HG_oc_userLogic userlogic = new HG_oc_userLogic();

        private HG_log_FileActionLogic FileActionLogic = new HG_log_FileActionLogic();
        /// <summary>
        /// 创建文件夹所保存的根路径
        /// </summary>
        private static string uploadpath;
        /// <summary>
        /// 记录登陆用户的编号
        /// </summary>
        private static int userid;
        /// <summary>
        /// 记录文件名的字符串
        /// </summary>
        private string strFile = "";

        private bool hasUnUpload;

        /// <summary>
        /// 创建文件
        /// </summary>
        /// <param name="path">文件夹路径</param>
        public void createpes(string path)
        {
            //获取登陆用户的编号

            userid = SQLServer.Session.Session.GetUserValue.user_id;
            //创建路径中的文件夹，注意：这里会把路径中不存在的文件夹都会创建，返回一个DirectoryInfo实例
            Directory.CreateDirectory(path);
            // CreateDirectory does nothing when the folder already exists, so repeated calls on
            // one path reach this test each time. A record is inserted only while GetFoldertrue
            // returns false.
            if (Directory.Exists(path) && !_Vdm_DriverCom.GetFoldertrue(path))
            {                
                // userid is static, so it holds the user of the latest call across all Create
                // instances.
                int id = _Vdm_DriverCom.InsertUPloadDocuments(path, userid,1);
                FileActionLogic.InsertInfo(id, 1, "DirectoryCreate");
            }
          
        }

    }
}
