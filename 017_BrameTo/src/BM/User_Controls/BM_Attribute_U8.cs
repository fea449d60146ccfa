/*
 * Loads one item's inventory record into the embedded material panel and lists its related files,
 * switching the shared session configuration string to erpcfg only for the inventory query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
namespace BrameTo.BM.User_Controls
{
    public partial class BM_Attribute_U8 : UserControl
    {
        InventoryLogic ilogic = new InventoryLogic();
        InventoryLogic_U8 ilogic_U8 = new InventoryLogic_U8();
        ComputationUnitLogic cuLogic = new ComputationUnitLogic();
        ComputationGroupLogic cgLogic = new ComputationGroupLogic();
        InventoryClassLogic icLogic = new InventoryClassLogic();
        InventoryPictureLogic ipl = new InventoryPictureLogic();
        UserDefLogic defLogic = new UserDefLogic();
        WarehouseLogic wLogic = new WarehouseLogic();
        VendorLogic vLogic = new VendorLogic();
        public BM_Attribute_U8()
        {
            InitializeComponent();
        }

        private void BM_Attribute_Load(object sender, EventArgs e)
        {
        }

        public void Read_BmInfo(string strCode)
        {
            DataTable dt;
            // The finally block puts vdmcfg back even if SelectInventory throws, so the shared
            // session is not left on erpcfg.
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            try
            {
                dt = ilogic_U8.SelectInventory(strCode);
            }
            finally
            {
                Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            }
            materialInfoU81.ShowMaterial = dt;
            materialInfoU81.DisplayMaterial();
            // This runs after the finally, with GetcfgString already restored to vdmcfg.
            bm_file.SelectRelevantFile(strCode, 1);

        }
    }
}
