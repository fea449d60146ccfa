/*
 * Creates a material category under the parent in id, with only a name, and closes when the insert
 * writes a row.
 */
using System;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;

namespace BrameTo
{
    /// <summary>
    /// 添加物料类别：id 为上级（"0" 为根，"C"+类别ID）
    /// </summary>
    public class AddMaterialsFolder : BasicForm1
    {
        RENTANEX_CategoryLogic CategoryLogic = new RENTANEX_CategoryLogic();
        public string id = "";
        protected TextBox txt_name = new TextBox();
        protected Button btn_ok = new Button();

        public AddMaterialsFolder()
        {
            Text = "添加类别";
            txt_name.SetBounds(20, 30, 200, 21);
            btn_ok.SetBounds(20, 60, 75, 23);
            btn_ok.Text = "确定";
            btn_ok.Click += btn_ok_Click;
            Controls.AddRange(new Control[] { txt_name, btn_ok });
        }

        /// <summary>
        /// UpdateMaterialsFolder overrides this handler completely.
        /// </summary>
        protected virtual void btn_ok_Click(object sender, EventArgs e)
        {
            // A blank name is refused and the form stays open.
            if (txt_name.Text.Trim() == "")
            {
                MsgBox.Show(this, "提示", "类别名称不能为空");
                return;
            }
            RENTANEX_CategoryEntity entity = new RENTANEX_CategoryEntity();
            // The first character is dropped, so "C3" gives parent 3, and "0" gives the root.
            entity.Category_parentid = id == "0" ? 0 : int.Parse(id.Substring(1));
            entity.Category_name = txt_name.Text;
            if (CategoryLogic.InsertCommand(entity) > 0)
                Close();
        }
    }
}
