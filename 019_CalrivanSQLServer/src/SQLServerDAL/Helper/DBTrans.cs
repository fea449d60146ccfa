using System.Data.Common;

namespace SQLServerDAL.Helper
{
    /// <summary>
    /// Commit and rollback switch on Session.GetcfgType. Any other value does nothing and leaves
    /// the transaction as it was.
    /// </summary>
    public class DBTrans
    {
        SQLServer.Session.Session session = new SQLServer.Session.Session();

        /// <summary>
        /// 提交事务
        /// </summary>
        /// <param name="trans">Trans</param>
        /// <param name="ftrans">FbTrans</param>
        public void TransCommit(Trans trans, FbTrans ftrans = null)
        {
            switch (SQLServer.Session.Session.GetcfgType)
            {
                case "SQLServer":
                    // Under SQLServer, ftrans is ignored.
                    trans.Commit();
                    break;
                case "Firebird":
                    // 只开了 Trans 的调用方(其连接已是 Firebird 连接)传入 null 的 FbTrans
                    if (ftrans == null) trans.Commit(); else ftrans.Commit();
                    break;
            }
        }

        /// <summary>
        /// 撤销事务
        /// </summary>
        /// <param name="trans"></param>
        /// <param name="ftrans"></param>
        public void TransRollBack(Trans trans, FbTrans ftrans = null)
        {
            switch (SQLServer.Session.Session.GetcfgType)
            {
                case "SQLServer":
                    trans.RollBack();
                    break;
                case "Firebird":
                    // 只开了 Trans 的调用方(其连接已是 Firebird 连接)传入 null 的 FbTrans
                    if (ftrans == null) trans.RollBack(); else ftrans.RollBack();
                    break;
            }
        }
    }
}
