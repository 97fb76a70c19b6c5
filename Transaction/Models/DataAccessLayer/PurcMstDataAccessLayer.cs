using System.Linq;
using Microsoft.EntityFrameworkCore;
using Transaction.Models.PurcMst;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Purchase bills (PurcMst with PurcDet) in the year database.
    /// </summary>
    public class PurcMstDataAccessLayer
    {
        public void AddPurcMst(Models.PurcMst.PurcMst entity)
        {
            using (var db = new PurcMstContext(DataAccess.ConnString))
            {
                DataAccess.Save(db, entity, null);
            }
        }

        /// <summary>
        /// The bill with its lines, each with the challan line it came from and that challan; null
        /// when there is no such bill.
        /// </summary>
        public Models.PurcMst.PurcMst GetPurcMstData(int id)
        {
            using (var db = new PurcMstContext(DataAccess.ConnString))
            {
                return db.PurcMst.Include(m => m.PurcDet).ThenInclude(d => d.PurcChlnDet).ThenInclude(c => c.PurcChln)
                    .FirstOrDefault(m => m.PurcId == id);
            }
        }

        public void UpdatePurcMst(Models.PurcMst.PurcMst entity)
        {
            using (var db = new PurcMstContext(DataAccess.ConnString))
            using (var held = new PurcMstContext(DataAccess.ConnString))
            {
                held.PurcMst.Include(m => m.PurcDet).FirstOrDefault(m => m.PurcId == entity.PurcId);
                DataAccess.Save(db, entity, held);
            }
        }

        public void DeletePurcMst(int id)
        {
            using (var db = new PurcMstContext(DataAccess.ConnString))
            {
                var row = db.PurcMst.Include(m => m.PurcDet).FirstOrDefault(m => m.PurcId == id);
                if (row != null)
                {
                    db.PurcMst.Remove(row);
                    db.SaveChanges();
                }
            }
        }

        public void DeletePurcDet(PurcDet entity)
        {
            if (entity.PurcDetId == 0)
            {
                return;
            }
            using (var db = new PurcMstContext(DataAccess.ConnString))
            {
                var row = db.PurcDet.Find(entity.PurcDetId);
                if (row != null)
                {
                    db.PurcDet.Remove(row);
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Loads the challan line of a bill line (and its challan) from PurcChlnDetId.
        /// </summary>
        public void ReferencePurcDet(PurcDet entity)
        {
            using (var db = new PurcMstContext(DataAccess.ConnString))
            {
                entity.PurcChlnDet = db.PurcChlnDet.Include(c => c.PurcChln).FirstOrDefault(c => c.PurcChlnDetId == entity.PurcChlnDetId);
            }
        }
    }
}
