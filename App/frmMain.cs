/*
 * Builds the MDI main window the program shows at start: a menu strip with Transaction, Reports
 * and Exit, titled with the company name passed in. AddItem wires each Transaction or Reports
 * entry to a factory that creates a fresh child form on every click and makes it a child of this
 * window. Entries appear in the order of the AddItem calls. Several entries reuse one form class
 * and differ only in the Param_NewInstance code and MenuName set on it.
 */
using System;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// The main window: a Transaction menu and a Reports menu, each item opening one form
    /// of Transaction or one report of Reports.
    /// </summary>
    public class frmMain : Form
    {
        /// <summary>
        /// The two drop-down menus AddItem fills; Exit is added to the strip directly and keeps no
        /// field.
        /// </summary>
        public readonly ToolStripMenuItem mnuTransaction = new ToolStripMenuItem("&Transaction");
        public readonly ToolStripMenuItem mnuReports = new ToolStripMenuItem("&Reports");

        public frmMain(string companyName)
        {
            Text = "Cold Store - " + companyName;
            // Must be set before any child opens, because AddItem assigns MdiParent = this, and
            // WinForms rejects a parent that is not an MDI container.
            IsMdiContainer = true;
            Size = new System.Drawing.Size(1200, 760);
            // The window starts maximized; the Size above is the size it takes when the user
            // restores it.
            WindowState = FormWindowState.Maximized;
            MenuStrip menu = new MenuStrip();
            menu.Items.Add(mnuTransaction);
            menu.Items.Add(mnuReports);
            ToolStripMenuItem exit = new ToolStripMenuItem("E&xit");
            exit.Click += (s, e) => Close();
            menu.Items.Add(exit);
            // Naming the strip as MainMenuStrip makes it the menu that MDI child menus merge into.
            MainMenuStrip = menu;
            Controls.Add(menu);

            AddItem(mnuTransaction, "Chamber Master", () => new Transaction.frmChamberMst { MenuName = "Chamber Master" });
            AddItem(mnuTransaction, "Contract Master", () => new Transaction.frmContractMst { MenuName = "Contract Master" });
            // The same form class backs this entry and the next; only the code "PCHL" or "OPEN"
            // and the MenuName tell the two apart.
            AddItem(mnuTransaction, "Inward Challan", () => new Transaction.frmPurcChlnMst { Param_NewInstance = "PCHL", MenuName = "Inward Challan" });
            AddItem(mnuTransaction, "Inward Challan Opening", () => new Transaction.frmPurcChlnMst { Param_NewInstance = "OPEN", MenuName = "Inward Challan Opening" });
            // As with the inward challan, one outward form serves two entries, told apart by
            // "SCHL" or "OPEN".
            AddItem(mnuTransaction, "Outward Challan", () => new Transaction.frmSaleChlnMst { Param_NewInstance = "SCHL", MenuName = "Outward Challan" });
            AddItem(mnuTransaction, "Outward Opening", () => new Transaction.frmSaleChlnMst { Param_NewInstance = "OPEN", MenuName = "Outward Opening" });
            AddItem(mnuTransaction, "Purchase Invoice", () => new Transaction.frmPurcMst { Param_NewInstance = "PURC", MenuName = "Purchase Invoice" });
            AddItem(mnuTransaction, "Purchase Return", () => new Transaction.frmPurcRtnMst { Param_NewInstance = "PRTN", MenuName = "Purchase Return" });
            AddItem(mnuTransaction, "Sale Invoice", () => new Transaction.frmSaleMst { Param_NewInstance = "SALE", MenuName = "Sale Invoice" });
            AddItem(mnuTransaction, "Auto Generate Bill", () => new Transaction.frmAutoBillGen());
            AddItem(mnuTransaction, "Data Transfer to Next Year", () => new Transaction.frmSTKTransfer());
            AddItem(mnuTransaction, "Sale Return", () => new Transaction.frmSaleRtnMst { Param_NewInstance = "SRTN", MenuName = "Sale Return" });
            AddItem(mnuReports, "Chamber Stock Report", () => new Reports.RepChamberStk());
            AddItem(mnuReports, "Chamber Day Stock Report", () => new Reports.RepChamberStkDt());
            AddItem(mnuReports, "Provisional outstanding Report", () => new Reports.RepProvOut());
            AddItem(mnuReports, "Inward Detail Report", () => new Reports.RepPurcChlnDet());
            AddItem(mnuReports, "Inward Register", () => new Reports.RepPurcChlnReg());
            AddItem(mnuReports, "Outward Concise Report", () => new Reports.RepSaleChlnDet());
            AddItem(mnuReports, "Outward Detail Report", () => new Reports.RepSaleChlnDet_Outward());
            AddItem(mnuReports, "Outward Register", () => new Reports.RepSaleChlnReg());
            AddItem(mnuReports, "Purchase Invoice Detail", () => new Reports.RepPurcBillDet());
            AddItem(mnuReports, "Sale Invoice Register", () => new Reports.RepSaleBill());
            AddItem(mnuReports, "Sale Invoice Detail", () => new Reports.RepSaleBillDet());
            AddItem(mnuReports, "Sale Return Detail", () => new Reports.RepSaleRtnDet());
            AddItem(mnuReports, "Inward Outward Detail Report", () => new Reports.RepInwOutDet());
            AddItem(mnuReports, "Inward Outward Summary Report", () => new Reports.RepInwOutSum());
        }

        /// <summary>Adds a menu item that opens a new instance of a form each time.</summary>
        public void AddItem(ToolStripMenuItem parent, string caption, Func<Form> create)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(caption);
            // The factory runs on each click, so every click opens another window, and an already
            // open one is not brought back.
            item.Click += (s, e) =>
            {
                Form form = create();
                // Setting the parent before Show makes the form open inside the main window's
                // client area.
                form.MdiParent = this;
                form.Show();
            };
            parent.DropDownItems.Add(item);
        }
    }
}
