/*
 * An empty form whose constructor only builds the designer window.
 */
using System.Windows.Forms;

namespace BrameTo.KL.User_Controls
{
    public partial class AttPermAdd : Form
    {
        public AttPermAdd()
        {
            InitializeComponent();
        }
    }
}
