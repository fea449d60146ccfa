// 客户端公共皮肤控件：文本框、按钮、图标按钮、复选框。
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrameTo
{
    /// <summary>
    /// 基础文本框
    /// </summary>
    public class BasicTextBox : TextBox
    {
        /// <summary>
        /// Without this style, assigning Color.Transparent to BackColor throws an
        /// ArgumentException.
        /// </summary>
        public BasicTextBox()
        {
            // 设计器多处给它透明背景色
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// These properties are designer-facing aliases that read and write the matching TextBox
        /// properties directly and hold no state of their own.
        /// </summary>
        [Category("Appearance"), Description("文本")]
        public string Texts { get { return this.Text; } set { this.Text = value; } }

        [Category("Behavior"), Description("只读")]
        public bool ReadOn { get { return this.ReadOnly; } set { this.ReadOnly = value; } }

        [Category("Behavior"), Description("多行")]
        public bool Multi { get { return this.Multiline; } set { this.Multiline = value; } }

        [Category("Behavior"), Description("自动换行")]
        public bool IfWordWrap { get { return this.WordWrap; } set { this.WordWrap = value; } }

        /// <summary>
        /// Maps to UseSystemPasswordChar, so the mask is the system character and PasswordChar is
        /// not involved.
        /// </summary>
        [Category("Behavior"), Description("密码")]
        public bool IsPass { get { return this.UseSystemPasswordChar; } set { this.UseSystemPasswordChar = value; } }
    }

    /// <summary>
    /// 基础按钮
    /// </summary>
    public class BasicButton : Button
    {
        [Category("Appearance"), Description("文本")]
        public string Texts { get { return this.Text; } set { this.Text = value; } }
    }

    /// <summary>
    /// 带图标的按钮
    /// </summary>
    public class BasicIconButton : Button
    {
        [Category("Appearance"), Description("文本")]
        public string Texts { get { return this.Text; } set { this.Text = value; } }

        [Category("Appearance"), Description("图标")]
        public Image Icon
        {
            get { return this.Image; }
            // Setting an icon also pins it left, ahead of the text, even when the value is null;
            // reading returns Image as it is.
            set { this.Image = value; this.ImageAlign = ContentAlignment.MiddleLeft; this.TextImageRelation = TextImageRelation.ImageBeforeText; }
        }
    }

    /// <summary>
    /// 基础复选框
    /// </summary>
    public class BasicCheckBox : CheckBox
    {
        /// <summary>
        /// Only two states; the base CheckBox's indeterminate state has no counterpart here.
        /// </summary>
        public enum CheckStates { Unchecked = 0, Checked = 1 }

        public delegate void CheckedChangedEventHandler(object sender, bool Checked);

        /// <summary>
        /// Hides the base CheckedChanged with one that passes the new Checked value; handlers
        /// attached through a CheckBox-typed reference go to the base event instead.
        /// </summary>
        public new event CheckedChangedEventHandler CheckedChanged;

        [Category("Appearance"), Description("文本")]
        public string Texts { get { return this.Text; } set { this.Text = value; } }

        /// <summary>
        /// Hides the base CheckState: writing Checked sets Checked to true and Unchecked sets it to
        /// false, and the base class then raises its change events.
        /// </summary>
        public new CheckStates CheckState
        {
            get { return this.Checked ? CheckStates.Checked : CheckStates.Unchecked; }
            set { this.Checked = value == CheckStates.Checked; }
        }

        protected override void OnCheckedChanged(System.EventArgs e)
        {
            // The base call raises the base event first, then the hidden event fires with the
            // current Checked value, or is skipped when no handler is attached.
            base.OnCheckedChanged(e);
            if (CheckedChanged != null)
                CheckedChanged(this, this.Checked);
        }
    }
}
