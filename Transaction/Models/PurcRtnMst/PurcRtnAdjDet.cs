using System;

namespace Transaction.Models.PurcRtnMst
{
    /// <summary>
    /// Sets a purchase return off against a bill (table PurcRtnAdjDet): Purc is the purchase bill,
    /// AdjBill its row in AdjBillMst.
    /// </summary>
    public class PurcRtnAdjDet
    {
        public int PurcRtnAdjDetId { get; set; }
        public int PurcRtnId { get; set; }
        public int? PurcId { get; set; }
        public int? AdjBillId { get; set; }
        public double? AdjAmt { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual AdjBillMst AdjBill { get; set; }
        public virtual PurcMst Purc { get; set; }
        public virtual PurcRtnMst PurcRtn { get; set; }
    }
}
