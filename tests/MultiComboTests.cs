using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using SqlServerStandIn;
using Xunit;

namespace Tests
{
    public class MultiComboTests : IClassFixture<StartedDatabases>
    {
        [Fact]
        public void ChamberImportComboListsTheCompanyChambersThisYearLacks()
        {
            SqlServerConnection connection = SqlServerConnection.Current;
            foreach (string name in new[] { "NORTH", "SOUTH" })
                connection.Execute("INSERT INTO [" + GlobalVars.gComDatabase + "].dbo.ChamberMst (ChamberName) VALUES (@Name)",
                    new Dictionary<string, object> { { "@Name", name } });
            connection.Execute("INSERT INTO [" + GlobalVars.gCurDatabase + "].dbo.ChamberMst (ChamberName) VALUES ('NORTH')");

            // cboChamberName as frmChamberMst.Designer.cs sets it up (lines 131-147). frmChamberMst
            // itself can be built only once frmNavigation exists.
            ZalverioMultiCombo cboChamberName = new ZalverioMultiCombo(new Container());
            cboChamberName.ColsToDisp = 2;
            cboChamberName.Database = Liabrary.enumDatabase.MainDb;
            cboChamberName.DisplayMember = "ChamberName";
            cboChamberName.DrawMode = DrawMode.OwnerDrawVariable;
            cboChamberName.EntityName = "ChamberMst";
            cboChamberName.SQLQuery.Add("select isnull(ChamberMst.ChamberName,'') ChamberName,");
            cboChamberName.SQLQuery.Add("isnull(ChamberMst.ChamberId,0) ChamberId");
            cboChamberName.SQLQuery.Add("from MainDb.ChamberMst ");
            cboChamberName.SQLQuery.Add("where isnull(ChamberMst.ChamberId,0) not in ( select isnull(ChamberMst.ChamberId,0) From CurrDb.ChamberMst)");
            cboChamberName.ValueMember = "ChamberName";

            List<string> listedAtLoad = null;
            using (Form form = new Form())
            {
                form.Controls.Add(cboChamberName);
                form.Load += (sender, e) => listedAtLoad = cboChamberName.Items.Cast<DataRowView>().Select(row => (string)row["ChamberName"]).ToList();
                form.Show();
            }

            Assert.Equal(new[] { "SOUTH" }, listedAtLoad);
        }
    }
}
