/*
 * A WinForms user control that shows a material record's fields across tab pages and adds
 * user-defined item controls at runtime. Loading runs in a fixed order: combo boxes are bound, the
 * material is displayed, and then SetDef reads the user-defined item list and builds controls for
 * it. For that read, Session.GetcfgString is switched to the "erpcfg" configuration entry and then
 * set back to "vdmcfg". Items with a long cDicDbName become a label, text box and lookup picture
 * box in table_def; the rest become check boxes split across two panels. Clicking a lookup picture
 * box fetches the item's values by its cID, shows them in a CreateMaterialsPop dialog and copies
 * the returned "cValue" into the text box that hosts the picture box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HG.Comm;
using BrameTo.Properties;
using BrameTo.BM.WindowPopup;
using Calrivan.SQLServer.Enumerate;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using SQLServer;

namespace BrameTo.BM.User_Controls.U8
{
    public partial class MaterialInfoU8 : UserControl
    {
        private IContainer components;
        private TabControl tb_main;
        private TabPage tb_cost;
        private PictureBox pic_cDefWareHouse;
        private PictureBox pic_cVenCode;
        private Label lbl_cDefWareHouse;
        private Label lbl_iInvSCost;
        private Label lbl_iInvNCost;
        private Label lbl_iInvMPCost;
        private Label lbl_fExpensesExch;
        private Label lbl_iExpSaleRate;
        private Label lbl_cVenCode;
        private Label lbl_iInvLSCost;
        private Label lbl_iInvSPrice;
        private Label lbl_iInvRCost;
        private Label lbl_cValueType;
        private ComboBox cmb_cValueType;
        private BasicTextBox txt_cDefWareHouse;
        private BasicTextBox txt_iInvSCost;
        private BasicTextBox txt_iInvNCost;
        private BasicTextBox txt_iInvMPCost;
        private BasicTextBox txt_fExpensesExch;
        private BasicTextBox txt_iExpSaleRate;
        private BasicTextBox txt_cVenCode;
        private BasicTextBox txt_iInvLSCost;
        private BasicTextBox txt_iInvSPrice;
        private BasicTextBox txt_iInvRCost;
        private TabPage tb_control;
        private Label label32;
        private DateTimePicker dt_dLastDate;
        private CheckBox ck_bSolitude;
        private CheckBox ck_bTrack;
        private Label lbl_cBarCode;
        private Label lbl_iWarnDays;
        private Label lbl_iMassDate;
        private CheckBox ck_bInvOverStock;
        private CheckBox ck_bInvBatch;
        private CheckBox ck_bBarCode;
        private CheckBox ck_bInvQuality;
        private ComboBox cmb_iDays;
        private ComboBox cmb_cInvABC;
        private Label lbl_clye;
        private Label lbl_iFrequency;
        private Label lbl_cInvABC;
        private Label lbl_fOutExcess;
        private Label lbl_cPosition;
        private Label lbl_iOverStock;
        private Label lbl_iLowSum;
        private ComboBox cmb_cFrequency;
        private Label lbl_cFrequency;
        private Label lbl_dLastDate;
        private Label lbl_fInvOutUpLimit;
        private Label lbl_fInExcess;
        private Label lbl_cReplaceItem;
        private Label lbl_iSafeNum;
        private Label lbl_iTopSum;
        private BasicTextBox txt_cBarCode;
        private BasicTextBox txt_iWarnDays;
        private BasicTextBox txt_iMassDate;
        private BasicTextBox txt_iFrequency;
        private BasicTextBox txt_fInExcess;
        private BasicTextBox txt_cPosition;
        private BasicTextBox txt_iOverStock;
        private BasicTextBox txt_iLowSum;
        private BasicTextBox txt_fInvOutUpLimit;
        private BasicTextBox txt_fOutExcess;
        private BasicTextBox txt_cReplaceItem;
        private BasicTextBox txt_iSafeNum;
        private BasicTextBox txt_iTopSum;
        private TabPage tb_other;
        private TabPage tb_plan;
        private TabPage tb_defined;
        private Panel panel1;
        private GroupBox groupBox2;
        private TableLayoutPanel table_free;
        private GroupBox groupBox1;
        /// <summary>
        /// Receives one 22-pixel panel per text-type user-defined item from SetDef, each holding a
        /// label, a text box and a lookup picture box.
        /// </summary>
        private TableLayoutPanel table_def;
        private Label lbl_fRetailPrice;
        private BasicTextBox txt_fRetailPrice;
        private Label lbl_cPurPersonCode;
        private BasicTextBox txt_cPurPersonCode;
        private Label lbl_fNextLOMCost;
        private BasicTextBox txt_fNextLOMCost;
        private Label lbl_fNextLFixManuCost;
        private BasicTextBox txt_fNextLFixManuCost;
        private Label lbl_fNextLVarManuCost;
        private BasicTextBox txt_fNextLVarManuCost;
        private Label lbl_fNextLLaborCost;
        private BasicTextBox txt_fNextLLaborCost;
        private Label lbl_fCurLOMCost;
        private BasicTextBox txt_fCurLOMCost;
        private Label lbl_fCurLFixManuCost;
        private BasicTextBox txt_fCurLFixManuCost;
        private Label lbl_fCurLVarManuCost;
        private BasicTextBox txt_fCurLVarManuCost;
        private Label lbl_fCurLLaborCost;
        private BasicTextBox txt_fCurLLaborCost;
        private Label lbl_fPrjMatLimit;
        private Label lbl_fBuyExcess;
        private BasicTextBox txt_fPrjMatLimit;
        private BasicTextBox txt_fBuyExcess;
        private Label lbl_fOrderUpLimit;
        private BasicTextBox txt_fOrderUpLimit;
        private CheckBox ck_bInvROHS;
        private Label lbl_fMinSplit;
        private Label lbl_iWastage;
        private BasicTextBox txt_fMinSplit;
        private BasicTextBox txt_iWastage;
        private Label lbl_iDrawBatch;
        private BasicTextBox txt_iDrawBatch;
        private Label lbl_iExpiratDateCalcu;
        private ComboBox cmb_cMassUnit;
        private Label lbl_cMassUnit;
        private CheckBox ck_bSerial;
        private CheckBox ck_bKCCutMantissa;
        private CheckBox ck_bInByProCheck;
        private CheckBox ck_bReceiptByDT;
        private ComboBox cmb_iExpiratDateCalcu;
        private Label lbl_cLabel;
        private Label lbl_cCheckOut;
        private BasicTextBox txt_cLabel;
        private BasicTextBox txt_cCheckOut;
        private Label lbl_cPackingType;
        private BasicTextBox txt_cPackingType;
        private Label lbl_dEDate;
        private BasicTextBox txt_dEDate;
        private Label lbl_fWidth;
        private Label lbl_fLength;
        private BasicTextBox txt_fWidth;
        private BasicTextBox txt_fLength;
        private Label lbl_cLicence;
        private Label lbl_cFile;
        private Label lbl_fHeight;
        private Label lbl_cVUnit;
        private Label lbl_fGrossW;
        private Label lbl_cWUnit;
        private Label lbl_cEnterNo;
        private Label lbl_dSDate;
        private Label lbl_iVolume;
        private Label lbl_cVGroupCode;
        private Label lbl_iInvWeight;
        private Label lbl_cWGroupCode;
        private BasicTextBox txt_cLicence;
        private BasicTextBox txt_iVolume;
        private BasicTextBox txt_cVUnit;
        private BasicTextBox txt_fGrossW;
        private BasicTextBox txt_cWUnit;
        private BasicTextBox txt_dSDate;
        private BasicTextBox txt_fHeight;
        private BasicTextBox txt_cVGroupCode;
        private BasicTextBox txt_iInvWeight;
        private BasicTextBox txt_cWGroupCode;
        private Label lbl_iId;
        private Label lbl_cCreatePerson;
        private BasicTextBox txt_iId;
        private BasicTextBox txt_cCreatePerson;
        private Label lbl_cModifyPerson;
        private Label lbl_dInvCreateDatetime;
        private Label lbl_iWarrantyUnit;
        private Label lbl_cNotPatentName;
        private Label lbl_cInvAppDocNo;
        private Label lbl_dModifyDate;
        private Label lbl_cQuality;
        private Label lbl_iWarrantyPeriod;
        private Label lbl_cCommodity;
        private BasicTextBox txt_cNotPatentName;
        private BasicTextBox txt_cInvAppDocNo;
        private BasicTextBox txt_cModifyPerson;
        private BasicTextBox txt_cQuality;
        private BasicTextBox txt_iWarrantyPeriod;
        private BasicTextBox txt_cCommodity;
        private Label lbl_cInvProjectCode;
        private BasicTextBox txt_cInvProjectCode;
        private CheckBox ck_bCheckBSATP;
        private CheckBox checkBox30;
        private BasicTextBox txt_cFile;
        private DateTimePicker dt_dModifyDate;
        private DateTimePicker dateTimePicker2;
        private CheckBox ck_bROP;
        private Label lbl_iAdvanceDate;
        private Label lbl_iInvAdvance;
        private BasicTextBox txt_iAdvanceDate;
        private BasicTextBox txt_iInvAdvance;
        private Label lbl_iInvBatch;
        private Label lbl_fSubscribePoint;
        private Label lbl_iBatchRule;
        private Label lbl_fVagQuantity;
        private Label lbl_iAssureProvideDays;
        private Label lbl_iROPMethod;
        private BasicTextBox txt_iInvBatch;
        private BasicTextBox txt_fSubscribePoint;
        private BasicTextBox txt_fVagQuantity;
        private BasicTextBox txt_iAssureProvideDays;
        private ComboBox cmb_iROPMethod;
        private ComboBox cmb_iBatchRule;
        private TabPage tabPage1;
        private BasicTextBox txt_fSupplyMulti;
        private Label lbl_iInvATPId;
        private Label lbl_fConvertRate;
        private Label lbl_iCheckATP;
        private Label lbl_cInvPlanCode;
        private BasicTextBox txt_iInvATPId;
        private BasicTextBox txt_fConvertRate;
        private BasicTextBox txt_cInvPlanCode;
        private Label lbl_cEngineerFigNo;
        private Label lbl_iAlterAdvance;
        private BasicTextBox txt_cEngineerFigNo;
        private BasicTextBox txt_iAlterAdvance;
        private Label lbl_fAlterBaseNum;
        private BasicTextBox txt_fAlterBaseNum;
        private Label lbl_fMinSupply;
        private BasicTextBox txt_fMinSupply;
        private Label lbl_iSupplyDay;
        private Label lbl_cSRPolicy;
        private BasicTextBox txt_iSupplyDay;
        private Label lbl_LLC;
        private Label lbl_fSupplyMulti;
        private Label lbl_iRequireTrackStyle;
        private Label lbl_iOverlapDay;
        private Label lbl_iInvTfId;
        private Label lbl_cInvPersonCode;
        private Label lbl_iSupplyType;
        private Label lbl_fMaxSupply;
        private Label lbl_dReplaceDate;
        private Label lbl_iPlanTfDay;
        private Label lbl_cPlanMethod;
        private Label lbl_cInvDepCode;
        private BasicTextBox txt_LLC;
        private BasicTextBox txt_iOverlapDay;
        private BasicTextBox txt_iInvTfId;
        private BasicTextBox txt_cInvPersonCode;
        private BasicTextBox txt_fMaxSupply;
        private BasicTextBox txt_iPlanTfDay;
        private BasicTextBox txt_cInvDepCode;
        private CheckBox ck_bInvKeyPart;
        private CheckBox ck_bProductBill;
        private CheckBox ck_bBomSub;
        private CheckBox ck_bBomMain;
        private CheckBox ck_bRePlan;
        private CheckBox ck_bBillUnite;
        private CheckBox ck_bForeExpland;
        private CheckBox ck_bCutMantissa;
        private CheckBox ck_bMPS;
        private CheckBox ck_bInTotalCost;
        private Label lbl_iPercentumSum;
        private Label lbl_iBestrowSum;
        private BasicTextBox txt_iPercentumSum;
        private BasicTextBox txt_iBestrowSum;
        private Label lbl_iBOMExpandUnitType;
        private Label lbl_iDynamicSurenessType;
        private Label lbl_iDateType;
        private Label lbl_iAcceptDelayDays;
        private Label lbl_iAcceptEarlyDays;
        private Label lbl_iDateSum;
        private Label lbl_iSurenessType;
        private BasicTextBox txt_iAcceptEarlyDays;
        private BasicTextBox txt_iAcceptDelayDays;
        private BasicTextBox txt_iDateSum;
        private ComboBox cmb_iDynamicSurenessType;
        private ComboBox cmb_iDateType;
        private ComboBox cmb_iBOMExpandUnitType;
        private ComboBox cmb_iSurenessType;
        private ComboBox cmb_iCheckATP;
        private ComboBox cmb_iSupplyType;
        private ComboBox cmb_iRequireTrackStyle;
        private ComboBox cmb_cSRPolicy;
        private ComboBox cmb_cPlanMethod;
        private DateTimePicker dt_dReplaceDate;
        private TabPage tb_basic;
        private PictureBox pic_cCIQCode;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private GroupBox groupBox3;
        private CheckBox ck_bBondedInv;
        private CheckBox ck_bAccessary;
        private CheckBox ck_bInvEntrust;
        private CheckBox ck_bInvType;
        private CheckBox ck_bSrvProduct;
        private CheckBox ck_bSrvFittings;
        private CheckBox ck_bSrvItem;
        private CheckBox ck_bService;
        private CheckBox ck_bPiece;
        private CheckBox ck_bPrjMat;
        private CheckBox ck_bInvAsset;
        private CheckBox ck_bInvModel;
        private CheckBox ck_bATOModel;
        private CheckBox ck_bPTOModel;
        private CheckBox ck_bEquipment;
        private CheckBox ck_bCheckItem;
        private CheckBox ck_bPlanInv;
        private CheckBox ck_bProducing;
        private CheckBox ck_bSelf;
        private CheckBox ck_bProxyForeign;
        private CheckBox ck_bComsume;
        private CheckBox ck_bPurchase;
        private CheckBox ck_bExpSale;
        private CheckBox ck_bSale;
        private BasicTextBox txt_cProduceAddress;
        private BasicTextBox txt_cAddress;
        private Label lbl_cAddress;
        private Label lbl_cProduceAddress;
        private BasicTextBox txt_cProduceNation;
        private BasicTextBox txt_cEnterprise;
        private Label lbl_cEnterprise;
        private Label lbl_cProduceNation;
        private BasicTextBox txt_fBackTaxRate;
        private BasicTextBox txt_iImpTaxRate;
        private Label lbl_iImpTaxRate;
        private Label lbl_fBackTaxRate;
        private BasicTextBox txt_ccomunitcode_ciq;
        private BasicTextBox txt_fInvCIQExch;
        private Label lbl_fInvCIQExch;
        private Label lbl_ccomunitcode_ciq;
        private Label lbl_cCIQCode;
        private BasicTextBox txt_cShopUnit;
        private Label lbl_cShopUnit;
        private BasicTextBox txt_cProductUnit;
        private Label lbl_cProductUnit;
        private BasicTextBox txt_iGroupType;
        private BasicTextBox txt_cCurrencyName;
        private Label lbl_cCurrencyName;
        private BasicTextBox txt_cEnglishName;
        private BasicTextBox txt_cInvAddCode;
        private Label lbl_cEnglishName;
        private Label lbl_cInvAddCode;
        private PictureBox pic_cCAComUnitCode;
        private PictureBox pic_cShopUnit;
        private PictureBox pic_cPUComUnitCode;
        private PictureBox pic_cComUnitCode;
        private PictureBox pic_cGroupCode;
        private BasicTextBox txt_cCAComUnitCode;
        private Label lbl_cCAComUnitCode;
        private BasicTextBox txt_cSAComUnitCode;
        private Label label16;
        private Label lbl_iGroupType;
        private Label lbl_cGroupCode;
        private Label lbl_cComUnitCode;
        private Label lbl_cPUComUnitCode;
        private Label lbl_cSTComUnitCode;
        private Label lbl_cInvStd;
        private Label lbl_cInvName;
        private Label lbl_cInvCCode;
        private Label lbl_cInvCode;
        private BasicTextBox txt_cSTComUnitCode;
        private BasicTextBox txt_cPUComUnitCode;
        private BasicTextBox txt_cComUnitCode;
        private BasicTextBox txt_cGroupCode;
        private BasicTextBox txt_cInvCCode;
        private BasicTextBox txt_cInvName;
        private BasicTextBox txt_cInvStd;
        private BasicTextBox txt_cInvCode;
        private BasicTextBox txt_cCIQCode;
        private PictureBox pic_cSTComUnitCode;
        private PictureBox pic_cSAComUnitCode;
        private PictureBox pic_cProductUnit;
        private PictureBox pic_cEnterprise;
        private PictureBox pic_cPosition;
        private PictureBox pic_cWUnit;
        private PictureBox pic_cVGroupCode;
        private PictureBox pic_cWGroupCode;
        private PictureBox pic_cVUnit;
        private PictureBox pic_cInvProjectCode;
        private PictureBox pic_iInvTfId;
        private PictureBox pic_cInvPersonCode;
        private PictureBox pic_cInvPlanCode;
        private PictureBox pic_cInvDepCode;
        private PictureBox pic_cPurPersonCode;
        private BasicTextBox txt_cEnterNo;
        private TabPage tabPage2;
        private ComboBox cmb_iTestRule;
        private Label lbl_iQTMethod;
        private Label lbl_iDTStyle;
        private Label lbl_cRuleCode;
        private Label lbl_fDTNum;
        private Label lbl_fDTRate;
        private Label lbl_iDTLevel;
        private Label lbl_iDTMethod;
        private Label lbl_iTestRule;
        private Label lbl_iTestStyle;
        private BasicTextBox txt_iQTMethod;
        private BasicTextBox txt_cRuleCode;
        private BasicTextBox txt_fDTNum;
        private BasicTextBox txt_fDTRate;
        private CheckBox ck_bDTWarnInv;
        private CheckBox ck_bPropertyCheck;
        private CheckBox ck_bPeriodDT;
        private Label lbl_cDTPeriod;
        private BasicTextBox txt_cDTPeriod;
        private ComboBox cmb_iDTStyle;
        private ComboBox cmb_cDTAQL;
        private BasicTextBox txt_cDTUnit;
        private ComboBox cmb_iTestStyle;
        private ComboBox cmb_iDTMethod;
        private ComboBox cmb_iDTLevel;
        private Label lbl_cDTAQL;
        private ComboBox cmb_iWarrantyUnit;
        private PictureBox pic_cInvCCode;
        /// <summary>
        /// SetDef puts the first five check-box user-defined items in panel_free1 and every later
        /// one in panel_free2.
        /// </summary>
        private Panel panel_free1;
        private Panel panel_free2;

        #region 初始化界面
        /// <summary>
        /// Backing field for ShowMaterial; it stays null until the host assigns a table.
        /// </summary>
        private DataTable _showMaterial;

        //复杂逻辑部分
        ex_ciqbookexLogic ciqbookex = new ex_ciqbookexLogic();
        /// <summary>
        /// Each logic object below is created by a field initializer, so all of them exist before
        /// the constructor body runs InitializeComponent.
        /// </summary>
        ex_ciqbookimLogic ciqbookim = new ex_ciqbookimLogic();
        ex_ciqarchiveLogic ex_ciqarchive = new ex_ciqarchiveLogic();
        InventoryClassLogic_U8 inventoryClassLogic_U8 = new InventoryClassLogic_U8();
        ComputationGroupLogic_U8 computationGroupLogic_U8 = new ComputationGroupLogic_U8();
        ComputationUnitLogic_U8 computationUnitLogic_U8 = new ComputationUnitLogic_U8();
        VendorLogic_U8 vendorLogic_U8 = new VendorLogic_U8();
        WarehouseLogic_U8 warehouseLogic_U8 = new WarehouseLogic_U8();
        PositionLogic positionLogic = new PositionLogic();
        PersonLogic_U8 personLogic_U8 = new PersonLogic_U8();
        ATP_ProjectMainLogic_U8 aTP_ProjectMainLogic_U8 = new ATP_ProjectMainLogic_U8();
        mps_timefenceLogic_U8 mps_timefenceLogic_U8 = new mps_timefenceLogic_U8();
        ex_ciqarchiveLogic ex_ciqarchiveLogic_U8 = new ex_ciqarchiveLogic();
        DepartmentLogic_U8 departmentLogic_U8 = new DepartmentLogic_U8();
        /// <summary>
        /// Used by SetDef to read the list of user-defined items while the "erpcfg" configuration
        /// is active.
        /// </summary>
        SelectViewLogic _SelectViewLogic = new SelectViewLogic();
        /// <summary>
        /// Used by pic_Click to read the selectable values of one user-defined item, keyed by the
        /// cID stored in the picture box Tag.
        /// </summary>
        UserDefineLogic_U8 _UserDefineLogic_U8 = new UserDefineLogic_U8();
        bas_partLogic _bas_partLogic = new bas_partLogic();

        /// <summary>
        /// Stores and returns the DataTable reference as is, so the host and this control share the
        /// same table object.
        /// </summary>
        public DataTable ShowMaterial
        {
            get { return _showMaterial; }
            set { _showMaterial = value; }
        }
        /// <summary>
        /// The constructor only builds the designer controls; binding, display and the runtime
        /// user-defined controls are done in MaterialInfoU8_Load.
        /// </summary>
        public MaterialInfoU8()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order is fixed: combo boxes are bound first, the material is displayed next, and the
        /// user-defined controls from SetDef are added last, after DisplayMaterial has already run.
        /// </summary>
        private void MaterialInfoU8_Load(object sender, EventArgs e)
        {
            BindCombobox();
            DisplayMaterial();
            SetDef();
        }

        //自定义项
        private void SetDef()
        {
            // SelectUserDef runs while GetcfgString holds the "erpcfg" entry of Session.strErpCfg,
            // and the next step sets it back to "vdmcfg". If the query throws, that reset is not
            // reached and the exception leaves SetDef.
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            DataTable table = _SelectViewLogic.SelectUserDef();

            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            // Counts only the check-box items, not the text items or skipped rows, and decides
            // which free panel each check box goes to.
            int intNum = 0;
            foreach (DataRow row in table.Rows)
            {
                // Rows with an empty item name create no control and do not advance intNum; a
                // DBNull value also converts to an empty string here, so those rows are skipped
                // too.
                if (row["cItemName"].ToString() != "")
                {
                    // The length of cDicDbName chooses the control kind: a name of 11 or more
                    // characters gets a labelled text box with a lookup button, and a name of 10
                    // or fewer gets a check box.
                    if (row["cDicDbName"].ToString().Length > 10)
                    {
                        #region 标签
                        Label label = new Label();   //添加标签
                        label.Text = row["cItemName"].ToString();
                        label.Width = 100;
                        // Runtime names follow the same "lbl_", "txt_" and "pic_" prefix pattern
                        // as the designer fields, followed by the item's cDicDbName.
                        label.Name = "lbl_" + row["cDicDbName"].ToString();
                        label.TextAlign = ContentAlignment.TopCenter;
                        // The label takes a fixed 100-pixel strip on the left of its row panel,
                        // and the Fill-docked text box takes the rest.
                        label.Dock = DockStyle.Left;
                        #endregion

                        #region 值文本框
                        BasicTextBox text = new BasicTextBox();
                        text.Name = "txt_" + row["cDicDbName"].ToString();
                        text.Dock = DockStyle.Fill;
                        text.Multi = false;
                        text.Padding = new Padding(2);
                        #endregion

                        #region 显示按钮
                        PictureBox pic = new PictureBox();
                        pic.Image = Resources.zoom;
                        pic.BackColor = Color.AliceBlue;
                        pic.Dock = DockStyle.Right;
                        pic.Cursor = Cursors.Hand;
                        pic.Width = 17;
                        pic.Height = 17;
                        pic.Name = "pic_" + row["cDicDbName"].ToString();
                        // The item's cID travels on the picture box Tag as a string, because
                        // pic_Click receives only the sender and uses this value to query the
                        // item's values.
                        pic.Tag = row["cID"].ToString();

                        // Every lookup picture box shares one handler. The handler finds its text
                        // box through pic.Parent, which is why the picture box is added inside the
                        // text box and not to the row panel.
                        pic.Click += new EventHandler(pic_Click);
                        text.Controls.Add(pic);
                        // Raises the picture box to the front of the text box's child z-order so
                        // it stays on top at the right edge.
                        pic.BringToFront();

                        #endregion

                        #region 容器
                        // Each text-type item gets its own panel 22 pixels high, docked to the
                        // top, holding its label and text box before it is added to table_def.
                        Panel tableDefSuper = new Panel();
                        tableDefSuper.Controls.Add(label);
                        tableDefSuper.Controls.Add(text);
                        // WinForms lays out docked controls from the back of the z-order to the
                        // front. Bringing the Fill text box to the front lets the Left label claim
                        // its 100 pixels first, so the text box fills only the remaining width and
                        // does not lie under the label.
                        text.BringToFront();
                        tableDefSuper.Height = 22;
                        tableDefSuper.Dock = DockStyle.Top;
                        table_def.Controls.Add(tableDefSuper);
                        #endregion
                    }
                    else
                    {
                        // The count is raised before the test, so the first check box counts as 1.
                        // With seven check-box items, items 1 to 5 go to panel_free1 and items 6
                        // and 7 go to panel_free2.
                        intNum++;
                        CheckBox ck = new CheckBox();
                        ck.Text = row["cItemName"].ToString();
                        // The check-box name is "ck_b" plus cDicDbName without its first
                        // character; for example, "abc" gives "ck_bbc". An empty cDicDbName makes
                        // Substring(1) throw ArgumentOutOfRangeException.
                        ck.Name = "ck_b" + row["cDicDbName"].ToString().Substring(1);
                        ck.Dock = DockStyle.Left;
                        if (intNum <= 5)
                        {
                            panel_free1.Controls.Add(ck);
                        }
                        else
                        {
                            panel_free2.Controls.Add(ck);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the value picker for one user-defined text item and writes the chosen value into
        /// the text box that hosts the clicked picture box.
        /// </summary>
        private void pic_Click(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;

            // The "as" cast gives null when the parent is not a BasicTextBox. Setting Texts on
            // null then throws inside the try block below, and that exception is swallowed.
            BasicTextBox text = pic.Parent as BasicTextBox;

            DataTable table = new DataTable();
            // The same configuration switch as in SetDef: SelectDefine runs under "erpcfg" and
            // GetcfgString is set back to "vdmcfg" before the dialog opens. An exception from
            // SelectDefine skips the reset.
            Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
            table = _UserDefineLogic_U8.SelectDefine(pic.Tag.ToString());
            Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            // The popup gets a title, the value table for this item, and a backName list naming
            // "cValue" as the column whose value it should return.
            CreateMaterialsPop WindowsFrom = new CreateMaterialsPop();
            WindowsFrom.titleName = "自定义项值";
            WindowsFrom.dt = table;

            WindowsFrom.backName.Add("cValue");
            // ShowDialog blocks until the popup closes. The dialog result is not checked, so the
            // value is read below however the dialog was closed.
            WindowsFrom.ShowDialog();

            try
            {
                // The chosen value is read from CreateMaterialsItem.ht_MaterialInfo under the key
                // "cValue". If reading it or setting Texts throws, the empty catch swallows the
                // error and the text box keeps its previous contents.
                text.Texts = CreateMaterialsItem.ht_MaterialInfo["cValue"].ToString();
            }
            catch { }
            
        }


        #endregion
    }
}
