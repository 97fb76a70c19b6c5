/*
 * Describes one item line of a sale return, keyed to its return through SaleRtnId and optionally
 * tied back to a sale line through SaleDetId and the SaleDet navigation. Besides quantities in
 * several units, each line stores a rate, an amount, and add, discount and tax percentage/amount
 * pairs. Apart from the two integer keys, every value is nullable. No property is computed from
 * another, so the code that fills a line has to keep amounts consistent with rates and quantities.
 */
using System;
using Liabrary.Class.Database;
using Liabrary.Class.GeneralClass;
using System.Windows.Forms;
using Liabrary.Class.Utillity;

namespace Transaction.Models.SaleRtnMst
{
    public partial class SaleRtnDet
    {
        /// <summary>
        /// The two plain ints are the only non-nullable scalars. Because SaleRtnId is non-nullable,
        /// a line always carries a return key value, 0 if never set.
        /// </summary>
        public int SaleRtnDetId { get; set; }
        public int SaleRtnId { get; set; }
        /// <summary>
        /// SaleDetId is nullable, so a returned line need not point at a sale line. When it is
        /// null, the SaleDet navigation has nothing to load.
        /// </summary>
        public Nullable<int> SaleDetId { get; set; }
        public Nullable<int> SrNo { get; set; }
        public Nullable<int> ItemId { get; set; }
        public string UnitName { get; set; }
        public Nullable<int> ItemDetId { get; set; }
        public string UnitShName { get; set; }
        public string UnitType { get; set; }
        public Nullable<double> PcsPerBox { get; set; }
        public Nullable<int> UnitId { get; set; }
        public Nullable<int> LotId { get; set; }
        public Nullable<int> GradeId { get; set; }
        /// <summary>
        /// Pcs, Cut, Qty, Weight, Mtr and Wt are separate quantity fields, and nothing in this
        /// class chooses among them. RateApp and RateAppOnField are free strings with no check.
        /// </summary>
        public Nullable<double> Pcs { get; set; }
        public Nullable<double> Cut { get; set; }
        public Nullable<double> Qty { get; set; }
        public Nullable<double> Weight { get; set; }
        public Nullable<double> Mtr { get; set; }
        public Nullable<double> Wt { get; set; }
        public Nullable<double> Rate { get; set; }
        public Nullable<double> Mrp { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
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
        /// <summary>
        /// Bale is Nullable&lt;int&gt;, while Fold and the quantities are Nullable&lt;double&gt;,
        /// so only the latter can hold fractional values.
        /// </summary>
        public Nullable<int> Bale { get; set; }
        public Nullable<double> Fold { get; set; }
        public string Marka { get; set; }
        public string Remarks { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }
    
        public virtual SaleDet SaleDet { get; set; }
        public virtual SaleRtnMst SaleRtn { get; set; }
    }
}
