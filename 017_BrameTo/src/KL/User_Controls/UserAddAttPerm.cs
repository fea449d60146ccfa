/*
 * Lists users in a grid and, on OK, inserts a permission record for each ticked user, linking it
 * to Att_ID and stamping the session user's real name; either button closes the form.
 */
using System;
using System.Windows.Forms;
using SQLServer.Session;

namespace BrameTo.KL.User_Controls
{
    public partial class UserAddAttPerm : Form
    {

        /// <summary>
        /// Must be set before OK. Convert.ToInt32 turns null into 0 and throws on non-numeric text.
        /// </summary>
        public string Att_ID;
        Calrivan.SQLServer.Logic.HG_oc_userLogic UserLogic = new Calrivan.SQLServer.Logic.HG_oc_userLogic();
        /// <summary>
        /// One entity instance is refilled and passed to InsertCommand for each ticked row.
        /// </summary>
        Calrivan.SQLServer.Entity.HG_KL_AttPermEntity AttpermEntity = new Calrivan.SQLServer.Entity.HG_KL_AttPermEntity();
        Calrivan.SQLServer.Logic.HG_KL_AttPermLogic AttPermLogic = new Calrivan.SQLServer.Logic.HG_KL_AttPermLogic();

        public UserAddAttPerm()
        {
            InitializeComponent();
            UserGVBind();
        }
        /// <summary>
        /// user列表绑定,因为在数据库中存入的为user_id所以隐藏ID列.
        /// </summary>
        private void UserGVBind()
        {
            System.Data.DataTable userdt = UserLogic.SelectUserCommand();
            DepartUserGrd.DataSource = userdt;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < DepartUserGrd.Rows.Count; i++)
            {
                // The users ticked in the checkbox column get the permission.
                if (DepartUserGrd.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString() == "True")
                {
                    AttpermEntity.Att_ID = Convert.ToInt32(Att_ID);
                    // Reads the hidden column bound to user_id.
                    AttpermEntity.user_id = Convert.ToInt32(DepartUserGrd.Rows[i].Cells["clID"].Value.ToString());
                    AttpermEntity.user_sname = SQLServer.Session.Session.GetUserValue.user_realName;
                    AttPermLogic.InsertCommand(AttpermEntity);
                }
            }
            this.Close();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
