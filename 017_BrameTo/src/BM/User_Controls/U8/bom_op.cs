/*
 * Carries one component entity and its option entity through a single insert call.
 */
namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 一条BOM子件：子件行与其选项行，一起插入
    /// </summary>
    public class bom_op
    {
        public bom_opcomponentEntity op;
        public bom_opcomponentoptEntity opop;
    }
}
