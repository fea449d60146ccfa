/*
 * Lets the user enter components for one BOM and inserts them when OK is pressed. BOMID is
 * forwarded to the embedded grid, which builds the records and their IDs.
 */
using System;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using BrameTo.BM.User_Controls.U8;
using SQLServer.Session;

namespace BrameTo.BM.WindowPopup
{
    /// <summary>
    /// 给BOM BOMID 增加子件
    /// </summary>
    public class AddMaterials : BasicForm1
    {
        bom_opcomponentLogic _bom_opcomponentLogic = new bom_opcomponentLogic();
        MaterialsView_U8 materialsView_U81 = new MaterialsView_U8();
        Button btn_ok = new Button();

        /// <summary>
        /// BOM ID
        /// </summary>
        public string BOMID
        {
            get { return materialsView_U81.BOMID; }
            set { materialsView_U81.BOMID = value; }
        }

        public AddMaterials()
        {
            Text = "增加子件";
            Size = new System.Drawing.Size(600, 400);
            materialsView_U81.Dock = DockStyle.Fill;
            btn_ok.Dock = DockStyle.Bottom;
            btn_ok.Text = "确定";
            btn_ok.Click += btn_ok_Click;
            Controls.Add(materialsView_U81);
            Controls.Add(btn_ok);
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // All records and IDs are built before the first insert, so the maximum ID is read
            // only once. The session switches to the ERP configuration around each insert. The
            // form closes whether or not any rows were entered.
            foreach (bom_op op in materialsView_U81.opcomponents())
            {
                Session.GetcfgString = Session.strErpCfg["erpcfg"].ToString();
                _bom_opcomponentLogic.InsertBomSon(op.op, op.opop);
                Session.GetcfgString = Session.strErpCfg["vdmcfg"].ToString();
            }
            Close();
        }
    }
}
