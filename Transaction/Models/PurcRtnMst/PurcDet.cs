/*
 * Maps purchase bill lines for the purchase-return model. Each line belongs to one bill through
 * PurcId and Purc, and collects the return lines that name it in PurcDetId. It carries per-line
 * quantities, rates, discounts and taxes, plus sets of Pcs, Mtr and Wt columns under letter
 * prefixes. Only the key and PurcId are non-nullable, so a missing value reads as null rather than
 * zero.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.PurcRtnMst
{
    /// <summary>
    /// Purchase bill line (table PurcDet) as the return sees it: the line a return line returns.
    /// </summary>
    public class PurcDet
    {
        public PurcDet()
        {
            // The return-line collection starts empty so code can add to it on a new line without
            // a null check.
            PurcRtnDet = new List<PurcRtnDet>();
        }

        public int PurcDetId { get; set; }
        public int PurcId { get; set; }
        /// <summary>
        /// Nullable, so a purchase line can be stored with no inward challan line.
        /// </summary>
        public int? PurcChlnDetId { get; set; }
        public int? SrNo { get; set; }
        public int? ItemId { get; set; }
        public string UnitName { get; set; }
        public int? ItemDetId { get; set; }
        public string UnitShName { get; set; }
        public string UnitType { get; set; }
        public double? PcsPerBox { get; set; }
        public int? UnitId { get; set; }
        public int? ProcessId { get; set; }
        public int? FItemId { get; set; }
        public int? DesignID { get; set; }
        /// <summary>
        /// Pcs, Qty, Mtr, Weight and Wt are separate columns; Weight and Wt both exist, and this
        /// class does not keep them equal.
        /// </summary>
        public double? Pcs { get; set; }
        public double? Cut { get; set; }
        public int? Ctns { get; set; }
        public double? Qty { get; set; }
        public double? Mtr { get; set; }
        public double? Weight { get; set; }
        public double? Wt { get; set; }
        /// <summary>
        /// The F, P, D, S and Sm groups each hold Pcs, Mtr and Wt, and D, S and Sm also add Amt.
        /// </summary>
        public double? FPcs { get; set; }
        public double? FMtr { get; set; }
        public double? FWt { get; set; }
        public double? PPcs { get; set; }
        public double? PMtr { get; set; }
        public double? PWt { get; set; }
        public double? DPcs { get; set; }
        public double? DMtr { get; set; }
        public double? DWt { get; set; }
        public double? DAmt { get; set; }
        public double? SPcs { get; set; }
        public double? SMtr { get; set; }
        public double? SWt { get; set; }
        public double? SAmt { get; set; }
        public double? SmPcs { get; set; }
        public double? SmMtr { get; set; }
        public double? SmWt { get; set; }
        public double? SmAmt { get; set; }
        public double? Rate { get; set; }
        public double? Mrp { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public string Remarks { get; set; }
        public double? Amt { get; set; }
        public double? AddPer { get; set; }
        public double? AddAmt { get; set; }
        public double? DiscPer { get; set; }
        public double? DiscAmt { get; set; }
        public double? Disc1Per { get; set; }
        public double? Disc1Amt { get; set; }
        public double? Disc2Per { get; set; }
        public double? Disc2Amt { get; set; }
        public double? VatPer { get; set; }
        public double? VatAmt { get; set; }
        public double? CessPer { get; set; }
        public double? CessAmt { get; set; }
        public double? RateDiff { get; set; }
        public double? RateDiffAmt { get; set; }
        /// <summary>
        /// SGST, CGST and IGST each have a rate and an amount. The F-prefixed set below repeats
        /// them, with FGstGAmt in place of GstGAmt.
        /// </summary>
        public double? SGstPer { get; set; }
        public double? SGstAmt { get; set; }
        public double? CGstPer { get; set; }
        public double? CGstAmt { get; set; }
        public double? IGstPer { get; set; }
        public double? IGstAmt { get; set; }
        /// <summary>
        /// GAmt, VatGAmt and GstGAmt are three separate line totals, and the class computes none of
        /// them.
        /// </summary>
        public double? GAmt { get; set; }
        public double? VatGAmt { get; set; }
        public double? GstGAmt { get; set; }
        public double? FSGstPer { get; set; }
        public double? FSGstAmt { get; set; }
        public double? FCGstPer { get; set; }
        public double? FCGstAmt { get; set; }
        public double? FIGstPer { get; set; }
        public double? FIGstAmt { get; set; }
        public double? FGstGAmt { get; set; }
        /// <summary>
        /// Audit stamps: the ids and times of the creator and the last modifier.
        /// </summary>
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual PurcMst Purc { get; set; }
        public virtual ICollection<PurcRtnDet> PurcRtnDet { get; set; }
    }
}
