using System;
using System.Linq;
using System.Threading.Tasks;
using Transaction.Models.PurcMst;
using Transaction.Models.Services;
using Xunit;
using static Tests.TestHelpers;

namespace Tests
{
    /// <summary>
    /// Saving a record through its Service as the forms do, on databases the start creates in a
    /// fresh data folder.
    /// </summary>
    public class ModelsTests
    {
        public ModelsTests()
        {
            StartProgram(NewDataFolder(), "M1", "M1_2425", "01/04/2024");
        }

        [Fact]
        public async Task EditingABillAddsChangesAndRemovesItsLines()
        {
            // Seed ids: supplier S 6, purchase book PB 1, item POTATO 1.
            PurcMstService service = new PurcMstService();
            PurcMst bill = new PurcMst { Entry = "PURC", Code = "PURC", SerialNo = 1, AccId = 6, BookId = 1 };
            bill.PurcDet.Add(new PurcDet { SrNo = 1, ItemId = 1, Qty = 10 });
            bill.PurcDet.Add(new PurcDet { SrNo = 2, ItemId = 1, Qty = 20 });
            service.Create(bill);

            PurcMst saved = await service.Details(bill.PurcId);
            saved.PurcDet.Single(d => d.SrNo == 1).Qty = 11;
            saved.PurcDet.Remove(saved.PurcDet.Single(d => d.SrNo == 2));
            saved.PurcDet.Add(new PurcDet { SrNo = 3, ItemId = 1, Qty = 30 });
            service.Edit(saved);

            PurcMst edited = await service.Details(bill.PurcId);
            Assert.Equal(new[] { "1:11", "3:30" }, edited.PurcDet.OrderBy(d => d.SrNo).Select(d => d.SrNo + ":" + d.Qty).ToArray());
        }
    }
}
