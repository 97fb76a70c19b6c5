/*
 * Adds, reads, updates and deletes chambers in the company database, opening a new context for
 * each call so that no entity stays tracked between calls. Adds and updates go through
 * DataAccess.Save, which walks the chamber's rows and cells. Deletes load the record with its
 * children so that EF Core removes them together.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Transaction.Models.ChamberMst;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Chambers (ChamberMst with ChamberDet rows and their ChamberSubDet cells) in the company
    /// database; frmChamberMst copies them into the year databases after each save.
    /// </summary>
    public class ChamberMstDataAccessLayer
    {
        public void AddChamberMst(Models.ChamberMst.ChamberMst entity)
        {
            // Because held is null, Save adds the chamber and marks every row and cell with key 0
            // as added.
            using (var db = new ChamberMstContext(DataAccess.ConnString))
            {
                DataAccess.Save(db, entity, null);
            }
        }

        public Models.ChamberMst.ChamberMst GetChamberMstData(int id)
        {
            using (var db = new ChamberMstContext(DataAccess.ConnString))
            {
                // The rows and their cells are loaded with the chamber; the result is null when no
                // chamber has this id.
                return db.ChamberMst.Include(m => m.ChamberDet).ThenInclude(d => d.ChamberSubDet).FirstOrDefault(m => m.ChamberId == id);
            }
        }

        public void UpdateChamberMst(Models.ChamberMst.ChamberMst entity)
        {
            using (var db = new ChamberMstContext(DataAccess.ConnString))
            using (var held = new ChamberMstContext(DataAccess.ConnString))
            {
                // The result is not kept, because this query only fills held's tracker with the
                // stored rows and cells; Save compares the graph against them and removes the ones
                // the form dropped.
                held.ChamberMst.Include(m => m.ChamberDet).ThenInclude(d => d.ChamberSubDet).FirstOrDefault(m => m.ChamberId == entity.ChamberId);
                // Save removes missing rows through held and saves held before it saves db.
                DataAccess.Save(db, entity, held);
            }
        }

        public void DeleteChamberMst(int id)
        {
            using (var db = new ChamberMstContext(DataAccess.ConnString))
            {
                // The rows and cells are included so that they are removed along with the chamber.
                var row = db.ChamberMst.Include(m => m.ChamberDet).ThenInclude(d => d.ChamberSubDet).FirstOrDefault(m => m.ChamberId == id);
                if (row != null)
                {
                    db.ChamberMst.Remove(row);
                    db.SaveChanges();
                }
            }
        }

        public void DeleteChamberDet(ChamberDet entity)
        {
            // A row with key 0 was never stored, so the method returns without opening a context.
            if (entity.ChamberDetId == 0)
            {
                return;
            }
            using (var db = new ChamberMstContext(DataAccess.ConnString))
            {
                // The cells are included so that they are deleted with their row.
                var row = db.ChamberDet.Include(d => d.ChamberSubDet).FirstOrDefault(d => d.ChamberDetId == entity.ChamberDetId);
                if (row != null)
                {
                    db.ChamberDet.Remove(row);
                    db.SaveChanges();
                }
            }
        }

        public void DeleteChamberSubDet(ChamberSubDet entity)
        {
            if (entity.ChamberSubDetId == 0)
            {
                return;
            }
            using (var db = new ChamberMstContext(DataAccess.ConnString))
            {
                var row = db.ChamberSubDet.Find(entity.ChamberSubDetId);
                if (row != null)
                {
                    db.ChamberSubDet.Remove(row);
                    db.SaveChanges();
                }
            }
        }
    }
}
