/*
 * Implements a dialog for adding BOM child items: a search fills the upper grid with materials,
 * double-clicks move rows between that grid and a lower selection grid, and OK writes each
 * selected material as a product row under the target named by the public id field. The search
 * results live in dt and the selection in dtt. Both grid handlers keep the two tables and grids in
 * step by row index. On OK, an id starting with "T" adds each material as a level-1 product with a
 * category link; any other id is parsed as a parent product, which gets a child row or an
 * increased quantity. New rows receive copied permission rows, and AddSonProduct recursively
 * copies existing child trees under them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer;
using System.Collections.Generic;



namespace BrameTo
{
    /// <summary>
    /// 物料选择界面
    /// </summary>
    public class MaterialsView : BasicForm1
    {
        /// <summary>
        /// Data-access objects used by the search and the OK handler; each is created once per form
        /// instance.
        /// </summary>
        Calrivan.SQLServer.Logic.RENTANEX_MaterialsLogic MaterialsLogic = new Calrivan.SQLServer.Logic.RENTANEX_MaterialsLogic();
        Calrivan.SQLServer.Logic.RENTANEX_ProductLogic ProductLogic = new Calrivan.SQLServer.Logic.RENTANEX_ProductLogic();
        Calrivan.SQLServer.Logic.RENTANEX_ProductCateLogic ProductCateLogic =new Calrivan.SQLServer.Logic.RENTANEX_ProductCateLogic();
        Calrivan.SQLServer.Logic.RENTANEX_PermissionsLogic PermLogic = new Calrivan.SQLServer.Logic.RENTANEX_PermissionsLogic();
        /// <summary>
        /// Holds the rows moved into the lower grid; its columns are defined in the constructor,
        /// and it has no Materials_num column.
        /// </summary>
        DataTable dtt = new DataTable();
        /// <summary>
        /// Holds the current search results bound to the upper grid; it starts with no columns and
        /// is replaced on each search.
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// Target set by the caller before OK is pressed: empty shows a message and saves nothing;
        /// a leading "T" marks a product-type target whose number follows the letter; anything else
        /// must parse as an int parent product id.
        /// </summary>
        public string id = "";
        #region 方法

        /// <summary>
        /// Builds the dtt schema so its column names match the DataPropertyName of each column in
        /// the lower grid; rows added later then bind to the right cells.
        /// </summary>
        public MaterialsView()
        {
            InitializeComponent();

            DataColumn dtc = null;

            dtc = new DataColumn("imageicon", typeof(System.Drawing.Image));
            dtt.Columns.Add(dtc);

            dtc = new DataColumn("Materials_code", System.Type.GetType("System.String"));

            dtt.Columns.Add(dtc);

            dtc = new DataColumn("Materials_name", System.Type.GetType("System.String"));

            dtt.Columns.Add(dtc);

            dtc = new DataColumn("MaterialsType_name", System.Type.GetType("System.String"));

            dtt.Columns.Add(dtc);

            dtc = new DataColumn("Materials_units", System.Type.GetType("System.String"));

            dtt.Columns.Add(dtc);

            dtc = new DataColumn("Materials_specification", System.Type.GetType("System.String"));

            dtt.Columns.Add(dtc);

            dtc = new DataColumn("user_realName", System.Type.GetType("System.String"));

            dtt.Columns.Add(dtc);

            dtc = new DataColumn("Materials_id", System.Type.GetType("System.String"));

            dtt.Columns.Add(dtc);


        }
        #endregion

        #region 事件
        private void MaterialsView_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces dt with the rows matching the search text for the current id and rebinds the
        /// upper grid; rows already moved to the selection are not filtered out here.
        /// </summary>
        private void AdvancedSearch_Click(object sender, EventArgs e)
        {
            dt = MaterialsLogic.SelectMaterialsWord(id, txtSearch.Text);
            
            // With auto-generation off, only the designer columns appear, filled through their
            // DataPropertyName.
            grdMaterials.AutoGenerateColumns = false;

            grdMaterials.DataSource = dt;

            if (grdMaterials.Rows.Count > 0)
            {
                // Binding selects the first row by default, so it is cleared here; an empty result
                // skips this step.
                grdMaterials.Rows[0].Selected = false;
            }
        }


        /// <summary>
        /// Character 13 is Enter, so pressing Enter in the search box runs the same search as the
        /// button; the handler ignores its null arguments.
        /// </summary>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                AdvancedSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Moves the double-clicked result row into the selection: it copies the cells into a new
        /// dtt row, removes the grid row and deletes the dt row at the same index. Row index -1 is
        /// the header and is ignored.
        /// </summary>
        private void grdMaterials_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Cells are read by designer column name, so a renamed grid column breaks this
                // copy.
                DataRow newDR = dtt.NewRow();
                newDR["imageicon"] = this.grdMaterials.Rows[e.RowIndex].Cells["txt_imageicon"].Value;
                newDR["Materials_code"] = this.grdMaterials.Rows[e.RowIndex].Cells["txt_Materials_code"].Value;
                newDR["Materials_name"] = this.grdMaterials.Rows[e.RowIndex].Cells["txt_Materials_name"].Value;
                newDR["MaterialsType_name"] = this.grdMaterials.Rows[e.RowIndex].Cells["txt_MaterialsType_name"].Value;
                newDR["Materials_units"] = this.grdMaterials.Rows[e.RowIndex].Cells["txt_Materials_units"].Value;
                newDR["Materials_specification"] = this.grdMaterials.Rows[e.RowIndex].Cells["txt_Materials_specification"].Value;
                newDR["user_realName"] = grdMaterials.Rows[e.RowIndex].Cells["txt_user_realName"].Value;
                newDR["Materials_id"] = this.grdMaterials.Rows[e.RowIndex].Cells["txt_Materials_id"].Value;

                dtt.Rows.Add(newDR);
                // Rebinding after every add keeps the lower grid in step with dtt.
                grdSelectMaterials.DataSource = dtt;

                this.grdMaterials.Rows[e.RowIndex].Selected = false;

                this.grdMaterials.Rows.RemoveAt(e.RowIndex);

                // Relies on the grid row index matching the dt row index, which holds while the
                // upper grid shows dt in its own row order.
                DataRowCollection dr = dt.Rows;
                dr[e.RowIndex].Delete();

                // Delete only marks the row; AcceptChanges removes it from the table so later
                // indexes line up again.
                dt.AcceptChanges();
                dtt.AcceptChanges();
            }

        }

        /// <summary>
        /// Reverse move: puts a selected row back into dt and removes it from dtt. Double-clicks on
        /// column 0, the image column, are ignored along with the header row.
        /// </summary>
        private void grdSelectMaterials_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex != 0)
            {
                // Rows can only reach the lower grid from a search, so dt already carries these
                // columns when this runs.
                DataRow newDR = dt.NewRow();
                newDR["imageicon"] = this.grdSelectMaterials.Rows[e.RowIndex].Cells["climageicon"].Value;
                newDR["Materials_code"] = this.grdSelectMaterials.Rows[e.RowIndex].Cells["clMaterials_code"].Value;
                newDR["Materials_name"] = this.grdSelectMaterials.Rows[e.RowIndex].Cells["clMaterials_name"].Value;
                newDR["MaterialsType_name"] = this.grdSelectMaterials.Rows[e.RowIndex].Cells["clMaterialsType_name"].Value;
                newDR["Materials_units"] = this.grdSelectMaterials.Rows[e.RowIndex].Cells["clMaterials_units"].Value;
                newDR["Materials_specification"] = this.grdSelectMaterials.Rows[e.RowIndex].Cells["clMaterials_specification"].Value;
                newDR["user_realName"] = this.grdSelectMaterials.Rows[e.RowIndex].Cells["cluser_realName"].Value;
                newDR["Materials_id"] = this.grdSelectMaterials.Rows[e.RowIndex].Cells["clMaterials_id"].Value;

                dt.Rows.Add(newDR);
                grdMaterials.AutoGenerateColumns = false;

                grdMaterials.DataSource = dt;
                if (grdMaterials.Rows.Count > 0)
                {
                    grdMaterials.Rows[0].Selected = false;
                }

                // The selection grid and dtt are removed at the same index, and both tables then
                // accept changes, as in the upper-grid handler.
                this.grdSelectMaterials.Rows[e.RowIndex].Selected = false;

                this.grdSelectMaterials.Rows.RemoveAt(e.RowIndex);

                DataRowCollection drtt = dtt.Rows;
                drtt[e.RowIndex].Delete();

                dt.AcceptChanges();
                dtt.AcceptChanges();
            }
        }

        /// <summary>
        /// Closes without writing anything; the selections are discarded with the form.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// For each row in the selection grid, this inserts or updates product rows and their
        /// permissions, copies child trees, shows a success message and closes. Each database call
        /// runs on its own; a failure partway through leaves the earlier rows written.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (id != "")
            {

                // An empty selection stops here with a prompt and keeps the dialog open.
                if (grdSelectMaterials.Rows.Count == 0)
                {
                    MsgBox.Show(this, "请选择物料");
                    return;
                }

                for (int i = 0; i < grdSelectMaterials.Rows.Count; i++)
                {
                    int number = 0;
                    int MeadProductId = 0;
                    int Id = 0;
                    // 9 marks that no branch has chosen a colour yet; the branches below set it to
                    // 0 or 1, and it is also passed to SelectRepeat.
                    int colour = 9;
                    bool added = false;
                    // The quantity comes from the editable BOM column. An empty cell or text that
                    // does not parse as an int falls back to 1. For example, "3" gives 3, "abc"
                    // gives 1, and "0" or "-2" parse as given.
                    if (grdSelectMaterials.Rows[i].Cells["clMaterials_num"].Value != null)
                    {
                        try
                        {
                            number = int.Parse(grdSelectMaterials.Rows[i].Cells["clMaterials_num"].Value.ToString());
                        }
                        catch
                        {
                            number = 1;
                        }
                        
                    }
                    else
                    {
                        number = 1;
                    }

                    // The material id is read from the hidden Materials_id column.
                    string SonId = grdSelectMaterials.Rows[i].Cells["clMaterials_id"].Value.ToString();
                    DataTable mdm=new DataTable();
                    // Product rows already recorded for this material; the first row, if any,
                    // supplies the status and version copied onto every new row made below.
                    mdm = ProductLogic.SelectMaterialsBorrow(int.Parse(SonId));

                    Calrivan.SQLServer.Entity.RENTANEX_MaterialsEntity mdmdata = new Calrivan.SQLServer.Entity.RENTANEX_MaterialsEntity();
                                       

                    // Product-type target: for id "T12", Substring(1, 2) gives "12", so
                    // MeadProductId is 12.
                    if (id.Substring(0, 1) == "T")
                    {
                        colour = 0;//展望图红
                        MeadProductId = int.Parse(id.Substring(1, id.Length - 1));

                        // A row is added only when SelectSame finds no existing pairing of this
                        // target and material; otherwise nothing is written in this branch and Id
                        // stays 0.
                        if (ProductLogic.SelectSame(MeadProductId, int.Parse(SonId)).Rows.Count == 0)
                        {
                            Calrivan.SQLServer.Entity.RENTANEX_ProductEntity pentity = new Calrivan.SQLServer.Entity.RENTANEX_ProductEntity();
                            pentity.Materials_sonid = int.Parse(SonId);
                            // Rows under a type target have parent 0 and level 1.
                            pentity.Product_parentid = 0;
                            pentity.Materials_num = number;
                            pentity.Materials_level = 1;
                            
                            if (mdm.Rows.Count > 0)
                            {
                                pentity.Product_status = int.Parse(mdm.Rows[0]["Product_status"].ToString());
                                pentity.Pversion_num = int.Parse(mdm.Rows[0]["Pversion_num"].ToString());
                            }
                            else
                            {
                                pentity.Product_status = 0;
                                pentity.Pversion_num = 1;
                            }

                            Id = ProductLogic.InsertCommand(pentity);
                            added = true;
                            // Links the new product row Id to the type MeadProductId through a
                            // category row.
                            Calrivan.SQLServer.Entity.RENTANEX_ProductCateEntity pcentity = new Calrivan.SQLServer.Entity.RENTANEX_ProductCateEntity();
                            //产品类型
                            pcentity.ProductType_id = MeadProductId;
                            //产品类型目录
                            pcentity.Product_id = Id;
                            ProductCateLogic.InsertCommand(pcentity);
                        }
                    }
                    else
                    {
                        colour = 1;//BOM列表红
                        MeadProductId = int.Parse(id);
                        // This local dt hides the dt field inside this block; the search table is
                        // not touched.
                        DataTable dt = ProductLogic.SelectIdentical(MeadProductId, int.Parse(SonId));

                        // No existing row pairs this parent with the material, so a new child row
                        // is inserted.
                        if (dt.Rows.Count == 0)
                        {
                            Calrivan.SQLServer.Entity.RENTANEX_ProductEntity pentity = new Calrivan.SQLServer.Entity.RENTANEX_ProductEntity();
                            pentity.Materials_sonid = int.Parse(SonId);
                            pentity.Product_parentid = MeadProductId;
                            pentity.Materials_num = number;
                            // Child level is one more than the parent's level; for example, a
                            // parent at level 2 gives a child at level 3.
                            pentity.Materials_level = ProductLogic.SelectLevel(MeadProductId.ToString()) + 1;

                            if (mdm.Rows.Count > 0)
                            {
                                pentity.Product_status = int.Parse(mdm.Rows[0]["Product_status"].ToString());
                                pentity.Pversion_num = int.Parse(mdm.Rows[0]["Pversion_num"].ToString());
                            }
                            else
                            {
                                pentity.Product_status = 0;
                                pentity.Pversion_num = 1;
                            }

                            Id = ProductLogic.InsertCommand(pentity);
                            added = true;
                            // Finds the parent's material and every product row recorded for that
                            // material. Each of those rows other than MeadProductId gets its own
                            // copy of the new child, at a level computed from that row.
                            int MatId = ProductLogic.SelectMaterialsID(MeadProductId.ToString());
                            DataTable BorrowDt = ProductLogic.SelectMaterialsBorrow(MatId);
                            for (int ii = 0; ii < BorrowDt.Rows.Count; ii++)
                            {
                                if (int.Parse(BorrowDt.Rows[ii]["Product_id"].ToString()) != MeadProductId)
                                {
                                    int ttId = int.Parse(BorrowDt.Rows[ii]["Product_id"].ToString());
                                    Calrivan.SQLServer.Entity.RENTANEX_ProductEntity pptentity = new Calrivan.SQLServer.Entity.RENTANEX_ProductEntity();
                                    pptentity.Materials_sonid = int.Parse(SonId);
                                    pptentity.Product_parentid = ttId;
                                    pptentity.Materials_num = number;
                                    pptentity.Materials_level = ProductLogic.SelectLevel(ttId.ToString()) + 1;

                                    if (mdm.Rows.Count > 0)
                                    {
                                        pptentity.Product_status = int.Parse(mdm.Rows[0]["Product_status"].ToString());
                                        pptentity.Pversion_num = int.Parse(mdm.Rows[0]["Pversion_num"].ToString());
                                    }
                                    else
                                    {
                                        pptentity.Product_status = 0;
                                        pptentity.Pversion_num = 1;
                                    }

                                    int apid = ProductLogic.InsertCommand(pptentity);

                                    if (Id.ToString() != ""&colour.ToString()!="")
                                    {
                                        // Permissions of MeadProductId for this colour are copied
                                        // onto the extra child apid, with MP_type 1 and the
                                        // inherit flag set to 1.
                                        DataTable Perms = PermLogic.SelectRepeat(MeadProductId, colour);
                                        for (int n = 0; n < Perms.Rows.Count; n++)
                                        {
                                            Calrivan.SQLServer.Entity.RENTANEX_PermissionsEntity mentity = new Calrivan.SQLServer.Entity.RENTANEX_PermissionsEntity();
                                            mentity.Permissions_memberid = int.Parse(Perms.Rows[n]["Permissions_memberid"].ToString());
                                            mentity.Permissions_membertype = int.Parse(Perms.Rows[n]["Permissions_membertype"].ToString());
                                            mentity.MP_id = apid;
                                            mentity.MP_type = 1;
                                            mentity.Permissions_authorId = int.Parse(Perms.Rows[n]["Permissions_authorId"].ToString());
                                            mentity.Permissions_All = int.Parse(Perms.Rows[n]["Permissions_All"].ToString());
                                            mentity.Permissions_bottom = int.Parse(Perms.Rows[n]["Permissions_bottom"].ToString());
                                            mentity.Permissions_code = Perms.Rows[n]["Permissions_code"].ToString();
                                            mentity.Permissions_ifinherit = 1;
                                            mentity.Permissions_inherit = int.Parse(Perms.Rows[n]["Permissions_inherit"].ToString());
                                            PermLogic.InsertCommand(mentity);
                                        }
                                    }
                                    // If the material has at least two product rows, the subtree
                                    // of one of the first two is copied under apid; row 1 is used
                                    // when row 0 is the new Id, otherwise row 0.
                                    DataTable maa=ProductLogic.SelectMaterialsBorrow(int.Parse(SonId));
                                    if (maa.Rows.Count > 1)
                                    {
                                        if (maa.Rows[0]["Product_id"].ToString() == Id.ToString())
                                        {
                                            AddSonProduct(int.Parse(maa.Rows[1]["Product_id"].ToString()), apid, int.Parse(maa.Rows[1]["Product_status"].ToString()), int.Parse(maa.Rows[1]["Pversion_num"].ToString()));
                                        }
                                        else
                                        {
                                            AddSonProduct(int.Parse(maa.Rows[0]["Product_id"].ToString()), apid, int.Parse(maa.Rows[0]["Product_status"].ToString()), int.Parse(maa.Rows[0]["Pversion_num"].ToString()));
                                        }
                                    }

                                }                                
                            }
                        }
                        else
                        {
                            // The parent already has this material: rows from SelectBorrow for the
                            // material are matched against the Materials_sonid of the entity
                            // loaded for id. Each match gets its quantity raised by number; for
                            // example, 2 plus a requested 3 gives 5. Id then holds UpdateCommand's
                            // result.
                            DataTable ddt = ProductLogic.SelectBorrow(SonId, false);
                            Calrivan.SQLServer.Entity.RENTANEX_ProductEntity bom = new Calrivan.SQLServer.Entity.RENTANEX_ProductEntity();
                            ProductLogic.SelectCommandReader(bom, id);
                            for (int i1 = 0; i1 < ddt.Rows.Count; i1++)
                            {
                                if (ddt.Rows[i1]["Materials_sonid"].ToString() == bom.Materials_sonid.ToString())
                                {
                                    Calrivan.SQLServer.Entity.RENTANEX_ProductEntity pentity = new Calrivan.SQLServer.Entity.RENTANEX_ProductEntity();
                                    pentity.Product_id = int.Parse(ddt.Rows[i1]["aProduct_id"].ToString());
                                    pentity.Materials_num = int.Parse(ddt.Rows[i1]["aMaterials_num"].ToString()) + number;
                                    Id = ProductLogic.UpdateCommand(pentity);

                                }
                            }
                        }
                    }

                    // Runs only when an insert or update set Id to nonzero. The target's
                    // permission rows for this colour are copied onto Id.
                    if (Id != 0 & colour!=9)
                    {
                        bool bo = true;
                        DataTable dtt = PermLogic.SelectRepeat(MeadProductId, colour);
                        for (int n = 0; n < dtt.Rows.Count; n++)
                        {
                            // If any copied permission belongs to the current user, or the user
                            // logs in as "admin", no extra owner row is added below.
                            if (int.Parse(dtt.Rows[n]["Permissions_memberid"].ToString()) == SQLServer.Session.Session.GetUserValue.user_id || SQLServer.Session.Session.GetUserValue.user_loginName == "admin")
                            {
                                bo = false;
                            }
                            Calrivan.SQLServer.Entity.RENTANEX_PermissionsEntity pentity = new Calrivan.SQLServer.Entity.RENTANEX_PermissionsEntity();
                            pentity.Permissions_memberid = int.Parse(dtt.Rows[n]["Permissions_memberid"].ToString());
                            pentity.Permissions_membertype = int.Parse(dtt.Rows[n]["Permissions_membertype"].ToString());
                            pentity.MP_id = Id;
                            pentity.MP_type = 1;
                            pentity.Permissions_authorId = int.Parse(dtt.Rows[n]["Permissions_authorId"].ToString());
                            pentity.Permissions_All = int.Parse(dtt.Rows[n]["Permissions_All"].ToString());
                            pentity.Permissions_bottom = int.Parse(dtt.Rows[n]["Permissions_bottom"].ToString());
                            pentity.Permissions_code = dtt.Rows[n]["Permissions_code"].ToString();
                            pentity.Permissions_ifinherit = 1;
                            pentity.Permissions_inherit = int.Parse(dtt.Rows[n]["Permissions_inherit"].ToString());
                            PermLogic.InsertCommand(pentity);

                        }
                        if (bo)
                        {
                            // Otherwise, the current user gets an own permission row on Id, with
                            // the fixed values below and inherit pointing at Id itself.
                            Calrivan.SQLServer.Entity.RENTANEX_PermissionsEntity pentity = new Calrivan.SQLServer.Entity.RENTANEX_PermissionsEntity();
                            pentity.Permissions_memberid = SQLServer.Session.Session.GetUserValue.user_id;
                            pentity.Permissions_membertype = 0;
                            pentity.MP_id = Id;
                            pentity.MP_type = 1;
                            pentity.Permissions_authorId = SQLServer.Session.Session.GetUserValue.user_id;
                            pentity.Permissions_All = 7;
                            pentity.Permissions_bottom = 7;
                            pentity.Permissions_code = "111";
                            pentity.Permissions_ifinherit = 1;
                            pentity.Permissions_inherit = Id;
                            PermLogic.InsertCommand(pentity);
                        }
                    }

                    // Re-read after the inserts, so the new row Id may be one of the rows
                    // returned.
                    DataTable mddm = ProductLogic.SelectMaterialsBorrow(int.Parse(SonId));
                    // Only a newly inserted row gets a subtree copy, and only when another product
                    // row for this material exists to copy from.
                    if (added && mddm.Rows.Count > 1)
                    {
                        if (mddm.Rows[0]["Product_id"].ToString() == Id.ToString())
                        {

                            AddSonProduct(int.Parse(mddm.Rows[1]["Product_id"].ToString()), Id, int.Parse(mddm.Rows[1]["Product_status"].ToString()), int.Parse(mddm.Rows[1]["Pversion_num"].ToString()));
                        }
                        else
                        {
                            AddSonProduct(int.Parse(mddm.Rows[0]["Product_id"].ToString()), Id, int.Parse(mddm.Rows[0]["Product_status"].ToString()), int.Parse(mddm.Rows[0]["Pversion_num"].ToString()));

                        }
                    }
                }



                // Reached only after every selected row has been processed; there is no per-row
                // failure report.
                MsgBox.Show(this, "提示", "添加成功");

                this.Close();               
            }
            else
            {
                // An empty id reaches this branch; the dialog stays open.
                MsgBox.Show(this, "提示", "不能为空或选择根节点");
            }



        }

        /// <summary>
        /// Recursively copies the child tree of product id under parentid. Each child of id becomes
        /// a new row under parentid with the given status and version, and permissions read from
        /// SelectRepeat(id, 1) are copied onto it. The call then recurses with that child as the
        /// source and the new row as the parent. Recursion ends at products whose SelectSonProduct
        /// result is empty; a cycle in the stored tree would not end. The id parameter hides the id
        /// field.
        /// </summary>
        private void AddSonProduct(int id, int parentid, int status, int vernum)
        {
            int s;
            DataTable ddt = ProductLogic.SelectSonProduct(id.ToString());
            for (int i1 = 0; i1 < ddt.Rows.Count; i1++)
            {
                Calrivan.SQLServer.Entity.RENTANEX_ProductEntity pentity = new Calrivan.SQLServer.Entity.RENTANEX_ProductEntity();
                pentity.Materials_sonid = int.Parse(ddt.Rows[i1]["Materials_sonid"].ToString());
                pentity.Product_parentid = parentid;
                pentity.Materials_num = int.Parse(ddt.Rows[i1]["Materials_num"].ToString());
                // The level is one below the new parent parentid.
                pentity.Materials_level = ProductLogic.SelectLevel(parentid.ToString()) + 1;
                // Direct children take the status and version passed in; deeper levels take the
                // values of their own source child through the recursive call.
                pentity.Product_status = status;
                pentity.Pversion_num = vernum;
                s = ProductLogic.InsertCommand(pentity);

                // s is an int, so this check passes for any returned value, including 0.
                if (s.ToString() != "")
                {
                    // Permissions come from the source product id with colour 1, not from the
                    // child being copied, so every child at this level gets the same set.
                    DataTable Perms = PermLogic.SelectRepeat(id, 1);
                    for (int n = 0; n < Perms.Rows.Count; n++)
                    {
                        Calrivan.SQLServer.Entity.RENTANEX_PermissionsEntity mentity = new Calrivan.SQLServer.Entity.RENTANEX_PermissionsEntity();
                        mentity.Permissions_memberid = int.Parse(Perms.Rows[n]["Permissions_memberid"].ToString());
                        mentity.Permissions_membertype = int.Parse(Perms.Rows[n]["Permissions_membertype"].ToString());
                        mentity.MP_id = s;
                        mentity.MP_type = 1;
                        mentity.Permissions_authorId = int.Parse(Perms.Rows[n]["Permissions_authorId"].ToString());
                        mentity.Permissions_All = int.Parse(Perms.Rows[n]["Permissions_All"].ToString());
                        mentity.Permissions_bottom = int.Parse(Perms.Rows[n]["Permissions_bottom"].ToString());
                        mentity.Permissions_code = Perms.Rows[n]["Permissions_code"].ToString();
                        mentity.Permissions_ifinherit = 1;
                        mentity.Permissions_inherit = int.Parse(Perms.Rows[n]["Permissions_inherit"].ToString());
                        PermLogic.InsertCommand(mentity);

                    }
                }
                
                // Descends one level: the copied child's own children go under the new row s.
                AddSonProduct(int.Parse(ddt.Rows[i1]["Product_id"].ToString()), s, int.Parse(ddt.Rows[i1]["Product_status"].ToString()), int.Parse(ddt.Rows[i1]["Pversion_num"].ToString()));
            }
        }

        #endregion


        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container; the data tables and logic objects are not
            // disposed here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.BtnOK = new System.Windows.Forms.ToolStripButton();
            this.BtnCancel = new System.Windows.Forms.ToolStripButton();
            this.AdvancedSearch = new System.Windows.Forms.ToolStripButton();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.grdMaterials = new System.Windows.Forms.DataGridView();
            this.txt_imageicon = new System.Windows.Forms.DataGridViewImageColumn();
            this.txt_Materials_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_Materials_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_MaterialsType_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_Materials_units = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_Materials_specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_user_realName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_Materials_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdSelectMaterials = new System.Windows.Forms.DataGridView();
            this.climageicon = new System.Windows.Forms.DataGridViewImageColumn();
            this.clMaterials_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMaterials_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMaterials_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMaterials_units = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMaterialsType_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMaterials_specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cluser_realName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMaterials_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectMaterials)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(873, 0);
            // 
            // toolStrip
            // 
            this.toolStrip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip.AutoSize = false;
            this.toolStrip.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnOK,
            this.BtnCancel,
            this.AdvancedSearch,
            this.txtSearch});
            this.toolStrip.Location = new System.Drawing.Point(3, 2);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(907, 29);
            this.toolStrip.TabIndex = 2;
            this.toolStrip.Text = "toolStrip1";
            // 
            // BtnOK
            // 
            this.BtnOK.Image = global::BrameTo.Properties.Resources.add;
            this.BtnOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(52, 26);
            this.BtnOK.Text = "确定";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Image = global::BrameTo.Properties.Resources.delete;
            this.BtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(52, 26);
            this.BtnCancel.Text = "取消";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // AdvancedSearch
            // 
            this.AdvancedSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.AdvancedSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AdvancedSearch.Image = global::BrameTo.Properties.Resources.zoom;
            this.AdvancedSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AdvancedSearch.Name = "AdvancedSearch";
            this.AdvancedSearch.Size = new System.Drawing.Size(23, 26);
            this.AdvancedSearch.Text = "搜索";
            this.AdvancedSearch.Click += new System.EventHandler(this.AdvancedSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(200, 29);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // grdMaterials
            // 
            this.grdMaterials.AllowUserToAddRows = false;
            this.grdMaterials.AllowUserToDeleteRows = false;
            this.grdMaterials.AllowUserToResizeRows = false;
            this.grdMaterials.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdMaterials.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMaterials.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdMaterials.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMaterials.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.txt_imageicon,
            this.txt_Materials_code,
            this.txt_Materials_name,
            this.txt_MaterialsType_name,
            this.txt_Materials_units,
            this.txt_Materials_specification,
            this.txt_user_realName,
            this.txt_Materials_id});
            this.grdMaterials.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdMaterials.Location = new System.Drawing.Point(3, 32);
            this.grdMaterials.Name = "grdMaterials";
            this.grdMaterials.ReadOnly = true;
            this.grdMaterials.RowHeadersVisible = false;
            this.grdMaterials.RowTemplate.Height = 23;
            this.grdMaterials.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMaterials.Size = new System.Drawing.Size(907, 282);
            this.grdMaterials.TabIndex = 6;
            this.grdMaterials.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMaterials_CellDoubleClick);
            // 
            // txt_imageicon
            // 
            this.txt_imageicon.DataPropertyName = "imageicon";
            this.txt_imageicon.HeaderText = "";
            this.txt_imageicon.MinimumWidth = 20;
            this.txt_imageicon.Name = "txt_imageicon";
            this.txt_imageicon.ReadOnly = true;
            this.txt_imageicon.Width = 20;
            // 
            // txt_Materials_code
            // 
            this.txt_Materials_code.DataPropertyName = "Materials_code";
            this.txt_Materials_code.HeaderText = "物料编码";
            this.txt_Materials_code.Name = "txt_Materials_code";
            this.txt_Materials_code.ReadOnly = true;
            this.txt_Materials_code.Width = 150;
            // 
            // txt_Materials_name
            // 
            this.txt_Materials_name.DataPropertyName = "Materials_name";
            this.txt_Materials_name.HeaderText = "物料名称";
            this.txt_Materials_name.Name = "txt_Materials_name";
            this.txt_Materials_name.ReadOnly = true;
            this.txt_Materials_name.Width = 150;
            // 
            // txt_MaterialsType_name
            // 
            this.txt_MaterialsType_name.DataPropertyName = "MaterialsType_name";
            this.txt_MaterialsType_name.HeaderText = "物料类型";
            this.txt_MaterialsType_name.Name = "txt_MaterialsType_name";
            this.txt_MaterialsType_name.ReadOnly = true;
            // 
            // txt_Materials_units
            // 
            this.txt_Materials_units.DataPropertyName = "Materials_units";
            dataGridViewCellStyle2.Format = "G";
            dataGridViewCellStyle2.NullValue = null;
            this.txt_Materials_units.DefaultCellStyle = dataGridViewCellStyle2;
            this.txt_Materials_units.HeaderText = "物料单位";
            this.txt_Materials_units.Name = "txt_Materials_units";
            this.txt_Materials_units.ReadOnly = true;
            this.txt_Materials_units.Width = 180;
            // 
            // txt_Materials_specification
            // 
            this.txt_Materials_specification.DataPropertyName = "Materials_specification";
            this.txt_Materials_specification.HeaderText = "规格型号";
            this.txt_Materials_specification.Name = "txt_Materials_specification";
            this.txt_Materials_specification.ReadOnly = true;
            // 
            // txt_user_realName
            // 
            this.txt_user_realName.DataPropertyName = "user_realName";
            this.txt_user_realName.HeaderText = "生成人";
            this.txt_user_realName.Name = "txt_user_realName";
            this.txt_user_realName.ReadOnly = true;
            // 
            // txt_Materials_id
            // 
            this.txt_Materials_id.DataPropertyName = "Materials_id";
            this.txt_Materials_id.HeaderText = "Materials_id";
            this.txt_Materials_id.Name = "txt_Materials_id";
            this.txt_Materials_id.ReadOnly = true;
            this.txt_Materials_id.Visible = false;
            // 
            // grdSelectMaterials
            // 
            this.grdSelectMaterials.AllowUserToAddRows = false;
            this.grdSelectMaterials.AllowUserToDeleteRows = false;
            this.grdSelectMaterials.AllowUserToResizeRows = false;
            this.grdSelectMaterials.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdSelectMaterials.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSelectMaterials.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdSelectMaterials.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSelectMaterials.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.climageicon,
            this.clMaterials_code,
            this.clMaterials_name,
            this.clMaterials_num,
            this.clMaterials_units,
            this.clMaterialsType_name,
            this.clMaterials_specification,
            this.cluser_realName,
            this.clMaterials_id});
            this.grdSelectMaterials.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdSelectMaterials.Location = new System.Drawing.Point(3, 310);
            this.grdSelectMaterials.Name = "grdSelectMaterials";
            this.grdSelectMaterials.RowHeadersVisible = false;
            this.grdSelectMaterials.RowTemplate.Height = 23;
            this.grdSelectMaterials.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSelectMaterials.Size = new System.Drawing.Size(907, 270);
            this.grdSelectMaterials.TabIndex = 7;
            this.grdSelectMaterials.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSelectMaterials_CellDoubleClick);
            // 
            // climageicon
            // 
            this.climageicon.DataPropertyName = "imageicon";
            this.climageicon.HeaderText = "";
            this.climageicon.MinimumWidth = 20;
            this.climageicon.Name = "climageicon";
            this.climageicon.ReadOnly = true;
            this.climageicon.Width = 20;
            // 
            // clMaterials_code
            // 
            this.clMaterials_code.DataPropertyName = "Materials_code";
            this.clMaterials_code.HeaderText = "物料编码";
            this.clMaterials_code.Name = "clMaterials_code";
            this.clMaterials_code.ReadOnly = true;
            this.clMaterials_code.Width = 150;
            // 
            // clMaterials_name
            // 
            this.clMaterials_name.DataPropertyName = "Materials_name";
            this.clMaterials_name.HeaderText = "物料名称";
            this.clMaterials_name.Name = "clMaterials_name";
            this.clMaterials_name.ReadOnly = true;
            this.clMaterials_name.Width = 150;
            // 
            // clMaterials_num
            // 
            this.clMaterials_num.DataPropertyName = "Materials_num";
            this.clMaterials_num.HeaderText = "BOM数量(编辑)";
            this.clMaterials_num.Name = "clMaterials_num";
            this.clMaterials_num.Width = 130;
            // 
            // clMaterials_units
            // 
            this.clMaterials_units.DataPropertyName = "Materials_units";
            dataGridViewCellStyle4.Format = "G";
            dataGridViewCellStyle4.NullValue = null;
            this.clMaterials_units.DefaultCellStyle = dataGridViewCellStyle4;
            this.clMaterials_units.HeaderText = "物料单位";
            this.clMaterials_units.Name = "clMaterials_units";
            this.clMaterials_units.ReadOnly = true;
            // 
            // clMaterialsType_name
            // 
            this.clMaterialsType_name.DataPropertyName = "MaterialsType_name";
            this.clMaterialsType_name.HeaderText = "物料类型";
            this.clMaterialsType_name.Name = "clMaterialsType_name";
            this.clMaterialsType_name.ReadOnly = true;
            // 
            // clMaterials_specification
            // 
            this.clMaterials_specification.DataPropertyName = "Materials_specification";
            this.clMaterials_specification.HeaderText = "规格型号";
            this.clMaterials_specification.Name = "clMaterials_specification";
            this.clMaterials_specification.ReadOnly = true;
            // 
            // cluser_realName
            // 
            this.cluser_realName.DataPropertyName = "user_realName";
            this.cluser_realName.HeaderText = "生成人";
            this.cluser_realName.Name = "cluser_realName";
            this.cluser_realName.ReadOnly = true;
            // 
            // clMaterials_id
            // 
            this.clMaterials_id.DataPropertyName = "Materials_id";
            this.clMaterials_id.HeaderText = "Materials_id";
            this.clMaterials_id.Name = "clMaterials_id";
            this.clMaterials_id.Visible = false;
            // 
            // MaterialsView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(913, 585);
            this.Controls.Add(this.grdMaterials);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.grdSelectMaterials);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "MaterialsView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加BOM子件";
            this.Load += new System.EventHandler(this.MaterialsView_Load);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            this.Controls.SetChildIndex(this.grdSelectMaterials, 0);
            this.Controls.SetChildIndex(this.toolStrip, 0);
            this.Controls.SetChildIndex(this.grdMaterials, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectMaterials)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// Designer-created controls; the handlers above find grid cells by these column names.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton BtnOK;
        private System.Windows.Forms.ToolStripButton BtnCancel;
        private System.Windows.Forms.ToolStripButton AdvancedSearch;
        private System.Windows.Forms.DataGridView grdMaterials;
        private System.Windows.Forms.DataGridView grdSelectMaterials;
        private System.Windows.Forms.DataGridViewImageColumn txt_imageicon;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Materials_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Materials_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_MaterialsType_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Materials_units;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Materials_specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_user_realName;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Materials_id;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.DataGridViewImageColumn climageicon;
        private System.Windows.Forms.DataGridViewTextBoxColumn clMaterials_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn clMaterials_name;
        /// <summary>
        /// The only visible lower-grid column without ReadOnly, so it is where the user types the
        /// BOM quantity read in BtnOK_Click.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn clMaterials_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn clMaterials_units;
        private System.Windows.Forms.DataGridViewTextBoxColumn clMaterialsType_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn clMaterials_specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn cluser_realName;
        /// <summary>
        /// Hidden column carrying the material id that BtnOK_Click parses as SonId.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn clMaterials_id;

    }
}
