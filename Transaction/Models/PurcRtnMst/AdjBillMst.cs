/*
 * Maps the AdjBillMst table for the purchase-return model, giving a purchase return's set-off row
 * the bill row it points at through AdjBillId. Every column except AdjBillId is nullable. The only
 * navigation is the collection of PurcRtnAdjDet set-off rows that point back at this row.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.PurcRtnMst
{
    /// <summary>
    /// Bill adjustment row (table AdjBillMst) of a purchase bill a return is set off against.
    /// </summary>
    public class AdjBillMst
    {
        public AdjBillMst()
        {
            // Starts the set-off collection empty so a new row can take set-off rows without a
            // null check.
            this.PurcRtnAdjDet = new List<PurcRtnAdjDet>();
        }

        public int AdjBillId { get; set; }
        public Nullable<int> RecordId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string Mode { get; set; }
        public Nullable<int> VouNo { get; set; }
        public string VouChr { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        /// <summary>
        /// DrAcId and CrAcId are doubles, while ItemId and CurrencyId are ints, so convert them
        /// before comparing with int account ids.
        /// </summary>
        public Nullable<double> DrAcId { get; set; }
        public Nullable<double> CrAcId { get; set; }
        public Nullable<double> Amount { get; set; }
        public Nullable<double> PrevRecAmt { get; set; }
        public Nullable<double> PrevTotAdd { get; set; }
        public Nullable<double> PrevTotLess { get; set; }
        public Nullable<double> PrevReturnAmt { get; set; }
        public Nullable<double> RecAmt { get; set; }
        public Nullable<double> BalAmt { get; set; }
        public Nullable<double> TGAmt { get; set; }
        /// <summary>
        /// Most amounts have a USD-suffixed twin: AmountUSD to TGAmtUSD here, and the Tot, AcEfct
        /// and ReturnAmt ones below. TdsAmt has none.
        /// </summary>
        public Nullable<double> AmountUSD { get; set; }
        public Nullable<double> PrevRecAmtUSD { get; set; }
        public Nullable<double> PrevTotAddUSD { get; set; }
        public Nullable<double> PrevTotLessUSD { get; set; }
        public Nullable<double> PrevReturnAmtUSD { get; set; }
        public Nullable<double> RecAmtUSD { get; set; }
        public Nullable<double> BalAmtUSD { get; set; }
        public Nullable<double> TGAmtUSD { get; set; }
        /// <summary>
        /// Pcs, Qty, Mtr, Wt and Cheese are quantities and have no currency twin.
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
        /// ExRate and CurrencyRate are separate columns beside CurrencyId, and nothing here ties
        /// them to the USD amounts.
        /// </summary>
        public Nullable<double> ExRate { get; set; }
        public Nullable<int> CurrencyId { get; set; }
        public Nullable<double> CurrencyRate { get; set; }
        public Nullable<double> ReturnAmt { get; set; }

        public virtual ICollection<PurcRtnAdjDet> PurcRtnAdjDet { get; set; }
    }
}
