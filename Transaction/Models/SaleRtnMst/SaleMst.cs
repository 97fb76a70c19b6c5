/*
 * Holds one sale header as a flat set of properties, with its item lines in SaleDet and its links
 * to sale returns in SaleRtnAdjDet. The constructor seeds both collections with empty lists, so a
 * new sale can take child rows at once. Both collections are virtual, so Entity Framework Core can
 * substitute lazy-loading proxies when those are enabled. Every scalar except SaleId accepts null,
 * so a row may be saved with most fields unset, and any total read back may be null. SaleRtnAdjDet
 * rows reach this class through their Sale navigation, which is how a return is tied to a sale.
 */
using System;
using System.Collections.Generic;
using Liabrary.Class.Database;
using Liabrary.Class.GeneralClass;
using System.Windows.Forms;
using Liabrary.Class.Utillity;
using Microsoft.EntityFrameworkCore;

namespace Transaction.Models.SaleRtnMst
{
    public partial class SaleMst
    {
        /// <summary>
        /// EF Core uses this parameterless constructor when it builds a SaleMst from a query. So
        /// loaded sales and newly created sales both begin with non-null collections.
        /// </summary>
        public SaleMst()
        {
            // Because the lists start empty rather than null, foreach and Add work on a fresh sale
            // with no null check. Setting either property to null later makes those checks
            // necessary again.
            this.SaleDet = new List<SaleDet>();
            this.SaleRtnAdjDet = new List<SaleRtnAdjDet>();
        }

