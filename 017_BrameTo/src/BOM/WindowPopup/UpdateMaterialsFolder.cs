/*
 * Renames a material category: the current name is shown on load, and the update keeps the stored
 * parent.
 */
using System;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;

namespace BrameTo
{
    /// <summary>
    /// 修改物料类别：id 为 "C"+类别ID
    /// </summary>
    public class UpdateMaterialsFolder : AddMaterialsFolder
    {
        RENTANEX_CategoryLogic CategoryLogic = new RENTANEX_CategoryLogic();

        public UpdateMaterialsFolder()
        {
            Text = "修改类别";
            Load += delegate { txt_name.Text = CategoryLogic.SelectCategoryname(id.Substring(1)); };
        }

        protected override void btn_ok_Click(object sender, EventArgs e)
        {
            RENTANEX_CategoryEntity entity = new RENTANEX_CategoryEntity();
            entity.Category_id = int.Parse(id.Substring(1));
            // The parent ID is read again from the database so the update leaves the category
            // where it is; a non-numeric result makes int.Parse throw.
            entity.Category_parentid = int.Parse(CategoryLogic.SelectParentid(id.Substring(1)));
            entity.Category_name = txt_name.Text;
            if (CategoryLogic.UpdateCommand(entity) > 0)
                Close();
        }
    }
}
