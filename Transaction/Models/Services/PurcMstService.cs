/*
 * Thin service over the purchase data access layer. Each method forwards to one layer call;
 * Reference passes a single purchase line on to ReferencePurcDet unchanged.
 */
using Liabrary.VatReturn;
using System.Threading.Tasks;
using Transaction.Models.DataAccessLayer;
using Transaction.Models.PurcMst;

namespace Transaction.Models.Services
{
    public  class PurcMstService
    {
        private PurcMstDataAccessLayer objPurcMst = new PurcMstDataAccessLayer();

        public void DeletePurcDet(PurcDet Purcdet)
        {
            objPurcMst.DeletePurcDet(Purcdet);
        }
        public void Create(Models.PurcMst.PurcMst entity)
        {
            objPurcMst.AddPurcMst(entity);
        }
        public Task<Models.PurcMst.PurcMst> Details(int id)
        {
            // The data is read synchronously, then wrapped in a completed task; an exception
            // escapes the call itself rather than the task.
            return Task.FromResult(objPurcMst.GetPurcMstData(id));
        }
        public void Edit(Models.PurcMst.PurcMst entity)
        {
            objPurcMst.UpdatePurcMst(entity);
        }
        public void Delete(int id)
        {
            objPurcMst.DeletePurcMst(id);
        }
        public void Reference(PurcDet entry)
        {
            objPurcMst.ReferencePurcDet(entry);
        }
    }
}
