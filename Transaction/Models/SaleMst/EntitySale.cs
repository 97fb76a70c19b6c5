/*
 * Plain data classes hold purchase challans, sale challans and sale lines. Header rows carry
 * party, transport and running totals, and line rows carry per-item quantities, rates, charges and
 * tax figures. The classes hold no logic: each row has integer id properties and virtual object
 * references to related rows, and nothing here keeps the two in step. A purchase challan line can
 * be followed to the sale challan lines and sale lines that point back to it. A sale line can also
 * point at the sale challan line it came from. Constructors create empty lists for every
 * collection property.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleMst
{

/// <summary>
/// A purchase challan line; it belongs to one PurcChlnMst and can be referenced by many sale
/// challan lines and sale lines.
/// </summary>
public class PurcChlnDet
{
    /// <summary>
    /// Both child lists start empty rather than null, so a new line can take children with Add at
    /// once; a caller that assigns null through the setters undoes this.
    /// </summary>
    public PurcChlnDet()
    {
        SaleChlnDet = new List<SaleChlnDet>();
        SaleDet = new List<SaleDet>();
    }

    /// <summary>
    /// Key of this line. The non-nullable PurcChlnId beside it means every line names a header id,
    /// and it defaults to 0 until set.
    /// </summary>
    public int PurcChlnDetId { get; set; }

    public int PurcChlnId { get; set; }

    /// <summary>
    /// Nearly every value is nullable, so an unset field reads as null rather than 0 and callers
    /// must tell the two apart.
    /// </summary>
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
    /// Quantity, weight and rate are separate nullable values; these classes do not derive Amt or
    /// any other total from them.
    /// </summary>
    public double? Qty { get; set; }
    public double? Weight { get; set; }

    public double? Rate { get; set; }

    public double? Mrp { get; set; }

    public string RateApp { get; set; }

    public string RateAppOnField { get; set; }

    public string Remarks { get; set; }

    /// <summary>
    /// With C# lifted operators, any arithmetic on these nullable doubles yields null if one side
    /// is null, e.g. Rate 12.5 times a null Qty gives null, not 0, so sums over lines need a null
    /// default such as ?? 0.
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
    /// <summary>
    /// The F-prefixed tax pairs repeat the SGst, CGst and IGst pairs with their own percent, amount
    /// and FGstGAmt; they are stored independently and not computed from the unprefixed ones.
    /// </summary>
    public double? FSGstPer { get; set; }

    public double? FSGstAmt { get; set; }
    public double? FCGstPer { get; set; }
    public double? FCGstAmt { get; set; }
    public double? FIGstPer { get; set; }
    public double? FIGstAmt { get; set; }
    public double? FGstGAmt { get; set; }
    /// <summary>
    /// Holds only a bare id with no matching reference property, so loading the row it names is up
    /// to the caller.
    /// </summary>
    public int? PrevPurcChlnDetId { get; set; }
    /// <summary>
    /// Created and modified stamps are plain nullable values; nothing here fills them in on save.
    /// </summary>
    public int? CrtBy { get; set; }
    public DateTime? CrtDate { get; set; }

    public int? MdfBy { get; set; }

    public DateTime? MdfDate { get; set; }
    public string IsPrint { get; set; }

    /// <summary>
    /// Reference to the owning header; PurcChlnId is stored separately, so setting one does not
    /// update the other.
    /// </summary>
    public virtual PurcChlnMst PurcChln { get; set; }
    /// <summary>
    /// Sale challan lines whose PurcChlnDet points back at this line; adding to this list does not
    /// set their PurcChlnDetId.
    /// </summary>
    public virtual ICollection<SaleChlnDet> SaleChlnDet { get; set; }
    public virtual ICollection<SaleDet> SaleDet { get; set; }
}
/// <summary>
/// Header of a purchase challan, owning its PurcChlnDet lines and linked to SaleMst records.
/// </summary>
public class PurcChlnMst
{
    /// <summary>
    /// Both collections start as empty lists, so a freshly built header can be counted or iterated
    /// without a null check.
    /// </summary>
    public PurcChlnMst()
    {
        PurcChlnDet = new List<PurcChlnDet>();
        SaleMst = new List<SaleMst>();
    }

    /// <summary>
    /// Key of the header; each PurcChlnDet names it through its own PurcChlnId.
    /// </summary>
    public int PurcChlnId { get; set; }
    public string Entry { get; set; }

    public string Code { get; set; }
    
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
    public double? LoadCharge { get; set; }

    public double? UnLoadCharge { get; set; }

    public double? OtherCharge { get; set; }

    public string StopOutward { get; set; }
    public string StopAutoBill { get; set; }
    public int? CurrencyId { get; set; }

    public double? CurrencyRate { get; set; }

    public double? CurrencyAmt { get; set; }

    public string RdUrd { get; set; }

    /// <summary>
    /// Header totals are stored values, not sums: with two lines of Amt 100 and 50, TAmt stays null
    /// or whatever was last assigned until a caller writes 150.
    /// </summary>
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
    /// <summary>
    /// These account, percent and amount triples are all typed double?, including the id-named
    /// ones, so callers comparing them with integer ids must convert.
    /// </summary>
    public double? CstAcId { get; set; }

    public double? CstPer { get; set; }

    public double? CstAmt { get; set; }

    public double? LessAcId { get; set; }

    public double? LessPer { get; set; }

    public double? LessAmt { get; set; }

    public double? AddAcId { get; set; }

    public double? AddPer { get; set; }

    public double? AddAmt { get; set; }

    public double? NetAmt { get; set; }
    /// <summary>
    /// Bare id with no navigation property, like the Prev id on the line class.
    /// </summary>
    public int? PrevPurcChlnId { get; set; }
    public int? CrtBy { get; set; }

    public DateTime? CrtDate { get; set; }

    public int? MdfBy { get; set; }

    public DateTime? MdfDate { get; set; }
    public string IsPrint { get; set; }
    /// <summary>
    /// Lines of this challan; the list is not sorted, so SrNo is the only order the data carries.
    /// </summary>
    public virtual ICollection<PurcChlnDet> PurcChlnDet { get; set; }
    /// <summary>
    /// SaleMst records tied to this purchase challan; the SaleMst type itself is defined elsewhere
    /// in the namespace.
    /// </summary>
    public virtual ICollection<SaleMst> SaleMst { get; set; }
}

/// <summary>
/// A sale challan line; it belongs to one SaleChlnMst and may point at the PurcChlnDet it draws
/// stock from.
/// </summary>
public class SaleChlnDet
{
    /// <summary>
    /// The only collection, SaleDet, is created empty here so sale lines can be attached straight
    /// away.
    /// </summary>
    public SaleChlnDet()
    {
        SaleDet = new List<SaleDet>();
    }

    public int SaleChlnDetId { get; set; }
    /// <summary>
    /// Required header id, defaulting to 0 until set; SaleChln below is the matching object
    /// reference.
    /// </summary>
    public int SaleChlnId { get; set; }
    public int? SrNo { get; set; }
    public int? ItemId { get; set; }
    public int? ChamberId { get; set; }
    public string LotNo { get; set; }
    public int? ChamberSubDetId { get; set; }

    public string ChamberString { get; set; }
    public string UnitType { get; set; }
    public int? ItemDetId { get; set; }

    /// <summary>
    /// Nullable, so a sale challan line may exist with no purchase challan line behind it; in that
    /// case PurcChlnDet should also be null.
    /// </summary>
    public int? PurcChlnDetId { get; set; }

    public string PartyLot { get; set; }

    public string Vakkal { get; set; }
    public DateTime? InwDate { get; set; }

    public double? PcsPerBox { get; set; }
    public double? CountBy { get; set; }
    public double? LdAmt { get; set; }
    public double? UnLdAmt { get; set; }

    public int? Days { get; set; }
    public double? Pcs { get; set; }

    public double? Cut { get; set; }

    public double? Qty { get; set; }
    public double? Weight { get; set; }

    public double? Rate { get; set; }

    public double? Mrp { get; set; }

    public string RateApp { get; set; }

    public string RateAppOnField { get; set; }

    /// <summary>
    /// The line value is named Amount here, while the other line classes use Amt, so code copying
    /// lines between these classes must map the field by hand.
    /// </summary>
    public double? Amount { get; set; }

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

    public int? Bale { get; set; }

    public double? Fold { get; set; }

    public string Marka { get; set; }

    public string Remarks { get; set; }
    public int? CrtBy { get; set; }

    public DateTime? CrtDate { get; set; }

    public int? MdfBy { get; set; }

    public DateTime? MdfDate { get; set; }
    public string IsPrint { get; set; }

    /// <summary>
    /// Reference to the source purchase line; it sits beside PurcChlnDetId and is not derived from
    /// it.
    /// </summary>
    public virtual PurcChlnDet PurcChlnDet { get; set; }

    /// <summary>
    /// Sale lines built from this challan line, each pointing back through SaleDet.SaleChlnDet and
    /// SaleChlnDetId.
    /// </summary>
    public virtual ICollection<SaleDet> SaleDet { get; set; }
    public virtual SaleChlnMst SaleChln { get; set; }
}
/// <summary>
/// Header of a sale challan, owning its SaleChlnDet lines; unlike PurcChlnMst it has no SaleMst
/// collection.
/// </summary>
public class SaleChlnMst
{
    /// <summary>
    /// The line list starts empty so a new challan reports zero lines instead of throwing on
    /// access.
    /// </summary>
    public SaleChlnMst()
    {
        SaleChlnDet = new List<SaleChlnDet>();
    }

    public int SaleChlnId { get; set; }
    public string Entry { get; set; }
    public string Code { get; set; }
    public string ChlChr { get; set; }
    public int? ChlNo { get; set; }

    public DateTime? ChlDt { get; set; }
    public string FromOrdChl { get; set; }
    public string BilledInPrevYr { get; set; }
    public int? BookId { get; set; }
    public int? AccId { get; set; }
    public int? DAccId { get; set; }
    public int? DelPartyId { get; set; }
    public int? HasteId { get; set; }
    public int? AgentId { get; set; }
    public int? AreaId { get; set; }
    public string Remark { get; set; }

    public int? TransportId { get; set; }

    public int? VehicleId { get; set; }

    public int? DriverId { get; set; }
    public int? LstId { get; set; }

    public int? StationId { get; set; }
    public int? CurrencyId { get; set; }
    public double? CurrencyRate { get; set; }

    public double? CurrencyAmt { get; set; }
    public string LocalOgs { get; set; }

    public string LrNo { get; set; }
    public DateTime? LrDt { get; set; }
    public int? ContactId { get; set; }
    public int? PlotId { get; set; }

    public int? ChqBankId { get; set; }

    public string CADNo { get; set; }

    public string PolicyNo { get; set; }

    public DateTime? PolicyDt { get; set; }
    public double? LoadCharge { get; set; }

    public double? UnLoadCharge { get; set; }

    public double? OtherCharge { get; set; }
    /// <summary>
    /// Bare id with no navigation property, stored like PrevPurcChlnId on the purchase header.
    /// </summary>
    public int? PrevSaleChlnId { get; set; }

    /// <summary>
    /// As on the purchase header, these totals are kept only as set and are not recomputed from
    /// SaleChlnDet.
    /// </summary>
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

    public double? AddPer { get; set; }

    public double? AddAmt { get; set; }

    public double? NetAmt { get; set; }
    public int? CrtBy { get; set; }

    public DateTime? CrtDate { get; set; }

    public int? MdfBy { get; set; }

    public DateTime? MdfDate { get; set; }
    public string IsPrint { get; set; }

    /// <summary>
    /// Lines of this sale challan, each holding this header's key in SaleChlnId.
    /// </summary>
    public virtual ICollection<SaleChlnDet> SaleChlnDet { get; set; }
}
/// <summary>
/// A sale line with no constructor and no collections; its three reference properties start null.
/// </summary>
public class SaleDet
{
    public int SaleDetId { get; set; }

    /// <summary>
    /// SaleId is required while the two ids below are nullable, so every sale line names a sale but
    /// need not come from a challan line or purchase line.
    /// </summary>
    public int SaleId { get; set; }
    /// <summary>
    /// When set, this line was taken from a sale challan line; SaleChlnDet below is the object form
    /// of the same link.
    /// </summary>
    public int? SaleChlnDetId { get; set; }

    public int? PurcChlnDetId { get; set; }

    public int? SrNo { get; set; }
    public int? ItemId { get; set; }

    public string UnitName { get; set; }

    public int? ItemDetId { get; set; }

    public string UnitShName { get; set; }

    public string UnitType { get; set; }

    public double? PcsPerBox { get; set; }

    public int? UnitId { get; set; }

    public double? Pcs { get; set; }

    public double? Cut { get; set; }

    public double? Qty { get; set; }
    public double? Weight { get; set; }

    public double? Rate { get; set; }
    /// <summary>
    /// MstRate is stored beside Rate; nothing in this class sets or compares the two.
    /// </summary>
    public double? MstRate { get; set; }

    public double? Mrp { get; set; }

    public double? Days { get; set; }

    public double? CountBy { get; set; }

    public string RateApp { get; set; }

    public string RateAppOnField { get; set; }

    /// <summary>
    /// Challan number and date are copied onto the sale line as plain values, separate from the
    /// SaleChlnDet reference.
    /// </summary>
    public int? ChlNo { get; set; }

    public DateTime? ChlDt { get; set; }

    public int? OutChlNo { get; set; }

    public DateTime? OutChlDt { get; set; }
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

    public double? CstPer { get; set; }

    public double? CstAmt { get; set; }

    /// <summary>
    /// RateDiff and RateDiffAmt are stored values only; this class does not compute one from the
    /// other.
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

    public int? Bale { get; set; }

    public double? Fold { get; set; }

    public string Marka { get; set; }

    public string Remarks { get; set; }

    public string LotNo { get; set; }
    public int? CrtBy { get; set; }

    public DateTime? CrtDate { get; set; }

    public int? MdfBy { get; set; }

    public DateTime? MdfDate { get; set; }
    public string IsPrint { get; set; }

    /// <summary>
    /// Direct link to a purchase line, usable even when no sale challan line sits between them.
    /// </summary>
    public virtual PurcChlnDet PurcChlnDet { get; set; }

    /// <summary>
    /// Reference to the parent SaleMst; SaleId holds the same link as an integer.
    /// </summary>
    public virtual SaleMst Sale { get; set; }

    /// <summary>
    /// Reference to the originating sale challan line, null when SaleChlnDetId is null.
    /// </summary>
    public virtual SaleChlnDet SaleChlnDet { get; set; }
}

}
