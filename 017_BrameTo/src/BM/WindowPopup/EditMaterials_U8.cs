/*
 * Edits an existing material. ShowMaterial passes straight through to the embedded MaterialInfoU8
 * control, which displays it. On OK, the control's edited Materal is sent to UpdateMaterial, which
 * runs against the erpcfg connection. The form then switches back to vdmcfg and reports the
 * result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;

namespace BrameTo.BM.WindowPopup
{
    public partial class EditMaterials_U8 : BasicForm1
    {
        Calrivan.SQLServer.Logic.InventoryLogic_U8 inventoryLogic_U8 = new Calrivan.SQLServer.Logic.InventoryLogic_U8();
        public EditMaterials_U8()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The caller sets this before OK is pressed. BtnOK_Click reads PartId from Rows[0], so the
        /// table needs at least one row.
        /// </summary>
        public DataTable ShowMaterial
        {
            get { return materialInfoU81.ShowMaterial; }
            set { materialInfoU81.ShowMaterial = value; }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            Materal materialL0 = materialInfoU81.GetMaterial();
            // GetMaterial gives the part a new PartId (as for a new material); the BOMs refer to
            // the shown material's own, so the update keeps it.
            int partId;
            if (int.TryParse(ShowMaterial.Rows[0]["PartId"].ToString(), out partId)) materialL0.bas_paet.PartId = partId;
            // Session.GetcfgString is shared state that picks the database for the next logic
            // call. It is switched to erpcfg only around this update and then restored.
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            int  i= inventoryLogic_U8.UpdateMaterial(materialL0);                
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();           
            // Any positive return from UpdateMaterial counts as success.
            if (i > 0)
            {
                MsgBox.Show("修改成功");
            }
            else
            {
                MsgBox.Show("修改失败!");
            }
        }
    }
}
