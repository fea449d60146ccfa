/*
 * Hosts a toolbar above a multi-column tree list, all created by InitializeComponent in the
 * constructor; the tree is given no model here.
 */
using System;
using System.Windows.Forms;

namespace BrameTo.BM.User_Controls {
    public partial class BM_UserCheck : UserControl {
        public BM_UserCheck() {
            InitializeComponent();
        }

        private void tsbPosition_Click(object sender, EventArgs e) {

        }

        private void tsbtnRefreshDriver_Click(object sender, EventArgs e) {

        }
        private void BM_UserCheck_Load(object sender, EventArgs e) {

        }
    }
}
