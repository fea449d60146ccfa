/*
 * Dialog that creates one attribute. btn_add passes the trimmed name text and the parsed length to
 * stateLogic.ExecuteSql. If that returns a table, it records the name and display name through
 * cfglogic.InsertCommand, and the form closes in every case.
 */
using System;
using System.Windows.Forms;

namespace BrameTo.VDM.WindowPopup
{
    public partial class PopupAttriute : Form
    {
        Calrivan.SQLServer.Logic.HG_dms_instanceCfgLogic cfglogic = new Calrivan.SQLServer.Logic.HG_dms_instanceCfgLogic();
        Calrivan.SQLServer.Logic.HG_dms_fileStateLogic stateLogic = new Calrivan.SQLServer.Logic.HG_dms_fileStateLogic();
        public PopupAttriute()
        {
            InitializeComponent();
        }

        private void PopupAttriute_Load(object sender, EventArgs e)
        {
          
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            try
            {
                // A non-numeric length makes int.Parse throw, which lands in the catch and shows
                // the same message as a null result.
                System.Data.DataTable dt = stateLogic.ExecuteSql(txt_code.Texts.Trim(), int.Parse(txt_length.Texts.Trim()));
                if (dt != null)
                {
                    cfglogic.InsertCommand(999, txt_code.Texts.Trim(), txt_name.Texts.Trim());
                }
                else
                {
                    MessageBox.Show("请查看配置是否出错~！");
                }
            }
            catch
            {
                MessageBox.Show("请查看配置是否出错~！");
            }
            this.Close();
        }
    }
}
