using System;

namespace Transaction.Models.ContractMst
{
    /// <summary>
    /// Storage contract terms (table ContractMst): bill type, days, quantity and rate.
    /// </summary>
    public class ContractMst
    {
        public int ContractId { get; set; }
        public string ContractName { get; set; }
        public string BillType { get; set; }
        public int? Days { get; set; }
        public double? Qty { get; set; }
        public double? Rate { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
