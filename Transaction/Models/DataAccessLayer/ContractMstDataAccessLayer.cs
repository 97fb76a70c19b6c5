using System.Linq;
using Liabrary;
using Microsoft.EntityFrameworkCore;
using Transaction.Models.ContractMst;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Contracts in the company database, each with a copy under the same ContractId in the year
    /// database (frmContractMst lists the company rows the year database also has, and the
    /// challans pick contracts from the year database).
    /// </summary>
    public class ContractMstDataAccessLayer
    {
        /// <summary>
        /// The connection string naming the year database, which the context leaves as it is.
        /// </summary>
        private static string CurrConnString()
        {
            return DataAccess.ConnString.Replace("Initial Catalog=master", "Initial Catalog=" + GlobalVars.gCurDatabase);
        }

        public void AddContractMst(Models.ContractMst.ContractMst entity)
        {
            using (var db = new ContractMstContext(DataAccess.ConnString))
            {
                db.ContractMst.Add(entity);
                db.SaveChanges();
            }
            using (var db = new ContractMstContext(CurrConnString()))
            {
                db.ContractMst.Add(entity);
                db.SaveChanges();
            }
        }

        public Models.ContractMst.ContractMst GetContractMstData(int id)
        {
            using (var db = new ContractMstContext(DataAccess.ConnString))
            {
                return db.ContractMst.FirstOrDefault(m => m.ContractId == id);
            }
        }

        public void UpdateContractMst(Models.ContractMst.ContractMst entity)
        {
            foreach (string connString in new[] { DataAccess.ConnString, CurrConnString() })
            {
                using (var db = new ContractMstContext(connString))
                {
                    db.ContractMst.Update(entity);
                    db.SaveChanges();
                }
            }
        }

        public void DeleteContractMst(int id)
        {
            foreach (string connString in new[] { DataAccess.ConnString, CurrConnString() })
            {
                using (var db = new ContractMstContext(connString))
                {
                    var row = db.ContractMst.Find(id);
                    if (row != null)
                    {
                        db.ContractMst.Remove(row);
                        db.SaveChanges();
                    }
                }
            }
        }
    }
}
