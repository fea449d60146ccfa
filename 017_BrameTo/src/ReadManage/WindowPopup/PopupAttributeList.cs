/*
 * Lists the user-defined attributes and lets the user add, edit or delete them. Add and edit open
 * PopupAttriute modally, passing the selected id for an edit, and reload the grid after it closes.
 * Delete asks for confirmation. If the file-attribute logic finds files using the attribute, it
 * asks a second time.
 */
using System;
using System.Windows.Forms;
using BrameTo;
using Calrivan.SQLServer.Logic;
using System.Data;

namespace BrameTo.ReadManage.WindowPopup
{
    /// <summary>
    /// 本文件功能描述:自定义属性列表 
    /// </summary>
    public partial class PopupAttributeList : Form
    {
        public PopupAttributeList()
        {
            InitializeComponent();
        }
        private HG_Read_userDefinedLogic _userDefinedLogic = new HG_Read_userDefinedLogic();
        private HG_Read_fileDefinedLogic _fileDefinedLogic = new HG_Read_fileDefinedLogic();
        private void PopupAttributeList_Load(object sender, EventArgs e)
        {
            ReadCfg();
        }
        /// <summary>
        /// Rereads every attribute from SelectUserDefined and rebinds. Column generation is off, so
        /// only the designer's id, name and type columns appear.
        /// </summary>
        private void ReadCfg()
        {
            DataTable dt = _userDefinedLogic.SelectUserDefined();
            dg_Attribute.AutoGenerateColumns = false;
            dg_Attribute.DataSource = dt;
        }
        //新增
        private void btn_add_Click(object sender, EventArgs e)
        {
            PopupAttriute frm = new PopupAttriute();
            // ShowDialog blocks until the popup closes, so the reload below sees its changes.
            frm.ShowDialog();
            GC.Collect();
            ReadCfg();
        }
        //修改
        private void btn_edit_Click(object sender, EventArgs e)
        {
            // With no row selected, the click does nothing.
            if (this.dg_Attribute.SelectedRows.Count > 0)
            {
                PopupAttriute frm = new PopupAttriute(dg_Attribute.SelectedRows[0].Cells["txt_Id"].Value.ToString());
                frm.ShowDialog();
                GC.Collect();
                ReadCfg();
            }
        }
        //删除
        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (this.dg_Attribute.SelectedRows.Count > 0 && MsgBox.Show(this, "警告", "是否确认删除？", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // Stays 0 when the user declines the second prompt, so that case shows the failure
                // message.
                int i = 0;
                DataTable dts = _fileDefinedLogic.SelectFileDefinedByDefinedID(this.dg_Attribute.SelectedRows[0].Cells["txt_Id"].Value.ToString());
                // Any returned row counts as a file using this attribute.
                if (dts.Rows.Count > 0)
                {
                    if (MsgBox.Show(this, "警告", "此自定义属性已被文件使用，是否删除？", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        i = _userDefinedLogic.DelateDefined(this.dg_Attribute.SelectedRows[0].Cells["txt_Id"].Value.ToString());
                    }
                }
                else
                {
                    i = _userDefinedLogic.DelateDefined(this.dg_Attribute.SelectedRows[0].Cells["txt_Id"].Value.ToString());
                }
                // Only exactly one deleted row counts as success.
                if (i == 1)
                {
                    MsgBox.Show(this, "提示", "删除成功！");
                }
                else
                {
                    MsgBox.Show(this, "提示", "删除失败！");
                }
            }
            // The reload runs on every click, even when nothing was selected or the deletion was
            // cancelled.
            ReadCfg();
        }

    }
}
