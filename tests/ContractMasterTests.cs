using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Liabrary;
using SqlServerStandIn;
using Xunit;
using static Tests.TestHelpers;

namespace Tests
{
    /// <summary>
    /// Job M2 through the Contract Master as the menu opens it: the keyboard and the toolbar of
    /// frmNavigation, the form's own checks, and the contracts it keeps in both databases.
    /// </summary>
    public class ContractMasterTests : IClassFixture<StartedDatabases>
    {
        [Fact]
        public void ContractsAddedFromTheMenuAreSavedAndShownAgain()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            List<string> messages = new List<string>();
            string choose = null;
            // The dialogs a user answers: message boxes are read and closed, the View list picks the
            // contract named in choose.
            System.Windows.Forms.Timer user = Answering(dialog =>
            {
                if (IsMessageBox(dialog))
                {
                    messages.Add(MessageText(dialog));
                    dialog.Close();
                }
                else if (dialog is frmSelectionList) Choose(dialog, row => (string)row["ContractName"] == choose);
            });

            using (App.frmMain main = new App.frmMain(GlobalVars.gcCompName))
            {
                main.Show();
                OpenFromMenu(main.mnuTransaction, "Contract Master");
                Form form = main.MdiChildren.Single();
                Assert.Equal("Contract Master", form.Text);
                var (click, field, type) = Toolbar(form);

                click("btnAdd");
                type("cboContractName", "");
                type("txtDays", "30");
                Assert.Equal(new[] { "name cannot be blank" }, messages);

                type("cboContractName", "Monthly");
                type("txtDays", "30");
                type("txtBillType", "M");
                type("txtQty", "5000");
                type("txtRate", "12.5");
                click("btnSave");
                click("btnAdd");
                type("cboContractName", "Daily");
                type("txtDays", "1");
                click("btnSave");

                DataTable saved = SqlServerConnection.Current.Execute(
                    "SELECT c.ContractName, c.Days, c.BillType, c.Qty, c.Rate FROM [" + GlobalVars.gComDatabase + "].dbo.ContractMst c " +
                    "JOIN [" + GlobalVars.gCurDatabase + "].dbo.ContractMst y ON y.ContractId = c.ContractId ORDER BY c.ContractName");
                Assert.Equal(new[] { "Daily|1||0|0", "Monthly|30|M|5000|12.5" },
                    saved.Rows.Cast<DataRow>().Select(Joined));

                choose = "Monthly";
                click("btnView");
                Assert.Equal(new[] { "Monthly", "30", "M", "12.500" }, new[] { "cboContractName", "txtDays", "txtBillType", "txtRate" }.Select(name => field(name).Text));
                click("btnFirst");
                Assert.Equal("Daily", field("cboContractName").Text);
                click("btnLast");
                Assert.Equal("Monthly", field("cboContractName").Text);
                // Daily, taken out meanwhile by another user, is still first in the list: First shows a blank contract.
                foreach (string db in new[] { GlobalVars.gComDatabase, GlobalVars.gCurDatabase }) SqlServerConnection.Current.Execute("DELETE FROM [" + db + "].dbo.ContractMst WHERE ContractName = 'Daily'");
                click("btnFirst");
                Assert.Equal("", field("cboContractName").Text);
                Assert.Equal(new[] { "name cannot be blank" }, messages);
                form.Close();
            }
            user.Stop();
        }
    }
}
