/*
 * Thin service over the purchase challan data access layer. Each method forwards a header, an id
 * or a single detail line to one layer call, with no checks added.
 */
using Liabrary.VatReturn;
using System.Threading.Tasks;
using Transaction.Models.DataAccessLayer;
using Transaction.Models.PurcChlnMst;

namespace Transaction.Models.Services
{
   public  class PurcChlnMstService
    {
        private PurcChlnMstDataAccessLayer objPurcChlnMst = new PurcChlnMstDataAccessLayer();

        public void DeletePurcChlnDet(PurcChlnDet PurcChlndet)
        {
            objPurcChlnMst.DeletePurcChlnDet(PurcChlndet);
        }
        public void Create(Models.PurcChlnMst.PurcChlnMst entity)
        {
            objPurcChlnMst.AddPurcChlnMst(entity);
        }
        public Task<Models.PurcChlnMst.PurcChlnMst> Details(int id)
        {
            // Task.FromResult means the read has already finished, on the caller's thread, by the
            // time the task is returned.
            return Task.FromResult(objPurcChlnMst.GetPurcChlnMstData(id));
        }
        public void Edit(Models.PurcChlnMst.PurcChlnMst entity)
        {
            objPurcChlnMst.UpdatePurcChlnMst(entity);
        }
        public void Delete(int id)
        {
            objPurcChlnMst.DeletePurcChlnMst(id);
        }
    }
}
