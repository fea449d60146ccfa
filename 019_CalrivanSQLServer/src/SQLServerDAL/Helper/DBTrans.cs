using System.Data.Common;

namespace SQLServerDAL.Helper
{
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
                    trans.Commit();
                    break;
                case "Firebird":
                    ftrans.Commit();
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
                    ftrans.RollBack();
                    break;
            }
        }
    }
}
