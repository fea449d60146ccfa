/*
 * Replaces the base category dialog's save, so the typed name is inserted as a new template
 * category under the node in id and owned by the session user.
 */
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;

namespace BrameTo.Project.Model
{
    /// <summary>
    /// 新建模板类别（HG_PJM_ProductType；节点 BOMID 为 "T"+类别ID，根为 "0"）
    /// </summary>
    public class AddFolder : BrameTo.Project.AddFolder
    {
        protected HG_PJM_ProductTypeLogic ModelTypeLogic = new HG_PJM_ProductTypeLogic();

        /// <summary>
        /// 保存类别名称：在 id 下新建
        /// </summary>
        protected override void Save(string name)
        {
            HG_PJM_ProductTypeEntity entity = new HG_PJM_ProductTypeEntity();
            // The root "0" gives parent 0; "T7" drops its prefix and gives 7.
            entity.ProductType_parentid = id == "0" ? 0 : int.Parse(id.Substring(1));
            entity.ProductType_name = name;
            entity.user_id = SQLServer.Session.Session.GetUserValue.user_id;
            ModelTypeLogic.InsertCommand(entity);
        }
    }
}
