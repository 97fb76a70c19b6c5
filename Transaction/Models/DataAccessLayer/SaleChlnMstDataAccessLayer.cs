/*
 * Reads and writes outward challans with their lines, each call on a fresh SaleChlnMstContext that
 * is disposed before it returns. Adding and updating both go through DataAccess.Save, and updating
 * also hands Save a second context that has loaded the stored challan. Deleting removes either a
 * whole challan with its loaded lines or one line by its id, and a line can have its inward
 * challan line attached by id.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Transaction.Models.SaleChlnMst;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Outward challans (SaleChlnMst with SaleChlnDet) in the year database.
    /// </summary>
    public class SaleChlnMstDataAccessLayer
    {
        public void AddSaleChlnMst(Models.SaleChlnMst.SaleChlnMst entity)
        {
            using (var db = new SaleChlnMstContext(DataAccess.ConnString))
            {
                DataAccess.Save(db, entity, null);
            }
        }

        public Models.SaleChlnMst.SaleChlnMst GetSaleChlnMstData(int id)
        {
            using (var db = new SaleChlnMstContext(DataAccess.ConnString))
            {
                // Null when no challan has the id; the lines come in the same query.
                return db.SaleChlnMst.Include(m => m.SaleChlnDet).FirstOrDefault(m => m.SaleChlnId == id);
            }
        }

        public void UpdateSaleChlnMst(Models.SaleChlnMst.SaleChlnMst entity)
        {
            using (var db = new SaleChlnMstContext(DataAccess.ConnString))
            using (var held = new SaleChlnMstContext(DataAccess.ConnString))
            {
                // The result is not kept; what matters is the context that ran the query, which is
                // passed to Save beside the one for the edited challan.
                held.SaleChlnMst.Include(m => m.SaleChlnDet).FirstOrDefault(m => m.SaleChlnId == entity.SaleChlnId);
                DataAccess.Save(db, entity, held);
            }
        }

        public void DeleteSaleChlnMst(int id)
        {
            using (var db = new SaleChlnMstContext(DataAccess.ConnString))
            {
                // The lines are loaded with the challan so the context tracks them when the
                // challan is removed.
                var row = db.SaleChlnMst.Include(m => m.SaleChlnDet).FirstOrDefault(m => m.SaleChlnId == id);
                if (row != null)
                {
                    db.SaleChlnMst.Remove(row);
                    db.SaveChanges();
                }
            }
        }

        public void DeleteSaleChlnDet(SaleChlnDet entity)
        {
            // Id 0 is a line never saved, so there is no row to delete and no context is opened.
            if (entity.SaleChlnDetId == 0)
            {
                return;
            }
            using (var db = new SaleChlnMstContext(DataAccess.ConnString))
            {
                var row = db.SaleChlnDet.Find(entity.SaleChlnDetId);
                if (row != null)
                {
                    db.SaleChlnDet.Remove(row);
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Loads the inward challan line an outward line draws from, by PurcChlnDetId.
        /// </summary>
        public void ReferenceSaleChlnDet(SaleChlnDet entity)
        {
            using (var db = new SaleChlnMstContext(DataAccess.ConnString))
            {
                entity.PurcChlnDet = db.PurcChlnDet.FirstOrDefault(c => c.PurcChlnDetId == entity.PurcChlnDetId);
            }
        }
    }
}
