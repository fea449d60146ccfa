/*
 * Creates a product type under the parent given in id, and closes only when the insert reports a
 * written row.
 */
using System;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;

namespace BrameTo
{
    /// <summary>
    /// 添加产品类别：id 为上级（"0" 为根，"T"+类别ID）
    /// </summary>
    public class AddFolder : BasicForm1
    {
        RENTANEX_ProductTypeLogic ProductTypeLogic = new RENTANEX_ProductTypeLogic();
        public string id = "";
        protected TextBox txt_code = new TextBox();
        protected TextBox txt_name = new TextBox();
        protected Button btn_ok = new Button();

        /// <summary>
        /// UpdateFolder reuses these protected controls and overrides the click handler.
        /// </summary>
        public AddFolder()
        {
            Text = "添加类别";
            txt_code.SetBounds(20, 30, 200, 21);
            txt_name.SetBounds(20, 60, 200, 21);
            btn_ok.SetBounds(20, 90, 75, 23);
            btn_ok.Text = "确定";
            btn_ok.Click += btn_ok_Click;
            Controls.AddRange(new Control[] { txt_code, txt_name, btn_ok });
        }

        protected virtual void btn_ok_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name is rejected with a message and the form stays open;
            // the code box is not checked.
            if (txt_name.Text.Trim() == "")
            {
                MsgBox.Show(this, "提示", "类别名称不能为空");
                return;
            }
            RENTANEX_ProductTypeEntity entity = new RENTANEX_ProductTypeEntity();
            // "0" maps to parent 0 and "T7" to 7; any other shape makes int.Parse throw.
            entity.ProductType_parentid = id == "0" ? 0 : int.Parse(id.Substring(1));
            entity.ProductType_code = txt_code.Text;
            entity.ProductType_name = txt_name.Text;
            entity.user_id = SQLServer.Session.Session.GetUserValue.user_id;
            if (ProductTypeLogic.InsertCommand(entity) > 0)
                Close();
        }
    }
}
