/*
 * Reads and writes sale returns with their lines and set-off rows, each call on its own
 * SaleRtnMstContext that is disposed before returning. Adding and updating go through
 * DataAccess.Save, and the update also passes a second context that has loaded the stored return
 * with both child collections. Deleting a return removes it with its loaded lines and set-off
 * rows. Single lines and set-off rows are deleted by id, and unsaved ones with id 0 are skipped.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Transaction.Models.SaleRtnMst;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Sale returns (SaleRtnMst with SaleRtnDet and SaleRtnAdjDet) in the year database.
    /// </summary>
    public class SaleRtnMstDataAccessLayer
    {
        public void AddSaleRtnMst(Models.SaleRtnMst.SaleRtnMst entity)
        {
            using (var db = new SaleRtnMstContext(DataAccess.ConnString))
            {
                DataAccess.Save(db, entity, null);
            }
        }

        /// <summary>
        /// The return with its lines and its set-off rows, each with its sale bill and bill
        /// adjustment row; null when there is no such return.
        /// </summary>
        public Models.SaleRtnMst.SaleRtnMst GetSaleRtnMstData(int id)
        {
            using (var db = new SaleRtnMstContext(DataAccess.ConnString))
            {
                // SaleRtnAdjDet is included twice because each ThenInclude continues from its own
                // Include; this loads both Sale and AdjBill on every set-off row.
                return db.SaleRtnMst.Include(m => m.SaleRtnDet)
                    .Include(m => m.SaleRtnAdjDet).ThenInclude(a => a.Sale)
                    .Include(m => m.SaleRtnAdjDet).ThenInclude(a => a.AdjBill)
                    .FirstOrDefault(m => m.SaleRtnId == id);
            }
        }

        public void UpdateSaleRtnMst(Models.SaleRtnMst.SaleRtnMst entity)
        {
            using (var db = new SaleRtnMstContext(DataAccess.ConnString))
            using (var held = new SaleRtnMstContext(DataAccess.ConnString))
            {
                // Both child collections are loaded into held and the query result is discarded;
                // Save receives that context along with the edited return.
                held.SaleRtnMst.Include(m => m.SaleRtnDet).Include(m => m.SaleRtnAdjDet).FirstOrDefault(m => m.SaleRtnId == entity.SaleRtnId);
                DataAccess.Save(db, entity, held);
            }
        }

        public void DeleteSaleRtnMst(int id)
        {
            using (var db = new SaleRtnMstContext(DataAccess.ConnString))
            {
                // Lines and set-off rows are loaded so the context tracks them when the return is
                // removed.
                var row = db.SaleRtnMst.Include(m => m.SaleRtnDet).Include(m => m.SaleRtnAdjDet).FirstOrDefault(m => m.SaleRtnId == id);
                if (row != null)
                {
                    db.SaleRtnMst.Remove(row);
                    db.SaveChanges();
                }
            }
        }

        public void DeleteSaleRtnDet(SaleRtnDet entity)
        {
            // Zero marks a line not yet saved, and the method returns before opening a context.
            if (entity.SaleRtnDetId == 0)
            {
                return;
            }
            using (var db = new SaleRtnMstContext(DataAccess.ConnString))
            {
                var row = db.SaleRtnDet.Find(entity.SaleRtnDetId);
                // A row that is already gone leaves nothing to do, and SaveChanges is not called.
                if (row != null)
                {
                    db.SaleRtnDet.Remove(row);
                    db.SaveChanges();
                }
            }
        }

        public void DeleteSaleRtnAdjDet(SaleRtnAdjDet entity)
        {
            if (entity.SaleRtnAdjDetId == 0)
            {
                return;
            }
            using (var db = new SaleRtnMstContext(DataAccess.ConnString))
            {
                var row = db.SaleRtnAdjDet.Find(entity.SaleRtnAdjDetId);
                // As with lines, a missing set-off row skips SaveChanges.
                if (row != null)
                {
                    db.SaleRtnAdjDet.Remove(row);
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Loads the sale bill and the bill adjustment row of a set-off row from SaleId and
        /// AdjBillId.
        /// </summary>
        public void ReferenceSaleRtnDet(SaleRtnAdjDet entity)
        {
            using (var db = new SaleRtnMstContext(DataAccess.ConnString))
            {
                // Each lookup is null when no row matches, so one reference can end up null while
                // the other is set.
                entity.Sale = db.SaleMst.FirstOrDefault(s => s.SaleId == entity.SaleId);
                entity.AdjBill = db.AdjBillMst.FirstOrDefault(a => a.AdjBillId == entity.AdjBillId);
            }
        }
    }
}
