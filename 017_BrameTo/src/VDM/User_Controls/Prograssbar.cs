/*
 * Empty form that only builds its designer-defined layout.
 */
using System.Windows.Forms;

namespace BrameTo.VDM.User_Controls
{
    public partial class Prograssbar : Form
    {
        public Prograssbar()
        {
            InitializeComponent();
        }
    }
}
