/*
 * Thin service over the contract data access layer: each method makes one forwarded call on a
 * layer object owned by this instance, adding no validation.
 */
using Liabrary.VatReturn;
using System.Threading.Tasks;
using Transaction.Models.ContractMst;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    public class ContractMstService
    {
        private ContractMstDataAccessLayer objContractMst = new ContractMstDataAccessLayer();

        public void Create(Models.ContractMst.ContractMst entity)
        {
            objContractMst.AddContractMst(entity);
        }
        public Task<Models.ContractMst.ContractMst> Details(int id)
        {
            // The lookup runs synchronously and its result comes back already completed through
            // Task.FromResult.
            return Task.FromResult(objContractMst.GetContractMstData(id));
        }
        public void Edit(Models.ContractMst.ContractMst entity)
        {
            objContractMst.UpdateContractMst(entity);
        }
        public void Delete(int id)
        {
            objContractMst.DeleteContractMst(id);
        }
    }
}
