/*
 * Checks Picture.Save, which writes a source image at a given width and height in a named format
 * and returns false on bad input. Sources are blank BMPs written to randomly named temp files.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using PictureHandle;
using Xunit;

namespace Tests.Base
{
    public class PictureTests
    {
        static string Source(int width, int height)
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".bmp");
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                bitmap.Save(path, ImageFormat.Bmp);
            }
            return path;
        }

        [Fact]
        public void SaveWritesResizedImageInAskedFormat()
        {
            string output = Path.GetTempFileName();
            // The format is given as "PNG" here and as "ico" below, and both are accepted.
            Assert.True(Picture.Save(Source(40, 30), output, "PNG", 20, 10));
            using (Image image = Image.FromFile(output))
            {
                Assert.Equal(new Size(20, 10), image.Size);
                Assert.Equal(ImageFormat.Png, image.RawFormat);
            }
        }

        [Fact]
        public void SaveIconCropsToAskedSize()
        {
            string output = Path.GetTempFileName();
            Assert.True(Picture.Save(Source(400, 200), output, "ico", 64, 64));
            using (Icon icon = new Icon(output))
            {
                Assert.Equal(new Size(64, 64), icon.Size);
            }
        }

        [Fact]
        public void SaveReportsFailureWithoutWriting()
        {
            string source = Source(10, 10);
            string output = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // Each call is one bad input: a zero width, a format with a leading dot, an icon 300
            // pixels wide, and a source that does not exist (output is still absent when it is
            // used as the source).
            Assert.False(Picture.Save(source, output, "png", 0, 10));
            Assert.False(Picture.Save(source, output, ".png", 10, 10));
            Assert.False(Picture.Save(source, output, "ico", 300, 10));
            Assert.False(Picture.Save(output, output, "png", 10, 10));
            Assert.False(File.Exists(output));
        }
    }
}
