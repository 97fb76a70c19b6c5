/*
 * Thin service over the purchase return data access layer. Detail lines and adjustment lines are
 * deleted through separate methods. Reference passes an adjustment line to ReferencePurcRtnDet,
 * and each method makes a single forwarded call.
 */
using Liabrary.VatReturn;
using System.Threading.Tasks;
using Transaction.Models.DataAccessLayer;
using Transaction.Models.PurcRtnMst;

namespace Transaction.Models.Services
{
    public class PurcRtnMstService
    {
        private PurcRtnMstDataAccessLayer objPurcRtnMst = new PurcRtnMstDataAccessLayer();

        public void DeletePurcRtnDet(PurcRtnDet PurcRtndet)
        {
            objPurcRtnMst.DeletePurcRtnDet(PurcRtndet);
        }
        public void DeletePurcRtnAdjDet(PurcRtnAdjDet PurcRtnAdjdet)
        {
            objPurcRtnMst.DeletePurcRtnAdjDet(PurcRtnAdjdet);
        }
        public void Create(Models.PurcRtnMst.PurcRtnMst entity)
        {
            objPurcRtnMst.AddPurcRtnMst(entity);
        }
        public Task<Models.PurcRtnMst.PurcRtnMst> Details(int id)
        {
            // Synchronous read wrapped in a completed task, so awaiting it never yields and a
            // failure throws before the task exists.
            return Task.FromResult(objPurcRtnMst.GetPurcRtnMstData(id));
        }
        public void Edit(Models.PurcRtnMst.PurcRtnMst entity)
        {
            objPurcRtnMst.UpdatePurcRtnMst(entity);
        }
        public void Delete(int id)
        {
            objPurcRtnMst.DeletePurcRtnMst(id);
        }
        public void Reference(PurcRtnAdjDet entry)
        {
            objPurcRtnMst.ReferencePurcRtnDet(entry);
        }
    }
}
