/*
 * Plain data row for one line of a purchase challan: it carries item and unit details, quantities,
 * rate, a series of percent and amount pairs for additions, discounts and taxes, and audit fields.
 * It holds no logic, so every figure is whatever the caller stores, and the nullable types let
 * null stand for a value that was never set. It links to its header through PurcChlnId and,
 * optionally, to a chamber sub-detail through ChamberSubDetId.
 */
using System;

namespace Transaction.Models.PurcChlnMst
{
    public class PurcChlnDet
    {
        public int PurcChlnDetId { get; set; }
        /// <summary>
        /// Not nullable, so every line carries a header id; PurcChln is the matching navigation.
        /// </summary>
        public int PurcChlnId { get; set; }
        public int? SrNo { get; set; }
        public int? ItemId { get; set; }
        public int? ChamberId { get; set; }
        public string Chamber { get; set; }
        /// <summary>
        /// Nullable, unlike PurcChlnId, so a line can exist with no chamber sub-detail;
        /// ChamberSubDet is the matching navigation.
        /// </summary>
        public int? ChamberSubDetId { get; set; }
        public string ChamberString { get; set; }
        public string CP { get; set; }
        public int? ContractId { get; set; }
        public string UnitName { get; set; }
        public int? ItemDetId { get; set; }
        public string UnitShName { get; set; }
        public string UnitType { get; set; }
        public double? PcsPerBox { get; set; }
        public int? UnitId { get; set; }
        public string PartyLot { get; set; }
        public string Vakkal { get; set; }
        public double? MarketValue { get; set; }
        public double? Pcs { get; set; }
        public double? Cut { get; set; }
        public int? Ctns { get; set; }
        public double? Qty { get; set; }
        public double? Weight { get; set; }
        public double? Rate { get; set; }
        public double? Mrp { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public string Remarks { get; set; }
        public double? Amt { get; set; }
        /// <summary>
        /// Each percent field sits beside its amount field, and nothing here derives one from the
        /// other, so code that changes a percent must update the amount too.
        /// </summary>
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
        public double? LdRate { get; set; }
        public double? LdAmt { get; set; }
        public double? UnLdAmt { get; set; }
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
        /// <summary>
        /// Plain nullable id with no navigation property, so nothing in this class ties it to an
        /// existing row.
        /// </summary>
        public int? PrevPurcChlnDetId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual ChamberSubDet ChamberSubDet { get; set; }
        public virtual PurcChlnMst PurcChln { get; set; }
    }
}
