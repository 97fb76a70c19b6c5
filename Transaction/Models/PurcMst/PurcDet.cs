/*
 * Holds one line of a purchase bill: item and unit references, several sets of piece, meter and
 * weight counts, rates, and per-line charge, discount and tax values. Each line carries a
 * non-nullable PurcId and a Purc reference to its bill. It may also carry a nullable PurcChlnDetId
 * and a PurcChlnDet reference to the challan line it is tied to, which lists it in its own PurcDet
 * collection. With no constructor and no collections, the class is a flat record whose values are
 * all set by outside code.
 */
using System;

namespace Transaction.Models.PurcMst
{
    public class PurcDet
    {
        public int PurcDetId { get; set; }
        /// <summary>
        /// Every line has a bill id, which stays 0 until it is set, while the challan-line link is
        /// optional. A null PurcChlnDetId means the line is tied to no challan line.
        /// </summary>
        public int PurcId { get; set; }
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
        /// Qty, Mtr, Weight and Wt sit beside the F, P, D, S and Sm groups of pieces, meters and
        /// weight. The D, S and Sm groups also carry an amount. None of these is derived from
        /// another, so changing Pcs leaves FPcs, DPcs and the rest as they were.
        /// </summary>
        public double? Pcs { get; set; }
        public double? Cut { get; set; }
        public int? Ctns { get; set; }
        public double? Qty { get; set; }
        public double? Mtr { get; set; }
        public double? Weight { get; set; }
        public double? Wt { get; set; }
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
        /// <summary>
        /// Amt and each Per and Amt pair below are stored as given. With lifted operators, Amt 100
        /// plus a null DiscAmt gives null, so code that totals these must handle null explicitly.
        /// </summary>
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
        /// <summary>
        /// RateDiffAmt is not computed from RateDiff here; both must be written by outside code.
        /// </summary>
        public double? RateDiff { get; set; }
        public double? RateDiffAmt { get; set; }
        public double? SGstPer { get; set; }
        public double? SGstAmt { get; set; }
        public double? CGstPer { get; set; }
        public double? CGstAmt { get; set; }
        public double? IGstPer { get; set; }
        public double? IGstAmt { get; set; }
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
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// Both references are virtual, so a subclass may override them. This class does not keep
        /// PurcId and PurcChlnDetId in step with them.
        /// </summary>
        public virtual PurcMst Purc { get; set; }
        public virtual PurcChlnDet PurcChlnDet { get; set; }
    }
}
