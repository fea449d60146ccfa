/*
 * Lets the logged-in user pick a workflow for a file or BOM action, checks that they may start it,
 * and replaces itself with the matching apply page. On load, BindCom fills cbPlate with plates
 * filtered by PFeatures and the user id. On OK, the chosen plate's "Start" node leads to a node
 * record whose Pnode_pagepath names the page to open. Callers set PFeatures, and fileid or
 * productid, before the control loads, since Load and the OK handler read them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrameTo.BPM;
using Calrivan.SQLServer.Entity;

namespace BrameTo
{
    public partial class SelectProcess : UserControl
    {     
        Calrivan.SQLServer.Logic.HG_log_FileActionLogic FileActionLogic = new Calrivan.SQLServer.Logic.HG_log_FileActionLogic();

        Calrivan.SQLServer.Logic.HG_WF_plateLogic plateLogic = new Calrivan.SQLServer.Logic.HG_WF_plateLogic();
        /// <summary>
        /// Supplies the combo's rows; the node, plate-node and node-user logic objects below drive
        /// the chain in btnOK_Click.
        /// </summary>
        Calrivan.SQLServer.Logic.HG_PR_PlateLogic PlateLogic = new Calrivan.SQLServer.Logic.HG_PR_PlateLogic();
        Calrivan.SQLServer.Logic.HG_WF_nodeLogic nodeLogic = new Calrivan.SQLServer.Logic.HG_WF_nodeLogic();
        Calrivan.SQLServer.Logic.HG_PR_NodeLogic NodeLogic = new Calrivan.SQLServer.Logic.HG_PR_NodeLogic();
        Calrivan.SQLServer.Logic.HG_WF_platenodeLogic platenodeLogic = new Calrivan.SQLServer.Logic.HG_WF_platenodeLogic();
        Calrivan.SQLServer.Logic.HG_PR_PlateNodeLogic PlateNodeLogic = new Calrivan.SQLServer.Logic.HG_PR_PlateNodeLogic();
        Calrivan.SQLServer.Logic.HG_WF_nodeuserLogic nodeuserLogic = new Calrivan.SQLServer.Logic.HG_WF_nodeuserLogic();
        Calrivan.SQLServer.Logic.HG_PR_NodeUserLogic NodeUserLogic = new Calrivan.SQLServer.Logic.HG_PR_NodeUserLogic();

        /// <summary>
        /// Must parse as Int32 on the file branch, because Int32.Parse in btnOK_Click throws
        /// FormatException on "" or non-numeric text.
        /// </summary>
        public string fileid = "";
        public string productid = "";
        /// <summary>
        /// Filters the listed plates and picks the btnOK branch: "FilePublished"/"FileCheckout"
        /// open file pages, "BOMPublished"/"BOMCheckout" open the BOM page.
        /// </summary>
        public string PFeatures = "";

        public SelectProcess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binding waits for Load so that values assigned after construction are in place.
        /// </summary>
        void SelectProcess_Load(object sender, EventArgs e)
        {
            BindCom();
        }
        private void BindCom()
        {
            System.Data.DataTable DataTable = new System.Data.DataTable();
            DataTable = PlateLogic.SelectPlate(PFeatures, SQLServer.Session.Session.GetUserValue.user_id);
            // An empty table leaves SelectedValue null, which btnOK_Click catches with a prompt.
            cbPlate.DataSource = DataTable;
            // PlateGUID is the value btnOK_Click sends to GetPlatenodeID; Plate_name shows in the
            // no-permission message through cbPlate.Text.
            cbPlate.ValueMember = "PlateGUID";
            cbPlate.DisplayMember = "Plate_name";
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Removes the pan_top entry whose Name matches this control; break stops the loop as
            // soon as that entry is removed.
            for (int i = 0; i < ((BrameTo.HGMainInterface)(this.Parent.FindForm())).hgindex.pan_top.Controls.Count; i++)
            {
                if (((BrameTo.HGMainInterface)(this.Parent.FindForm())).hgindex.pan_top.Controls[i].Name == this.Name)
                {
                    ((BrameTo.HGMainInterface)(this.Parent.FindForm())).hgindex.pan_top.Controls.Remove(((BrameTo.HGMainInterface)(this.Parent.FindForm())).hgindex.pan_top.Controls[i]);
                    break;
                }
            }
            ((HGMainInterface)(this.Parent.FindForm())).hgindex.SelectList = "pic_Version";
            ((HGMainInterface)(this.Parent.FindForm())).hgindex.pic_Version.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            // Raises the "Version" control so it shows once this one is gone.
            for (int i = 0; i < ((BrameTo.HGMainInterface)(this.Parent.FindForm())).hgindex.pan_Vdm.Controls.Count; i++)
            {
                if (((BrameTo.HGMainInterface)(this.Parent.FindForm())).hgindex.pan_Vdm.Controls[i].Name == "Version")
                {
                    ((BrameTo.HGMainInterface)(this.Parent.FindForm())).hgindex.pan_Vdm.Controls[i].BringToFront();
                    break;
                }
            }
            ((HGMainInterface)(this.Parent.FindForm())).hgindex.pan_Vdm.Controls.Remove(this);
        }        

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Null when no plate is listed or none is selected.
            if (cbPlate.SelectedValue == null)
            {
                MsgBox.Show(this, "提示", "请选择流程");
                return;
            }
            
                // Finds the plate's "Start" node, loads its plate-node row, then loads the node
                // whose key is that row's NodePage.
                string PnodeID = PlateNodeLogic.GetPlatenodeID(cbPlate.SelectedValue.ToString(), "Start");
                HG_PR_PlateNodeEntity platenodeEntity = new HG_PR_PlateNodeEntity();
                PlateNodeLogic.SelectCommandReader(platenodeEntity, PnodeID);
                HG_PR_NodeEntity nodeEntity = new HG_PR_NodeEntity();
                NodeLogic.SelectCommandReader(nodeEntity, platenodeEntity.NodePage);

                // Goes ahead only if the current user is assigned to the start node.
                if (NodeUserLogic.GetRows(PnodeID, SQLServer.Session.Session.GetUserValue.user_id))
                {
                    if (PFeatures == "FilePublished" || PFeatures == "FileCheckout")
                    {
                        switch (nodeEntity.Pnode_pagepath)
                        {
                            // Page paths match exactly; an unmatched path opens nothing, yet the
                            // action is still logged and this control is removed.
                            case "Filapply.aspx":
                                Filapply _FilApply = new Filapply();
                                // Reusing this Name keeps btnClose's lookup of the pan_top entry
                                // valid for the new page.
                                _FilApply.Name = this.Name;
                                _FilApply.fileid = fileid;
                                _FilApply.flag = "1";
                                _FilApply.plateid =cbPlate.SelectedValue.ToString();
                                _FilApply.Dock = System.Windows.Forms.DockStyle.Fill;
                                // Setting Parent adds the page to this control's container;
                                // BringToFront puts it above this control.
                                _FilApply.Parent = this.Parent;
                                _FilApply.BringToFront();
                                break;
                            case "Filepublished.aspx":
                                Filepublished _FilePublished = new Filepublished();
                                _FilePublished.Name = this.Name;
                                _FilePublished.fileid = fileid;
                                _FilePublished.flag = "1";
                                _FilePublished.plateid = cbPlate.SelectedValue.ToString();
                                _FilePublished.Dock = System.Windows.Forms.DockStyle.Fill;
                                _FilePublished.Parent = this.Parent;
                                _FilePublished.BringToFront();
                                break;
                            default:
                                break;
                        }

                        // Logs the action with the parsed file id before this control is removed
                        // from pan_Vdm.
                        FileActionLogic.InsertInfo(Int32.Parse(fileid), 0, PFeatures);
                        ((HGMainInterface)(this.Parent.FindForm())).hgindex.pan_Vdm.Controls.Remove(this);
                    }
                    else if (PFeatures == "BOMPublished" || PFeatures == "BOMCheckout")
                    {
                        // The BOM branch writes no log and removes this control from
                        // BomIndex.ProductPage.pan_main rather than pan_Vdm.
                        switch (nodeEntity.Pnode_pagepath)
                        {
                            case "BOMReleaseApply.aspx":
                                BOMReleaseApply _BOMReleaseApply = new BOMReleaseApply();
                                _BOMReleaseApply.Name = this.Name;
                                _BOMReleaseApply.Productid = this.productid;
                                _BOMReleaseApply.flag = "1";
                                _BOMReleaseApply.plateid = cbPlate.SelectedValue.ToString();
                                _BOMReleaseApply.Dock = System.Windows.Forms.DockStyle.Fill;
                                _BOMReleaseApply.Parent = this.Parent;
                                _BOMReleaseApply.Show();
                                break;
                            default:
                                break;
                        }
                        ((HGMainInterface)(this.Parent.FindForm())).BomIndex.ProductPage.pan_main.Controls.Remove(this);
                    }

                }
                else
                {
                    // Names the plate by its display text so the user knows which right to
                    // request.
                    MsgBox.Show(this, "提示", "您没有[" + cbPlate.Text + "]权限，请与管理员联系");
                }
            
        }   
    }
}
