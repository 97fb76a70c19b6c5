/*
 * Entity for a chamber sub-detail row: quantity, weight and audit fields, plus the PurcChlnDet
 * rows that point back to it through their ChamberSubDetId.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.PurcChlnMst
{
    public class ChamberSubDet
    {
        public ChamberSubDet()
        {
            // Starting with an empty list means the navigation is never null on a newly built
            // object.
            PurcChlnDet = new List<PurcChlnDet>();
        }

        public int ChamberSubDetId { get; set; }
        public int ChamberDetId { get; set; }
        public int? SrNo { get; set; }
        public string Col { get; set; }
        public double? Qty { get; set; }
        public double? Weight { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual ICollection<PurcChlnDet> PurcChlnDet { get; set; }
    }
}
