/*
 * A dialog that takes a folder name and asks for that folder to be created under the folder held
 * in the session's Drive_Path. It creates no folder itself. Instead it rewrites the path through
 * the mapping table and sends it as message key 105 over the session UDP socket to the session's
 * remote IP. If the folder already exists locally just after sending and GetFoldertrue returns
 * false, the dialog inserts a document row and a "DirectoryCreate" action log entry for the
 * session user.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using SQLServerDAL.DriverDocment;
using SQLServerDAL.DiskOperation;

namespace BrameTo.VDM.User_Controls
{
    public partial class CreateFolder : Form
    {
        private bool ifclose = true;
        private DriveCom _Vdm_DriverCom = new DriveCom();
        Calrivan.SQLServer.Logic.HG_log_FileActionLogic FileActionLogic = new Calrivan.SQLServer.Logic.HG_log_FileActionLogic();
        DiskDatatable diskdatatable = new DiskDatatable();
        Calrivan.SQLServer.Logic.HG_MappingInfoLogic Flogic = new Calrivan.SQLServer.Logic.HG_MappingInfoLogic();
        public CreateFolder()
        {
           
            InitializeComponent();
            // The label shows only the last segment of Drive_Path, e.g. "docs" for a path ending
            // in "\docs". An empty path leaves the label blank.
            string csvalue = SQLServer.Session.Session.Drive_Path;
            if (csvalue != "")
            {
                DirectoryInfo f = new DirectoryInfo(csvalue);
                this.lbparentfolder.Text = f.Name;
            }
        }


        private void BtnCancel_Click(object sender, EventArgs e)
        {
           
            this.Close();

        
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            string opath = SQLServer.Session.Session.Drive_Path;
            int user_id = SQLServer.Session.Session.GetUserValue.user_id;
            try
            {
                if (opath != "")
                {
                    // TrimStart removes only leading whitespace. An empty name makes opath equal
                    // to Drive_Path, which already exists, so the "already exists" message is
                    // shown.
                    opath = Path.Combine(opath, txtfoldername.Text.TrimStart());

                    if (!Directory.Exists(opath))
                    {
                        DataTable dt = Flogic.HG_DriveReturn();
                        string mappingPath = "";
                        string drivePath = "";
                        // The first row whose HG_M_IP occurs anywhere in opath is used, and
                        // Replace then swaps every occurrence. For example, HG_M_IP "R:" and
                        // HG_M_Mark "E:" turn "R:\docs\New" into "E:\docs\New". With no match the
                        // path is sent unchanged.
                        for (int my = 0; my < dt.Rows.Count; my++)
                        {
                            if (opath.IndexOf(dt.Rows[my]["HG_M_IP"].ToString()) > -1)
                            {
                                mappingPath = dt.Rows[my]["HG_M_IP"].ToString();
                                drivePath = dt.Rows[my]["HG_M_Mark"].ToString();
                                break;
                            }
                        }
                        string Newopath = mappingPath != "" ? opath.Replace(mappingPath, drivePath) : opath;
                        SQLServer.Session.Session.udpScocket.SendMsg(diskdatatable.SendKey(105, Newopath), SQLServer.Session.Session.remoteIP);

                        #region///创建文件夹后添加操作日志
                        // This check runs immediately after sending, without waiting. If the
                        // folder is not there yet, no record or log entry is written.
                        if (Directory.Exists(opath) == true)
                        {
                            if (_Vdm_DriverCom.GetFoldertrue(opath) == false)
                            {
                                // The returned document ID links the action log entry (code 1,
                                // "DirectoryCreate") to the new row.
                                int documentID = _Vdm_DriverCom.InsertUPloadDocuments(opath, user_id, 1);
                                FileActionLogic.InsertInfo(documentID, 1, "DirectoryCreate");
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        ifclose = false;
                        System.Windows.Forms.MessageBox.Show(this,"已存在文件夹："+txtfoldername.Text, "错误信息");
                    }                                         
                }
                else
                {
                    ifclose = false;
                    System.Windows.Forms.MessageBox.Show(this, "操作有误", "错误信息");
                }
            }
            catch (Exception ex)
            {
                ifclose = false;
                System.Windows.Forms.MessageBox.Show(this, ex.Message, "错误信息");
            }


            // The form closes on every path, including after an error message has been shown.
            this.Close();

          
            
        }


    }
}
