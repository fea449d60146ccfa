/*
 * Turns the template-category add dialog into an edit dialog: on Load the name box is filled from
 * the stored category, and Save renames that row instead of inserting one.
 */
using System;
using Calrivan.SQLServer.Entity;

namespace BrameTo.Project.Model
{
    /// <summary>
    /// 修改模板类别（HG_PJM_ProductType；id 为类别节点 BOMID，"T"+类别ID）
    /// </summary>
    public class UpdateFolder : AddFolder
    {
        public UpdateFolder()
        {
            this.Name = "UpdateFolder";
            this.Text = "修改类别";
            this.Load += new EventHandler(this.UpdateFolder_Load);
        }

        private void UpdateFolder_Load(object sender, EventArgs e)
        {
            // id must be a category BOMID, so "T7" looks up "7"; a null name leaves the box empty.
            txt_name.Texts = ModelTypeLogic.SelectProductTypeName(id.Substring(1)) ?? "";
        }

        protected override void Save(string name)
        {
            HG_PJM_ProductTypeEntity entity = new HG_PJM_ProductTypeEntity();
            entity.ProductType_id = int.Parse(id.Substring(1));
            entity.ProductType_name = name;
            ModelTypeLogic.UpdateCommand(entity);
        }
    }
}
