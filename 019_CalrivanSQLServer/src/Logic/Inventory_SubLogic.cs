/*
 * Business wrapper that inserts an Inventory_Sub entity through BaseDal.InsertCommandByGuid inside
 * the caller's transaction and returns that call's result.
 */
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// Inventory_Sub 存货档案子表的业务类
    /// </summary>
    public class Inventory_SubLogic
    {
        BaseDal dal = new BaseDal();
        public int InsertCommand(Calrivan.SQLServer.Entity.Inventory_SubEntity inventory_sub, SQLServerDAL.Helper.Trans trans)
        {
            return dal.InsertCommandByGuid(inventory_sub, "Inventory_Sub", trans);
        }
    }
}
