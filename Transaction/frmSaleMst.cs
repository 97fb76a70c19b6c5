/*
 * Recalculates a sale entry's totals from its item grid and charge boxes, and writes them into the
 * SaleMst record at bindingSource.Current and into the form's text boxes. UpdateValues first sums
 * each amount column over all grid rows. It then groups gross amounts, VAT, cess and GST by tax
 * rate, and adds charges and percentage taxes to reach TGAmt. Last, it works out TCS from the
 * account's sales to date, queried from the database, and sets FinalAmt. Later steps read text
 * boxes that earlier steps write, so the order of the steps matters.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.SaleMst;

namespace Transaction
{
  public partial class frmSaleMst : Liabrary.frmNavigation
  {
    private void UpdateValues()
    {
      // Column totals over every grid row: item amount, the three discount columns, SGST, CGST,
      // IGST, VAT, cess and gross. TAmt and the three discount totals are stored later without
      // rounding. dGAmt is the base for the grand total and is enlarged by the charges further
      // down.
      double dTAmt = ((Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => Liabrary.Extension.ToDouble(p.Cells[colAmt.Name].Value))))));
      double dDiscAmt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColDiscAmt.Name].Value))));
      double dDisc1Amt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColDisc1Amt.Name].Value))));
      double dDisc2Amt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColDisc2Amt.Name].Value))));
      double dSgstAmt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColSGstAmt.Name].Value))));
      double dCgstAmt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColCGstAmt.Name].Value))));
      double dIgstAmt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColIGstAmt.Name].Value))));
      double dVatTotal = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColVatAmt.Name].Value))));
      double dCessTotal = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColCessAmt.Name].Value))));
      double dGAmt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColGAmt.Name].Value))));
      // Gross amounts per tax-rate bucket (0, 4, 5, 12, 18 and 28), later stored as gAmt0 to
      // gAmt28. Each stays zero when no row matches its rate.
      double dGAmt0 = 0.0;
      double dGAmt4 = 0.0;
      double dGAmt5 = 0.0;
      double dGAmt12 = 0.0;
      double dGAmt18 = 0.0;
      double dGAmt28 = 0.0;
      // With lInclusiveVat set, a bucket sums the grid's own gross columns: ColVatGAmt for VAT
      // rates and ColGstGAmt for GST rates. Otherwise it sums each row's amount less its three
      // discounts.
      if (this.lInclusiveVat)
      {
        // The zero bucket looks first at rows whose VAT percent is 0. The GST lookup below is used
        // only when that VAT-based sum comes out exactly 0.0.
        dGAmt0 = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColVatPer.Name].Value) == 0.0)), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColVatGAmt.Name].Value))));
        if (dGAmt0 == 0.0)
          dGAmt0 = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p =>
          {
            // The GST fallback counts a row as zero-rated only when SGST, CGST and IGST
            // percentages are all exactly zero. A row with any non-zero GST percentage is left
            // out.
            if (Liabrary.Extension.ToDouble(p.Cells[this.ColSGstPer.Name].Value) == 0.0 && Liabrary.Extension.ToDouble(p.Cells[this.ColCGstPer.Name].Value) == 0.0)
              return Liabrary.Extension.ToDouble(p.Cells[this.ColIGstPer.Name].Value) == 0.0;
            return false;
          })), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColGstGAmt.Name].Value))));
        // The 4 bucket matches VAT rows only and has no GST fallback. No GST rate feeds it.
        dGAmt4 = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColVatPer.Name].Value) == 4.0)), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColVatGAmt.Name].Value))));
        // The 5, 18 and 28 buckets are GST-only and never look at the VAT percent.
        dGAmt5 = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p =>
        {
          // A row is in the 5 bucket if SGST is 2.5, or CGST is 2.5, or IGST is 5. For example,
          // SGST 2.5 and CGST 2.5 returns true at once, while SGST 0 with IGST 5 passes through
          // the IGST test. The matches are exact double comparisons, so a percent stored as 2.49
          // falls in no bucket.
          if ((double) Liabrary.Extension.ToDouble(p.Cells[this.ColSGstPer.Name].Value) != 2.5 && (double) Liabrary.Extension.ToDouble(p.Cells[this.ColCGstPer.Name].Value) != 2.5)
            return (double) Liabrary.Extension.ToDouble(p.Cells[this.ColIGstPer.Name].Value) == 5.0;
          return true;
        })), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColGstGAmt.Name].Value))));
        // The 12 bucket matches a VAT percent of 12.5, not 12. Only when that sum is exactly zero
        // does it fall back to GST rows with SGST 6, CGST 6 or IGST 12.
        dGAmt12 = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => (double) Liabrary.Extension.ToDouble(p.Cells[this.ColVatPer.Name].Value) == 12.5)), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColVatGAmt.Name].Value))));
        if (dGAmt12 == 0.0)
          dGAmt12 = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p =>
          {
            if ((double) Liabrary.Extension.ToDouble(p.Cells[this.ColSGstPer.Name].Value) != 6.0 && (double) Liabrary.Extension.ToDouble(p.Cells[this.ColCGstPer.Name].Value) != 6.0)
              return (double) Liabrary.Extension.ToDouble(p.Cells[this.ColIGstPer.Name].Value) == 12.0;
            return true;
          })), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColGstGAmt.Name].Value))));
        // The 18 bucket takes rows with SGST 9, CGST 9 or IGST 18, summing their GST gross column.
        dGAmt18 = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p =>
        {
          if ((double) Liabrary.Extension.ToDouble(p.Cells[this.ColSGstPer.Name].Value) != 9.0 && (double) Liabrary.Extension.ToDouble(p.Cells[this.ColCGstPer.Name].Value) != 9.0)
            return (double) Liabrary.Extension.ToDouble(p.Cells[this.ColIGstPer.Name].Value) == 18.0;
          return true;
        })), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColGstGAmt.Name].Value))));
        // The 28 bucket takes rows with SGST 14, CGST 14 or IGST 28.
        dGAmt28 = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p =>
        {
          if ((double) Liabrary.Extension.ToDouble(p.Cells[this.ColSGstPer.Name].Value) != 14.0 && (double) Liabrary.Extension.ToDouble(p.Cells[this.ColCGstPer.Name].Value) != 14.0)
            return (double) Liabrary.Extension.ToDouble(p.Cells[this.ColIGstPer.Name].Value) == 28.0;
          return true;
        })), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColGstGAmt.Name].Value))));
      }
      else
      {
        // The exclusive branch uses the same row filters and fallbacks as above. Only the summed
        // value differs: amount minus discount, first discount and second discount. For example,
        // Amt 1000 with discounts 50, 20 and 10 adds 920 to its bucket.
        dGAmt0 = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColVatPer.Name].Value) == 0.0)), (p => Liabrary.Extension.ToDouble(p.Cells[this.colAmt.Name].Value) - (Liabrary.Extension.ToDouble(p.Cells[this.ColDiscAmt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[this.ColDisc1Amt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[this.ColDisc2Amt.Name].Value)))));
        // The fallback has the same rule as the inclusive branch. GST zero-rated rows are summed
        // only if the VAT-zero rows total exactly 0.0.
        if (dGAmt0 == 0.0)
          dGAmt0 = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p =>
          {
            if (Liabrary.Extension.ToDouble(p.Cells[this.ColSGstPer.Name].Value) == 0.0 && Liabrary.Extension.ToDouble(p.Cells[this.ColCGstPer.Name].Value) == 0.0)
              return Liabrary.Extension.ToDouble(p.Cells[this.ColIGstPer.Name].Value) == 0.0;
            return false;
          })), (p => Liabrary.Extension.ToDouble(p.Cells[this.colAmt.Name].Value) - (Liabrary.Extension.ToDouble(p.Cells[this.ColDiscAmt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[this.ColDisc1Amt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[this.ColDisc2Amt.Name].Value)))));
        // As in the inclusive branch, the 4 bucket is VAT-only here.
        dGAmt4 = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColVatPer.Name].Value) == 4.0)), (p => Liabrary.Extension.ToDouble(p.Cells[this.colAmt.Name].Value) - (Liabrary.Extension.ToDouble(p.Cells[this.ColDiscAmt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[this.ColDisc1Amt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[this.ColDisc2Amt.Name].Value)))));
        // The 5 bucket accepts a row when any one of the three GST percentages matches, as the
        // inclusive filter does.
        dGAmt5 = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p =>
        {
          if ((double) Liabrary.Extension.ToDouble(p.Cells[this.ColSGstPer.Name].Value) != 2.5 && (double) Liabrary.Extension.ToDouble(p.Cells[this.ColCGstPer.Name].Value) != 2.5)
            return (double) Liabrary.Extension.ToDouble(p.Cells[this.ColIGstPer.Name].Value) == 5.0;
          return true;
        })), (p => Liabrary.Extension.ToDouble(p.Cells[this.colAmt.Name].Value) - (Liabrary.Extension.ToDouble(p.Cells[this.ColDiscAmt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[this.ColDisc1Amt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[this.ColDisc2Amt.Name].Value)))));
        // VAT 12.5 first, then the GST 6/6/12 fallback only on an exact zero sum.
        dGAmt12 = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => (double) Liabrary.Extension.ToDouble(p.Cells[this.ColVatPer.Name].Value) == 12.5)), (p => Liabrary.Extension.ToDouble(p.Cells[this.colAmt.Name].Value) - (Liabrary.Extension.ToDouble(p.Cells[this.ColDiscAmt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[this.ColDisc1Amt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[this.ColDisc2Amt.Name].Value)))));
        if (dGAmt12 == 0.0)
          dGAmt12 = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p =>
          {
            if ((double) Liabrary.Extension.ToDouble(p.Cells[this.ColSGstPer.Name].Value) != 6.0 && (double) Liabrary.Extension.ToDouble(p.Cells[this.ColCGstPer.Name].Value) != 6.0)
              return (double) Liabrary.Extension.ToDouble(p.Cells[this.ColIGstPer.Name].Value) == 12.0;
            return true;
          })), (p => Liabrary.Extension.ToDouble(p.Cells[this.colAmt.Name].Value) - (Liabrary.Extension.ToDouble(p.Cells[this.ColDiscAmt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[this.ColDisc1Amt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[this.ColDisc2Amt.Name].Value)))));
        // The 18 bucket uses the same filter as the inclusive branch, with net amounts in place of
        // the gross column.
        dGAmt18 = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p =>
        {
          if ((double) Liabrary.Extension.ToDouble(p.Cells[this.ColSGstPer.Name].Value) != 9.0 && (double) Liabrary.Extension.ToDouble(p.Cells[this.ColCGstPer.Name].Value) != 9.0)
            return (double) Liabrary.Extension.ToDouble(p.Cells[this.ColIGstPer.Name].Value) == 18.0;
          return true;
        })), (p => Liabrary.Extension.ToDouble(p.Cells[this.colAmt.Name].Value) - (Liabrary.Extension.ToDouble(p.Cells[this.ColDiscAmt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[this.ColDisc1Amt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[this.ColDisc2Amt.Name].Value)))));
        // The 28 bucket, net of discounts.
        dGAmt28 = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p =>
        {
          if ((double) Liabrary.Extension.ToDouble(p.Cells[this.ColSGstPer.Name].Value) != 14.0 && (double) Liabrary.Extension.ToDouble(p.Cells[this.ColCGstPer.Name].Value) != 14.0)
            return (double) Liabrary.Extension.ToDouble(p.Cells[this.ColIGstPer.Name].Value) == 28.0;
          return true;
        })), (p => Liabrary.Extension.ToDouble(p.Cells[this.colAmt.Name].Value) - (Liabrary.Extension.ToDouble(p.Cells[this.ColDiscAmt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[this.ColDisc1Amt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[this.ColDisc2Amt.Name].Value)))));
      }
      // VAT and cess totals are grouped only by VAT percent (0, 4 and 12.5), with no GST fallback.
      // A GST row whose VAT percent is 0 therefore adds its VAT and cess amounts to the zero-rate
      // figures.
      double dVatAmt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColVatPer.Name].Value) == 0.0)), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColVatAmt.Name].Value))));
      double dVat4Amt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColVatPer.Name].Value) == 4.0)), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColVatAmt.Name].Value))));
      double dVat12Amt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => (double) Liabrary.Extension.ToDouble(p.Cells[this.ColVatPer.Name].Value) == 12.5)), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColVatAmt.Name].Value))));
      double dCess0Amt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColVatPer.Name].Value) == 0.0)), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColCessAmt.Name].Value))));
      double dCess4Amt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColVatPer.Name].Value) == 4.0)), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColCessAmt.Name].Value))));
      double dCess12Amt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => (double) Liabrary.Extension.ToDouble(p.Cells[this.ColVatPer.Name].Value) == 12.5)), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColCessAmt.Name].Value))));
      // Each GST component is grouped by its own percent column. SGST amounts follow ColSGstPer,
      // CGST follows ColCGstPer and IGST follows ColIGstPer. A row with SGST 2.5 therefore lands
      // in dSgst5Amt whatever its other percentages are.
      double dSgst0Amt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColSGstPer.Name].Value) == 0.0)), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColSGstAmt.Name].Value))));
      double dCgst0Amt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColCGstPer.Name].Value) == 0.0)), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColCGstAmt.Name].Value))));
      double dIgst0Amt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColIGstPer.Name].Value) == 0.0)), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColIGstAmt.Name].Value))));
      // The 5 bucket for SGST and CGST matches 2.5, the half-rate. IGST matches the full 5.
      double dSgst5Amt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => (double) Liabrary.Extension.ToDouble(p.Cells[this.ColSGstPer.Name].Value) == 2.5)), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColSGstAmt.Name].Value))));
      double dCgst5Amt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => (double) Liabrary.Extension.ToDouble(p.Cells[this.ColCGstPer.Name].Value) == 2.5)), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColCGstAmt.Name].Value))));
      double dIgst5Amt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => (double) Liabrary.Extension.ToDouble(p.Cells[this.ColIGstPer.Name].Value) == 5.0)), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColIGstAmt.Name].Value))));
      // The 12 bucket matches SGST and CGST at 6 and IGST at 12.
      double dSgst12Amt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => (double) Liabrary.Extension.ToDouble(p.Cells[this.ColSGstPer.Name].Value) == 6.0)), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColSGstAmt.Name].Value))));
      double dCgst12Amt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => (double) Liabrary.Extension.ToDouble(p.Cells[this.ColCGstPer.Name].Value) == 6.0)), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColCGstAmt.Name].Value))));
      double dIgst12Amt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => (double) Liabrary.Extension.ToDouble(p.Cells[this.ColIGstPer.Name].Value) == 12.0)), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColIGstAmt.Name].Value))));
      // The 18 bucket matches SGST and CGST at 9 and IGST at 18.
      double dSgst18Amt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => (double) Liabrary.Extension.ToDouble(p.Cells[this.ColSGstPer.Name].Value) == 9.0)), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColSGstAmt.Name].Value))));
      double dCgst18Amt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => (double) Liabrary.Extension.ToDouble(p.Cells[this.ColCGstPer.Name].Value) == 9.0)), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColCGstAmt.Name].Value))));
      double dIgst18Amt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => (double) Liabrary.Extension.ToDouble(p.Cells[this.ColIGstPer.Name].Value) == 18.0)), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColIGstAmt.Name].Value))));
      double dSgst28Amt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => (double) Liabrary.Extension.ToDouble(p.Cells[this.ColSGstPer.Name].Value) == 14.0)), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColSGstAmt.Name].Value))));
      double dCgst28Amt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => (double) Liabrary.Extension.ToDouble(p.Cells[this.ColCGstPer.Name].Value) == 14.0)), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColCGstAmt.Name].Value))));
      // This is the last per-rate sum. All the bucket totals are then written to the record
      // rounded to whole units with MidpointRounding.AwayFromZero, so 1234.5 becomes 1235, not the
      // 1234 that the default to-even rounding would give. TAmt is stored unrounded.
      double dIgst28Amt = Liabrary.Extension.ToDouble(Enumerable.Sum<DataGridViewRow>(Enumerable.Where<DataGridViewRow>(this.grdPurc.Rows.Cast<DataGridViewRow>(), (p => (double) Liabrary.Extension.ToDouble(p.Cells[this.ColIGstPer.Name].Value) == 28.0)), (p => Liabrary.Extension.ToDouble(p.Cells[this.ColIGstAmt.Name].Value))));
      ((SaleMst) this.bindingSource.Current).gAmt5 = new double?(Math.Round(dGAmt5, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).gAmt18 = new double?(Math.Round(dGAmt18, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).gAmt28 = new double?(Math.Round(dGAmt28, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).SGst0Amt = new double?(Math.Round(dSgst0Amt, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).SGst5Amt = new double?(Math.Round(dSgst5Amt, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).SGst12Amt = new double?(Math.Round(dSgst12Amt, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).SGst18Amt = new double?(Math.Round(dSgst18Amt, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).SGst28Amt = new double?(Math.Round(dSgst28Amt, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).CGst0Amt = new double?(Math.Round(dCgst0Amt, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).CGst5Amt = new double?(Math.Round(dCgst5Amt, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).CGst12Amt = new double?(Math.Round(dCgst12Amt, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).CGst18Amt = new double?(Math.Round(dCgst18Amt, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).CGst28Amt = new double?(Math.Round(dCgst28Amt, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).IGst0Amt = new double?(Math.Round(dIgst0Amt, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).IGst5Amt = new double?(Math.Round(dIgst5Amt, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).IGst12Amt = new double?(Math.Round(dIgst12Amt, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).IGst18Amt = new double?(Math.Round(dIgst18Amt, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).IGst28Amt = new double?(Math.Round(dIgst28Amt, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).gAmt0 = new double?(Math.Round(dGAmt0, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).gAmt4 = new double?(Math.Round(dGAmt4, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).gAmt12 = new double?(Math.Round(dGAmt12, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).Vat0Amt = new double?(Math.Round(dVatAmt, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).Vat4Amt = new double?(Math.Round(dVat4Amt, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).Vat12Amt = new double?(Math.Round(dVat12Amt, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).Cess0Amt = new double?(Math.Round(dCess0Amt, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).Cess4Amt = new double?(Math.Round(dCess4Amt, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).Cess12Amt = new double?(Math.Round(dCess12Amt, 0, MidpointRounding.AwayFromZero));
      ((SaleMst) this.bindingSource.Current).TAmt = new double?(dTAmt);
      // The taxable base for the percentage taxes below is the item total plus the load and unload
      // charges only. The other charge and the added amount are not part of it. For example, TAmt
      // 2000 with load 100 and unload 50 gives 2150.
      double dTaxableAmt = dTAmt + Liabrary.Extension.ToDouble(this.txtLoadCharge.Text) + Liabrary.Extension.ToDouble(this.txtUnLoadCharge.Text);
      // The gross total adds every charge, the added amount, and the SGST, CGST and IGST typed or
      // computed for each of the three charges. All of them are read from text boxes, not from the
      // record.
      dGAmt = dGAmt + Liabrary.Extension.ToDouble(this.txtLoadCharge.Text) + Liabrary.Extension.ToDouble(this.txtUnLoadCharge.Text) + Liabrary.Extension.ToDouble(this.txtOtherCharge.Text) + Liabrary.Extension.ToDouble(this.txtAddAmt.Text) + Liabrary.Extension.ToDouble(this.txtLoadSGstAmt.Text) + Liabrary.Extension.ToDouble(this.txtLoadCGstAmt.Text) + Liabrary.Extension.ToDouble(this.txtLoadIGstAmt.Text) + Liabrary.Extension.ToDouble(this.txtUnLoadSGstAmt.Text) + Liabrary.Extension.ToDouble(this.txtUnLoadCGstAmt.Text) + Liabrary.Extension.ToDouble(this.txtUnLoadIGstAmt.Text) + Liabrary.Extension.ToDouble(this.txtOtherSGstAmt.Text) + Liabrary.Extension.ToDouble(this.txtOtherCGstAmt.Text) + Liabrary.Extension.ToDouble(this.txtOtherIGstAmt.Text);
      // This is an interim value. The same box is overwritten with the full grand total further
      // down, once the percentage taxes are known.
      this.txtTGAmt.Text = dGAmt.ToString("0.00");
      ((SaleMst) this.bindingSource.Current).TDiscAmt = new double?(dDiscAmt);
      ((SaleMst) this.bindingSource.Current).TDisc1Amt = new double?(dDisc1Amt);
      ((SaleMst) this.bindingSource.Current).TDisc2Amt = new double?(dDisc2Amt);
      // VAT, cess and service tax are recomputed on every call, but only when their percent box is
      // non-zero. With a zero percent, the amount box keeps whatever it holds. The gate reads the
      // text box, while the rate used comes from the bound record's TVatPerc.
      if ((double) Liabrary.Extension.ToDouble(this.txtTVatPerc.Text) != 0.0)
      {
        double dPerc = Liabrary.Extension.ToDouble(((SaleMst) this.bindingSource.Current).TVatPerc);
        // Rounded to two decimals. For example, a rate of 5 on a taxable base of 2150 gives
        // 107.50.
        this.txtTVatAmt.Text = Math.Round(dPerc * dTaxableAmt / 100.0, 2).ToString("0.00");
      }
      // The cess amount follows the same rule on the same taxable base, using the record's
      // TCessPerc.
      if ((double) Liabrary.Extension.ToDouble(this.txtTCessPerc.Text) != 0.0)
      {
        double dPerc = Liabrary.Extension.ToDouble(((SaleMst) this.bindingSource.Current).TCessPerc);
        this.txtTCessAmt.Text = Math.Round(dPerc * dTaxableAmt / 100.0, 2).ToString("0.00");
      }
      // The service tax amount follows the same rule, using the record's STaxPerc.
      if ((double) Liabrary.Extension.ToDouble(this.txtSTaxPerc.Text) != 0.0)
      {
        double dPerc = Liabrary.Extension.ToDouble(((SaleMst) this.bindingSource.Current).STaxPerc);
        this.txtSTaxAmt.Text = Math.Round(dPerc * dTaxableAmt / 100.0, 2).ToString("0.00");
      }
      // SBC and KKC are filled in only when their amount box is still zero. An amount already
      // there, whether typed or from an earlier call, is kept even if the base has changed since.
      if ((double) Liabrary.Extension.ToDouble(this.txtSBCAmt.Text) == 0.0 && (double) Liabrary.Extension.ToDouble(this.txtSBCPerc.Text) != 0.0)
      {
        double dPerc = Liabrary.Extension.ToDouble(((SaleMst) this.bindingSource.Current).SBCPerc);
        this.txtSBCAmt.Text = Math.Round(dPerc * dTaxableAmt / 100.0, 2).ToString("0.00");
      }
      // KKC follows the same fill-only-when-empty rule, using the record's KKCPerc.
      if ((double) Liabrary.Extension.ToDouble(this.txtKKCAmt.Text) == 0.0 && (double) Liabrary.Extension.ToDouble(this.txtKKCPerc.Text) != 0.0)
      {
        double dPerc = Liabrary.Extension.ToDouble(((SaleMst) this.bindingSource.Current).KKCPerc);
        this.txtKKCAmt.Text = Math.Round(dPerc * dTaxableAmt / 100.0, 2).ToString("0.00");
      }
      // The five tax amounts are read back from the boxes rather than from the values just
      // computed. Amounts left untouched above, such as a manual SBC, still feed the totals.
      double dTVatAmt = Liabrary.Extension.ToDouble(this.txtTVatAmt.Text);
      double dTCessAmt = Liabrary.Extension.ToDouble(this.txtTCessAmt.Text);
      double dSTaxAmt = Liabrary.Extension.ToDouble(this.txtSTaxAmt.Text);
      double dSBCAmt = Liabrary.Extension.ToDouble(this.txtSBCAmt.Text);
      double dKKCAmt = Liabrary.Extension.ToDouble(this.txtKKCAmt.Text);
      ((SaleMst) this.bindingSource.Current).TVatAmt = new double?(dTVatAmt);
      ((SaleMst) this.bindingSource.Current).TCessAmt = new double?(dTCessAmt);
      ((SaleMst) this.bindingSource.Current).STaxAmt = new double?(dSTaxAmt);
      ((SaleMst) this.bindingSource.Current).SBCAmt = new double?(dSBCAmt);
      ((SaleMst) this.bindingSource.Current).KKCAmt = new double?(dKKCAmt);
      ((SaleMst) this.bindingSource.Current).TSGstAmt = new double?(dSgstAmt);
      ((SaleMst) this.bindingSource.Current).TCGstAmt = new double?(dCgstAmt);
      ((SaleMst) this.bindingSource.Current).TIGstAmt = new double?(dIgstAmt);
      // Grand total = gross plus charges plus the five percentage taxes. For example, 2300 gross
      // with 107.50 VAT and nothing else gives 2407.50.
      double dTGAmt = dGAmt + dTVatAmt + dTCessAmt + dSTaxAmt + dSBCAmt + dKKCAmt;
      ((SaleMst) this.bindingSource.Current).TGAmt = new double?(dTGAmt);
      this.txtTGAmt.Text = dTGAmt.ToString("0.00");
      // The TCS inputs default to empty. Without a selected account or book, the book flag stays
      // empty and the TCS block below is skipped.
      string sBookApplyTcs = "";
      string sAccApplyTcs = "";
      string sPan = "";
      string sAdharNo = "";
      // Called after TGAmt is stored and before TCS is worked out, with an empty string and zero.
      this.UpdateAddLessGridValues("", 0);
      if (this.cboAccId.SelectedItem is DataRowView accRow)
        sAccApplyTcs = Liabrary.Extension.Tostring(accRow["ApplyTcs"]);
      if (this.cboBookId.SelectedItem is DataRowView bookRow)
        sBookApplyTcs = Liabrary.Extension.Tostring(bookRow["ApplyTcs"]);
      // TCS is cleared on every call in both the box and the record. An entry that no longer
      // qualifies therefore keeps no old TCS.
      this.txtTCSPer.Text = "0.000";
      ((SaleMst) this.bindingSource.Current).TCSPer = 0.0;
      this.txtTCSAmt.Text = "0.00";
      ((SaleMst) this.bindingSource.Current).TCSAmt = 0.0;
      // Only invoices dated strictly after this cutoff can attract TCS.
      DateTime dtTcsStart = Liabrary.Extension.ToDateTime("2020-09-30");
      string sAccType = "";
      if (this.cboAccId.SelectedItem is DataRowView accTypeRow)
        sAccType = accTypeRow["AccType"].ToString().Trim();
      // TCS applies only when all of the following hold: the book's ApplyTcs is "Y", the invoice
      // date is after the cutoff, and the account type is exactly "SALES". The account's ApplyTcs
      // must also not be "N", so a blank flag on the account still allows TCS.
      if (sBookApplyTcs == "Y" && Liabrary.Extension.ToDateTime(this.txtInvDt.Text) > dtTcsStart && sAccType != "CASH" && sAccType == "SALES" && !(sAccApplyTcs == "N"))
      {
        if (this.cboAccId.SelectedItem is DataRowView panRow)
          sPan = Liabrary.Extension.Tostring(panRow["PAN"]);
        if (this.cboAccId.SelectedItem is DataRowView adharRow)
          sAdharNo = Liabrary.Extension.Tostring(adharRow["AdharNo"]);
        // sHasId becomes "Y" when the account has either a PAN or an AdharNo that is non-blank
        // after trimming. This choice selects the lower rates below.
        string sHasId = "";
        if (sPan.Trim() != "" || sAdharNo.Trim() != "")
          sHasId = "Y";
        DataTable dataTable = new DataTable();
        // Sums NetAmt of this account's other sales in the current database. The current SaleId is
        // excluded so a saved entry being edited is not counted twice. Code 'OPEN' rows are left
        // out, and only books whose AccMst row has ApplyTcs 'Y' are counted. The ids are built
        // into the SQL text as integers.
        Liabrary.BaseClass.FillTable(dataTable, " Select isnull(sum(NetAmt), 0) NetAmt from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(AccId, 0) = " + Liabrary.Extension.ToInt32(this.cboAccId.SelectedValue).ToString() + " And isnull(SaleId,0) <> " + Liabrary.Extension.ToInt32(((SaleMst) this.bindingSource.Current).SaleId).ToString() + " And isnull(Code,'') <> 'OPEN' And isnull(BookId,0) in  (select isnull(AccId, 0) from AccMst where isnull(ApplyTcs, '') = 'Y')");
        double dTcsPerc = 0.0;
        double dTotalSale = 0.0;
        // The isnull(sum(...),0) aggregate returns one row even when there are no matches. The
        // current entry's NetAmt, as shown in txtNetAmt, is then added to give the running total.
        if (dataTable.Rows.Count > 0)
          dTotalSale = Liabrary.Extension.ToDouble(dataTable.Rows[0]["NetAmt"]) + Liabrary.Extension.ToDouble(this.txtNetAmt.Text);
        // This date splits the rate for identified accounts. Invoices on or before it take the
        // first rate, and later ones take the second.
        DateTime dtRateChange = Liabrary.Extension.ToDateTime("2021-03-31");
        // TCS starts only when the running total is strictly above 5,000,000. For example,
        // 4,900,000 earlier plus 200,000 now gives 5,100,000, so it applies. Exactly 5,000,000
        // does not.
        if (dTotalSale > 5000000.0)
        {
          // Without PAN or AdharNo the rate is 1 percent. With either one, it is 0.075 percent up
          // to the rate-change date and 0.1 percent after it.
          if (sHasId != "Y")
            dTcsPerc = 1.0;
          else if (Liabrary.Extension.ToDateTime(this.txtInvDt.Text) <= dtRateChange)
            dTcsPerc = 0.075;
          else if (Liabrary.Extension.ToDateTime(this.txtInvDt.Text) > dtRateChange)
            dTcsPerc = 0.1;
        }
        // Both conditions are checked, so an account below the threshold keeps the zeros set
        // above.
        if (dTcsPerc > 0.0 && dTotalSale > 0.0)
        {
          this.txtTCSPer.Text = dTcsPerc.ToString("0.000");
          ((SaleMst) this.bindingSource.Current).TCSPer = new double?(dTcsPerc);
          // The rate applies to the whole current NetAmt, not just the part over the threshold.
          // The result is rounded to two decimals. For example, 200,000 at 0.1 percent gives
          // 200.00. The box and the record get the same figure.
          this.txtTCSAmt.Text = Math.Round(Liabrary.Extension.ToDouble(this.txtNetAmt.Text) * dTcsPerc / 100.0, 2).ToString("0.00");
          ((SaleMst) this.bindingSource.Current).TCSAmt = (double?)Math.Round(Liabrary.Extension.ToDouble(this.txtNetAmt.Text) * dTcsPerc / 100.0, 2);
        }
      }
      // FinalAmt is NetAmt plus TCS, rounded to whole units. NetAmt is read from its box as it
      // stands, since this method does not set it. Math.Round here uses the default to-even rule,
      // unlike the AwayFromZero bucket rounding above, so 1000.5 becomes 1000.
      this.txtFinalAmt.Text = Math.Round(Liabrary.Extension.ToDouble(this.txtNetAmt.Text) + Liabrary.Extension.ToDouble(this.txtTCSAmt.Text), 0).ToString("0.00");
      ((SaleMst) this.bindingSource.Current).FinalAmt = (double?)Math.Round(Liabrary.Extension.ToDouble(this.txtNetAmt.Text) + Liabrary.Extension.ToDouble(this.txtTCSAmt.Text), 0);
    }
  }
}
