// 皮肤单选按钮。
using System.ComponentModel;
using System.Windows.Forms;

namespace CALRIVAN.Skins
{
    /// <summary>
    /// 基础单选按钮
    /// </summary>
    public class BasicRadioButton : RadioButton
    {
        /// <summary>
        /// Listeners get the new Checked value as a bool instead of EventArgs.
        /// </summary>
        public delegate void CheckedChangedEventHandler(object sender, bool Checked);

        /// <summary>
        /// Hides the base event: handlers added through a BasicRadioButton reference land here,
        /// while handlers added through a RadioButton reference still go to the base event.
        /// </summary>
        public new event CheckedChangedEventHandler CheckedChanged;

        [Category("Appearance"), Description("文本")]
        public string TextValue { get { return this.Text; } set { this.Text = value; } }

        protected override void OnCheckedChanged(System.EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (CheckedChanged != null)
                CheckedChanged(this, this.Checked);
        }
    }
}
