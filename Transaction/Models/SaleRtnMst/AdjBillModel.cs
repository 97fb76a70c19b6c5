/*
 * Plain data classes for sale returns: an adjustment bill header, a sale challan header with its
 * lines, and sale lines. None of them has logic. Navigation properties link the records into a
 * chain: challan header to challan lines, challan line to sale lines, and sale line to sale-return
 * lines. A separate link runs from an adjustment bill to its return adjustment lines. Each
 * constructor starts its child collection as an empty list so children can be added at once. Every
 * total and amount is stored exactly as given and is never computed or checked here.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleRtnMst
{
    /// <summary>
    /// Adjustment bill header. Nearly every column is nullable, so a null means the value was never
    /// set, and readers must test HasValue or supply a default before doing arithmetic.
    /// </summary>
    public class AdjBillMst
    {
        public AdjBillMst()
        {
            // An empty list rather than null lets return adjustment lines be added to a new bill
            // straight away; the setter is public, so a caller can still replace it with null.
            this.SaleRtnAdjDet =new List<Models.SaleRtnMst.SaleRtnAdjDet>();
        }

        /// <summary>
        /// The key is a plain int, so a new object holds 0 until one is assigned.
        /// </summary>
        public int AdjBillId { get; set; }
        public Nullable<int> RecordId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string Mode { get; set; }
        public Nullable<int> VouNo { get; set; }
        public string VouChr { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        /// <summary>
        /// These account ids are nullable doubles, not ints like ItemId, so compare and map them
        /// with that type in mind.
        /// </summary>
        public Nullable<double> DrAcId { get; set; }
        public Nullable<double> CrAcId { get; set; }
        /// <summary>
        /// Amount and the Prev, Rec, Bal, TG and Return amounts each have a USD twin further down;
        /// nothing here converts between a pair or keeps the two in step.
        /// </summary>
        public Nullable<double> Amount { get; set; }
        public Nullable<double> PrevRecAmt { get; set; }
        public Nullable<double> PrevTotAdd { get; set; }
        public Nullable<double> PrevTotLess { get; set; }
        public Nullable<double> PrevReturnAmt { get; set; }
        public Nullable<double> RecAmt { get; set; }
        /// <summary>
        /// BalAmt is stored, not derived: Amount 1000 with RecAmt 400 does not make it 600 unless
        /// the caller writes 600.
        /// </summary>
        public Nullable<double> BalAmt { get; set; }
        public Nullable<double> TGAmt { get; set; }
        public Nullable<double> AmountUSD { get; set; }
        public Nullable<double> PrevRecAmtUSD { get; set; }
        public Nullable<double> PrevTotAddUSD { get; set; }
        public Nullable<double> PrevTotLessUSD { get; set; }
        public Nullable<double> PrevReturnAmtUSD { get; set; }
        public Nullable<double> RecAmtUSD { get; set; }
        public Nullable<double> BalAmtUSD { get; set; }
        public Nullable<double> TGAmtUSD { get; set; }
        /// <summary>
        /// Pcs, Qty, Mtr, Wt and Cheese are independent quantity columns, and any of them may be
        /// null on its own.
        /// </summary>
        public Nullable<double> Pcs { get; set; }
        public Nullable<double> Qty { get; set; }
        public Nullable<double> Mtr { get; set; }
        public Nullable<double> Wt { get; set; }
        public Nullable<double> Cheese { get; set; }
        public Nullable<double> TdsAmt { get; set; }
        public Nullable<int> ItemId { get; set; }
        public string BillNoChr { get; set; }
        public string Remarks { get; set; }
        public string Status { get; set; }
        public string cType { get; set; }
        public string FormName { get; set; }
        /// <summary>
        /// The AcEfct totals sit beside the plain TotAdd and TotLess, with USD twins below; the two
        /// sets are kept separately and neither is derived from the other.
        /// </summary>
        public Nullable<double> AcEfctTotAdd { get; set; }
        public Nullable<double> AcEfctTotLess { get; set; }
        public Nullable<double> TotAdd { get; set; }
        public Nullable<double> TotLess { get; set; }
        public Nullable<double> AcEfctTotAddUSD { get; set; }
        public Nullable<double> AcEfctTotLessUSD { get; set; }
        public Nullable<double> TotAddUSD { get; set; }
        public Nullable<double> TotLessUSD { get; set; }
        public Nullable<double> ReturnAmtUSD { get; set; }
        /// <summary>
        /// ExRate and CurrencyRate are both stored; nothing here chooses between them or checks
        /// that they agree.
        /// </summary>
        public Nullable<double> ExRate { get; set; }
        public Nullable<int> CurrencyId { get; set; }
        public Nullable<double> CurrencyRate { get; set; }
        public Nullable<double> ReturnAmt { get; set; }

        /// <summary>
        /// Return adjustment lines of this bill; the interface type lets the setter take any
        /// collection, though the constructor supplies a List.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<SaleRtnAdjDet> SaleRtnAdjDet { get; set; }
    }

    /// <summary>
    /// One sale challan line, holding item, chamber, lot, quantity, rate, discount and tax figures
    /// for a single item.
    /// </summary>
    public class SaleChlnDet
    {
        public SaleChlnDet()
        {
            // An empty list lets sale lines be attached to a new challan line without a null
            // check.
            this.SaleDet =new List<Models.SaleRtnMst.SaleDet>();
        }

        /// <summary>
        /// SaleChlnId below is a required int that carries the parent header's key; on a new object
        /// it defaults to 0.
        /// </summary>
        public int SaleChlnDetId { get; set; }
        public int SaleChlnId { get; set; }
        public Nullable<int> SrNo { get; set; }
        public Nullable<int> ItemId { get; set; }
        public Nullable<int> ChamberId { get; set; }
        public string LotNo { get; set; }
        /// <summary>
        /// ChamberId, ChamberSubDetId and ChamberString are held side by side; the string is stored
        /// as given, not rebuilt from the ids.
        /// </summary>
        public Nullable<int> ChamberSubDetId { get; set; }
        public string ChamberString { get; set; }
        public string UnitType { get; set; }
        public Nullable<int> ItemDetId { get; set; }
        public Nullable<int> PurcChlnDetId { get; set; }
        public string PartyLot { get; set; }
        public string Vakkal { get; set; }
        public Nullable<System.DateTime> InwDate { get; set; }
        public Nullable<double> PcsPerBox { get; set; }
        public Nullable<double> CountBy { get; set; }
        public Nullable<double> LdAmt { get; set; }
        public Nullable<double> UnLdAmt { get; set; }
        public Nullable<int> Days { get; set; }
        public Nullable<double> Pcs { get; set; }
        public Nullable<double> Cut { get; set; }
        public Nullable<double> Qty { get; set; }
        public Nullable<double> Weight { get; set; }
        /// <summary>
        /// Amount is not computed from Rate, RateApp or RateAppOnField here: a line with Qty 10 and
        /// Rate 5 keeps whatever Amount the caller set, not 50.
        /// </summary>
        public Nullable<double> Rate { get; set; }
        public Nullable<double> Mrp { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public Nullable<double> Amount { get; set; }
        /// <summary>
        /// Each charge comes as a Per and Amt pair, and no code here keeps the two consistent.
        /// </summary>
        public Nullable<double> AddPer { get; set; }
        public Nullable<double> AddAmt { get; set; }
        public Nullable<double> DiscPer { get; set; }
        public Nullable<double> DiscAmt { get; set; }
        public Nullable<double> Disc1Per { get; set; }
        public Nullable<double> Disc1Amt { get; set; }
        public Nullable<double> Disc2Per { get; set; }
        public Nullable<double> Disc2Amt { get; set; }
        public Nullable<double> VatPer { get; set; }
        public Nullable<double> VatAmt { get; set; }
        public Nullable<double> CessPer { get; set; }
        public Nullable<double> CessAmt { get; set; }
        /// <summary>
        /// The SGst, CGst and IGst pairs, and the F-prefixed set below, have their own gross totals
        /// (GstGAmt, FGstGAmt); none of them is summed here.
        /// </summary>
        public Nullable<double> SGstPer { get; set; }
        public Nullable<double> SGstAmt { get; set; }
        public Nullable<double> CGstPer { get; set; }
        public Nullable<double> CGstAmt { get; set; }
        public Nullable<double> IGstPer { get; set; }
        public Nullable<double> IGstAmt { get; set; }
        public Nullable<double> GAmt { get; set; }
        public Nullable<double> VatGAmt { get; set; }
        public Nullable<double> GstGAmt { get; set; }
        public Nullable<double> FSGstPer { get; set; }
        public Nullable<double> FSGstAmt { get; set; }
        public Nullable<double> FCGstPer { get; set; }
        public Nullable<double> FCGstAmt { get; set; }
        public Nullable<double> FIGstPer { get; set; }
        public Nullable<double> FIGstAmt { get; set; }
        public Nullable<double> FGstGAmt { get; set; }
        public Nullable<int> Bale { get; set; }
        public Nullable<double> Fold { get; set; }
        public string Marka { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// The creation and modification markers are all nullable and are never filled in by this
        /// class.
        /// </summary>
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        /// <summary>
        /// IsPrint is a string, not a bool, so checks must compare text values.
        /// </summary>
        public string IsPrint { get; set; }
        /// <summary>
        /// Link back to the parent challan header; nothing here makes it agree with SaleChlnId.
        /// </summary>
        public virtual SaleChlnMst SaleChln { get; set; }

        /// <summary>
        /// Sale lines drawn from this challan line; each SaleDet carries SaleChlnDetId and a
        /// navigation property back to it.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<SaleDet> SaleDet { get; set; }
    }

    /// <summary>
    /// Sale challan header in this namespace. It is a separate type from
    /// Models.SaleChlnMst.SaleChlnMst used by SaleChlnMstService, so one cannot be passed where the
    /// other is expected.
    /// </summary>
    public class SaleChlnMst
    {
        public SaleChlnMst()
        {
            // The qualified type name makes plain that the list holds SaleChlnDet objects, not the
            // same-named property; the list starts empty for a new header.
            this.SaleChlnDet =new List<Models.SaleRtnMst.SaleChlnDet>();
        }

        public int SaleChlnId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// ChlChr and ChlNo are stored as separate parts of the challan number, and no combined
        /// form is built here.
        /// </summary>
        public string ChlChr { get; set; }
        public Nullable<int> ChlNo { get; set; }
        public Nullable<System.DateTime> ChlDt { get; set; }
        public string FromOrdChl { get; set; }
        public string BilledInPrevYr { get; set; }
        public Nullable<int> BookId { get; set; }
        public Nullable<int> AccId { get; set; }
        public Nullable<int> DAccId { get; set; }
        public Nullable<int> DelPartyId { get; set; }
        public Nullable<int> HasteId { get; set; }
        public Nullable<int> AgentId { get; set; }
        public Nullable<int> AreaId { get; set; }
        public string Remark { get; set; }
        public Nullable<int> TransportId { get; set; }
        public Nullable<int> VehicleId { get; set; }
        public Nullable<int> DriverId { get; set; }
        public Nullable<int> LstId { get; set; }
        public Nullable<int> StationId { get; set; }
        public Nullable<int> CurrencyId { get; set; }
        /// <summary>
        /// CurrencyAmt is stored, not derived here from NetAmt and CurrencyRate.
        /// </summary>
        public Nullable<double> CurrencyRate { get; set; }
        public Nullable<double> CurrencyAmt { get; set; }
        public string LocalOgs { get; set; }
        public string LrNo { get; set; }
        public Nullable<System.DateTime> LrDt { get; set; }
        public Nullable<int> ContactId { get; set; }
        public Nullable<int> PlotId { get; set; }
        public Nullable<int> ChqBankId { get; set; }
        public string CADNo { get; set; }
        public string PolicyNo { get; set; }
        public Nullable<System.DateTime> PolicyDt { get; set; }
        public Nullable<double> LoadCharge { get; set; }
        public Nullable<double> UnLoadCharge { get; set; }
        public Nullable<double> OtherCharge { get; set; }
        /// <summary>
        /// Id of another challan header, held as a plain number with no navigation property.
        /// </summary>
        public Nullable<int> PrevSaleChlnId { get; set; }
        /// <summary>
        /// The T-prefixed totals are not summed from the lines: a header whose two lines have
        /// Amount 100 and 200 keeps whatever TAmt it was given.
        /// </summary>
        public Nullable<double> TAmt { get; set; }
        public Nullable<double> TDiscAmt { get; set; }
        public Nullable<double> TDisc1Amt { get; set; }
        public Nullable<double> TDisc2Amt { get; set; }
        public Nullable<double> TVatAmt { get; set; }
        public Nullable<double> TCessAmt { get; set; }
        public Nullable<double> TSGstAmt { get; set; }
        public Nullable<double> TCGstAmt { get; set; }
        public Nullable<double> TIGstAmt { get; set; }
        public Nullable<double> TFSGstAmt { get; set; }
        public Nullable<double> TFCGstAmt { get; set; }
        public Nullable<double> TFIGstAmt { get; set; }
        public Nullable<double> TGAmt { get; set; }
        /// <summary>
        /// The Cst, Less and Add groups each pair an account id (a nullable double) with a percent
        /// and an amount; NetAmt is stored, not computed from them.
        /// </summary>
        public Nullable<double> CstAcId { get; set; }
        public Nullable<double> CstPer { get; set; }
        public Nullable<double> CstAmt { get; set; }
        public Nullable<double> LessAcId { get; set; }
        public Nullable<double> LessPer { get; set; }
        public Nullable<double> LessAmt { get; set; }
        public Nullable<double> AddAcId { get; set; }
        public Nullable<double> AddPer { get; set; }
        public Nullable<double> AddAmt { get; set; }
        public Nullable<double> NetAmt { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// Lines of this challan, each with a SaleChln navigation property pointing back to this
        /// header.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<SaleChlnDet> SaleChlnDet { get; set; }
    }

    /// <summary>
    /// One sale line. It can be traced to a challan line and to a purchase challan line through the
    /// two nullable ids below.
    /// </summary>
    public class SaleDet
    {
        public SaleDet()
        {
            // An empty list lets return lines be added to a new sale line.
            this.SaleRtnDet =new List<Models.SaleRtnMst.SaleRtnDet>();
        }

        /// <summary>
        /// SaleId is a required int for the parent sale, while SaleChlnDetId is nullable, so a sale
        /// line may exist without any challan line.
        /// </summary>
        public int SaleDetId { get; set; }
        public int SaleId { get; set; }
        public Nullable<int> SaleChlnDetId { get; set; }
        public Nullable<int> PurcChlnDetId { get; set; }
        public Nullable<int> SrNo { get; set; }
        public Nullable<int> ItemId { get; set; }
        /// <summary>
        /// The unit's name, short name and type are stored on the line itself rather than looked up
        /// through UnitId.
        /// </summary>
        public string UnitName { get; set; }
        public Nullable<int> ItemDetId { get; set; }
        public string UnitShName { get; set; }
        public string UnitType { get; set; }
        public Nullable<double> PcsPerBox { get; set; }
        public Nullable<int> UnitId { get; set; }
        public Nullable<double> Pcs { get; set; }
        public Nullable<double> Cut { get; set; }
        public Nullable<double> Qty { get; set; }
        public Nullable<double> Weight { get; set; }
        public Nullable<double> Rate { get; set; }
        public Nullable<double> Mrp { get; set; }
        /// <summary>
        /// Days is a nullable double here but a nullable int on SaleChlnDet, so copying from this
        /// type to that one needs an explicit conversion.
        /// </summary>
        public Nullable<double> Days { get; set; }
        public Nullable<double> CountBy { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public Nullable<int> OutChlNo { get; set; }
        public Nullable<System.DateTime> OutChlDt { get; set; }
        /// <summary>
        /// This field is named Amt here but Amount on SaleChlnDet, so code that copies between the
        /// two types must map the names by hand.
        /// </summary>
        public Nullable<double> Amt { get; set; }
        public Nullable<double> AddPer { get; set; }
        public Nullable<double> AddAmt { get; set; }
        public Nullable<double> DiscPer { get; set; }
        public Nullable<double> DiscAmt { get; set; }
        public Nullable<double> Disc1Per { get; set; }
        public Nullable<double> Disc1Amt { get; set; }
        public Nullable<double> Disc2Per { get; set; }
        public Nullable<double> Disc2Amt { get; set; }
        public Nullable<double> VatPer { get; set; }
        public Nullable<double> VatAmt { get; set; }
        public Nullable<double> CessPer { get; set; }
        public Nullable<double> CessAmt { get; set; }
        public Nullable<double> CstPer { get; set; }
        public Nullable<double> CstAmt { get; set; }
        /// <summary>
        /// RateDiff and RateDiffAmt are stored columns, and no rule links them to Rate here.
        /// </summary>
        public Nullable<double> RateDiff { get; set; }
        public Nullable<double> RateDiffAmt { get; set; }
        public Nullable<double> SGstPer { get; set; }
        public Nullable<double> SGstAmt { get; set; }
        public Nullable<double> CGstPer { get; set; }
        public Nullable<double> CGstAmt { get; set; }
        public Nullable<double> IGstPer { get; set; }
        public Nullable<double> IGstAmt { get; set; }
        public Nullable<double> GAmt { get; set; }
        public Nullable<double> VatGAmt { get; set; }
        public Nullable<double> GstGAmt { get; set; }
        public Nullable<double> FSGstPer { get; set; }
        public Nullable<double> FSGstAmt { get; set; }
        public Nullable<double> FCGstPer { get; set; }
        public Nullable<double> FCGstAmt { get; set; }
        public Nullable<double> FIGstPer { get; set; }
        public Nullable<double> FIGstAmt { get; set; }
        public Nullable<double> FGstGAmt { get; set; }
        public Nullable<int> Bale { get; set; }
        public Nullable<double> Fold { get; set; }
        public string Marka { get; set; }
        public string Remarks { get; set; }
        public string LotNo { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// Parent sale header of this line.
        /// </summary>
        public virtual SaleMst Sale { get; set; }

        /// <summary>
        /// Challan line this sale line came from, if any; it pairs with SaleChlnDetId above.
        /// </summary>
        public virtual Models.SaleRtnMst.SaleChlnDet SaleChlnDet { get; set; }

        /// <summary>
        /// Return lines recorded against this sale line.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<SaleRtnDet> SaleRtnDet { get; set; }
    }
}
