using BMS_EPC;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using Xunit;

namespace Tests.SmallPrograms
{
    /// <summary>
    /// Lending a book tag (HG_Book_LogLogic.loan, in its Trans) and the gate's check of it
    /// (Alert.CheckEpcLoad reads HG_Book_EPC.State as bool), on the seeded database.
    /// </summary>
    [Collection("Database")]
    public class BookLoanTests
    {
        [Fact]
        public void ALentTagCountsAsLent()
        {
            string epc = "0a1b2c3d0e0f2041";
            new HG_Book_EPCLogic().InsertCommand(new HG_Book_EPCEntity { EPC = epc, State = 1 });
            Assert.False(new Alert().CheckEpcLoad(epc));
            Assert.Equal(1, new HG_Book_LogLogic().loan(new HG_Book_LogEntity { EPC = epc, UserName = "admin", SatrtTime = System.DateTime.Now, UseDay = 7, Sate = 0 }));
            Assert.True(new Alert().CheckEpcLoad(epc));
        }
    }
}
