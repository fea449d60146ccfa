/*
 * Edits the settings used to reach an external database and publishes them to Session. The five
 * values are stored as entries keyed erpip, erpdata, erpsa, erppwd and erpname, all read and
 * written through one HG_dms_instanceCfgLogic. Load_Data runs on Load and after every save
 * attempt: it fills the inputs, flags each entry that came back without a cfg_name, and rebuilds
 * the Session connection string. btn_save_Click validates the inputs, then inserts each flagged
 * entry and updates the rest.
 */
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using System;
using System.Windows.Forms;

namespace BrameTo.BM.User_Controls
{
    public partial class BM_Interface : UserControl
    {
        /// <summary>
        /// Set only by Load_Data: true when that entry's cfg_name was empty or null, telling
        /// btn_save_Click to insert it instead of updating it.
        /// </summary>
        private bool insert_name;
        private bool insert_sa;
        private bool insert_data;
        private bool insert_pwd;
        private bool insert_ip;

        public BM_Interface()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shared by Load_Data and btn_save_Click for every read and write of the entries.
        /// </summary>
        HG_dms_instanceCfgLogic cfg = new HG_dms_instanceCfgLogic();
        
        private void BM_Interface_Load(object sender, EventArgs e)
        {
            // Must run before the first save, since the insert flags default to false and every
            // missing entry would otherwise be sent as an update.
            Load_Data();
        }
        private void btn_Export_Click(object sender, EventArgs e)
        {
        }
        private void btn_Insert_Click(object sender, EventArgs e)
        {
        }
        private void btn_connect_Click(object sender, EventArgs e)
        {
        }
        private void Source_DataBindByLAN()
        {
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Gathers one line per empty text box so all gaps are reported together; for
                // example an empty address and password yield two lines and nothing is written.
                string str = "";
                bool b = true;
                if (txt_Service.Texts == "")
                {
                    b = false;
                    str += "服务器地址不能为空\n";
                }
                if (txt_table.Texts == "")
                {
                    b = false;
                    str += "数据库不能为空！\n";
                }
                if (txt_username.Texts == "")
                {
                    b = false;
                    str += "帐号不能为空\n";
                }
                if (txt_pwd.Texts == "")
                {
                    b = false;
                    str += "密码不能为空\n";
                }
                if (b)
                {
                    // Copies the stored vdmcfg string into Session.GetcfgString before writing;
                    // Load_Data later puts the same value back under vdmcfg.
                    Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
                    // Each entry is inserted with 0 as its first argument when Load_Data flagged
                    // it, otherwise updated by key.
                    if (insert_ip)
                    {
                        cfg.InsertCommand(0, "erpip", txt_Service.Texts);
                    }
                    else
                    {
                        cfg.UpdateCommand("erpip", txt_Service.Texts);
                    }
                    if (insert_data)
                    {
                        cfg.InsertCommand(0, "erpdata", txt_table.Texts);
                    }
                    else
                    {
                        cfg.UpdateCommand("erpdata", txt_table.Texts);
                    }
                    if (insert_sa)
                    {
                        cfg.InsertCommand(0, "erpsa", txt_username.Texts);
                    }
                    else
                    {
                        cfg.UpdateCommand("erpsa", txt_username.Texts);
                    }
                    if (insert_pwd)
                    {
                        cfg.InsertCommand(0, "erppwd", txt_pwd.Texts);
                    }
                    else
                    {
                        cfg.UpdateCommand("erppwd", txt_pwd.Texts);
                    }
                    // cob_erpType is not checked above; with nothing selected SelectedItem is
                    // null, so this line throws into the catch after the other four entries were
                    // written.
                    if (insert_name)
                    {
                        cfg.InsertCommand(0, "erpname", cob_erpType.SelectedItem.ToString());
                    }
                    else
                    {
                        cfg.UpdateCommand("erpname", cob_erpType.SelectedItem.ToString());
                    }
                    MsgBox.Show(this, "保存成功！");
                    // Reloading clears the flags of entries just inserted, so the next save
                    // updates them rather than inserting them again.
                    Load_Data();
                }
                else
                {
                    MsgBox.Show(this, str);
                } 
            }
            catch (Exception ex)
            {
                MsgBox.Show(this, ex.Message);
                // Some entries may already be written when this runs; reloading shows what is
                // stored, and a reload failure gets its own message instead of escaping the
                // handler.
                try
                {
                    Load_Data();
                }
                catch (Exception reloadEx)
                {
                    MsgBox.Show(this, reloadEx.Message);
                }
            }            
        }
        private void Load_Data()
        {
            HG_dms_instanceCfgEntity ip = new HG_dms_instanceCfgEntity();
            HG_dms_instanceCfgEntity data = new HG_dms_instanceCfgEntity();
            HG_dms_instanceCfgEntity sa = new HG_dms_instanceCfgEntity();
            HG_dms_instanceCfgEntity pwd = new HG_dms_instanceCfgEntity();
            HG_dms_instanceCfgEntity erpname = new HG_dms_instanceCfgEntity();
            cfg.SelectCommandReader(ip,"erpip");
            cfg.SelectCommandReader(data, "erpdata");
            cfg.SelectCommandReader(sa, "erpsa");
            cfg.SelectCommandReader(pwd, "erppwd");
            cfg.SelectCommandReader(erpname, "erpname");
            if (ip.cfg_name == "" || ip.cfg_name == null)
            {
                insert_ip = true;
            }
            else
            {
                insert_ip = false;
            }
            if (erpname.cfg_name == "" || erpname.cfg_name == null)
            {
                insert_name = true;
            }
            else
            {
                insert_name = false;
            }
            if (data.cfg_name == "" || data.cfg_name == null)
            {
                insert_data = true;
            }
            else
            {
                insert_data = false;
            }
            if (sa.cfg_name == "" || sa.cfg_name == null)
            {
                insert_sa = true;
            }
            else
            {
                insert_sa = false;
            }
            if (pwd.cfg_name == "" || pwd.cfg_name == null)
            {
                insert_pwd = true;
            }
            else
            {
                insert_pwd = false;
            }
            txt_Service.Texts = ip.cfg_value;
            txt_table.Texts = data.cfg_value;
            txt_username.Texts = sa.cfg_value;
            txt_pwd.Texts = pwd.cfg_value;
            cob_erpType.SelectedItem = erpname.cfg_value;
            string constr_ = "";
            // Joins the stored values into a key=value connection string; for example server srv,
            // database db, user u and password p give server=srv;database=db;uid=u;pwd=p;.
            constr_ = "server=" + ip.cfg_value + ";"
              + "database=" + data.cfg_value + ";"
              + "uid=" + sa.cfg_value + ";"
              + "pwd=" + pwd.cfg_value + ";";
            // Publishes the string under erpcfg and the name in Session.strErpName; vdmcfg
            // receives Session.GetcfgString, which on the first load holds whatever was there
            // before any save.
            Session.strErpCfg["erpcfg"] = constr_;
            Session.strErpCfg["vdmcfg"] = Session.GetcfgString;
            Session.strErpName = erpname.cfg_value;
        }
    }
}
