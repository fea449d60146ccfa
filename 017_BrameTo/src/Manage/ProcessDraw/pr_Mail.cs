/*
 * Builds reminder emails for a process task. The constructor reads the mail server, account and
 * password once, under the same three keys that the settings dialog writes, so later changes are
 * not seen by an existing instance. GetPrInfo queries the task's rows and fills a prMode with the
 * sender, the users who must act, the task text and the file paths. SendMail then sends one
 * message per acting user through MailHelp.sendmail. The account value is used as both the sender
 * address and the login name.
 */
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using System.Collections.Generic;
using System.Data;

namespace BrameTo.Manage.ProcessDraw
{
    public class pr_Mail
    {
        HG_PR_TrendLogic _TrendLogic = new HG_PR_TrendLogic();
        HG_PR_NodeUserLogic _NodeUserLogic = new HG_PR_NodeUserLogic();
        HG_oc_userLogic _userLogic = new HG_oc_userLogic();

        HG_dms_instanceCfgLogic cfg = new HG_dms_instanceCfgLogic();
        HG_dms_instanceCfgEntity Mail_smtp = new HG_dms_instanceCfgEntity();//邮件服务器smtp
        HG_dms_instanceCfgEntity Mail_user = new HG_dms_instanceCfgEntity();//邮件服务器账号
        HG_dms_instanceCfgEntity Mail_pwd = new HG_dms_instanceCfgEntity();//邮件服务器密码

        public pr_Mail()
        {
            GetMail();
        }

        private void GetMail()//获取配置数据库中邮箱实体
        {
            Mail_smtp = cfg.SelectCommandReader(Mail_smtp, "Mail_smtp");
            Mail_user = cfg.SelectCommandReader(Mail_user, "Mail_user");
            Mail_pwd = cfg.SelectCommandReader(Mail_pwd, "Mail_pwd");
        }
        /// <summary>
        /// 根据任务ID 发送邮件
        /// </summary>
        /// <param name="taskid"></param>
        /// <param name="errStr"></param>
        /// <returns></returns>
        public bool SendMail(string taskid, ref string errStr)
        {
            // If the task has no rows, _operateUser is empty, no mail is sent, and ret stays true.
            prMode prMode = GetPrInfo(taskid);
            bool ret = true;
            for (int i = 0; i < prMode._operateUser.Count; i++)
            {

                string t_mailfrom = Mail_user.cfg_value;
                string t_subject = "示例流程提醒-" + prMode._prId;
                string t_mailto = prMode._operateUser[i].user_email;
                string t_mailtoname = "收件人";
                string t_dispositionNotificationto = "示例流程提醒-" + prMode._prId;
                string t_messagebody = "您好：\r\n您在示例VDM内有一条流程待处理\r\n申请人：" + prMode._sendUser.user_realName + "\r\n申请时间：" + prMode._sendTime + "\r\n任务代号:" + prMode._prId + "\r\n任务主题:" + prMode._prTheme + "\r\n说明:" + prMode._prExplain + "\r\n文件信息:" + prMode._prFile;                
                string t_smtpserver = Mail_smtp.cfg_value;
                string t_userName = Mail_user.cfg_value;
                string t_passWord = Mail_pwd.cfg_value;
                // ret is overwritten on each pass, so the value returned is the result of the most
                // recent send.
                ret = HG.Comm.Mail.MailHelp.sendmail(t_mailfrom, t_subject, t_mailto, t_mailtoname, t_dispositionNotificationto, t_messagebody, "附件地址", t_smtpserver, t_userName, t_passWord, ref errStr);
            }
            return ret;
        }
        /// <summary>
        /// 根据任务ID 获得 流程分发基本信息
        /// </summary>
        /// <param name="taskid"></param>
        /// <returns></returns>
        public prMode GetPrInfo(string taskid)
        {
            // Fields that are the same for the whole task are taken from row 0. Only the file path
            // is read from every row.
            DataTable t_dataTable = _TrendLogic.SelectPrInfo(taskid);
            prMode prmode = new prMode();
            if (t_dataTable.Rows.Count > 0)
            {
                // A non-empty user_id adds one user, looked up by the op_user value. Otherwise,
                // every user returned for PlateNodeGUID is added, each looked up by numeric id.
                if (t_dataTable.Rows[0]["user_id"].ToString() != "")
                {
                    HG_oc_userEntity userEntity = new HG_oc_userEntity();
                    userEntity = _userLogic.SelectCommandReader(userEntity, t_dataTable.Rows[0]["op_user"].ToString());
                    prmode._operateUser.Add(userEntity);
                }
                else
                {
                    DataTable userTable = _NodeUserLogic.SelectUser(t_dataTable.Rows[0]["PlateNodeGUID"].ToString());
                    foreach (DataRow row in userTable.Rows)
                    {
                        HG_oc_userEntity userEntity = new HG_oc_userEntity();
                        // int.Parse throws when user_id is not a number, so a bad row stops the
                        // whole lookup.
                        userEntity = _userLogic.SelectCommandReaderByID(userEntity, int.Parse(row["user_id"].ToString()));
                        prmode._operateUser.Add(userEntity);
                    }
                }
                prmode._sendUser = _userLogic.SelectCommandReaderByID(prmode._sendUser, int.Parse(t_dataTable.Rows[0]["send_user"].ToString()));
                prmode._prExplain = t_dataTable.Rows[0]["Precords_mess"].ToString();
                prmode._prId = t_dataTable.Rows[0]["Precords_taskid"].ToString();
                prmode._prTheme = t_dataTable.Rows[0]["Precords_topics"].ToString();
                prmode._sendTime = t_dataTable.Rows[0]["Trend_starttime"].ToString();
                
                foreach (DataRow row in t_dataTable.Rows)
                {
                    // Each path is followed by two spaces; for example, rows "a" and "b" give "a
                    // b  ".
                    prmode._prFile += row["file_dirverPath"].ToString() + "  ";
                }
            }
            return prmode;
        }

    }
    /// <summary>
    /// Holds one task's mail data. Every field starts empty rather than null, so a task that
    /// matches no rows still gives an object that SendMail can read.
    /// </summary>
    public class prMode
    {
        public HG_oc_userEntity _sendUser = new HG_oc_userEntity();
        public string _sendTime = string.Empty;
        public string _prId = string.Empty;
        public string _prTheme = string.Empty;
        public string _prExplain = string.Empty;
        public string _prFile = string.Empty;
        public List<HG_oc_userEntity> _operateUser = new List<HG_oc_userEntity>();
    }
}
