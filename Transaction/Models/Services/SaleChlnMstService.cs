/*
 * Thin service over the sale challan data access layer. It works with the types in the
 * Models.SaleChlnMst namespace, and each method forwards to one layer call.
 */
using Liabrary.VatReturn;
using System.Threading.Tasks;
using Transaction.Models.DataAccessLayer;
using Transaction.Models.SaleChlnMst;

namespace Transaction.Models.Services
{
    public class SaleChlnMstService
    {
        private SaleChlnMstDataAccessLayer objSaleChlnMst = new SaleChlnMstDataAccessLayer();

        public void DeleteSaleChlnDet(SaleChlnDet SaleChlndet)
        {
            objSaleChlnMst.DeleteSaleChlnDet(SaleChlndet);
        }
        public void Create(Models.SaleChlnMst.SaleChlnMst entity)
        {
            objSaleChlnMst.AddSaleChlnMst(entity);
        }
        public Task<Models.SaleChlnMst.SaleChlnMst> Details(int id)
        {
            // The read happens synchronously and comes back as an already completed task, so
            // awaiting it adds no concurrency.
            return Task.FromResult(objSaleChlnMst.GetSaleChlnMstData(id));
        }
        public void Edit(Models.SaleChlnMst.SaleChlnMst entity)
        {
            objSaleChlnMst.UpdateSaleChlnMst(entity);
        }
        public void Delete(int id)
        {
            objSaleChlnMst.DeleteSaleChlnMst(id);
        }
        public void Reference(SaleChlnDet entry)
        {
            objSaleChlnMst.ReferenceSaleChlnDet(entry);
        }
    }
}
