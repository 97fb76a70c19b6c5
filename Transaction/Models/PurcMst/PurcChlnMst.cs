/*
 * Holds the header of a purchase challan: numbering and dates, party and transport references,
 * charges, header totals and audit fields. Its PurcChlnDet collection holds the lines, and each
 * line carries this header's PurcChlnId and a PurcChln reference back to it. The T-prefixed totals
 * and NetAmt are plain stored values and nothing here sums the lines into them. After the lines
 * change, the totals keep their last written values until other code recomputes them.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.PurcMst
{
    public class PurcChlnMst
    {
        /// <summary>
        /// Starts PurcChlnDet as an empty list, so lines can be added to a new header before it has
        /// an id. Adding a line to this list does not set that line's PurcChlnId.
        /// </summary>
        public PurcChlnMst()
        {
            PurcChlnDet = new List<PurcChlnDet>();
        }

        public int PurcChlnId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// SerialChr with SerialNo, and ChlChr with ChlNo, are kept as separate text and number
        /// parts. The class neither joins them nor checks that they are unique.
        /// </summary>
        public string SerialChr { get; set; }
        public int? SerialNo { get; set; }
        public DateTime? SerialDt { get; set; }
        public string ChlChr { get; set; }
        public int? ChlNo { get; set; }
        public string OrderNo { get; set; }
        public DateTime? ChlDt { get; set; }
        public string TaxType { get; set; }
        public int? BookId { get; set; }
        public int? AccId { get; set; }
        public string LotNo { get; set; }
        public int? ItemGrpId { get; set; }
        public int? AgentId { get; set; }
        public int? HasteId { get; set; }
        public int? TransportId { get; set; }
        public int? VehicleId { get; set; }
        public int? DriverId { get; set; }
        public int? ChqBankId { get; set; }
        public int? LstId { get; set; }
        public int? AreaId { get; set; }
        public string Remark { get; set; }
        public string LocalOgs { get; set; }
        public string LrNo { get; set; }
        public DateTime? LrDt { get; set; }
        public int? ContactId { get; set; }
        public int? PlotId { get; set; }
        public int? ChqBankMst { get; set; }
        public string CADNo { get; set; }
        public string PolicyNo { get; set; }
        public DateTime? PolicyDt { get; set; }
        /// <summary>
        /// LoadCharge, UnLoadCharge and OtherCharge are independent stored values and are not
        /// spread over the lines here.
        /// </summary>
        public double? LoadCharge { get; set; }
        public double? UnLoadCharge { get; set; }
        public double? OtherCharge { get; set; }
        public string StopOutward { get; set; }
        public string StopAutoBill { get; set; }
        public int? CurrencyId { get; set; }
        public double? CurrencyRate { get; set; }
        public double? CurrencyAmt { get; set; }
        public string RdUrd { get; set; }
        public double? TAmt { get; set; }
        public double? TDiscAmt { get; set; }
        public double? TDisc1Amt { get; set; }
        public double? TDisc2Amt { get; set; }
        public double? TVatAmt { get; set; }
        public double? TCessAmt { get; set; }
        public double? TSGstAmt { get; set; }
        public double? TCGstAmt { get; set; }
        public double? TIGstAmt { get; set; }
        public double? TFSGstAmt { get; set; }
        public double? TFCGstAmt { get; set; }
        public double? TFIGstAmt { get; set; }
        public double? TGAmt { get; set; }
        public double? CstAcId { get; set; }
        public double? CstPer { get; set; }
        public double? CstAmt { get; set; }
        public double? LessAcId { get; set; }
        public double? LessPer { get; set; }
        public double? LessAmt { get; set; }
        public double? AddAcId { get; set; }
        /// <summary>
        /// Each Per and Amt pair, such as AddPer and AddAmt, is stored independently. Nothing
        /// derives the amount from the percentage, so setting AddPer alone leaves AddAmt null or
        /// stale.
        /// </summary>
        public double? AddPer { get; set; }
        public double? AddAmt { get; set; }
        public double? NetAmt { get; set; }
        /// <summary>
        /// Only the id of the earlier header is kept; no navigation property loads that header.
        /// </summary>
        public int? PrevPurcChlnId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual ICollection<PurcChlnDet> PurcChlnDet { get; set; }
    }
}
