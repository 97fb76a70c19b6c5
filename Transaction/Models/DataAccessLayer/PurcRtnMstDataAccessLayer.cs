using System.Linq;
using Microsoft.EntityFrameworkCore;
using Transaction.Models.PurcRtnMst;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Purchase returns (PurcRtnMst with PurcRtnDet and PurcRtnAdjDet) in the year database. The
    /// form closes the bills a return is set off against (Status of PurcMst and of its AdjBillMst
    /// row), so saving a return saves those two columns as well.
    /// </summary>
    public class PurcRtnMstDataAccessLayer
    {
        public void AddPurcRtnMst(Models.PurcRtnMst.PurcRtnMst entity)
        {
            using (var db = new PurcRtnMstContext(DataAccess.ConnString))
            {
                DataAccess.Save(db, entity, null, "AdjBillMst.Status", "PurcMst.Status");
            }
        }

        /// <summary>
        /// The return with its lines and its set-off rows, each with its purchase bill and bill
        /// adjustment row; null when there is no such return.
        /// </summary>
        public Models.PurcRtnMst.PurcRtnMst GetPurcRtnMstData(int id)
        {
            using (var db = new PurcRtnMstContext(DataAccess.ConnString))
            {
                return db.PurcRtnMst.Include(m => m.PurcRtnDet)
                    .Include(m => m.PurcRtnAdjDet).ThenInclude(a => a.Purc)
                    .Include(m => m.PurcRtnAdjDet).ThenInclude(a => a.AdjBill)
                    .FirstOrDefault(m => m.PurcRtnId == id);
            }
        }

        public void UpdatePurcRtnMst(Models.PurcRtnMst.PurcRtnMst entity)
        {
            using (var db = new PurcRtnMstContext(DataAccess.ConnString))
            using (var held = new PurcRtnMstContext(DataAccess.ConnString))
            {
                held.PurcRtnMst.Include(m => m.PurcRtnDet).Include(m => m.PurcRtnAdjDet).FirstOrDefault(m => m.PurcRtnId == entity.PurcRtnId);
                DataAccess.Save(db, entity, held, "AdjBillMst.Status", "PurcMst.Status");
            }
        }

        public void DeletePurcRtnMst(int id)
        {
            using (var db = new PurcRtnMstContext(DataAccess.ConnString))
            {
                var row = db.PurcRtnMst.Include(m => m.PurcRtnDet).Include(m => m.PurcRtnAdjDet).FirstOrDefault(m => m.PurcRtnId == id);
                if (row != null)
                {
                    db.PurcRtnMst.Remove(row);
                    db.SaveChanges();
                }
            }
        }

        public void DeletePurcRtnDet(PurcRtnDet entity)
        {
            if (entity.PurcRtnDetId == 0)
            {
                return;
            }
            using (var db = new PurcRtnMstContext(DataAccess.ConnString))
            {
                var row = db.PurcRtnDet.Find(entity.PurcRtnDetId);
                if (row != null)
                {
                    db.PurcRtnDet.Remove(row);
                    db.SaveChanges();
                }
            }
        }

        public void DeletePurcRtnAdjDet(PurcRtnAdjDet entity)
        {
            if (entity.PurcRtnAdjDetId == 0)
            {
                return;
            }
            using (var db = new PurcRtnMstContext(DataAccess.ConnString))
            {
                var row = db.PurcRtnAdjDet.Find(entity.PurcRtnAdjDetId);
                if (row != null)
                {
                    db.PurcRtnAdjDet.Remove(row);
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Loads the purchase bill and the bill adjustment row of a set-off row from PurcId and
        /// AdjBillId.
        /// </summary>
        public void ReferencePurcRtnDet(PurcRtnAdjDet entity)
        {
            using (var db = new PurcRtnMstContext(DataAccess.ConnString))
            {
                entity.Purc = db.PurcMst.FirstOrDefault(p => p.PurcId == entity.PurcId);
                entity.AdjBill = db.AdjBillMst.FirstOrDefault(a => a.AdjBillId == entity.AdjBillId);
            }
        }
    }
}
