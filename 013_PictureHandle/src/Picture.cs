/*
 * Resizes an image, loaded from a path or given as a Bitmap, and writes it to a file in the format
 * named by a type string. Each Save returns true on success and false on a bad size, an unknown
 * type or any exception. Both Save overloads stretch the image with the Bitmap(Image, int, int)
 * constructor and then switch on the lowercased type. For "ico" they call BitmapToIcon instead,
 * which scales the image, crops its center to keep the aspect ratio and wraps the result as an
 * Icon. GetImgeStream reads a whole file into a byte array; all methods are static and share no
 * state.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace PictureHandle
{
    /// <summary>
    /// 图片处理类
    /// </summary>
    public static class Picture
    {

        /// <summary>
        /// 根据源图片生成缩略图
        /// </summary>
        /// <param name="fileinpath">源图片地址</param>
        /// <param name="fileoutpath">生成的图片地址</param>
        /// <param name="type">生成图片的类型（jpg、bmp、png、ico）</param>
        /// <param name="width">新的图片的宽度</param>
        /// <param name="height">新图片的高度</param>
        /// <returns>bool</returns>
        public static bool Save(string fileinpath, string fileoutpath, string type, int width, int height)
        {
            // Zero or negative sizes are rejected before any file is opened, so nothing needs
            // disposing on this path.
            if (width <= 0 || height <= 0)
            {
                return false;
            }
            // Declared outside the try so that finally can dispose whichever bitmaps were created
            // before a later step threw.
            Bitmap bit = null;
            Bitmap myBitmap = null;
            try
            {
                
                // A missing or unreadable source file throws here, and the catch turns that into
                // false.
                bit = new Bitmap(fileinpath);
                // Scales to exactly width by height without keeping the aspect ratio, so an
                // 800x600 source saved at 100x100 is stretched.
                myBitmap = new Bitmap(bit, width, height);
                // Lowercasing lets "JPG" match "jpg"; a null type throws here and ends as false.
                type = type.ToLower();
                switch (type)
                {
                    case "jpg":
                        myBitmap.Save(fileoutpath, System.Drawing.Imaging.ImageFormat.Jpeg);
                        break;
                    case "jpeg":
                        myBitmap.Save(fileoutpath, System.Drawing.Imaging.ImageFormat.Jpeg);
                        break;
                    case "bmp":
                        myBitmap.Save(fileoutpath, System.Drawing.Imaging.ImageFormat.Bmp);
                        break;
                    case "png":
                        myBitmap.Save(fileoutpath, System.Drawing.Imaging.ImageFormat.Png);
                        break;
                    case "emf":
                        myBitmap.Save(fileoutpath, System.Drawing.Imaging.ImageFormat.Emf);
                        break;
                    case "gif":
                        myBitmap.Save(fileoutpath, System.Drawing.Imaging.ImageFormat.Gif);
                        break;
                    case "wmf":
                        myBitmap.Save(fileoutpath, System.Drawing.Imaging.ImageFormat.Wmf);
                        break;
                    case "exif":
                        myBitmap.Save(fileoutpath, System.Drawing.Imaging.ImageFormat.Exif);
                        break;
                    case "tiff":
                        // TIFF is written through a stream created explicitly here, not through
                        // the path overload used above.
                        System.IO.Stream fs = File.Create(fileoutpath);
                        myBitmap.Save(fs, System.Drawing.Imaging.ImageFormat.Tiff);
                        fs.Close();
                        break;
                    case "ico":
                        // Icons larger than 256 pixels on either side are refused; finally still
                        // disposes both bitmaps.
                        if (height > 256 || width > 256)
                        {
                            return false;
                        }
                        System.IO.Stream icoS = File.Create(fileoutpath);
                        // The icon is built from the original bit, not the stretched myBitmap, so
                        // the ico output is center-cropped with its aspect ratio kept.
                        Icon icon = BitmapToIcon(bit, true, width, height);
                        icon.Save(icoS);
                        icoS.Close();
                        break;
                    // Any type not listed, such as "webp", returns false without writing a file.
                    default:
                        return false;
                }
                return true;
            }
            catch (Exception e)
            {
                // Every exception, whether from the file system or GDI+, becomes false, so the
                // caller cannot tell the causes apart.
                return false;
            }
            finally
            {
                // This runs on every exit, including the early false returns inside the switch.
                if (myBitmap != null) myBitmap.Dispose();
                if (bit != null) bit.Dispose();
            }
        }
        /// <summary>
        /// 重新生成新图片
        /// </summary>
        /// <param name="mybitmap">原始Bitmap</param>
        /// <param name="fileoutpath">新生成图片的路径</param>
        ///  <param name="type">生成图片的类型（jpg、bmp、png、ico）</param>
        /// <param name="width">生成图片的宽度</param>
        /// <param name="height">生成图片的高度</param>
        /// <returns></returns>
        public static bool Save(Bitmap mybitmap, string fileoutpath, string type, int width, int height)
        {
            if (width <= 0 || height <= 0)
            {
                return false;
            }
            Bitmap myBitmap = null;
            try
            {
                // The caller's bitmap is only read; only the scaled copy is disposed below, so
                // mybitmap stays owned by the caller.
                myBitmap = new Bitmap(mybitmap, width, height);
                type = type.ToLower();
                switch (type)
                {
                    case "jpg":
                        myBitmap.Save(fileoutpath, System.Drawing.Imaging.ImageFormat.Jpeg);
                        break;
                    case "jpeg":
                        myBitmap.Save(fileoutpath, System.Drawing.Imaging.ImageFormat.Jpeg);
                        break;
                    case "bmp":
                        myBitmap.Save(fileoutpath, System.Drawing.Imaging.ImageFormat.Bmp);
                        break;
                    case "png":
                        myBitmap.Save(fileoutpath, System.Drawing.Imaging.ImageFormat.Png);
                        break;
                    case "emf":
                        myBitmap.Save(fileoutpath, System.Drawing.Imaging.ImageFormat.Emf);
                        break;
                    case "gif":
                        myBitmap.Save(fileoutpath, System.Drawing.Imaging.ImageFormat.Gif);
                        break;
                    case "wmf":
                        myBitmap.Save(fileoutpath, System.Drawing.Imaging.ImageFormat.Wmf);
                        break;
                    case "exif":
                        myBitmap.Save(fileoutpath, System.Drawing.Imaging.ImageFormat.Exif);
                        break;
                    case "tiff":
                        System.IO.Stream fs = File.Create(fileoutpath);
                        myBitmap.Save(fs, System.Drawing.Imaging.ImageFormat.Tiff);
                        fs.Close();
                        break;
                    case "ico":
                        if (height > 256 || width > 256)
                        {
                            return false;
                        }
                        System.IO.Stream icoS = File.Create(fileoutpath);
                        // As in the path overload, the icon comes from the unscaled input and is
                        // cropped, not stretched.
                        Icon icon = BitmapToIcon(mybitmap, true, width, height);
                        icon.Save(icoS);
                        icoS.Close();
                        break;
                    default:
                        return false;
                }
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                if (myBitmap != null) myBitmap.Dispose();
            }
        }

        /// <summary>
        /// 指定宽高制作平滑缩略图（用于ico格式的缩略图）
        /// </summary>
        /// <param name="obm">图片的Bitmap类型</param>
        /// <param name="preserve">是否保持高宽比</param>
        /// <param name="ICON_W">制作出来的图片宽度</param>
        /// <param name="ICON_H">制作出来的图片高度</param>
        /// <returns></returns>
        public static Icon BitmapToIcon(Bitmap obm, bool preserve, int ICON_W, int ICON_H)
        {
            Bitmap outBmp;
            // Without preserve, the image is simply stretched to ICON_W by ICON_H.
            if (!preserve)
            {
                outBmp = new Bitmap(obm, ICON_W, ICON_H);
            }
            else
            {
                // This is the ICON_W by ICON_H window to cut from the scaled image; its X or Y
                // offset is set below.
                Rectangle sourceRect = new Rectangle(0, 0, ICON_W, ICON_H);
                if (obm.Width >= obm.Height)
                {
                    // For wide or square images, the height is fixed to ICON_H and the width
                    // follows the ratio. For example, a 400x200 source at 64x64 scales to 128x64,
                    // and X=(128-64)/2=32 keeps columns 32 to 95.
                    outBmp = new Bitmap(obm, ICON_H * obm.Width / obm.Height, ICON_H);
                    sourceRect.X = (outBmp.Width - ICON_W) / 2;
                    // The clamp keeps the offset from going negative when the scaled width is
                    // smaller than ICON_W.
                    if (sourceRect.X < 0)
                    {
                        sourceRect.X = 0;
                    }
                }
                else
                {
                    // For tall images, the width is fixed to ICON_W. For example, a 100x300 source
                    // at 48x48 scales to 48x144, and Y=(144-48)/2=48.
                    outBmp = new Bitmap(obm, ICON_W, ICON_W * obm.Height / obm.Width);
                    sourceRect.Y = (outBmp.Height - ICON_H) / 2;
                    if (sourceRect.Y < 0)
                    {
                        sourceRect.Y = 0;
                    }
                }
                // Only the centered window is copied; integer division puts an odd leftover pixel
                // on the bottom or right side.
                outBmp = outBmp.Clone(sourceRect, outBmp.PixelFormat);
            }
            // GetHicon makes a separate native icon from the pixels, so outBmp can be disposed
            // right after.
            Icon icon = Icon.FromHandle(outBmp.GetHicon());
            outBmp.Dispose();
            return icon;
        }

        /// <summary>
        /// 导入文件转换成字节流
        /// </summary>
        /// <param name="pathName">文件路径</param>
        /// <returns>字节流</returns>
        public static byte[] GetImgeStream(string pathName)
        {
            // Opened read-only with no catch, so a missing file throws to the caller.
            FileStream fs = new FileStream(pathName, FileMode.Open, FileAccess.Read);
            byte[] byteArray = new byte[fs.Length];
            fs.Read(byteArray, 0, (int)fs.Length);
            fs.Close();
            fs = null;
            // Forces a full garbage collection before the bytes are returned.
            GC.Collect();
            return byteArray;
        }
    }
}
