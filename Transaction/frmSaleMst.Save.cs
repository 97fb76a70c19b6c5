/*
 * Saves the current sale record and then rebuilds its accounting entries. The entries are journal
 * lines for the invoice total, the charges grid, the fixed loading, unloading and other charges,
 * each tax head, round-off and TCS, plus one bill-adjustment record. Every posting reads its
 * invoice fields from bindingSource.Current and keys them by SaleId, Entry and Code, and each
 * ledger account is looked up by name through BaseClass.AddNewAccount. After posting, the code can
 * print the sale and mark it printed, then send SMS and WhatsApp messages to the customer and
 * agent chosen in the combos, each gated by form flags and a yes/no prompt. FillViewTable
 * refreshes the view last, unless a WhatsApp licence check returns first.
 */
using Liabrary;
using Liabrary.TaxHeads;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmSaleMst : frmNavigation
    {
        /// <summary>
        /// Declared async void so it can await the SMS sends while still matching the event
        /// signature, so the code that raises the event does not wait for those sends to finish.
        /// </summary>
        private async void frmSaleMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // In ADD mode only the creator stamp is set, and in EDIT mode only the modifier stamp;
            // any other mode sets neither.
            if (Salemst != null && nAddEditMode == (int)ZalverioAddEditMode.ADD)
            {
                Salemst.CrtBy = GlobalVars.gnUserID;
                Salemst.CrtDate = DateTime.Now;
            }
            else if (Salemst != null && nAddEditMode == (int)ZalverioAddEditMode.EDIT)
            {
                Salemst.MdfBy = GlobalVars.gnUserID;
                Salemst.MdfDate = DateTime.Now;
            }

            // A nonzero SaleId means the row already exists and is edited; zero means it is
            // created, and nSearchId then takes whatever SaleId the object holds after Create
            // returns.
            if (Salemst.SaleId != 0)
            {
                SalemstService.Edit(Salemst);
            }
            else
            {
                SalemstService.Create(Salemst);
                nSearchId = Salemst.SaleId.ToInt32();
            }

            // nAccId starts as the sale's own account and may be swapped for the cash account
            // below; whichever value it ends with feeds the main posting, the credit transfer, the
            // bill record and the SMS calls.
            int nAccId = ((Models.SaleMst.SaleMst)bindingSource.Current).AccId.ToInt32();

            #region Save Journal and Sale Book Data

            // Runs before any AddToJournal call, so whatever it removes for this SaleId and Entry
            // is gone before the fresh postings below are added.
            BaseClass.DeleFromJournal(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, Entry);

            int nCreditAccId = ((Models.SaleMst.SaleMst)bindingSource.Current).CreditAccId.ToInt32();
            // The reference joins the integer invoice number and the trimmed suffix. For example,
            // InvNo 125 and InvChr "A" give "125A", which makes lsChqNo "B.No:125A".
            string lsRefNo = ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32().Tostring().Trim() + ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim();
            string lsChqNo = "B.No:" + lsRefNo;
            // The mode is trimmed and upper-cased before the compare, so "Cash" and "cash " both
            // match. In that case the cash account replaces nAccId and the customer combo text is
            // added to lsChqNo, for example "B.No:125A-WALK-IN".
            if (((Models.SaleMst.SaleMst)bindingSource.Current).Mode.Tostring().Trim().ToUpper() == "CASH")
            {
                nAccId = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND", "");
                lsChqNo = lsChqNo + "-" + ((string)cboAccId.Text).Tostring().Trim();
            }

            // The main posting carries the whole FinalAmt with nAccId in the first account slot
            // and BookId in the second. The later calls choose the order of these two account
            // arguments by the sign of each amount.
            BaseClass.AddToJournal(
                ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry,
                Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
                ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(),
                ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), nAccId,
                ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
                ((Models.SaleMst.SaleMst)bindingSource.Current).FinalAmt.ToDouble(), txtRemarks.Text.Trim(), "","Transaction.frmSaleMst", lsChqNo);

            #region FOR CHARGE

            // Each charges-grid row is posted on its own, and a row is skipped unless it has both
            // a positive account id and a positive amount.
            foreach (DataGridViewRow lRow in grdAdLs.Rows)
            {
                double nAmt = lRow.Cells["ColAmount"].Value.ToDouble();
                int lnChargeAccId = lRow.Cells["ColAccId"].Value.ToInt32();
                string lsSign = lRow.Cells["ColSign"].Value.Tostring().Trim();

                if (lnChargeAccId > 0 && nAmt > 0)
                {
                    // A "+" sign puts BookId first and the charge account second. Any other sign,
                    // blank included, reverses the order: a "-" row with account 12 and amount 50
                    // is posted as (12, BookId, 50).
                    if (lsSign == "+")
                    {
                        BaseClass.AddToJournal(
                       ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry,
                       Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
                       ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(),
                       ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(),
                       ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
                       lnChargeAccId, nAmt, "", "", "", "", "");
                    }
                    else
                    {
                        BaseClass.AddToJournal(
                        ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry,
                        Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
                        ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(),
                        ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(),
                        lnChargeAccId, ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
                        nAmt, "", "", "", "", "");
                    }
                }
            }

            #endregion FOR CHARGE

            #region NON GST A/C

            // Loading, unloading and other charges are each posted only when greater than zero.
            // Each puts BookId first and its named expense account second, the same order as a "+"
            // grid charge, and each reuses the remarks and lsChqNo of the main posting.
            double nLcAmt = ((Models.SaleMst.SaleMst)bindingSource.Current).LoadCharge.ToDouble();
            if (nLcAmt > 0)
            {
                int nAcId = BaseClass.AddNewAccount("LOADING CHARGE A/C", "EXPENSE", "TRADING EXPENSE", "");

                BaseClass.AddToJournal(
               ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry,
               Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
               nAcId, nLcAmt, txtRemarks.Text.Trim(), "","Transaction.frmSaleMst", lsChqNo);
            }
            double nUlcAmt = ((Models.SaleMst.SaleMst)bindingSource.Current).UnLoadCharge.ToDouble();
            if (nUlcAmt > 0)
            {
                int nAcId = BaseClass.AddNewAccount("UNLOADING CHARGE A/C", "EXPENSE", "TRADING EXPENSE", "");

                BaseClass.AddToJournal(
               ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry,
               Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
               nAcId, nUlcAmt, txtRemarks.Text.Trim(), "","Transaction.frmSaleMst", lsChqNo);
            }
            double nOcAmt = ((Models.SaleMst.SaleMst)bindingSource.Current).OtherCharge.ToDouble();
            if (nOcAmt > 0)
            {
                int nAcId = BaseClass.AddNewAccount("OTHER CHARGE A/C", "EXPENSE", "TRADING EXPENSE", "");

                BaseClass.AddToJournal(
               ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry,
               Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
               nAcId, nOcAmt, txtRemarks.Text.Trim(), "","Transaction.frmSaleMst", lsChqNo);
            }

            #endregion NON GST A/C

            #region TAX REFLECTION

            // All five amounts are read up front, and each head is posted separately only when its
            // own amount is greater than zero, with BookId first.
            double nTvAmt = ((Models.SaleMst.SaleMst)bindingSource.Current).TVatAmt.ToDouble();
            double nTcAmt = ((Models.SaleMst.SaleMst)bindingSource.Current).TCessAmt.ToDouble();
            double nTsAmt = ((Models.SaleMst.SaleMst)bindingSource.Current).STaxAmt.ToDouble();
            double nSbcAmt = ((Models.SaleMst.SaleMst)bindingSource.Current).SBCAmt.ToDouble();
            double nKkcAmt = ((Models.SaleMst.SaleMst)bindingSource.Current).KKCAmt.ToDouble();

            if (nTvAmt > 0)
            {
                int nAcId = BaseClass.AddNewAccount("VAT A/C", "EXPENSE", "TRADING EXPENSE", "");

                BaseClass.AddToJournal(
               ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry,
               Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
               nAcId, nTvAmt, txtRemarks.Text.Trim(), "","Transaction.frmSaleMst", lsChqNo);
            }
            if (nTcAmt > 0)
            {
                int nAcId = BaseClass.AddNewAccount("ADDITIONAL VAT A/C", "EXPENSE", "TRADING EXPENSE", "");

                BaseClass.AddToJournal(
               ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry,
               Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
               nAcId, nTcAmt, txtRemarks.Text.Trim(), "","Transaction.frmSaleMst", lsChqNo);
            }

            if (nTsAmt > 0)
            {
                int nAcId = BaseClass.AddNewAccount("SERVICE TAX A/C", "EXPENSE", "TRADING EXPENSE", "");

                BaseClass.AddToJournal(
               ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry,
               Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
               nAcId, nTsAmt, txtRemarks.Text.Trim(), "","Transaction.frmSaleMst", lsChqNo);
            }
            if (nSbcAmt > 0)
            {
                int nAcId = BaseClass.AddNewAccount("SBC A/C", "EXPENSE", "TRADING EXPENSE", "");

                BaseClass.AddToJournal(
               ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry,
               Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
               nAcId, nSbcAmt, txtRemarks.Text.Trim(), "","Transaction.frmSaleMst", lsChqNo);
            }
            if (nKkcAmt > 0)
            {
                int nAcId = BaseClass.AddNewAccount("KKC A/C", "EXPENSE", "TRADING EXPENSE", "");

                BaseClass.AddToJournal(
               ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry,
               Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
               nAcId, nKkcAmt, txtRemarks.Text.Trim(), "","Transaction.frmSaleMst", lsChqNo);
            }

            // A GST head is posted only when its amount is positive and lVatAcEffect is set. It is
            // also skipped when AddNewAccount returns zero or less, and it carries no remarks or
            // lsChqNo.
            if (((Models.SaleMst.SaleMst)bindingSource.Current).TSGstAmt.ToDouble() > 0 && lVatAcEffect)
            {
                int nAcId = BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                if (nAcId > 0)
                {
                    BaseClass.AddToJournal(
                       ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry,
                       Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
                       ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(),
                       ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(),
                       ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
                       nAcId, ((Models.SaleMst.SaleMst)bindingSource.Current).TSGstAmt.ToDouble(), "", "", "Transaction.frmSaleMst", "");
                }
            }
            if (((Models.SaleMst.SaleMst)bindingSource.Current).TCGstAmt.ToDouble() > 0 && lVatAcEffect)
            {
                int nAcId = BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                if (nAcId > 0)
                {
                    BaseClass.AddToJournal(
                       ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry,
                       Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
                       ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(),
                       ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(),
                       ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
                       nAcId, ((Models.SaleMst.SaleMst)bindingSource.Current).TCGstAmt.ToDouble(), "", "", "Transaction.frmSaleMst", "");
                }
            }
            if (((Models.SaleMst.SaleMst)bindingSource.Current).TIGstAmt.ToDouble() > 0 && lVatAcEffect)
            {
                int nAcId = BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                if (nAcId > 0)
                {
                    BaseClass.AddToJournal(
                       ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry,
                       Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
                       ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(),
                       ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(),
                       ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
                       nAcId, ((Models.SaleMst.SaleMst)bindingSource.Current).TIGstAmt.ToDouble(), "", "", "Transaction.frmSaleMst", "");
                }
            }

            // Round-off is FinalAmt minus (TGAmt + TCSAmt). For example, FinalAmt 1000, TGAmt
            // 999.60 and TCSAmt 0 give 0.40.
            if (lNetAmtRndOff == true)
            {
                int nAcId = BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE", "");
                if (nAcId > 0)
                {
                    double nRndOffAmt = 0;
                    nRndOffAmt = ((Models.SaleMst.SaleMst)bindingSource.Current).FinalAmt.ToDouble() -
                        (((Models.SaleMst.SaleMst)bindingSource.Current).TGAmt.ToDouble() +
                        ((Models.SaleMst.SaleMst)bindingSource.Current).TCSAmt.ToDouble());

                    if (lNetAmtRndOff == true)
                    {
                        // The difference is rounded to two places and stored in RndOffAmt before
                        // posting, so the saved field and the journal line use the same rounded
                        // figure.
                        nRndOffAmt = Math.Round(nRndOffAmt, 2);
                        BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst set RndOffAmt = " + nRndOffAmt + " where isnull(SaleId,0) = " + ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32());
                    }

                    // A positive difference such as 0.40 is posted with BookId first and the
                    // round-off account second.
                    if (nRndOffAmt > 0)
                    {
                        BaseClass.AddToJournal(
                          ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry,
                          Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
                          ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(),
                          ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(),
                          ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(), nAcId,
                          nRndOffAmt, "", "", "Transaction.frmSaleMst", "");
                    }
                    else
                    {
                        // A negative difference such as 1000 - 1000.30 = -0.30 is posted as 0.30
                        // with the accounts swapped. A difference of exactly zero also lands here,
                        // with amount 0.
                        nRndOffAmt = Math.Abs(nRndOffAmt);
                        BaseClass.AddToJournal(
                          ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry,
                          Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
                          ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(),
                          ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), nAcId,
                          ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
                          nRndOffAmt, "", "", "Transaction.frmSaleMst", "");
                    }
                }
            }

            #endregion TAX REFLECTION

            #region IF CAPTURE TCS


            // TCS goes to a liabilities account with BookId first. It is posted only when both the
            // amount and the returned account id are positive.
            if (((Models.SaleMst.SaleMst)bindingSource.Current).TCSAmt.ToDouble() > 0)
            {
                int nAcId = BaseClass.AddNewAccount("TCS PAYABLE A/C", "LIABILITIES", "SUNDRY CREDITORS FOR OTHERS", "");
                if (nAcId > 0)
                {
                    BaseClass.AddToJournal(
                       ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry,
                       Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
                       ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(),
                       ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(),
                       ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
                       nAcId, ((Models.SaleMst.SaleMst)bindingSource.Current).TCSAmt.ToDouble(), "", "", "Transaction.frmSaleMst", "");
                }
            }

            #endregion IF CAPTURE TCS

            int nItemId = 0;
            // Only the first grid row's item id is passed on, and only when it is positive; an
            // empty grid leaves it 0.
            if (grdPurc.Rows.Count > 0 && grdPurc.Rows[0].Cells[ColItemId.Name].Value.ToInt32() > 0)
            {
                nItemId = grdPurc.Rows[0].Cells[ColItemId.Name].Value.ToInt32();
            }

            double nTQty = 0;

            // The Controls indexer searches only the form's direct children by name, so a missing
            // or nested total box yields 0.
            double nQty = Controls["TextTotColQty"] != null ? Controls["TextTotColQty"].Text.ToDouble() : 0;
            double nWeight = Controls["TextTotColWeight"] != null ? Controls["TextTotColWeight"].Text.ToDouble() : 0;
            // These three values and nTQty stay 0 and are passed to AddToAdjBillMst as zeros.
            double nPkgs = 0, nMRP = 0;

            // When a credit account is set, the bill is recorded against it and a further journal
            // line moves FinalAmt with the credit account first and nAccId second. Otherwise the
            // bill is recorded against nAccId and no extra journal line is added.
            if (nCreditAccId > 0)
            {
                BaseClass.AddToAdjBillMst(
               ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, Entry,
               Code, "RCPT",
               ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(),
               nCreditAccId,
               ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).FinalAmt.ToDouble(), txtRemarks.Text.Trim(),
               cboStatus.Text.Trim(), cboTaxType.Text.Trim().ToUpper(), "", "Transaction.frmSaleMst", "",
               nItemId, nTQty, nQty, nWeight, nPkgs, nMRP,
               0, 0, 0, 0, 0, 0);

                BaseClass.AddToJournal(
              ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry,
              Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
              ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(),
              ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(),
              nCreditAccId, nAccId,
              ((Models.SaleMst.SaleMst)bindingSource.Current).FinalAmt.ToDouble(), txtRemarks.Text.Trim(),
              "", "Transaction.frmSaleMst", lsChqNo);
            }
            else
            {
                // This branch writes the bill record against nAccId, which may be the cash account
                // when the mode is CASH.
                BaseClass.AddToAdjBillMst(
               ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, Entry,
               Code, "RCPT",
               ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(),
               nAccId,
               ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
               ((Models.SaleMst.SaleMst)bindingSource.Current).FinalAmt.ToDouble(), txtRemarks.Text.Trim(),
               cboStatus.Text.Trim(), cboTaxType.Text.Trim().ToUpper(), "", "Transaction.frmSaleMst", "",
               nItemId, nTQty, nQty, nWeight, nPkgs, nMRP,
               0, 0, 0, 0, 0, 0);
            }
            #endregion

            #region Print Alert
            // The print prompt appears only with lPrintAlert set. IsPrint becomes 'Y' only after
            // the user answers Yes and CallPrint returns.
            if (lPrintAlert == true)
            {
                if (MessageBox.Show(this, "Print this transaction ?", "" +
                    "                    if (MessageBox.Show(this, \"This number alreay Exists. \\n Generate New Number ?\", \"Alert Message!\", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)\r\n", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CallPrint(sender);
                    BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst set IsPrint = 'Y' Where isnull(SaleId,0) = " + ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32());
                }
            }
            #endregion

            #region SMS
            string Msg = "";
            // The text comes from the add or the modify message, chosen by nAddEditMode.
            Msg = BaseClass.GetSMSMsg(nAddEditMode, this, SmsMsgAddNew, SmsMsgModify);
            if (lWhatsAppAlert && Msg == "")
            {
                MessageBox.Show("Message Text not Found. Please add in Ctrl + F5.");
            }

            // The company suffix is appended only when lWhatsAppAlert is set, so the SMS sent
            // below carries it only in that case.
            if (lWhatsAppAlert && Msg != "")
            {
                Msg = Msg + "From-" + GlobalVars.gcCompName;
            }
            DataRowView row = (DataRowView)cboAccId.SelectedItem;
            // This block needs a selected customer row, a non-blank message and an IsDnd value
            // that is not "Y". The customer flag is trimmed but not upper-cased, while the agent
            // flag below is upper-cased.
            if (row != null && Msg.Trim() != "" && row["IsDnd"].Tostring().Trim() != "Y")
            {
                string PatMobNo = row["MobNo"].Tostring().Trim();

                // With no agent selected, AgentMobNo stays empty, which blocks the agent SMS and
                // agent WhatsApp prompts below.
                DataRowView lRow1 = (DataRowView)cboAgentId.SelectedItem;
                string AgentMobNo = "";
                string AgentDND = "";
                if (lRow1 != null)
                {
                    AgentMobNo = lRow1["MobNo"].Tostring().Trim();
                    AgentDND = lRow1["IsDnd"].Tostring().Trim().ToUpper();
                }

                if (lSMSAlert && MessageBox.Show(this, "Send SMS ?", "" +
                    "                    if (MessageBox.Show(this, \"This number alreay Exists. \\n Generate New Number ?\", \"Alert Message!\", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)\r\n", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Mode 1 sends "Add" with SmsTemplateAdd, and any other mode sends "Edit" with
                    // SmsTemplateModify. The agent SMS is offered only after the customer SMS was
                    // accepted.
                    await OnlineFunc.SendSMS(Msg, PatMobNo, "", nAccId, Entry, Code,
                            ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32(),
                            nAddEditMode == 1 ? "Add" : "Edit",
                            nAddEditMode == 1 ? SmsTemplateAdd : SmsTemplateModify, "");

                    if (AgentMobNo != "" && AgentDND != "Y" && MessageBox.Show(this, "Send SMS To Agent ?", "" +
                    "                    if (MessageBox.Show(this, \"This number alreay Exists. \\n Generate New Number ?\", \"Alert Message!\", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)\r\n", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        await OnlineFunc.SendSMS(Msg, AgentMobNo, "", nAccId, Entry, Code,
                                ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32(),
                                nAddEditMode == 1 ? "Add" : "Edit",
                                nAddEditMode == 1 ? SmsTemplateAdd : SmsTemplateModify, "");
                    }
                }

                #region WHATSAPP
                // With the licence flag "N" the handler ends here, which skips the customer
                // WhatsApp block below and FillViewTable.
                if (GlobalVars.IsWhatsAppLicense == "N")
                {
                    return;
                }

                if (lWhatsAppAlert && AgentMobNo == "")
                {
                    // This warning appears only when lWhatsAppAlert is set and no agent number is
                    // available.
                    MessageBox.Show("Agent Mobile Number not found. ");
                }

                if (lWhatsAppAlert && AgentMobNo != "" && MessageBox.Show(this, "Send WhatsApp Message To Agent ?", "" +
                    "                    if (MessageBox.Show(this, \"This number alreay Exists. \\n Generate New Number ?\", \"Alert Message!\", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)\r\n", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // A ten-character number gets "91" put in front, making it twelve characters;
                    // numbers of any other length are sent as they are.
                    if (AgentMobNo.Length.ToInt32() == 10)
                    {
                        AgentMobNo = "91" + AgentMobNo;
                    }
                    TaxPro.SendWaMsgOnly(AgentMobNo, Msg);
                }
                #endregion
            }

            // This block checks only for a selected row and a non-blank message, not IsDnd, so the
            // customer WhatsApp prompt can still appear when the SMS block above was skipped.
            if (row != null && Msg.Trim() != "")
            {
                string PatMobNo1 = row["MobNo"].Tostring().Trim();

                #region WHATSAPP
                // The same licence check repeats here, because this block also runs when the first
                // block was skipped.
                if (GlobalVars.IsWhatsAppLicense == "N")
                {
                    return;
                }

                // This warning is shown whenever the number is blank, whether or not
                // lWhatsAppAlert is set.
                if (PatMobNo1 == "")
                {
                    MessageBox.Show("Customer Mobile Number not found. ");
                }

                if (lWhatsAppAlert && PatMobNo1 != "" && MessageBox.Show(this, "Send WhatsApp Message ?", "" +
                    "                    if (MessageBox.Show(this, \"This number alreay Exists. \\n Generate New Number ?\", \"Alert Message!\", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)\r\n", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (PatMobNo1.Length.ToInt32() == 10)
                    {
                        // Same ten-character rule as for the agent: "91" goes in front, and other
                        // lengths pass through unchanged.
                        PatMobNo1 = "91" + PatMobNo1;
                    }
                    TaxPro.SendWaMsgOnly(PatMobNo1, Msg);
                }
                #endregion
            }

            // The view is refreshed only when neither licence check has returned early.
            FillViewTable();
            #endregion
        }
    }
}
