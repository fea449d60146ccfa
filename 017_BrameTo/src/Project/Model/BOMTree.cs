/*
 * Reuses the project tree's traversal and changes only its data. The constructor renames the root
 * and switches the column prefix to "Model", and the three overrides query template categories,
 * templates and template children.
 */
using System.Data;
using Calrivan.SQLServer.Logic;

namespace BrameTo.Project.Model
{
    /// <summary>
    /// 项目模板树：与项目树相同的结构，读模板类别 HG_PJM_ProductType（tag "1"）
    /// → 模板 HG_PJM_Model（Model_IF=0，BOMID 为 ModelID，tag "2"）→ 子节（Model_IF=1，tag "3"）。
    /// </summary>
    public class BOMTree : BrameTo.Project.BOMTree
    {
        HG_PJM_ProductTypeLogic ProductTypeLogic = new HG_PJM_ProductTypeLogic();
        HG_PJM_ModelLogic ModelLogic = new HG_PJM_ModelLogic();

        /// <summary>
        /// Base field initializers run first, so these assignments replace the defaults before any
        /// GetChildren call reads them.
        /// </summary>
        public BOMTree()
        {
            RootName = "项目模板";
            Prefix = "Model";
        }

        protected override DataTable Types(int userID, int typeID)
        {
            return ProductTypeLogic.SelectCommand(userID, typeID);
        }

        protected override DataTable Items(int userID, int typeID)
        {
            return ModelLogic.SelectCommand(userID, typeID);
        }

        protected override DataTable Children(int userID, int id)
        {
            return ModelLogic.SelectCommandz(userID, id);
        }
    }
}
