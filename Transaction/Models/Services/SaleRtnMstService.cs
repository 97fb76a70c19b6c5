/*
 * Thin service over the sale return data access layer. Return detail lines and adjustment lines
 * each have their own delete method. Reference passes an adjustment line to ReferenceSaleRtnDet,
 * and every method is one forwarded call.
 */
using Liabrary.VatReturn;
using System.Threading.Tasks;
using Transaction.Models.DataAccessLayer;
using Transaction.Models.SaleRtnMst;

namespace Transaction.Models.Services
{
    public class SaleRtnMstService
    {
        private SaleRtnMstDataAccessLayer objSaleRtnMst = new SaleRtnMstDataAccessLayer();

        public void DeleteSaleRtnDet(SaleRtnDet SaleRtndet)
        {
            objSaleRtnMst.DeleteSaleRtnDet(SaleRtndet);
        }
        public void DeleteSaleRtnAdjDet(SaleRtnAdjDet SaleRtnAdjdet)
        {
            objSaleRtnMst.DeleteSaleRtnAdjDet(SaleRtnAdjdet);
        }
        public void Create(Models.SaleRtnMst.SaleRtnMst entity)
        {
            objSaleRtnMst.AddSaleRtnMst(entity);
        }
        public Task<Models.SaleRtnMst.SaleRtnMst> Details(int id)
        {
            // Synchronous read wrapped in a completed task, so awaiting it never yields and a
            // failure throws before the task exists.
            return Task.FromResult(objSaleRtnMst.GetSaleRtnMstData(id));
        }
        public void Edit(Models.SaleRtnMst.SaleRtnMst entity)
        {
            objSaleRtnMst.UpdateSaleRtnMst(entity);
        }
        public void Delete(int id)
        {
            objSaleRtnMst.DeleteSaleRtnMst(id);
        }
        public void Reference(SaleRtnAdjDet entry)
        {
            objSaleRtnMst.ReferenceSaleRtnDet(entry);
        }
    }
}
