/*
 * Dialog that reads the stored day count into txtDay when it loads. On confirm it saves the typed
 * number through dayLogic, reports it and closes. The other button closes without saving.
 */
namespace BrameTo.VDM.User_Controls {
    using System;
    using System.Windows.Forms;
    using Calrivan.SQLServer.Entity;
    using Calrivan.SQLServer.Logic;

    public partial class HSDaySet : Form {
        public HSDaySet() {
            InitializeComponent();
        }

        HG_HS_dayEntity dayEntity = new HG_HS_dayEntity();
        HG_HS_dayLogic dayLogic = new HG_HS_dayLogic();

        private void basicButton1_Click(object sender, EventArgs e) {
            // Text that is not an integer makes Int32.Parse throw before the update or message
            // runs.
            dayLogic.update(Int32.Parse(txtDay.Texts.ToString()));
            MsgBox.Show("修改成功，天数修改为" + txtDay.Texts.ToString() + "天");
            this.Close();
        }

        private void basicButton2_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void HSDaySet_Load(object sender, EventArgs e) {
            dayLogic.SelectCommandReader(dayEntity, null);
            txtDay.Texts = dayEntity.HS_day.ToString();
        }
    }
}
