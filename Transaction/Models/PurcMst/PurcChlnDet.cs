/*
 * Holds one line of a purchase challan: item, unit, chamber and lot references, quantities, rate,
 * and per-line percentages with their amounts. Each line belongs to one header through PurcChlnId
 * and the PurcChln reference. Through the PurcDet collection it lists the purchase detail rows
 * that point back to it by their own PurcChlnDetId. The class only stores values and no property
 * computes another, so every amount must be written by the code that builds the line.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.PurcMst
{
    public class PurcChlnDet
    {
        /// <summary>
        /// Starts PurcDet as an empty list, so a new line can be enumerated or added to at once
        /// without a null check. The setter can still replace the list, including with null.
        /// </summary>
        public PurcChlnDet()
        {
            PurcDet = new List<PurcDet>();
        }

        public int PurcChlnDetId { get; set; }
        /// <summary>
        /// This id is non-nullable, so it stays 0 until it is set. Nothing ties it to the PurcChln
        /// reference, so code that changes one must also update the other if both are read.
        /// </summary>
        public int PurcChlnId { get; set; }
        public int? SrNo { get; set; }
        public int? ItemId { get; set; }
        public int? ChamberId { get; set; }
        public string Chamber { get; set; }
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
        /// <summary>
        /// These nullable numbers combine through C# lifted operators, so Qty 10 times a null Rate
        /// gives null rather than 0. Code that totals lines has to treat null explicitly.
        /// </summary>
        public double? Qty { get; set; }
        public double? Weight { get; set; }
        public double? Rate { get; set; }
        public double? Mrp { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public string Remarks { get; set; }
        public double? Amt { get; set; }
        public double? AddPer { get; set; }
        public double? AddAmt { get; set; }
        /// <summary>
        /// Each Per and Amt pair is stored separately. Setting DiscPer to 5 leaves DiscAmt
        /// unchanged until other code writes it.
        /// </summary>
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
        /// Only the id of the earlier line is kept; there is no navigation property to load that
        /// line.
        /// </summary>
        public int? PrevPurcChlnDetId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual PurcChlnMst PurcChln { get; set; }
        public virtual ICollection<PurcDet> PurcDet { get; set; }
    }
}