        /// <summary>
        /// This is a plain int, so an unsaved instance reads 0, not null. It is the one value on
        /// the sale that cannot be left unset.
        /// </summary>
        public int SaleId { get; set; }
        /// <summary>
        /// Nullable&lt;int&gt; ids like this one are null when nothing is linked. Reading .Value on
        /// a null one throws InvalidOperationException, so test HasValue or use
        /// GetValueOrDefault().
        /// </summary>
        public Nullable<int> PurcChlnId { get; set; }
        public Nullable<int> BranchId { get; set; }
        /// <summary>
        /// String flags and codes such as Entry and Code have no allowed-value check in this class.
        /// Any string is accepted, including null or empty.
        /// </summary>
        public string Entry { get; set; }
        public Nullable<int> AutoBillType { get; set; }
        public string Code { get; set; }
        public string InvChr { get; set; }
        public Nullable<int> InvNo { get; set; }
        public Nullable<int> SerialNo { get; set; }
        public Nullable<System.DateTime> SerialDt { get; set; }
        public Nullable<System.DateTime> InvDt { get; set; }
        public string ChallanNo { get; set; }
        public string OrderNo { get; set; }
        public string GrSrNo { get; set; }
        public Nullable<int> BookId { get; set; }
        public Nullable<int> AccId { get; set; }
        public Nullable<int> DAccId { get; set; }
        public Nullable<int> CreditAccId { get; set; }
        public Nullable<int> AreaId { get; set; }
        public Nullable<int> AgentId { get; set; }
        public Nullable<int> HasteId { get; set; }
        public Nullable<int> CategoryId { get; set; }
        public string TaxType { get; set; }
        public string Remarks { get; set; }
        public string FromOrdChl { get; set; }
        public string Mode { get; set; }
        public string CashCredit { get; set; }
        public string LocalOgs { get; set; }
        public string RdUrd { get; set; }
        public Nullable<int> TransportId { get; set; }
        public Nullable<int> StationId { get; set; }
        public Nullable<int> VehicleId { get; set; }
        public Nullable<int> DriverId { get; set; }
        public string Cases { get; set; }
        public string LrNo { get; set; }
        public Nullable<System.DateTime> LrDt { get; set; }
        /// <summary>
        /// DueDays and DueDate are stored separately, and nothing here derives one from the other.
        /// Whatever code changes one has to set the other as well.
        /// </summary>
        public Nullable<int> DueDays { get; set; }
        public Nullable<System.DateTime> DueDate { get; set; }
        /// <summary>
        /// Totals are Nullable&lt;double&gt;, and C# lifted operators make a sum null if any
        /// operand is null. For example, with TAmt = 100 and TVatAmt unset, TAmt + TVatAmt is null,
        /// not 100. Coalesce with ?? 0 before adding.
        /// </summary>
        public Nullable<double> TAmt { get; set; }
        public Nullable<double> TDiscAmt { get; set; }
        public Nullable<double> TDisc1Amt { get; set; }
        public Nullable<double> TDisc2Amt { get; set; }
        public Nullable<double> TVatPerc { get; set; }
        public Nullable<double> TVatAmt { get; set; }
        public Nullable<double> TCessPerc { get; set; }
        public Nullable<double> TCessAmt { get; set; }
        public Nullable<double> STaxPerc { get; set; }
        public Nullable<double> STaxAmt { get; set; }
        public Nullable<double> SBCPerc { get; set; }
        public Nullable<double> SBCAmt { get; set; }
        public Nullable<double> KKCPerc { get; set; }
        public Nullable<double> KKCAmt { get; set; }
        public Nullable<double> TSGstAmt { get; set; }
        public Nullable<double> TCGstAmt { get; set; }
        public Nullable<double> TIGstAmt { get; set; }
        public Nullable<double> TFSGstAmt { get; set; }
        public Nullable<double> TFCGstAmt { get; set; }
        public Nullable<double> TFIGstAmt { get; set; }
        public Nullable<double> TGAmt { get; set; }
        public Nullable<double> LessAcId { get; set; }
        public Nullable<double> LessPer { get; set; }
        public Nullable<double> LessAmt { get; set; }
        public Nullable<double> AddAcId { get; set; }
        public Nullable<double> AddPer { get; set; }
        public Nullable<double> AddAmt { get; set; }
        public Nullable<double> LoadCharge { get; set; }
        public Nullable<double> UnLoadCharge { get; set; }
        public Nullable<double> OtherCharge { get; set; }
        /// <summary>
        /// NetAmt is a stored value, not a computed property. Changing TAmt, LessAmt, AddAmt or the
        /// charges does not update it, so the writer must recompute it.
        /// </summary>
        public Nullable<double> NetAmt { get; set; }
        /// <summary>
        /// Rate breakdowns use one property per suffix, and the families differ. gAmt has 0, 4, 12,
        /// 5, 18 and 28; Vat and Cess stop at 12; SGst, CGst and IGst use 0, 5, 12, 18 and 28. Code
        /// that loops over rates must skip the suffixes a family lacks.
        /// </summary>
        public Nullable<double> gAmt0 { get; set; }
        public Nullable<double> gAmt4 { get; set; }
        public Nullable<double> gAmt12 { get; set; }
        public Nullable<double> gAmt5 { get; set; }
        public Nullable<double> gAmt18 { get; set; }
        public Nullable<double> gAmt28 { get; set; }
        public Nullable<double> Vat0Amt { get; set; }
        public Nullable<double> Vat4Amt { get; set; }
        public Nullable<double> Vat12Amt { get; set; }
        public Nullable<double> SGst0Amt { get; set; }
        public Nullable<double> SGst5Amt { get; set; }
        public Nullable<double> SGst12Amt { get; set; }
        public Nullable<double> SGst18Amt { get; set; }
        public Nullable<double> SGst28Amt { get; set; }
        public Nullable<double> Cess0Amt { get; set; }
        public Nullable<double> Cess4Amt { get; set; }
        public Nullable<double> Cess12Amt { get; set; }
        public Nullable<double> CGst0Amt { get; set; }
        public Nullable<double> CGst5Amt { get; set; }
        public Nullable<double> CGst12Amt { get; set; }
        public Nullable<double> CGst18Amt { get; set; }
        public Nullable<double> CGst28Amt { get; set; }
        public Nullable<double> IGst0Amt { get; set; }
        public Nullable<double> IGst5Amt { get; set; }
        public Nullable<double> IGst12Amt { get; set; }
        public Nullable<double> IGst18Amt { get; set; }
        public Nullable<double> IGst28Amt { get; set; }
        /// <summary>
        /// RecAmt, BalAmt and DiffAmt are independent fields. Nothing in this class keeps BalAmt in
        /// step with NetAmt and RecAmt.
        /// </summary>
        public Nullable<double> RecAmt { get; set; }
        public Nullable<double> BalAmt { get; set; }
        public Nullable<double> DiffAmt { get; set; }
        public Nullable<double> ChqRtnAmt { get; set; }
        public Nullable<double> ChqRtnDiffAmt { get; set; }
        public Nullable<double> PrevRecAmt { get; set; }
        public Nullable<double> PrevTotAdd { get; set; }
        public Nullable<double> PrevTotLess { get; set; }
        public Nullable<double> PrevReturnAmt { get; set; }
        public Nullable<double> ReturnAmt { get; set; }
        /// <summary>
        /// The Usd fields mirror the five fields above them one for one, but they are separate
        /// values. This class does not convert between them through CurrencyRate.
        /// </summary>
        public Nullable<double> PrevRecAmtUsd { get; set; }
        public Nullable<double> PrevTotAddUsd { get; set; }
        public Nullable<double> PrevTotLessUsd { get; set; }
        public Nullable<double> PrevReturnAmtUsd { get; set; }
        public Nullable<double> ReturnAmtUsd { get; set; }
        public Nullable<int> ItemId { get; set; }
        public Nullable<double> Pcs { get; set; }
        public Nullable<double> Meter { get; set; }
        public Nullable<double> Wt { get; set; }
        /// <summary>
        /// LoadCharge, UnLoadCharge and OtherCharge each have a Per and Amt pair for SGst, CGst and
        /// IGst, 18 properties in all. Each Amt is stored rather than derived, so editing only a
        /// Per leaves its Amt unchanged.
        /// </summary>
        public Nullable<double> LoadSGstPer { get; set; }
        public Nullable<double> LoadSGstAmt { get; set; }
        public Nullable<double> LoadCGstPer { get; set; }
        public Nullable<double> LoadCGstAmt { get; set; }
        public Nullable<double> LoadIGstPer { get; set; }
        public Nullable<double> LoadIGstAmt { get; set; }
        public Nullable<double> UnLoadSGstPer { get; set; }
        public Nullable<double> UnLoadSGstAmt { get; set; }
        public Nullable<double> UnLoadCGstPer { get; set; }
        public Nullable<double> UnLoadCGstAmt { get; set; }
        public Nullable<double> UnLoadIGstPer { get; set; }
        public Nullable<double> UnLoadIGstAmt { get; set; }
        public Nullable<double> OtherSGstPer { get; set; }
        public Nullable<double> OtherSGstAmt { get; set; }
        public Nullable<double> OtherCGstPer { get; set; }
        public Nullable<double> OtherCGstAmt { get; set; }
        public Nullable<double> OtherIGstPer { get; set; }
        public Nullable<double> OtherIGstAmt { get; set; }
        public Nullable<int> PrevSaleId { get; set; }
        public string Status { get; set; }
        public Nullable<int> CurrencyId { get; set; }
        public Nullable<double> CurrencyRate { get; set; }
        public Nullable<double> TUSDAmt { get; set; }
        public Nullable<double> CurrencyAmt { get; set; }
        /// <summary>
        /// There are nine numbered blocks of six properties each (Caption, Sign, Perc, Amt, AcId,
        /// Formula), 54 in all. Because they are separate properties rather than a list, they must
        /// be read or written by name, one block at a time. A tenth slot would need six new
        /// properties.
        /// </summary>
        public string AdLsFld1Caption { get; set; }
        public string AdLsFld1Sign { get; set; }
        public Nullable<double> AdLsFld1Perc { get; set; }
        public Nullable<double> AdLsFld1Amt { get; set; }
        public Nullable<int> AdLsFld1AcId { get; set; }
        public string AdLsFld1Formula { get; set; }
        public string AdLsFld2Caption { get; set; }
        public string AdLsFld2Sign { get; set; }
        public Nullable<double> AdLsFld2Perc { get; set; }
        public Nullable<double> AdLsFld2Amt { get; set; }
        public Nullable<int> AdLsFld2AcId { get; set; }
        public string AdLsFld2Formula { get; set; }
        public string AdLsFld3Caption { get; set; }
        public string AdLsFld3Sign { get; set; }
        public Nullable<double> AdLsFld3Perc { get; set; }
        public Nullable<double> AdLsFld3Amt { get; set; }
        public Nullable<int> AdLsFld3AcId { get; set; }
        public string AdLsFld3Formula { get; set; }
        public string AdLsFld4Caption { get; set; }
        public string AdLsFld4Sign { get; set; }
        public Nullable<double> AdLsFld4Perc { get; set; }
        public Nullable<double> AdLsFld4Amt { get; set; }
        public Nullable<int> AdLsFld4AcId { get; set; }
        public string AdLsFld4Formula { get; set; }
        public string AdLsFld5Caption { get; set; }
        public string AdLsFld5Sign { get; set; }
        public Nullable<double> AdLsFld5Perc { get; set; }
        public Nullable<double> AdLsFld5Amt { get; set; }
        public Nullable<int> AdLsFld5AcId { get; set; }
        public string AdLsFld5Formula { get; set; }
        public string AdLsFld6Caption { get; set; }
        public string AdLsFld6Sign { get; set; }
        public Nullable<double> AdLsFld6Perc { get; set; }
        public Nullable<double> AdLsFld6Amt { get; set; }
        public Nullable<int> AdLsFld6AcId { get; set; }
        public string AdLsFld6Formula { get; set; }
        public string AdLsFld7Caption { get; set; }
        public string AdLsFld7Sign { get; set; }
        public Nullable<double> AdLsFld7Perc { get; set; }
        public Nullable<double> AdLsFld7Amt { get; set; }
        public Nullable<int> AdLsFld7AcId { get; set; }
        public string AdLsFld7Formula { get; set; }
        public string AdLsFld8Caption { get; set; }
        public string AdLsFld8Sign { get; set; }
        public Nullable<double> AdLsFld8Perc { get; set; }
        public Nullable<double> AdLsFld8Amt { get; set; }
        public Nullable<int> AdLsFld8AcId { get; set; }
        public string AdLsFld8Formula { get; set; }
        public string AdLsFld9Caption { get; set; }
        public string AdLsFld9Sign { get; set; }
        public Nullable<double> AdLsFld9Perc { get; set; }
        public Nullable<double> AdLsFld9Amt { get; set; }
        public Nullable<int> AdLsFld9AcId { get; set; }
        public string AdLsFld9Formula { get; set; }
        /// <summary>
        /// Nothing in this class stamps these audit fields. They hold whatever the saving code
        /// assigns on insert or change.
        /// </summary>
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        /// <summary>
        /// IsPrint is a string, not a bool, so checks against it are string comparisons, and null
        /// is a distinct third state.
        /// </summary>
        public string IsPrint { get; set; }
    
        /// <summary>
        /// The collection is virtual so EF Core proxies can override the getter for lazy loading.
        /// Without proxies, it holds only rows brought in by Include or already tracked by the
        /// context; otherwise it stays the empty list from the constructor.
        /// </summary>
        public virtual ICollection<SaleDet> SaleDet { get; set; }
        public virtual ICollection<SaleRtnAdjDet> SaleRtnAdjDet { get; set; }
    }
}
