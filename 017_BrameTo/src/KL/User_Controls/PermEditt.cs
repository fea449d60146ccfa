/*
 * Shows the users linked to attpermid in a read-only grid. On load, bindgrid takes each user_id
 * from the permission query, looks the user up, and copies five user fields into a fresh table
 * bound to the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;

namespace BrameTo.KL.User_Controls
{
    public partial class PermEditt : Form
    {
        HG_KL_AttPermEntity AttPermEntity = new Calrivan.SQLServer.Entity.HG_KL_AttPermEntity();
        Calrivan.SQLServer.Logic.HG_KL_AttPermLogic AttPermLogic = new Calrivan.SQLServer.Logic.HG_KL_AttPermLogic();
        HG_oc_userEntity userEntity = new Calrivan.SQLServer.Entity.HG_oc_userEntity();
        Calrivan.SQLServer.Logic.HG_oc_userLogic userLogic = new Calrivan.SQLServer.Logic.HG_oc_userLogic();
        /// <summary>
        /// Must be set before the form loads, since Load calls bindgrid with it.
        /// </summary>
        public string attpermid;
        public  PermEditt()
        {
            InitializeComponent();
            // The designer starts both buttons disabled; they are enabled here.
            Addattperm.Enabled = true;
            deleteattperm.Enabled = true;
        }

        private void PermEditt_Load(object sender, EventArgs e)
        {
            bindgrid();
        }
        /// <summary>
        /// 给GridView绑定数据
        /// </summary>
        private void bindgrid()
        {
            DataTable dt = new DataTable();
    
            DataTable AAt = AttPermLogic.GetListByAttid(attpermid);
            dt.Columns.Add("user_loginName", System.Type.GetType("System.String"));
            dt.Columns.Add("user_realName", System.Type.GetType("System.String"));
            dt.Columns.Add("user_email", System.Type.GetType("System.String"));
            dt.Columns.Add("user_telephone", System.Type.GetType("System.String"));
            dt.Columns.Add("user_mobile", System.Type.GetType("System.String"));
            for (int i = 0; i < AAt.Rows.Count; i++)
            {
                // Throws if a user_id is null or not numeric.
                int a = Convert.ToInt32(AAt.Rows[i]["user_id"].ToString());
              
            // The shared userEntity is overwritten by each lookup, so its fields are copied into
            // the new row straight after.
            userLogic.SelectCommandReaderByID(userEntity,a);
            DataRow row = dt.NewRow();
            row["user_loginName"] = userEntity.user_loginName;
             row["user_realName"] = userEntity.user_realName;
             row["user_email"] = userEntity.user_email;
            row["user_telephone"] = userEntity.user_telephone;
            row["user_mobile"] = userEntity.user_mobile;
            dt.Rows.Add(row);
            }
            Att_permGV.DataSource = dt;
        }

        private void Addattperm_Click(object sender, EventArgs e)
        {
        }

        private void deleteattperm_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Att_permGV.Rows.Count; i++)
            {
                string clchecked = Att_permGV.Rows[i].Cells["clcheckbox"].EditedFormattedValue.ToString();
            }
        }
    }
}
