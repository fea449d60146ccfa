/*
 * Hosts settings pages in a left link panel and a right content panel, and shows the interface
 * settings page in the content panel on construction and whenever its link is clicked.
 */
using System.Windows.Forms;

namespace BrameTo.Manage.Settings
{
    public partial class Settings : UserControl
    {
        public Settings()
        {
            InitializeComponent();
            // Calls the link handler directly with null arguments, which it does not read, so the
            // page is shown at start.
            lb_interface_LinkClicked(null,null);
        }

        private InterfaceSettings _interfaceSettings;
        private void lb_interface_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Created once and then reused, so its images load only at first creation. Clearing
            // the panel before adding keeps a single page in it.
            if (_interfaceSettings == null) _interfaceSettings = new InterfaceSettings();
            pan_info.Controls.Clear();
            pan_info.Controls.Add(_interfaceSettings);
            _interfaceSettings.Dock = DockStyle.Fill;
        }
    }
}
