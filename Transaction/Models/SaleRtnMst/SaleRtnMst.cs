/*
 * Holds one sale return header, with its item lines in SaleRtnDet and its links to sales and
 * adjustment bills in SaleRtnAdjDet. Both collections start as empty lists and are virtual, so
 * Entity Framework Core proxies can load them lazily when enabled. There is no direct navigation
 * to a sale: a return reaches sales through SaleRtnAdjDet.Sale and through each line's SaleDet.
 * Alongside totals and rate breakdowns shaped like the sale header, it carries TCS, e-invoice and
 * currency fields. Every scalar except SaleRtnId accepts null.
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
    public partial class SaleRtnMst
    {
        /// <summary>
        /// EF Core uses this parameterless constructor when it builds a return from a query. So
        /// both collections start non-null, whether the object is new or loaded.
        /// </summary>
        public SaleRtnMst()
        {
            this.SaleRtnAdjDet = new List<SaleRtnAdjDet>();
            this.SaleRtnDet = new List<SaleRtnDet>();
        }
    
        /// <summary>
        /// This is a plain int, so an unsaved return reads 0. Both child classes hold an int
        /// property with the same name.
        /// </summary>
        public int SaleRtnId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string IsRcm { get; set; }
        public string EntryFor { get; set; }
        public string SerialChr { get; set; }
        public Nullable<int> SerialNo { get; set; }
        public Nullable<System.DateTime> SerialDt { get; set; }
        /// <summary>
        /// SaleIdStr and AdjBills are plain strings with no parsing or check here. No code in this
        /// class keeps them in step with the SaleRtnAdjDet collection, so the two can name
        /// different sales.
        /// </summary>
        public string SaleIdStr { get; set; }
        public Nullable<int> BookId { get; set; }
        public Nullable<int> AccId { get; set; }
        public Nullable<int> AgentId { get; set; }
        public Nullable<int> AreaId { get; set; }
        public string TaxType { get; set; }
        public string Reason { get; set; }
        public string DocNo { get; set; }
        public Nullable<System.DateTime> DocDt { get; set; }
        /// <summary>
        /// TCSPer and TCSAmt are stored side by side. This class does not derive the amount from
        /// the percentage.
        /// </summary>
        public Nullable<double> TCSPer { get; set; }
        public Nullable<double> TCSAmt { get; set; }
        public string FromOrdChl { get; set; }
        public string CashCredit { get; set; }
        public string Mode { get; set; }
        public string Remarks { get; set; }
        public string AdjBills { get; set; }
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
        public Nullable<double> LessAcId { get; set; }
        public Nullable<double> LessPer { get; set; }
        public Nullable<double> LessAmt { get; set; }
        public Nullable<double> AddAcId { get; set; }
        public Nullable<double> AddPer { get; set; }
        public Nullable<double> AddAmt { get; set; }
        /// <summary>
        /// NetAmt, PaybleAmt and FinalAmt are three independent stored totals. None is computed
        /// from the others or from the lines. As with every Nullable&lt;double&gt; here, a sum
        /// involving a null value is null, so 100 + null gives null.
        /// </summary>
        public Nullable<double> NetAmt { get; set; }
        public Nullable<double> PaybleAmt { get; set; }
        public Nullable<double> FinalAmt { get; set; }
        /// <summary>
        /// The rate breakdown families match the sale header. gAmt uses 0, 4, 12, 5, 18 and 28; Vat
        /// and Cess stop at 12; SGst, CGst and IGst use 0, 5, 12, 18 and 28.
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
        public Nullable<int> TransportId { get; set; }
        /// <summary>
        /// PrevSaleRtnId is a nullable int with no navigation, so loading the earlier return it
        /// names takes a separate query.
        /// </summary>
        public Nullable<int> PrevSaleRtnId { get; set; }
        public string Cases { get; set; }
        public string LrNo { get; set; }
        public Nullable<System.DateTime> LrDt { get; set; }
        /// <summary>
        /// The currency fields sit apart from the totals. This class does not multiply CurrencyAmt
        /// by CurrencyRate or convert any amount.
        /// </summary>
        public Nullable<int> CurrencyId { get; set; }
        public Nullable<double> CurrencyRate { get; set; }
        public Nullable<double> CurrencyAmt { get; set; }
        /// <summary>
        /// eInvoiceImg is a byte array, which EF Core maps to a binary column and loads with the
        /// rest of the row unless a query projects it away. The three fields after it are text and
        /// date values stored as given.
        /// </summary>
        public byte[] eInvoiceImg { get; set; }
        public string eInvoiceAckNo { get; set; }
        public Nullable<System.DateTime> eInvoiceAckDt { get; set; }
        public string eInvoiceIrn { get; set; }
        /// <summary>
        /// These are the same nine blocks of Caption, Sign, Perc, Amt, AcId and Formula as on the
        /// sale header, 54 properties in all. They must be handled by name, one block at a time.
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
        public string Status { get; set; }
        /// <summary>
        /// Nothing here fills in these audit fields; they keep whatever the saving code assigns.
        /// IsPrint is a string rather than a bool.
        /// </summary>
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }
    
        /// <summary>
        /// The collections are virtual so lazy-loading proxies can override them. Without proxies,
        /// each holds only rows brought in by Include or tracked by the context; otherwise it stays
        /// the empty list from the constructor.
        /// </summary>
        public virtual ICollection<SaleRtnAdjDet> SaleRtnAdjDet { get; set; }
        public virtual ICollection<SaleRtnDet> SaleRtnDet { get; set; }
    }
}
