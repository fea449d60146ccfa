using System.Windows.Forms;

namespace BrameTo.OA
{
    /// <summary>
    /// 门户模块：插入图片（入库排行）。调用处只创建并放置该模块，内容未见于代码。
    /// </summary>
    public class InserImg : UserControl
    {
    }
}
