// HGSignin 中与主界面 i、消息提示 OpenMsg 相关的部分：随 i.cs 一起编译（见 HGSignin.cs）。
namespace BrameTo
{
    using BrameTo.UserOption;

    public partial class HGSignin
    {
        /// <summary>
        /// 主界面
        /// </summary>
        public static i main;
        /// <summary>
        /// 消息提示窗体
        /// </summary>
        public static OpenMsg openMsg = new OpenMsg();

        partial void OpenMain()
        {
            main = new i();
            main.Show();
        }

        partial void CloseMain()
        {
            if (main != null)
            {
                main.LoginOUT();
            }
        }

        partial void ShowMain()
        {
            if (main != null)
            {
                main.show();
            }
        }
    }
}
