/*
 * Edits an existing product type. The record is loaded into a field when the form loads, and that
 * same entity, with its code and name replaced, is sent to the update.
 */
using System;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;

namespace BrameTo
{
    /// <summary>
    /// 修改产品类别：id 为 "T"+类别ID
    /// </summary>
    public class UpdateFolder : AddFolder
    {
        RENTANEX_ProductTypeLogic ProductTypeLogic = new RENTANEX_ProductTypeLogic();
        RENTANEX_ProductTypeEntity entity = new RENTANEX_ProductTypeEntity();

        public UpdateFolder()
        {
            Text = "修改类别";
            Load += delegate
            {
                ProductTypeLogic.SelectCommandReader(entity, id.Substring(1));
                txt_code.Text = entity.ProductType_code;
                txt_name.Text = entity.ProductType_name;
            };
        }

        /// <summary>
        /// This replaces the base handler, so the base's empty-name check does not run.
        /// </summary>
        protected override void btn_ok_Click(object sender, EventArgs e)
        {
            entity.ProductType_code = txt_code.Text;
            entity.ProductType_name = txt_name.Text;
            if (ProductTypeLogic.UpdateCommand(entity) > 0)
                Close();
        }
    }
}
