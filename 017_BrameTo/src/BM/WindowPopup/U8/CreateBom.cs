/*
 * Builds and saves a new BOM. The constructor turns each shown title-item row into a positioned
 * panel holding a label and an input. On load, materialsView_U81 is given the next BOM id. The
 * zoom icon on InvCode opens CreateBmPop_U8, then fills the code, name, spec and next version from
 * the chosen inventory, and keeps its PartId in id. OK gathers the header inputs through GetBom
 * and inserts the header, then each component row. If no component is inserted, the header is
 * deleted again. Every data call switches the shared Session.GetcfgString to erpcfg and back to
 * vdmcfg.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using BrameTo.BM.User_Controls.U8;
namespace BrameTo.BM.WindowPopup.U8
{
    public partial class CreateBom : BasicForm1
    {
        VoucherItemsLogic_U8 _VoucherItemsLogic_U8 = new VoucherItemsLogic_U8();
        vouchertemplates_baseLogic _vouchertemplates_base = new vouchertemplates_baseLogic();
        bom_bomLogic _bom_bomLogic = new bom_bomLogic();
        InventoryLogic_U8 iilogic = new InventoryLogic_U8();
        bom_opcomponentLogic _bom_opcomponentLogic = new bom_opcomponentLogic();
        /// <summary>
        /// Holds the PartId of the chosen product. It stays empty until pic_InvCode_Click sets it,
        /// and BtnOK_Click refuses to save while it is empty.
        /// </summary>
        string id = "";
        /// <summary>
        /// Holds the inventory code last chosen through the popup.
        /// </summary>
        string code = "";
        public CreateBom()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it adds its panels to panel_title.
            this.GetTitle();
        }
        private void CreateBom_Load(object sender, EventArgs e)
        {
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            // Shows the next id in the view: a current maximum of 57 gives "58". GetBom reads the
            // maximum again on save rather than reusing this value.
            materialsView_U81.BOMID = (_bom_bomLogic.SelectMaxBomId() + 1).ToString();
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();  
        }
        void GetTitle()
        {
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            DataTable dtTitle = _VoucherItemsLogic_U8.SelectTitleItem();
            DataTable dtTmpData = _vouchertemplates_base.SelectTemplates("30442");
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
            // The header height is the template's VT_BodyTop with integer division by 15: 2700
            // gives 180. An empty template table throws here.
            int height = int.Parse(dtTmpData.Rows[0]["VT_BodyTop"].ToString());
            this.panel_top.Height = height / 15;
            TextBox txt = null;
            Label label = null;
            Panel panelObj = null;
            PictureBox pic = null;
            // Only rows with ShowIt true get a panel. The panel's position comes from COX/COY and
            // its size from Width/Height. All use integer division, so fractions are dropped.
            foreach (DataRow row in dtTitle.Rows)
            {
                if ((bool)row["ShowIt"])
                {
                    panelObj = new Panel();
                    // Example: COY 1200 gives 1200/15 - 40 = 40. Height divides by 12, not 15.
                    panelObj.Top = int.Parse(row["COY"].ToString()) / 15 - 40;
                    panelObj.Width = int.Parse(row["Width"].ToString()) / 15;
                    panelObj.Height = int.Parse(row["Height"].ToString()) / 12;
                    panelObj.Left = int.Parse(row["COX"].ToString()) / 15;
                    // GetBom and pic_InvCode_Click look controls up by "panel_" plus FieldName,
                    // and then by the bare FieldName. Changing either naming scheme breaks those
                    // lookups.
                    panelObj.Name = "panel_" + row["FieldName"].ToString();
                    label = new Label();
                    label.Text = row["CardFormula1"].ToString();
                    label.Width = 70;
                    label.Dock = DockStyle.Left;
                    // Fields marked IsNull get an asterisk after their caption.
                    if ((bool)row["IsNull"])
                    {
                      label.Text += "*";
                    }

                    label.Name = "lbl_"+ row["FieldName"].ToString();
                    switch (row["FieldName"].ToString())
                    {
                        // VersionEffDate gets a date picker instead of a text box. The picker is
                        // added first and the label last, so the label docks left and the picker
                        // fills the rest.
                        case "VersionEffDate":
                            DateTimePicker dtp2 = new DateTimePicker();
                            dtp2.Name = row["FieldName"].ToString();
                            dtp2.Dock = DockStyle.Fill;
                            panelObj.Controls.Add(dtp2);
                            panelObj.Controls.Add(label);
                            break;
                        default:
                            txt = new TextBox();
                            txt.Name = row["FieldName"].ToString();
                            // Tag keeps the caption text on the text box.
                            txt.Tag = row["CardFormula1"].ToString();
                            txt.Dock = DockStyle.Fill;
                            // Attaches the numeric key filter (only ParentScrap and DefaultQty),
                            // then fills in the default text.
                            txt_Even(txt);
                            txt_value(txt);
                           // Read-only fields have both label and box disabled and get no picker
                           // icon.
                           if ( !(bool)row["CanModify"])
                            {
                                label.Enabled = false;
                                txt.Enabled = false;
                            }
                            else
                            {
                                pic = new PictureBox();
                                pic.Image =BrameTo.Properties.Resources.zoom;
                                pic.Dock = DockStyle.Right;
                                pic.Cursor = Cursors.Hand;
                                pic.Width = 17;
                                pic.Height = 17;
                                pic.Name = "pic_" + row["FieldName"].ToString();
                                // Only the InvCode icon gets a click handler; Pic_Click hides
                                // every other icon.
                                this.Pic_Click(pic);
                                // The icon sits inside the text box, so pic.Parent in
                                // pic_InvCode_Click is that text box.
                                txt.Controls.Add(pic);
                            }
                            panelObj.Controls.Add(label);
                            panelObj.Controls.Add(txt);
                           // Docked controls are laid out from the back of the z-order. Moving the
                           // text box to the front makes it docked last, so its Fill takes only
                           // the space the left-docked label leaves.
                           txt.BringToFront();
                            break;
                    }
                    panel_title.Controls.Add(panelObj);
                }
            }
        }
        /// <summary>
        /// Wires icons by their "pic_" name. Icons with no handler are hidden rather than left
        /// clickable.
        /// </summary>
        void Pic_Click(PictureBox pic)
        {
            switch (pic.Name)
            {
                case "pic_InvCode":
                    pic.Click += new EventHandler(pic_InvCode_Click);
                    break;
               default:
                    pic.Visible = false;
                    break;
             }
        }
        /// <summary>
        /// Restricts the quantity-like fields to decimal input through txt_num_KeyPress.
        /// </summary>
        void txt_Even(TextBox txt)
        {
            switch (txt.Name)
            {
                case"ParentScrap":
                case "DefaultQty":
                    txt.KeyPress += new KeyPressEventHandler(this.txt_num_KeyPress);
                    break;
                   
            }
        }
        /// <summary>
        /// Pre-fills defaults by field name. Fields not listed stay empty.
        /// </summary>
        void txt_value(TextBox txt)
        {
            switch (txt.Name)
            {
                case "BomType":
                    txt.Text = "主BOM";
                    break;
                case "ParentScrap":
                    txt.Text = "0.000";
                    break;
                case "BomState":
                    txt.Text = "审核";
                    break;
                case "DefaultQty":
                    txt.Text = "1.00";
                    break;
             }
        }
       
        /// <summary>
        /// Allows digits and control characters (code 31 or below, such as backspace 8). A '.' is
        /// accepted only when the trimmed text is non-empty and has no dot yet: "12" then '.'
        /// passes, while "" then '.' is blocked. Once four digits follow the dot, further digits
        /// are blocked: "1.2345" then '6' is rejected.
        /// </summary>
        private void txt_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar <= 31))
            {
                //不允许数字已外的字符
                if (e.KeyChar != '.')
                {
                    e.Handled = true;
                }
                else
                {
                    if (((TextBox)sender).Text.Trim().IndexOf('.') > -1 || ((TextBox)sender).Text == "")
                    {
                        e.Handled = true;
                    }

                }
            }
            else
            {
                if (e.KeyChar > 31)
                {
                    if ((((TextBox)sender).Text.Trim().IndexOf('.') > -1) && (((TextBox)sender).Text.Trim().Substring(((TextBox)sender).Text.Trim().IndexOf('.') + 1).Length >= 4))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }

        }
       
        private void txt_InvCode_TextChanged(object sender, EventArgs e)
        {
        }
        void pic_InvCode_Click(object sender, EventArgs e)
        {
            // Reads the chosen code from Session.strBmMCode after the modal popup closes. An empty
            // value leaves the form unchanged.
            PictureBox pic = (PictureBox)sender;
            CreateBmPop_U8 createBmPop = new CreateBmPop_U8();
            createBmPop.ShowDialog();
            if (SQLServer.Session.Session.strBmMCode != "")
            {
                pic.Parent.Text = SQLServer.Session.Session.strBmMCode;
                code = pic.Parent.Text;
                SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
                DataTable dt =  iilogic.SelectInventory( code);
                SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
                // Uses the first row returned for the code; an empty result throws here.
                DataRow dr = dt.Rows[0];
                id = dr["PartId"].ToString();
                // The InvCode, InvName and InvStd panels only exist if their rows were shown,
                // since GetTitle builds controls only for those.
                Panel panel = panel_title.Controls["panel_InvCode"] as Panel;
                TextBox txt = panel.Controls["InvCode"] as TextBox;
                txt.Text = dr["cInvCode"].ToString();
                panel = panel_title.Controls["panel_InvName"] as Panel;
                txt = panel.Controls["InvName"] as TextBox;
                txt.Text = dr["cInvName"].ToString();
                panel = panel_title.Controls["panel_InvStd"] as Panel;
                txt = panel.Controls["InvStd"] as TextBox;
                txt.Text = dr["cInvStd"].ToString();
                SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
                int version = _bom_bomLogic.SelectMaxBomVersion(id);
                SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
                // The new version is the product's highest existing version plus 10: a maximum of
                // 20 gives 30.
                version +=10;
                txt = panel_title.Controls["panel_Version"].Controls["Version"] as TextBox;
                txt.Text = version.ToString();
                
            }
        }

        /// <summary>
        /// Builds the header and parent entities from the title panels. Each lookup-and-parse sits
        /// in its own try, so a missing panel or unparsable text leaves that property at its
        /// default. VersionEndDate is the one field that falls back explicitly, to 2099-12-31.
        /// </summary>
        Bom GetBom()
        {
            bom_bomEntity tmpObj = new bom_bomEntity();
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
            // Reads the maximum id again at save time and uses the result for both the header and
            // the parent, which keeps them linked.
            int bomId = _bom_bomLogic.SelectMaxBomId() + 1;
            SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString();
            tmpObj.BomId = bomId;          
            tmpObj.BomType = 1;

            try { tmpObj.Version =int.Parse( this.panel_title.Controls["panel_Version"].Controls["Version"].Text); }
            catch { }
            try { tmpObj.VersionDesc =this.panel_title.Controls["panel_VersionDesc"].Controls["VersionDesc"].Text; }
            catch { }
            // VersionEffDate is read from the DateTimePicker's Text and parsed back into a
            // DateTime.
            try { tmpObj.VersionEffDate = DateTime.Parse(this.panel_title.Controls["panel_VersionEffDate"].Controls["VersionEffDate"].Text) ; }
            catch { }
            try { tmpObj.VersionEffDate = DateTime.Parse(this.panel_title.Controls["panel_VersionEffDate"].Controls["VersionEffDate"].Text) ; }
            catch { }
            try { tmpObj.VersionEndDate = DateTime.Parse(this.panel_title.Controls["panel_VersionEndDate"].Controls["VersionEndDate"].Text); }
            catch
            { tmpObj.VersionEndDate = DateTime.Parse("2099-12-31"); }
            try { tmpObj.IdentCode = this.panel_title.Controls["panel_IdentCode"].Controls["IdentCode"].Text; }
            catch { }
            try { tmpObj.IdentDesc = this.panel_title.Controls["panel_IdentDesc"].Controls["IdentDesc"].Text; }
            catch { }
            try { tmpObj.ApplyDId = int.Parse( this.panel_title.Controls["panel_ApplyDId"].Controls["ApplyDId"].Text); }
            catch { }
            try { tmpObj.CreateDate = DateTime.Now; }
            catch { }
            tmpObj.UpdCount = 0;
            try { tmpObj.Define1 = this.panel_title.Controls["panel_Define1"].Controls["Define1"].Text; }
            catch { }
            try { tmpObj.Define2 = this.panel_title.Controls["panel_Define2"].Controls["Define2"].Text; }
            catch { }
            try { tmpObj.Define3 = this.panel_title.Controls["panel_Define3"].Controls["Define3"].Text; }
            catch { }
            try { tmpObj.Define4 = DateTime.Parse(this.panel_title.Controls["panel_Define4"].Controls["Define4"].Text); }
            catch { }
            try { tmpObj.Define5 = int.Parse(this.panel_title.Controls["panel_Define5"].Controls["Define5"].Text); }
            catch { }
            try { tmpObj.Define6 = DateTime.Parse(this.panel_title.Controls["panel_Define6"].Controls["Define6"].Text); }
            catch { }
            try { tmpObj.Define7 = decimal.Parse(this.panel_title.Controls["panel_Define7"].Controls["Define7"].Text); }
            catch { }
            try { tmpObj.Define8 = this.panel_title.Controls["panel_Define8"].Controls["Define8"].Text; }
            catch { }
            try { tmpObj.Define9 = this.panel_title.Controls["panel_Define9"].Controls["Define9"].Text; }
            catch { }
            try { tmpObj.Define10 = this.panel_title.Controls["panel_Define10"].Controls["Define10"].Text; }
            catch { }
            try { tmpObj.Define11 = this.panel_title.Controls["panel_Define11"].Controls["Define11"].Text; }
            catch { }
            try { tmpObj.Define12 = this.panel_title.Controls["panel_Define12"].Controls["Define12"].Text; }
            catch { } 
            try { tmpObj.Define13 = this.panel_title.Controls["panel_Define13"].Controls["Define13"].Text; }
            catch { } 
            try { tmpObj.Define14 = this.panel_title.Controls["panel_Define14"].Controls["Define14"].Text; }
            catch { } 
            try { tmpObj.Define15 = int.Parse(this.panel_title.Controls["panel_Define15"].Controls["Define15"].Text); }
            catch { } 
            try { tmpObj.Define16 =  int.Parse(this.panel_title.Controls["panel_Define16"].Controls["Define16"].Text); }
            catch { } 

            // BomType 1, VTid 30442 and Status 3 are fixed whatever the inputs say.
            tmpObj.VTid = 30442;
            tmpObj.Status = 3;//审核
            tmpObj.RelsDate = DateTime.Now;
            tmpObj.RelsTime = DateTime.Now;
            tmpObj.CreateDate = DateTime.Now;
            tmpObj.CreateTime = DateTime.Now;


            Calrivan.SQLServer.Entity.bom_parentEntity parObj = new Calrivan.SQLServer.Entity.bom_parentEntity();
            parObj.BomId = bomId;
            // A new GUID in "D" format: 32 hex digits with hyphens.
            parObj.AutoId =  System.Guid.NewGuid().ToString("D"); 
            // Unlike the other fields, this parse is not guarded. A non-numeric id throws here.
            parObj.ParentId = int.Parse(id); ;
            try { parObj.ParentScrap = decimal.Parse(this.panel_title.Controls["panel_ParentScrap"].Controls["ParentScrap"].Text); }
            catch { } 
            parObj.SharingPartId = 0;          
         
            return new Calrivan.SQLServer.Entity.Bom { Bom_Bom = tmpObj, Bom_parent = parObj }; ;
        }     

        /// <summary>
        /// Steps run in order: require a product, build the entities, collect the components, then
        /// insert only if at least one component exists. The header must insert with a result of
        /// exactly 1 before any component is tried.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (id == "")
            {
                MsgBox.Show("请选择产品");
                return;
            }
            Calrivan.SQLServer.Entity.Bom bomObj = this.GetBom();
            int num = 0;
            List<Calrivan.SQLServer.Entity.bom_op> list2 = this.materialsView_U81.opcomponents();
            if (list2.Count > 0)
            {
                SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["erpcfg"].ToString();
                if (this._bom_bomLogic.InsertBom(bomObj) == 1)
                {
                    for (int i = 0; i < list2.Count; i++)
                    {
                        Calrivan.SQLServer.Entity.bom_op op = list2[i];
                        // Only inserts returning 1 are counted. Failed components are skipped
                        // without stopping the loop.
                        if (this._bom_opcomponentLogic.InsertBomSon(op.op, op.opop) == 1)
                        {
                            num++;
                        }
                    }
                    // One or more successes keeps the header and closes the form, even if some
                    // components failed. Zero successes deletes the header, still under erpcfg,
                    // and leaves the form open.
                    if (num > 0)
                    {
                        MsgBox.Show("产品创建成功，共添加" + num + "个子件！");
                        base.Close();
                    }
                    else
                    {
                        this._bom_bomLogic.DeleteBom(bomObj.Bom_Bom.BomId.ToString());
                        MsgBox.Show("由于子件添加失败，产品创建失败！");
                    }
                }
                else
                {
                    MsgBox.Show("产品创建失败！");
                }
                // Restores vdmcfg on both the success and the header-failure paths. The
                // empty-component branch never left vdmcfg.
                SQLServer.Session.Session.GetcfgString = SQLServer.Session.Session.strErpCfg["vdmcfg"].ToString(); 
            }
            else
            {
                MsgBox.Show("产品子件不能为空！");
            }
        }
        
    }
}
