using System.Drawing;
using System.IO;


/// <summary>
/// 皮肤图片资源：按名称读取随程序集嵌入的 PNG 图片（16_CALRIVANSkins 与客户端共用）
/// </summary>
public static class ResClass
{
    /// <summary>
    /// 按名称取皮肤图片，名称不存在时返回 null
    /// </summary>
    public static Bitmap GetResObj(string name)
    {
        Stream stream = typeof(ResClass).Assembly.GetManifestResourceStream(name);
        return stream == null ? null : new Bitmap(stream);
    }

    /// <summary>
    /// 按名称取皮肤图片并转为 T（如 Image），名称不存在时返回 null
    /// </summary>
    public static T GetResObj<T>(string name) where T : class
    {
        return GetResObj(name) as T;
    }

    /// <summary>
    /// 按名称取 PNG 图片
    /// </summary>
    public static Bitmap GetPNG(string name)
    {
        return GetResObj(name);
    }
}
