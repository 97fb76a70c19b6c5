using System.Linq;
using Microsoft.EntityFrameworkCore;
using Transaction.Models.SaleMst;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Sale bills (SaleMst with SaleDet) in the year database.
    /// </summary>
    public class SaleMstDataAccessLayer
    {
        public void AddSaleMst(Models.SaleMst.SaleMst entity)
        {
            using (var db = new SaleMstContext(DataAccess.ConnString))
            {
                DataAccess.Save(db, entity, null);
            }
        }

        /// <summary>
        /// The bill with its lines, each with the inward challan line it bills and that challan;
        /// null when there is no such bill.
        /// </summary>
        public Models.SaleMst.SaleMst GetSaleMstData(int id)
        {
            using (var db = new SaleMstContext(DataAccess.ConnString))
            {
                return db.SaleMst.Include(m => m.SaleDet).ThenInclude(d => d.PurcChlnDet).ThenInclude(c => c.PurcChln)
                    .FirstOrDefault(m => m.SaleId == id);
            }
        }

        public void UpdateSaleMst(Models.SaleMst.SaleMst entity)
        {
            using (var db = new SaleMstContext(DataAccess.ConnString))
            using (var held = new SaleMstContext(DataAccess.ConnString))
            {
                held.SaleMst.Include(m => m.SaleDet).FirstOrDefault(m => m.SaleId == entity.SaleId);
                DataAccess.Save(db, entity, held);
            }
        }

        public void DeleteSaleMst(int id)
        {
            using (var db = new SaleMstContext(DataAccess.ConnString))
            {
                var row = db.SaleMst.Include(m => m.SaleDet).FirstOrDefault(m => m.SaleId == id);
                if (row != null)
                {
                    db.SaleMst.Remove(row);
                    db.SaveChanges();
                }
            }
        }

        public void DeleteSaleDet(SaleDet entity)
        {
            if (entity.SaleDetId == 0)
            {
                return;
            }
            using (var db = new SaleMstContext(DataAccess.ConnString))
            {
                var row = db.SaleDet.Find(entity.SaleDetId);
                if (row != null)
                {
                    db.SaleDet.Remove(row);
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Loads the inward challan line of a bill line (and its challan) from PurcChlnDetId.
        /// </summary>
        public void ReferenceSaleDet(SaleDet entity)
        {
            using (var db = new SaleMstContext(DataAccess.ConnString))
            {
                entity.PurcChlnDet = db.PurcChlnDet.Include(c => c.PurcChln).FirstOrDefault(c => c.PurcChlnDetId == entity.PurcChlnDetId);
            }
        }
    }
}
