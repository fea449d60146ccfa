// 在线用户列表 UserList（主界面按未读消息打开对话）：即 FormList。
namespace BrameTo.UserOption.UserOnline
{
    public class UserList : FormList
    {
    }
}
