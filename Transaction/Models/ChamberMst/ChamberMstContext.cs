/*
 * EF Core context for the three chamber tables, pointed at the company database. The string
 * constructor turns a connection string naming master into one naming gComDatabase, and
 * OnConfiguring uses that string unless options were passed in.
 */
using Microsoft.EntityFrameworkCore;

namespace Transaction.Models.ChamberMst
{
    /// <summary>
    /// Maps the chamber masters. They live in the company database (GlobalVars.gComDatabase), from
    /// which frmChamberMst copies them into every year database.
    /// </summary>
    public class ChamberMstContext : DbContext
    {
        /// <summary>
        /// This stays empty for the parameterless and options constructors.
        /// </summary>
        private readonly string ConnString = "";

        public ChamberMstContext()
        {
        }

        public ChamberMstContext(DbContextOptions<ChamberMstContext> options)
            : base(options)
        {
        }

        public ChamberMstContext(string CONNSTRING = "")
        {
            // The catalog is swapped by matching the text Initial Catalog=master, which is how
            // DataAccess.ConnString names it.
            CONNSTRING = Liabrary.BaseClass.ReplaceString(CONNSTRING, "Initial Catalog=master", "Initial Catalog=" + Liabrary.GlobalVars.gComDatabase);
            ConnString = CONNSTRING;
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Options passed through the second constructor take priority over ConnString.
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlServer(ConnString);
            }
        }

        public virtual DbSet<ChamberDet> ChamberDet { get; set; }
        public virtual DbSet<ChamberMst> ChamberMst { get; set; }
        public virtual DbSet<ChamberSubDet> ChamberSubDet { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<ChamberMst>(entity =>
            {
                // Only ChamberMst's key is declared here; the detail keys and links are left to EF
                // Core's conventions.
                entity.HasKey(e => e.ChamberId);
            });
        }
    }
}
