// 年度服务到期提示（主界面底部链接打开；按调用处所用成员编写）。
namespace BrameTo.WindowPopup
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Fixed message dialog telling the user the annual service has expired; it has no logic and
    /// lays out a single label on BasicForm1.
    /// </summary>
    public class ServiceFeeAlert : BasicForm1
    {
        private Label label1;

        public ServiceFeeAlert()
        {
            this.label1 = new Label();
            // The close-button position and the client width of 0x113 match vue and About, so
            // these dialogs line up alike.
            this.ButtonClose.Location = new Point(0xdb, 0);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x21, 0x2a);
            this.label1.Text = "年度服务已到期，请联系我们续约";
            base.ClientSize = new Size(0x113, 0x70);
            base.Controls.Add(this.label1);
            base.Name = "ServiceFeeAlert";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "服务到期";
        }
    }
}
