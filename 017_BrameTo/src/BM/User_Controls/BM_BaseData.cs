/*
 * Lazily creates three child views and swaps one at a time into the right-hand info panel when a
 * left-side link is clicked, with the classification view shown on load. Each view is built once
 * and reused, so its state survives switching away and back.
 */
using System;
using System.Windows.Forms;

namespace BrameTo.BM.User_Controls
{
    public partial class BM_BaseData : UserControl
    {
        BaseData.MaterialClassification mc = null;
        BaseData.Computation com = null;
        public BaseData.Materials mate = null;
        public BM_BaseData()
        {
            InitializeComponent();
        }

        private void BM_BaseData_Load(object sender, EventArgs e)
        {
            // The null arguments are harmless because the handler never reads them.
            lb_bomType_LinkClicked(null,null);
        }

        private void lb_bomType_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (mc == null)
            {
                mc = new BaseData.MaterialClassification();
            }
            // Clearing removes but does not dispose the previous view, so its cached field can
            // re-add it later.
            pan_info.Controls.Clear();
            pan_info.Controls.Add(mc);
            mc.Dock = DockStyle.Fill;
        }

        private void lb_unit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (com == null)
            {
                com = new BaseData.Computation();
            }
            pan_info.Controls.Clear();
            pan_info.Controls.Add(com);
            com.Dock = DockStyle.Fill;
        }

        public void lb_bomInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (mate == null)
            {
                mate = new BaseData.Materials();
            }
            pan_info.Controls.Clear();
            pan_info.Controls.Add(mate);
            mate.Dock = DockStyle.Fill;
        }
    }
}
