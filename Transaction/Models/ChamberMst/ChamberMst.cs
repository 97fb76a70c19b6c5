/*
 * Entity classes for a storage chamber, its rows and each row's cells, linked by ChamberId and
 * ChamberDetId with navigation properties in both directions. The constructors start the child
 * collections empty, so a new chamber or row can take details without a null check.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.ChamberMst
{
    /// <summary>
    /// Storage chamber (table ChamberMst) with its rows (ChamberDet) and their cells (ChamberSubDet).
    /// </summary>
    public class ChamberMst
    {
        public ChamberMst()
        {
            ChamberDet = new List<ChamberDet>();
        }

        public int ChamberId { get; set; }
        public string ChamberName { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// This collection is filled only when a query includes it, as the data-access reads do;
        /// DataAccess.Save walks it to add, update or remove the chamber's rows.
        /// </summary>
        public virtual ICollection<ChamberDet> ChamberDet { get; set; }
    }

    public class ChamberDet
    {
        public ChamberDet()
        {
            ChamberSubDet = new List<ChamberSubDet>();
        }

        public int ChamberDetId { get; set; }
        public int ChamberId { get; set; }
        public int? SrNo { get; set; }
        public string Row { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual ChamberMst Chamber { get; set; }
        /// <summary>
        /// Save reaches the cells through this collection from their row and treats them as detail
        /// rows, the same way as ChamberDet.
        /// </summary>
        public virtual ICollection<ChamberSubDet> ChamberSubDet { get; set; }
    }

    public class ChamberSubDet
    {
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

        public virtual ChamberDet ChamberDet { get; set; }
    }
}
