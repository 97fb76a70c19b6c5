/*
 * Turns the lots ticked on the auto-bill grid into saved sale bills and their accounting postings.
 * btnSave_Click reads the DataSet bound to the grid, where table 0 holds one row per lot and table
 * 1 holds the detail rows tied to lots by PurcChlnId. It groups the ticked lots into bills, builds
 * each SaleMst with its SaleDet lines and totals, numbers it, creates it through SalemstService
 * and hands it to PostBill. PostBill rebuilds the bill's journal entries and adds its AdjBillMst
 * row, so it must run after Create. The grid is refreshed at the end.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmAutoBillGen : BaseForm
    {
        /// <summary>
        /// Writes the ticked lots of the last Refresh as sale bills (Entry and Code SALE, the
        /// sale invoice's series): one bill per lot, or per party when Partywise Bill is ticked,
        /// with one line per detail row. AutoBillType follows Bill Of (Finished Lot 1, Last
        /// Outward 2, Monthly Rent 3), which is what the Refresh queries filter on. Each bill is
        /// numbered and posted as the sale invoice saves one (frmSaleMst SaveBefore and
        /// SaveAfter): next InvNo of its series, journal, and its "RCPT" row in AdjBillMst.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Without a DataSet behind the grid there are no lots to bill, so the click does
            // nothing.
            DataSet Dset = bindingSource.DataSource as DataSet;
            if (Dset == null) { return; }

            DataRowView BookRow = cboBookId.SelectedItem as DataRowView;
            // The book supplies the invoice letters and the tax type below, so both a selected row
            // and a nonzero id are required.
            if (BookRow == null || Extension.ToInt32(cboBookId.SelectedValue) == 0)
            {
                MessageBox.Show("Select Book", "Zalverio Services");
                cboBookId.Focus();
                return;
            }

            // Commits a pending grid edit, such as the last tick, into its DataRow before Tik is
            // read.
            grdAutoBill.EndEdit();
            bindingSource.EndEdit();

            string Entry = "SALE";
            string Code = "SALE";
            // Any Bill Of text other than the first two, blank included, gives 3.
            int AutoBillType = Extension.Tostring(cboBillOf.Text).Trim() == "Finished Lot" ? 1 : Extension.Tostring(cboBillOf.Text).Trim() == "Last Outward" ? 2 : 3;
            int BookId = Extension.ToInt32(cboBookId.SelectedValue);
            string InvChr = Extension.Tostring(BookRow["BookChr"]).Trim().ToUpper();
            string TaxType = Extension.Tostring(BookRow["TaxType"]).Trim().ToUpper();
            DateTime InvDt = Extension.ToDateTime(txtInvDt.Text);

            // The sale invoice's own settings decide its numbering and postings.
            string BookWise_InvNo = ConfigurationManager.AppSettings["frmSaleMst.BookWise_InvNo"] ?? "";
            // Missing settings read as blank strings, and a blank TaxWise_InvNo still adds the tax
            // type to the numbering filter.
            string TaxWise_InvNo = ConfigurationManager.AppSettings["frmSaleMst.TaxWise_InvNo"] ?? "";
            // Only an exact Y turns on the GST journal lines or the round-off posting; a missing
            // key reads as false.
            bool lVatAcEffect = ConfigurationManager.AppSettings["frmSaleMst.lVatAcEffect"] == "Y";
            bool lNetAmtRndOff = ConfigurationManager.AppSettings["frmSaleMst.lNetAmtRndOff"] == "Y";

            // A GST rate picked on the form applies to every line; otherwise each line keeps its
            // item's rate.
            bool FormGst = Extension.ToInt32(cboGstId.SelectedValue) > 0;

            // Rows marked deleted are skipped because reading their fields would throw. A lot
            // counts as ticked when Tik converts to anything but zero.
            List<DataRow> Lots = Dset.Tables[0].Rows.Cast<DataRow>().Where(p => p.RowState != DataRowState.Deleted && Extension.ToInt32(p["Tik"]) != 0).ToList();

            // A master the lot has none of is saved as no id, as the sale invoice's empty combos leave it.
            Func<object, int?> Id = Value => Extension.ToInt32(Value) > 0 ? Extension.ToInt32(Value) : (int?)null;

            // The key is the party when Partywise Bill is ticked, and the lot otherwise. For
            // example, ticked lots 11 and 12 of party 5 give one bill with the tick and two
            // without it.
            foreach (IGrouping<int, DataRow> Bill in Lots.GroupBy(p => Extension.ToInt32(chkPartyWise.Checked ? p["AccId"] : p["PurcChlnId"])))
            {
                // Header fields come from the group's first lot, so in a party-wise bill the
                // agent, transport, LR and remarks of the other lots are not used.
                DataRow Lot = Bill.First();
                List<int> LotIds = Bill.Select(p => Extension.ToInt32(p["PurcChlnId"])).ToList();

                // Salemst and Saledet are members of the form, not locals, so each bill replaces
                // the previous one there.
                Salemst = new SaleMst();
                Salemst.Entry = Entry;
                Salemst.Code = Code;
                Salemst.AutoBillType = AutoBillType;
                Salemst.InvChr = InvChr;
                Salemst.TaxType = TaxType;
                Salemst.InvDt = InvDt;
                Salemst.BookId = BookId;
                Salemst.AccId = Extension.ToInt32(Lot["AccId"]);
                Salemst.AgentId = Id(Lot["AgentId"]);
                Salemst.TransportId = Id(Lot["TransportId"]);
                Salemst.VehicleId = Id(Lot["VehicleId"]);
                Salemst.LrNo = Extension.Tostring(Lot["LrNo"]);
                // A blank LocalOgs becomes Local, which decides below whether the lines take SGST
                // and CGST or IGST.
                Salemst.LocalOgs = Extension.Tostring(Lot["LocalOgs"]).Trim() == "" ? "Local" : Extension.Tostring(Lot["LocalOgs"]).Trim();
                Salemst.RdUrd = Extension.Tostring(Lot["RdUrd"]);
                Salemst.Remarks = Extension.Tostring(Lot["Remarks"]);
                // A party-wise bill can span several lots, so it records no single PurcChlnId.
                Salemst.PurcChlnId = chkPartyWise.Checked ? (int?)null : Extension.ToInt32(Lot["PurcChlnId"]);
                Salemst.Mode = "Credit";
                Salemst.FromOrdChl = "Challan";
                Salemst.Status = "P";
                if (chkWithLoadUnLoad.Checked == true)
                {
                    Salemst.LoadCharge = Bill.Sum(p => Extension.ToDouble(p["LoadCharge"]));
                    Salemst.UnLoadCharge = Bill.Sum(p => Extension.ToDouble(p["UnLoadCharge"]));
                    Salemst.OtherCharge = Bill.Sum(p => Extension.ToDouble(p["OtherCharge"]));
                }
                // Any value other than LOCAL, compared without case, sets IsOgs.
                bool IsOgs = Salemst.LocalOgs.ToUpper() != "LOCAL";

                int SrNo = 0;
                // Takes the detail rows of the bill's lots in table order; SrNo restarts at 1 for
                // each bill.
                foreach (DataRow row in Dset.Tables[1].Rows.Cast<DataRow>().Where(p => p.RowState != DataRowState.Deleted && LotIds.Contains(Extension.ToInt32(p["PurcChlnId"]))))
                {
                    double Amt = Extension.ToDouble(row["Amount"]);
                    // Local lines take SGST and CGST and no IGST, and Ogs lines take the reverse.
                    // For example, with a form rate picked and local 9 and 9, every line gets SGST
                    // 9, CGST 9 and IGST 0.
                    double SGstPer = IsOgs ? 0 : FormGst ? Extension.ToDouble(TextSGSTPer.Text) : Extension.ToDouble(row["SGstPer"]);
                    double CGstPer = IsOgs ? 0 : FormGst ? Extension.ToDouble(TextCGSTPer.Text) : Extension.ToDouble(row["CGstPer"]);
                    double IGstPer = !IsOgs ? 0 : FormGst ? Extension.ToDouble(TextIGSTPer.Text) : Extension.ToDouble(row["IGstPer"]);

                    Saledet = new SaleDet();
                    Saledet.SrNo = ++SrNo;
                    // SaleChlnDetId below is kept only when the row has an outward date after 1911
                    // and a positive id.
                    Saledet.PurcChlnDetId = Extension.ToInt32(row["PurcChlnDetId"]);
                    // The balance row of Monthly Rent has no outward line.
                    Saledet.SaleChlnDetId = Extension.ToDateTime(row["OutDate"]).Year > 1911 && Extension.ToInt32(row["SaleChlnDetId"]) > 0 ? Extension.ToInt32(row["SaleChlnDetId"]) : (int?)null;
                    // The lot number comes from the bill's lot row with the same PurcChlnId as
                    // this detail row.
                    Saledet.LotNo = Extension.Tostring(Bill.First(p => Extension.ToInt32(p["PurcChlnId"]) == Extension.ToInt32(row["PurcChlnId"]))["LotNo"]);
                    // Dates in 1911 or earlier are stored as no date.
                    Saledet.ChlDt = Extension.ToDateTime(row["SerialDt"]).Year > 1911 ? Extension.ToDateTime(row["SerialDt"]) : (DateTime?)null;
                    Saledet.OutChlNo = Extension.ToInt32(row["OutNo"]);
                    Saledet.OutChlDt = Extension.ToDateTime(row["OutDate"]).Year > 1911 ? Extension.ToDateTime(row["OutDate"]) : (DateTime?)null;
                    Saledet.ItemId = Extension.ToInt32(row["ItemId"]);
                    Saledet.ItemDetId = Id(row["ItemDetId"]);
                    Saledet.UnitId = Id(row["UnitId"]);
                    Saledet.UnitName = Extension.Tostring(row["UnitName"]);
                    Saledet.UnitShName = Extension.Tostring(row["UnitShName"]);
                    Saledet.UnitType = Extension.Tostring(row["UnitType"]);
                    Saledet.PcsPerBox = Extension.ToDouble(row["PcsPerBox"]);
                    Saledet.Pcs = Extension.ToDouble(row["Pcs"]);
                    Saledet.Qty = Extension.ToDouble(row["Qty"]);
                    Saledet.Weight = Extension.ToDouble(row["Weight"]);
                    Saledet.Rate = Extension.ToDouble(row["Rate"]);
                    Saledet.RateApp = Extension.Tostring(row["RateApp"]);
                    Saledet.Days = Extension.ToDouble(row["OutDays"]);
                    Saledet.CountBy = Extension.ToDouble(row["CountBy"]);
                    Saledet.Amt = Amt;
                    Saledet.SGstPer = SGstPer;
                    Saledet.CGstPer = CGstPer;
                    Saledet.IGstPer = IGstPer;
                    // Amt 1000 at SGST 2.5 gives 25.00, and with CGST 2.5 the GstGAmt is 1050;
                    // each tax rounds to two places.
                    Saledet.SGstAmt = Math.Round(Amt * SGstPer / 100, 2);
                    Saledet.CGstAmt = Math.Round(Amt * CGstPer / 100, 2);
                    Saledet.IGstAmt = Math.Round(Amt * IGstPer / 100, 2);
                    Saledet.GstGAmt = Amt + Saledet.SGstAmt + Saledet.CGstAmt + Saledet.IGstAmt;
                    // GAmt equals GstGAmt, so the header TGAmt below sums each line's amount with
                    // its GST.
                    Saledet.GAmt = Saledet.GstGAmt;
                    Saledet.CrtBy = GlobalVars.gnUserID;
                    Saledet.CrtDate = DateTime.Now;
                    Salemst.SaleDet.Add(Saledet);
                }
                // A bill whose lots have no detail rows is skipped before numbering, so it takes
                // no invoice number and posts nothing.
                if (Salemst.SaleDet.Count == 0) { continue; }

                // As the form's note says: a blank bill date, or one before the last outward of
                // the bill, becomes that last outward date.
                DateTime LastOutDt = Salemst.SaleDet.Max(p => p.OutChlDt ?? DateTime.MinValue);
                // Lines without an outward date count as DateTime.MinValue. For example, a bill
                // dated the 10th whose latest outward is the 15th is moved to the 15th.
                if (Salemst.InvDt.ToDateTime().Year < 1911 || Salemst.InvDt < LastOutDt)
                {
                    Salemst.InvDt = LastOutDt;
                }

                // Totals as the sale invoice's UpdateValues makes them: GST bands rounded to
                // rupees, header VAT, cess and service taxes on the amount with loading and
                // unloading, and the final amount rounded to rupees.
                Salemst.TAmt = Salemst.SaleDet.Sum(p => p.Amt.ToDouble());
                Salemst.TSGstAmt = Salemst.SaleDet.Sum(p => p.SGstAmt.ToDouble());
                Salemst.TCGstAmt = Salemst.SaleDet.Sum(p => p.CGstAmt.ToDouble());
                Salemst.TIGstAmt = Salemst.SaleDet.Sum(p => p.IGstAmt.ToDouble());
                // A line joins a band when twice its SGST rate, or its IGST rate, exactly equals
                // the band rate. So local 9 plus 9 and Ogs 18 both fall in band 18, and the band
                // sum is rounded to rupees away from zero.
                Func<double, double> Band = Rate => Math.Round(Salemst.SaleDet.Where(p => p.SGstPer.ToDouble() * 2 == Rate || p.IGstPer.ToDouble() == Rate).Sum(p => p.Amt.ToDouble()), 0, MidpointRounding.AwayFromZero);
                Salemst.gAmt0 = Band(0);
                Salemst.gAmt5 = Band(5);
                Salemst.gAmt12 = Band(12);
                Salemst.gAmt18 = Band(18);
                Salemst.gAmt28 = Band(28);
                // The GST of one rate: the tax of the lines at that rate, rounded to rupees.
                Func<Func<SaleDet, double?>, Func<SaleDet, double?>, double, double> Tax = (Per, TaxAmt, Rate) => Math.Round(Salemst.SaleDet.Where(p => Per(p).ToDouble() == Rate).Sum(p => TaxAmt(p).ToDouble()), 0, MidpointRounding.AwayFromZero);
                // For example, lines at SGST 9 with tax 45.25 and 30.40 give SGst18Amt 75.65,
                // rounded to 76.
                Salemst.SGst5Amt = Tax(p => p.SGstPer, p => p.SGstAmt, 2.5);
                Salemst.CGst5Amt = Tax(p => p.CGstPer, p => p.CGstAmt, 2.5);
                Salemst.IGst5Amt = Tax(p => p.IGstPer, p => p.IGstAmt, 5);
                Salemst.SGst12Amt = Tax(p => p.SGstPer, p => p.SGstAmt, 6);
                Salemst.CGst12Amt = Tax(p => p.CGstPer, p => p.CGstAmt, 6);
                Salemst.IGst12Amt = Tax(p => p.IGstPer, p => p.IGstAmt, 12);
                Salemst.SGst18Amt = Tax(p => p.SGstPer, p => p.SGstAmt, 9);
                Salemst.CGst18Amt = Tax(p => p.CGstPer, p => p.CGstAmt, 9);
                Salemst.IGst18Amt = Tax(p => p.IGstPer, p => p.IGstAmt, 18);
                Salemst.SGst28Amt = Tax(p => p.SGstPer, p => p.SGstAmt, 14);
                Salemst.CGst28Amt = Tax(p => p.CGstPer, p => p.CGstAmt, 14);
                Salemst.IGst28Amt = Tax(p => p.IGstPer, p => p.IGstAmt, 28);

                // OtherCharge is left out of the base for the header taxes but is added to TGAmt.
                double TaxableAmt = Salemst.TAmt.ToDouble() + Salemst.LoadCharge.ToDouble() + Salemst.UnLoadCharge.ToDouble();
                Salemst.TVatPerc = Extension.ToDouble(txtTVatPerc.Text);
                Salemst.TCessPerc = Extension.ToDouble(txtTCessPerc.Text);
                Salemst.STaxPerc = Extension.ToDouble(txtSTaxPerc.Text);
                Salemst.SBCPerc = Extension.ToDouble(txtSBCPerc.Text);
                Salemst.KKCPerc = Extension.ToDouble(txtKKCPerc.Text);
                Salemst.TVatAmt = Math.Round(Salemst.TVatPerc.ToDouble() * TaxableAmt / 100.0, 2);
                Salemst.TCessAmt = Math.Round(Salemst.TCessPerc.ToDouble() * TaxableAmt / 100.0, 2);
                Salemst.STaxAmt = Math.Round(Salemst.STaxPerc.ToDouble() * TaxableAmt / 100.0, 2);
                Salemst.SBCAmt = Math.Round(Salemst.SBCPerc.ToDouble() * TaxableAmt / 100.0, 2);
                Salemst.KKCAmt = Math.Round(Salemst.KKCPerc.ToDouble() * TaxableAmt / 100.0, 2);
                Salemst.TGAmt = Salemst.SaleDet.Sum(p => p.GAmt.ToDouble()) + Salemst.LoadCharge.ToDouble() + Salemst.UnLoadCharge.ToDouble() + Salemst.OtherCharge.ToDouble()
                    + Salemst.TVatAmt + Salemst.TCessAmt + Salemst.STaxAmt + Salemst.SBCAmt + Salemst.KKCAmt;
                // NetAmt 1050.50 gives FinalAmt 1051, and PostBill turns the gap into RndOffAmt.
                Salemst.NetAmt = Math.Round(Salemst.TGAmt.ToDouble(), 2);
                Salemst.FinalAmt = Math.Round(Salemst.NetAmt.ToDouble(), 0, MidpointRounding.AwayFromZero);

                // Numbering as the sale invoice's SaveBefore: the next number of Entry, Code and
                // invoice letters, the tax type unless TaxWise_InvNo is "N", the book when
                // numbering is book-wise.
                string cFilter = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(InvChr,'') = " + BaseClass.v2c(InvChr, "C");
                // Only a value other than Y or blank, such as N, leaves the tax type out of the
                // filter.
                if ((TaxWise_InvNo == "Y") || TaxWise_InvNo.Trim() == "")
                {
                    cFilter += " And isnull(TaxType,'') = " + BaseClass.v2c(TaxType, "C");
                }
                // Book-wise numbering needs exactly Y.
                if (BookWise_InvNo == "Y")
                {
                    cFilter += " And isnull(BookId,0) = " + BookId;
                }
                // Numbers are read inside the loop just before each Create, so each bill's number
                // is read after the bill before it was created.
                Salemst.InvNo = BaseClass.GetMaxNumber("SaleMst", "InvNo", cFilter);
                Salemst.CrtBy = GlobalVars.gnUserID;
                Salemst.CrtDate = DateTime.Now;

                // Create comes first because PostBill keys every journal and AdjBillMst entry by
                // Bill.SaleId.
                SalemstService.Create(Salemst);

                PostBill(Salemst, Entry, Code, lVatAcEffect, lNetAmtRndOff);
            }

            // The list is made again, so the lots just billed are no longer offered.
            btnRefresh_Click(sender, e);
        }

        /// <summary>
        /// The postings of the sale invoice's SaveAfter for a bill of this form (no add/less
        /// rows, no credit account, credit mode): journal rebuilt, then the "RCPT" row.
        /// </summary>
        private void PostBill(SaleMst Bill, string Entry, string Code, bool lVatAcEffect, bool lNetAmtRndOff)
        {
            int SaleId = Bill.SaleId;
            int InvNo = Bill.InvNo.ToInt32();
            string InvChr = Bill.InvChr.Tostring().Trim();
            DateTime InvDt = Bill.InvDt.ToDateTime();
            int BookId = Bill.BookId.ToInt32();
            int nAccId = Bill.AccId.ToInt32();
            // InvNo 42 with letters A gives B.No:42A, which is used as the cheque text of the
            // party and charge entries.
            string lsChqNo = "B.No:" + InvNo.Tostring().Trim() + InvChr;
            string Remarks = Bill.Remarks.Tostring().Trim();

            // Removing the bill's journal first stops a repeat posting for the same SaleId and
            // Entry from doubling the entries.
            BaseClass.DeleFromJournal(SaleId, Entry);

            // The party entry for FinalAmt passes the party account before the book, while the
            // later entries pass the book first.
            BaseClass.AddToJournal(SaleId, 0, Entry, Code, InvNo, InvChr, InvDt, nAccId, BookId, Bill.FinalAmt.ToDouble(), Remarks, "", "Transaction.frmSaleMst", lsChqNo);

            // Charges and the older taxes, each to its own account, from the book.
            string[] Heads = { "LOADING CHARGE A/C", "UNLOADING CHARGE A/C", "OTHER CHARGE A/C", "VAT A/C", "ADDITIONAL VAT A/C", "SERVICE TAX A/C", "SBC A/C", "KKC A/C" };
            // Heads and Amounts pair by index, and only positive amounts are posted.
            double[] Amounts = { Bill.LoadCharge.ToDouble(), Bill.UnLoadCharge.ToDouble(), Bill.OtherCharge.ToDouble(), Bill.TVatAmt.ToDouble(), Bill.TCessAmt.ToDouble(), Bill.STaxAmt.ToDouble(), Bill.SBCAmt.ToDouble(), Bill.KKCAmt.ToDouble() };
            for (int i = 0; i < Heads.Length; i++)
            {
                if (Amounts[i] > 0)
                {
                    // AddNewAccount gives the id of the named head, which is used for the entry.
                    int nAcId = BaseClass.AddNewAccount(Heads[i], "EXPENSE", "TRADING EXPENSE", "");
                    BaseClass.AddToJournal(SaleId, 0, Entry, Code, InvNo, InvChr, InvDt, BookId, nAcId, Amounts[i], Remarks, "", "Transaction.frmSaleMst", lsChqNo);
                }
            }

            // GST heads are posted only when lVatAcEffect is on, and they carry no remarks or
            // cheque text.
            if (lVatAcEffect)
            {
                string[] GstHeads = { "S-GST A/C", "C-GST A/C", "I-GST A/C" };
                double[] GstAmounts = { Bill.TSGstAmt.ToDouble(), Bill.TCGstAmt.ToDouble(), Bill.TIGstAmt.ToDouble() };
                for (int i = 0; i < GstHeads.Length; i++)
                {
                    if (GstAmounts[i] > 0)
                    {
                        int nAcId = BaseClass.AddNewAccount(GstHeads[i], "EXPENSE", "P & L EXPENSE", "");
                        BaseClass.AddToJournal(SaleId, 0, Entry, Code, InvNo, InvChr, InvDt, BookId, nAcId, GstAmounts[i], "", "", "Transaction.frmSaleMst", "");
                    }
                }
            }

            if (lNetAmtRndOff == true)
            {
                int nAcId = BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE", "");
                // FinalAmt 1051 and TGAmt 1050.50 with TCSAmt 0 give 0.50, which is posted book
                // first. A value of -0.30 posts 0.30 with the accounts swapped, and zero takes the
                // else branch.
                double nRndOffAmt = Math.Round(Bill.FinalAmt.ToDouble() - (Bill.TGAmt.ToDouble() + Bill.TCSAmt.ToDouble()), 2);
                // RndOffAmt is written with a direct update because the bill has already been
                // created.
                BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst set RndOffAmt = " + nRndOffAmt + " where isnull(SaleId,0) = " + SaleId);
                if (nRndOffAmt > 0)
                {
                    BaseClass.AddToJournal(SaleId, 0, Entry, Code, InvNo, InvChr, InvDt, BookId, nAcId, nRndOffAmt, "", "", "Transaction.frmSaleMst", "");
                }
                else
                {
                    BaseClass.AddToJournal(SaleId, 0, Entry, Code, InvNo, InvChr, InvDt, nAcId, BookId, Math.Abs(nRndOffAmt), "", "", "Transaction.frmSaleMst", "");
                }
            }

            // The continue after the line loop ensures every bill reaching here has a line, so
            // First does not throw.
            SaleDet First = Bill.SaleDet.First();
            // The RCPT row carries FinalAmt, the first line's item, and Qty and Weight summed over
            // all lines.
            BaseClass.AddToAdjBillMst(SaleId, Entry, Code, "RCPT", InvNo, InvChr, InvDt, nAccId, BookId, Bill.FinalAmt.ToDouble(), Remarks,
                Bill.Status.Tostring().Trim(), Bill.TaxType.Tostring().Trim().ToUpper(), "", "Transaction.frmSaleMst", "",
                First.ItemId.ToInt32(), 0, Bill.SaleDet.Sum(p => p.Qty.ToDouble()), Bill.SaleDet.Sum(p => p.Weight.ToDouble()), 0, 0,
                0, 0, 0, 0, 0, 0);
        }
    }
}
