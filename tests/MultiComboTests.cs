using System.Linq;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using Xunit;
using static Tests.TestHelpers;

namespace Tests
{
    public class MultiComboTests : IClassFixture<StartedDatabases>
    {
        [Fact]
        public void ChamberImportComboListsTheCompanyChambersThisYearLacks()
        {
            foreach (string name in new[] { "NORTH", "SOUTH" })
                Sql("INSERT INTO [" + GlobalVars.gComDatabase + "].dbo.ChamberMst (ChamberName) VALUES (@Name)", "@Name", name);
            Sql("INSERT INTO [" + GlobalVars.gCurDatabase + "].dbo.ChamberMst (ChamberName) VALUES ('NORTH')");

            // cboChamberName of frmChamberMst.Designer.cs: MainDb.ChamberMst rows whose id CurrDb.ChamberMst lacks.
            using (App.frmMain main = new App.frmMain(GlobalVars.gcCompName))
            {
                main.Show();
                OpenFromMenu(main.mnuTransaction, "Chamber Master");
                ZalverioMultiCombo combo = Find<ZalverioMultiCombo>(main.MdiChildren.Single(), "cboChamberName");
                Assert.Equal(new[] { "SOUTH" }, combo.Items.Cast<DataRowView>().Select(row => (string)row["ChamberName"]));
            }
        }
    }
}
