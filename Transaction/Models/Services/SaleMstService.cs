/*
 * Thin service over the sale data access layer. Each method forwards to one layer call; Reference
 * hands a single sale line to ReferenceSaleDet.
 */
using Liabrary.VatReturn;
using System.Threading.Tasks;
using Transaction.Models.DataAccessLayer;
using Transaction.Models.SaleMst;

namespace Transaction.Models.Services
{
    public class SaleMstService
    {
        private SaleMstDataAccessLayer objSaleMst = new SaleMstDataAccessLayer();

        public void DeleteSaleDet(SaleDet Saledet)
        {
            objSaleMst.DeleteSaleDet(Saledet);
        }
        public void Create(Models.SaleMst.SaleMst entity)
        {
            objSaleMst.AddSaleMst(entity);
        }
        public Task<Models.SaleMst.SaleMst> Details(int id)
        {
            // The lookup completes synchronously before Task.FromResult wraps its result in a
            // finished task.
            return Task.FromResult(objSaleMst.GetSaleMstData(id));
        }
        public void Edit(Models.SaleMst.SaleMst entity)
        {
            objSaleMst.UpdateSaleMst(entity);
        }
        public void Delete(int id)
        {
            objSaleMst.DeleteSaleMst(id);
        }
        public void Reference(SaleDet entry)
        {
            objSaleMst.ReferenceSaleDet(entry);
        }
    }
}
