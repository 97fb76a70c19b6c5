/*
 * Entity Framework Core context for the purchase and purchase-challan tables on SQL Server. A
 * context built from a connection string swaps the master catalog for the current database and
 * keeps the result; OnConfiguring uses it only when no options were supplied from outside.
 * OnModelCreating then pins the mapping to the existing schema: string lengths, datetime column
 * types, named primary keys and the foreign keys between challan headers, challan lines, purchase
 * headers and purchase lines.
 */
using Liabrary;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Transaction.Models.PurcMst
{
    public class PurcMstContext : DbContext
    {
        /// <summary>
        /// For a call with no arguments this overload beats the string one, so new PurcMstContext()
        /// never rewrites the catalog and ConnString stays at its field initializer.
        /// </summary>
        public PurcMstContext()
        {
        }

        /// <summary>
        /// When these options already name a provider, IsConfigured is true and ConnString is
        /// ignored.
        /// </summary>
        public PurcMstContext(DbContextOptions<PurcMstContext> options)
            : base(options)
        {
        }
        /// <summary>
        /// Written only by the string constructor and read only by OnConfiguring; readonly keeps it
        /// fixed for the life of the context.
        /// </summary>
        private readonly string ConnString = "";
        public PurcMstContext(string CONNSTRING = "")
        {
            var OldDB = "Initial Catalog=master";
            // GlobalVars.gCurDatabase is read once here, so changing it later does not move an
            // existing context to another database. For example, with gCurDatabase set to Sales
            // the replacement fragment is Initial Catalog=Sales.
            var NewDB = "Initial Catalog=" + GlobalVars.gCurDatabase;

            // The rewritten string, not the caller's original, is what OnConfiguring passes to
            // UseSqlServer.
            CONNSTRING= BaseClass.ReplaceString(CONNSTRING, OldDB, NewDB);
            ConnString = CONNSTRING;
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Skipped when the options constructor or a caller already configured a provider, so
            // injected settings win over ConnString.
            if (!optionsBuilder.IsConfigured)
            {

                optionsBuilder.UseSqlServer(ConnString);

            }
        }

        public virtual DbSet<PurcChlnDet> PurcChlnDet { get; set; }
        public virtual DbSet<PurcChlnMst> PurcChlnMst { get; set; }
        public virtual DbSet<PurcDet> PurcDet { get; set; }
        public virtual DbSet<PurcMst> PurcMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Metadata only; it records the tooling version in the model and changes no mapping.
            modelBuilder.HasAnnotation("ProductVersion", "2.2.2-servicing-10034");

            modelBuilder.Entity<PurcChlnDet>(entity =>
            {
                // HasMaxLength sizes the string columns; EF Core does not truncate, so a longer
                // value fails when SQL Server saves it.
                entity.Property(e => e.CP).HasMaxLength(1);

                entity.Property(e => e.Chamber).HasMaxLength(20);

                entity.Property(e => e.ChamberString).HasMaxLength(50);

                // Maps to SQL Server datetime, which only holds dates from 1753 onward with about
                // 3 ms precision, so DateTime.MinValue cannot be stored.
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.IsPrint).HasMaxLength(1);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.PartyLot).HasMaxLength(50);

                entity.Property(e => e.RateApp).HasMaxLength(10);

                entity.Property(e => e.RateAppOnField).HasMaxLength(20);

                entity.Property(e => e.Remarks).HasMaxLength(100);

                entity.Property(e => e.UnitName).HasMaxLength(20);

                entity.Property(e => e.UnitShName).HasMaxLength(20);

                entity.Property(e => e.UnitType).HasMaxLength(20);

                entity.Property(e => e.Vakkal).HasMaxLength(50);

                // Each challan line belongs to one challan header through PurcChlnId; the
                // constraint name is given so the model matches the constraint already in the
                // database.
                entity.HasOne(d => d.PurcChln)
                    .WithMany(p => p.PurcChlnDet)
                    .HasForeignKey(d => d.PurcChlnId)
                    .HasConstraintName("FK_PurcChlnDet_PurcChlnMst_PurcChlnID");
            });

            modelBuilder.Entity<PurcChlnMst>(entity =>
            {
                // Needed because PurcChlnId does not follow the Id or PurcChlnMstId key
                // convention; the explicit name matches the existing primary key constraint.
                entity.HasKey(e => e.PurcChlnId)
                    .HasName("PK__PurcChln__4D5C8EAB6854DDBB");

                entity.Property(e => e.CADNo).HasMaxLength(50);

                entity.Property(e => e.ChlChr).HasMaxLength(3);

                entity.Property(e => e.ChlDt).HasColumnType("datetime");

                entity.Property(e => e.Code).HasMaxLength(4);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.Entry).HasMaxLength(4);

                entity.Property(e => e.IsPrint).HasMaxLength(1);

                entity.Property(e => e.LocalOgs).HasMaxLength(5);

                entity.Property(e => e.LotNo).HasMaxLength(25);

                entity.Property(e => e.LrDt).HasColumnType("datetime");

                entity.Property(e => e.LrNo).HasMaxLength(50);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.OrderNo).HasMaxLength(50);

                entity.Property(e => e.PolicyDt).HasColumnType("datetime");

                entity.Property(e => e.PolicyNo).HasMaxLength(50);

                entity.Property(e => e.RdUrd).HasMaxLength(20);

                entity.Property(e => e.Remark).HasMaxLength(50);

                entity.Property(e => e.SerialChr).HasMaxLength(3);

                entity.Property(e => e.SerialDt).HasColumnType("datetime");

                entity.Property(e => e.StopAutoBill).HasMaxLength(1);

                entity.Property(e => e.StopOutward).HasMaxLength(1);

                entity.Property(e => e.TaxType).HasMaxLength(20);
            });

            // No HasKey here, so the key for PurcDet comes from EF Core's naming convention.
            modelBuilder.Entity<PurcDet>(entity =>
            {
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.IsPrint).HasMaxLength(1);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.RateApp).HasMaxLength(10);

                entity.Property(e => e.RateAppOnField).HasMaxLength(20);

                entity.Property(e => e.Remarks).HasMaxLength(100);

                entity.Property(e => e.UnitName).HasMaxLength(20);

                entity.Property(e => e.UnitShName).HasMaxLength(20);

                entity.Property(e => e.UnitType).HasMaxLength(20);

                // Links a purchase line to a challan line by PurcChlnDetId; with no
                // HasConstraintName, EF Core generates the constraint name.
                entity.HasOne(d => d.PurcChlnDet)
                    .WithMany(p => p.PurcDet)
                    .HasForeignKey(d => d.PurcChlnDetId);

                // Each purchase line belongs to one purchase header through PurcId, under the
                // named constraint.
                entity.HasOne(d => d.Purc)
                    .WithMany(p => p.PurcDet)
                    .HasForeignKey(d => d.PurcId)
                    .HasConstraintName("FK_PurcDet_PurcMst_PurcID");
            });

            modelBuilder.Entity<PurcMst>(entity =>
            {
                // As with PurcChlnMst, PurcId is not a conventional key name for PurcMst, so the
                // key and its constraint name are set explicitly.
                entity.HasKey(e => e.PurcId)
                    .HasName("PK__PurcMst__C4AC698B8CC9A95D");

                // Nine numbered AdLsFld groups follow, each with the same limits: 15 for the
                // caption, 199 for the formula and 1 for the sign.
                entity.Property(e => e.AdLsFld1Caption).HasMaxLength(15);

                entity.Property(e => e.AdLsFld1Formula).HasMaxLength(199);

                entity.Property(e => e.AdLsFld1Sign).HasMaxLength(1);

                entity.Property(e => e.AdLsFld2Caption).HasMaxLength(15);

                entity.Property(e => e.AdLsFld2Formula).HasMaxLength(199);

                entity.Property(e => e.AdLsFld2Sign).HasMaxLength(1);

                entity.Property(e => e.AdLsFld3Caption).HasMaxLength(15);

                entity.Property(e => e.AdLsFld3Formula).HasMaxLength(199);

                entity.Property(e => e.AdLsFld3Sign).HasMaxLength(1);

                entity.Property(e => e.AdLsFld4Caption).HasMaxLength(15);

                entity.Property(e => e.AdLsFld4Formula).HasMaxLength(199);

                entity.Property(e => e.AdLsFld4Sign).HasMaxLength(1);

                entity.Property(e => e.AdLsFld5Caption).HasMaxLength(15);

                entity.Property(e => e.AdLsFld5Formula).HasMaxLength(199);

                entity.Property(e => e.AdLsFld5Sign).HasMaxLength(1);

                entity.Property(e => e.AdLsFld6Caption).HasMaxLength(15);

                entity.Property(e => e.AdLsFld6Formula).HasMaxLength(199);

                entity.Property(e => e.AdLsFld6Sign).HasMaxLength(1);

                entity.Property(e => e.AdLsFld7Caption).HasMaxLength(15);

                entity.Property(e => e.AdLsFld7Formula).HasMaxLength(199);

                entity.Property(e => e.AdLsFld7Sign).HasMaxLength(1);

                entity.Property(e => e.AdLsFld8Caption).HasMaxLength(15);

                entity.Property(e => e.AdLsFld8Formula).HasMaxLength(199);

                entity.Property(e => e.AdLsFld8Sign).HasMaxLength(1);

                entity.Property(e => e.AdLsFld9Caption).HasMaxLength(15);

                entity.Property(e => e.AdLsFld9Formula).HasMaxLength(199);

                entity.Property(e => e.AdLsFld9Sign).HasMaxLength(1);

                // The remaining header columns use the same length and datetime rules as the
                // challan header where the names match.
                entity.Property(e => e.CashCredit).HasMaxLength(6);

                entity.Property(e => e.Code).HasMaxLength(4);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.DueDate).HasColumnType("datetime");

                entity.Property(e => e.Entry).HasMaxLength(4);

                entity.Property(e => e.FormNo).HasMaxLength(20);

                entity.Property(e => e.FromOrdChl).HasMaxLength(7);

                entity.Property(e => e.InvDt).HasColumnType("datetime");

                entity.Property(e => e.InvNo).HasMaxLength(20);

                entity.Property(e => e.IsPrint).HasMaxLength(1);

                entity.Property(e => e.LocalOgs).HasMaxLength(5);

                entity.Property(e => e.LrDt).HasColumnType("datetime");

                entity.Property(e => e.LrNo).HasMaxLength(50);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.Mode).HasMaxLength(6);

                entity.Property(e => e.RateApp).HasMaxLength(10);

                entity.Property(e => e.RateAppOnField).HasMaxLength(20);

                entity.Property(e => e.RcvdDt).HasColumnType("datetime");

                entity.Property(e => e.RdUrd).HasMaxLength(20);

                entity.Property(e => e.Remarks).HasMaxLength(100);

                entity.Property(e => e.SerialChr).HasMaxLength(3);

                entity.Property(e => e.SerialDt).HasColumnType("datetime");

                entity.Property(e => e.Status).HasMaxLength(1);

                entity.Property(e => e.TaxType).HasMaxLength(20);

                entity.Property(e => e.TdsOnNetAmt).HasMaxLength(1);
            });
        }
    }
}
