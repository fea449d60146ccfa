/*
 * Commits or rolls back whichever of two transaction objects matches SiteHelper.FactoryType: trans
 * for SQLServer, ftrans for Firebird. The other argument is not touched and may be null; any other
 * FactoryType makes both methods do nothing.
 */
using System.Web;

using System.Web.UI;

using Calrivan.SQLServer.Helper;

namespace SQLServerDAL.Helper
{
    public class DBTrans
    {
        public void TransCommit(Trans trans, FbTrans ftrans)
        {
            switch (SiteHelper.FactoryType)
            {
                case "SQLServer":
                    trans.Commit();
                    break;
                case "Firebird":
                    ftrans.Commit();
                    break;    
            }            
        }

        public void TransRollBack(Trans trans, FbTrans ftrans)
        {
            switch (SiteHelper.FactoryType)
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
