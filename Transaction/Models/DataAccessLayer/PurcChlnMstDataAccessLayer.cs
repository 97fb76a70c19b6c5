/*
 * Adds, reads, updates and deletes inward challans with their lines in the year database, using a
 * fresh context for each call. Add and update hand the graph to DataAccess.Save. Update first
 * loads the stored challan and its lines into a second context so that Save can drop the lines the
 * form removed.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Transaction.Models.PurcChlnMst;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Inward challans (PurcChlnMst with PurcChlnDet) in the year database.
    /// </summary>
    public class PurcChlnMstDataAccessLayer
    {
        public void AddPurcChlnMst(Models.PurcChlnMst.PurcChlnMst entity)
        {
            using (var db = new PurcChlnMstContext(DataAccess.ConnString))
            {
                // Because held is null, the challan and its lines with key 0 are added.
                DataAccess.Save(db, entity, null);
            }
        }

        public Models.PurcChlnMst.PurcChlnMst GetPurcChlnMstData(int id)
        {
            using (var db = new PurcChlnMstContext(DataAccess.ConnString))
            {
                // The lines are loaded with the challan; the result is null when no challan has
                // this id.
                return db.PurcChlnMst.Include(m => m.PurcChlnDet).FirstOrDefault(m => m.PurcChlnId == id);
            }
        }

        public void UpdatePurcChlnMst(Models.PurcChlnMst.PurcChlnMst entity)
        {
            using (var db = new PurcChlnMstContext(DataAccess.ConnString))
            using (var held = new PurcChlnMstContext(DataAccess.ConnString))
            {
                // This query loads the stored lines into held's tracker, which is what Save
                // compares the edited record against.
                held.PurcChlnMst.Include(m => m.PurcChlnDet).FirstOrDefault(m => m.PurcChlnId == entity.PurcChlnId);
                DataAccess.Save(db, entity, held);
            }
        }

        public void DeletePurcChlnMst(int id)
        {
            using (var db = new PurcChlnMstContext(DataAccess.ConnString))
            {
                // The lines are loaded so that they are removed together with the challan.
                var row = db.PurcChlnMst.Include(m => m.PurcChlnDet).FirstOrDefault(m => m.PurcChlnId == id);
                if (row != null)
                {
                    db.PurcChlnMst.Remove(row);
                    db.SaveChanges();
                }
            }
        }

        public void DeletePurcChlnDet(PurcChlnDet entity)
        {
            // A line with key 0 was never stored, so there is nothing to delete.
            if (entity.PurcChlnDetId == 0)
            {
                return;
            }
            using (var db = new PurcChlnMstContext(DataAccess.ConnString))
            {
                // A line that is already gone returns null, and nothing is saved.
                var row = db.PurcChlnDet.Find(entity.PurcChlnDetId);
                if (row != null)
                {
                    db.PurcChlnDet.Remove(row);
                    db.SaveChanges();
                }
            }
        }
    }
}
