/*
 * Links one sale return to a sale and to an adjustment bill, carrying the amount AdjAmt. SaleRtnId
 * is a plain int, so each row must name a return, while SaleId and AdjBillId are nullable and may
 * stay empty. The virtual Sale, SaleRtn and AdjBill navigations expose the linked objects.
 */
using System;
using Liabrary.Class.Database;
using Liabrary.Class.GeneralClass;
using System.Windows.Forms;
using Liabrary.Class.Utillity;

namespace Transaction.Models.SaleRtnMst
{
    public partial class SaleRtnAdjDet
    {
        public int SaleRtnAdjDetId { get; set; }
        public int SaleRtnId { get; set; }
        public Nullable<int> SaleId { get; set; }
        public Nullable<int> AdjBillId { get; set; }
        public Nullable<double> AdjAmt { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }
    
        public virtual AdjBillMst AdjBill { get; set; }
        public virtual SaleMst Sale { get; set; }
        public virtual SaleRtnMst SaleRtn { get; set; }
    }
}
