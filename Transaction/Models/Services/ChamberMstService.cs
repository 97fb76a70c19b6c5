/*
 * Thin service over the chamber data access layer. Each method forwards to exactly one call on the
 * layer object this service creates for itself, with no checks added. Separate service instances
 * never share that object.
 */
using Liabrary.VatReturn;
using System.Threading.Tasks;
using Transaction.Models.ChamberMst;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    public class ChamberMstService
    {
        private ChamberMstDataAccessLayer objChamberMst = new ChamberMstDataAccessLayer();

        public void DeleteChamberDet(ChamberDet Chamberdet)
        {
            objChamberMst.DeleteChamberDet(Chamberdet);
        }
        public void DeleteChamberSubDet(ChamberSubDet ChamberSubdet)
        {
            objChamberMst.DeleteChamberSubDet(ChamberSubdet);
        }
        public void Create(Models.ChamberMst.ChamberMst entity)
        {
            objChamberMst.AddChamberMst(entity);
        }
        /// <summary>
        /// Runs the lookup synchronously and wraps the result in a completed task, so awaiting adds
        /// no concurrency and errors surface before a task exists.
        /// </summary>
        public Task<Models.ChamberMst.ChamberMst> Details(int id)
        {
            return Task.FromResult(objChamberMst.GetChamberMstData(id));
        }
        public void Edit(Models.ChamberMst.ChamberMst entity)
        {
            objChamberMst.UpdateChamberMst(entity);
        }
        public void Delete(int id)
        {
            objChamberMst.DeleteChamberMst(id);
        }
    }
}
