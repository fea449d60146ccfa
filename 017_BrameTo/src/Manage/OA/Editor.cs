/*
 * Provides a plain-text HTML editor: a multiline TextBox docked across the control holds the body
 * HTML. Its properties expose that body as raw HTML, as text with tags removed, or wrapped in a
 * minimal HTML document. The font name and size settings are turned into the TextBox font.
 */
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BrameTo.Manage.OA
{
    /// <summary>
    /// 字号（HTML 的 1 至 7 号字；NA 为不指定）
    /// </summary>
    public enum FontSize
    {
        /// <summary>
        /// NA means no size is chosen, and ApplyFont then keeps the control's own font size.
        /// </summary>
        NA = 0,
        One = 1,
        Two = 2,
        Three = 3,
        Four = 4,
        Five = 5,
        Six = 6,
        Seven = 7,
    }

    /// <summary>
    /// HTML 编辑器：编辑文档 BODY 中的 HTML
    /// </summary>
    public class Editor : UserControl
    {
        /// <summary>
        /// Indexed by FontSize value, so entry 0 is never read; Three maps to 12 points and Seven
        /// to 36.
        /// </summary>
        private static readonly float[] PointSizes = { 0f, 7.5f, 10f, 12f, 13.5f, 18f, 24f, 36f };
        private readonly TextBox _body = new TextBox();
        private string _fontName;
        private FontSize _fontSize = FontSize.NA;

        public Editor()
        {
            _body.Multiline = true;
            _body.AcceptsReturn = true;
            _body.AcceptsTab = true;
            _body.ScrollBars = ScrollBars.Both;
            _body.WordWrap = true;
            _body.Dock = DockStyle.Fill;
            Controls.Add(_body);
        }

        /// <summary>
        /// 正文的 HTML
        /// </summary>
        public string BodyHtml
        {
            get { return _body.Text; }
            // Null is stored as an empty string, so every other property sees a non-null body.
            set { _body.Text = value ?? string.Empty; }
        }

        /// <summary>
        /// 正文的纯文本
        /// </summary>
        public string BodyText
        {
            // Tags are stripped before entities are decoded, so "<b>a&amp;b</b>" reads as "a&b",
            // and an encoded "&lt;" comes out as "<".
            get { return WebUtility.HtmlDecode(Regex.Replace(BodyHtml, "<[^>]*>", string.Empty)); }
            // Setting text encodes it, so "a<b" is stored as "a&lt;b" and shows literally rather
            // than as a tag.
            set { BodyHtml = WebUtility.HtmlEncode(value ?? string.Empty); }
        }

        /// <summary>
        /// 整个 HTML 文档；赋值时取其 BODY 的内容
        /// </summary>
        public string DocumentText
        {
            get { return "<HTML><HEAD></HEAD>\r\n<BODY>" + BodyHtml + "</BODY></HTML>\r\n"; }
            set
            {
                // Case-insensitive and Singleline, so the body may span lines; the greedy group
                // runs to the last closing BODY tag.
                Match m = Regex.Match(value ?? string.Empty, "<BODY[^>]*>(.*)</BODY>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Input without a BODY element is taken whole as the body, and a null value
                // becomes empty through BodyHtml.
                BodyHtml = m.Success ? m.Groups[1].Value : value;
            }
        }

        /// <summary>
        /// 编辑的内容（正文 HTML）
        /// </summary>
        public string Value
        {
            get { return BodyHtml; }
            set { BodyHtml = value; }
        }

        public Color EditorBackColor
        {
            get { return _body.BackColor; }
            set { _body.BackColor = value; }
        }

        public Color EditorForeColor
        {
            get { return _body.ForeColor; }
            set { _body.ForeColor = value; }
        }

        public string FontName
        {
            get { return _fontName; }
            // Each change rebuilds the TextBox font at once.
            set { _fontName = value; ApplyFont(); }
        }

        public FontSize FontSize
        {
            get { return _fontSize; }
            set { _fontSize = value; ApplyFont(); }
        }

        private void ApplyFont()
        {
            // An empty name or an NA size falls back to the control's own font; with no name set
            // and FontSize.Five, the result is the control's font family at 18 points.
            string family = string.IsNullOrEmpty(_fontName) ? Font.FontFamily.Name : _fontName;
            float size = _fontSize == FontSize.NA ? Font.Size : PointSizes[(int)_fontSize];
            _body.Font = new Font(family, size);
        }
    }
}
