using Calrivan.SQLServer.Entity;
namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 数据中的关联查询单表
    /// </summary>
   public class Materal
    {
        /// <summary>
        /// 物料清单物料组
        /// </summary>
        public Inventory_SubEntity Inventory_Sub { get; set; }
        /// <summary>
        /// 物料清单物料
        /// </summary>
        public InventoryEntity_U8 Inventory_U8 { get; set; }
        /// <summary>
        /// 替代物料
        /// </summary>
        public  bas_partEntity bas_paet { get; set; }
    }
}
