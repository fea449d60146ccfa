/*
 * Checks how BasicPictureBox fits its caption into an 86×26 control. It paints the control and
 * compares it pixel by pixel with a bitmap on which the expected, already shortened text is drawn
 * centred in the same font.
 */
using System.Drawing;
using System.Windows.Forms;
using CALRIVAN.Skins;
using Xunit;

namespace Tests.Base
{
    public class BasicPictureBoxTests
    {
        // Paints the control and, beside it, the expected caption drawn as OnPaint draws it.
        static void AssertCaption(string texts, string expected)
        {
            BasicPictureBox box = new BasicPictureBox { Texts = texts, Size = new Size(86, 26) };
            using (Bitmap painted = new Bitmap(86, 26))
            using (Bitmap wanted = new Bitmap(86, 26))
            {
                box.DrawToBitmap(painted, new Rectangle(0, 0, 86, 26));
                using (Graphics g = Graphics.FromImage(wanted))
                {
                    // Both bitmaps start from the control's back colour, so only the caption can
                    // make pixels differ.
                    g.Clear(box.BackColor);
                    Font font = new Font("宋体", 9);
                    SizeF s = g.MeasureString(expected, font);
                    g.DrawString(expected, font, Brushes.Black, (86 - s.Width) / 2, (26 - s.Height) / 2);
                }
                for (int x = 0; x < 86; x++)
                    for (int y = 0; y < 26; y++)
                        Assert.Equal(wanted.GetPixel(x, y), painted.GetPixel(x, y));
            }
        }

        [Fact]
        public void LongCaptionIsShortenedWithDots()
        {
            // Eleven characters come out as the first ten followed by two dots.
            AssertCaption("ABCDEFGHIJK", "ABCDEFGHIJ..");
        }

        [Fact]
        public void WideCharacterAtLimitIsDroppedWithoutDots()
        {
            AssertCaption("ABCDEFGHI图", "ABCDEFGHI");
        }
    }
}
