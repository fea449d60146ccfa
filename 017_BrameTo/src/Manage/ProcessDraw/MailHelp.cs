/*
 * Sends one SMTP message with a UTF-8 subject and body, an optional file attachment and the given
 * credentials, and reports any failure through a returned false and an error string.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Text;

namespace HG.Comm.Mail
{
    /// <summary>
    /// 邮件发送（SMTP）
    /// </summary>
    public class MailHelp
    {
        /// <summary>
        /// 发送邮件，失败时返回 false 并在 errStr 中给出原因
        /// </summary>
        /// <param name="mailfrom">发件人</param>
        /// <param name="subject">主题</param>
        /// <param name="mailto">收件人</param>
        /// <param name="mailtoname">收件人名称</param>
        /// <param name="dispositionNotificationto">回执说明</param>
        /// <param name="messagebody">正文</param>
        /// <param name="attachment">附件地址（文件存在时附上）</param>
        /// <param name="smtpserver">SMTP 服务器</param>
        /// <param name="userName">登录名</param>
        /// <param name="passWord">密码</param>
        /// <param name="errStr">错误信息</param>
        public static bool sendmail(string mailfrom, string subject, string mailto, string mailtoname, string dispositionNotificationto, string messagebody, string attachment, string smtpserver, string userName, string passWord, ref string errStr)
        {
            // Address parsing also sits inside the try, so a malformed sender or recipient also
            // returns false with the exception message.
            try
            {
                // The using block disposes the message, and with it any attachment, once sending
                // ends.
                using (MailMessage message = new MailMessage(new MailAddress(mailfrom), new MailAddress(mailto, mailtoname)))
                {
                    message.Subject = subject;
                    message.Body = messagebody;
                    message.BodyEncoding = Encoding.UTF8;
                    message.SubjectEncoding = Encoding.UTF8;
                    // A missing file is skipped without notice, and the message still goes out
                    // without it.
                    if (System.IO.File.Exists(attachment))
                        message.Attachments.Add(new Attachment(attachment));
                    SmtpClient client = new SmtpClient(smtpserver);
                    client.Credentials = new NetworkCredential(userName, passWord);
                    client.Send(message);
                }
                return true;
            }
            catch (Exception ex)
            {
                // The message is appended, so any text already in errStr is kept.
                errStr += ex.Message;
                return false;
            }
        }
    }
}
