/*
 * Maps six purchase-challan, sale-challan and sale tables onto an Entity Framework Core context
 * backed by SQL Server. A caller either hands in ready-made options, which OnConfiguring then
 * leaves alone, or a connection string whose master catalog is swapped at construction time for
 * the database named in Liabrary.GlobalVars.gCurDatabase. OnConfiguring then applies that stored
 * string. OnModelCreating sets string lengths, datetime column types, primary key names, and the
 * foreign keys that tie detail rows to their masters and to the purchase rows they draw on. Since
 * gCurDatabase is read only in the constructor, changing it later does not retarget contexts
 * already built.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Transaction.Models.SaleMst
{
    public class SaleMstContext : DbContext
    {
        #region Local Variables
        /// <summary>
        /// Holds the connection string that OnConfiguring passes to UseSqlServer; only the
        /// string-parameter constructor assigns it, so the other two constructors leave it at its
        /// initializer.
        /// </summary>
        private readonly string ConnString = "";
        #endregion

        #region Constructors

        /// <summary>
        /// new SaleMstContext() binds to this overload rather than the optional-parameter one,
        /// because C# prefers a candidate that needs no defaulted arguments, so the catalog swap
        /// does not run on this path.
        /// </summary>
        public SaleMstContext()
        {
        }

        /// <summary>
        /// Used when options come from outside, for example from dependency injection; if those
        /// options already name a provider, OnConfiguring skips UseSqlServer and ConnString is
        /// never used.
        /// </summary>
        public SaleMstContext(DbContextOptions<SaleMstContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// Common Connection Context String.
        /// </summary>
        /// <param name="CONNSTRING">Connection string whose master catalog is replaced by the selected database</param>
        public SaleMstContext(string CONNSTRING = "")
        {
            string ChangeFrom = "Initial Catalog=master";
            // gCurDatabase is read once, here; with gCurDatabase = "Sales2" the replacement text
            // becomes "Initial Catalog=Sales2", and the catalog stays fixed for this context's
            // lifetime.
            string ChangeTo = "Initial Catalog=" + Liabrary.GlobalVars.gCurDatabase;
            CONNSTRING = Liabrary.BaseClass.ReplaceString(CONNSTRING, ChangeFrom, ChangeTo);
            // The rewritten text returned by ReplaceString, not the caller's original, is what the
            // context later connects with.
            ConnString = CONNSTRING;
        }
        #endregion

        #region SQL Method
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // IsConfigured is true when the options constructor received options that already set
            // a provider; testing it keeps those settings from being overridden by ConnString.
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlServer(ConnString);
            }
        }
        #endregion

        /// <summary>
        /// One DbSet per mapped table; they are virtual, so a subclass or a mocking library can
        /// replace them.
        /// </summary>
        public virtual DbSet<PurcChlnDet> PurcChlnDet { get; set; }
        public virtual DbSet<PurcChlnMst> PurcChlnMst { get; set; }
        public virtual DbSet<SaleChlnDet> SaleChlnDet { get; set; }
        public virtual DbSet<SaleChlnMst> SaleChlnMst { get; set; }
        public virtual DbSet<SaleDet> SaleDet { get; set; }
        public virtual DbSet<SaleMst> SaleMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Stores a product-version annotation on the model; it is metadata only and changes no
            // column, key or relationship.
            modelBuilder.HasAnnotation("ProductVersion", "2.2.2-servicing-10034");

            // No HasKey call is made for PurcChlnDet, so EF Core finds its key by convention; only
            // the three master tables and SaleMst get explicit key names below.
            modelBuilder.Entity<PurcChlnDet>(entity =>
            {
                // HasMaxLength bounds the column, and EF Core does not check lengths before
                // SaveChanges, so SQL Server rejects the write instead; for example, a
                // two-character CP fails against this limit of 1.
                entity.Property(e => e.CP).HasMaxLength(1);

                entity.Property(e => e.Chamber).HasMaxLength(20);

                entity.Property(e => e.ChamberString).HasMaxLength(50);

                // A datetime column, unlike datetime2, accepts only years 1753 to 9999 and rounds
                // milliseconds to .000, .003 or .007, so DateTime.MinValue fails on save and
                // 10:00:00.001 reads back as 10:00:00.000.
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

                // Each purchase-challan line points to its master through PurcChlnId. This is the
                // only relationship in the method given an explicit constraint name; the others
                // use EF Core's conventional foreign key names.
                entity.HasOne(d => d.PurcChln)
                    .WithMany(p => p.PurcChlnDet)
                    .HasForeignKey(d => d.PurcChlnId)
                    .HasConstraintName("FK_PurcChlnDet_PurcChlnMst_PurcChlnID");
            });

            modelBuilder.Entity<PurcChlnMst>(entity =>
            {
                // HasName only sets the name of the primary key constraint in the model and in any
                // schema it produces; the key column itself is PurcChlnId.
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

            // SaleChlnDet is configured with two parents: its sale-challan master and the
            // purchase-challan line it draws from, so one PurcChlnDet row can feed many
            // SaleChlnDet rows.
            modelBuilder.Entity<SaleChlnDet>(entity =>
            {
                entity.Property(e => e.ChamberString).HasMaxLength(50);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.InwDate).HasColumnType("datetime");

                entity.Property(e => e.IsPrint).HasMaxLength(1);

                entity.Property(e => e.LotNo).HasMaxLength(25);

                entity.Property(e => e.Marka).HasMaxLength(10);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.PartyLot).HasMaxLength(50);

                entity.Property(e => e.RateApp).HasMaxLength(10);

                entity.Property(e => e.RateAppOnField).HasMaxLength(20);

                entity.Property(e => e.Remarks).HasMaxLength(100);

                entity.Property(e => e.UnitType).HasMaxLength(20);

                entity.Property(e => e.Vakkal).HasMaxLength(50);

                // PurcChlnDet.SaleChlnDet is the collection side, so loading a purchase line can
                // bring in every sale-challan line that references it.
                entity.HasOne(d => d.PurcChlnDet)
                    .WithMany(p => p.SaleChlnDet)
                    .HasForeignKey(d => d.PurcChlnDetId);

                entity.HasOne(d => d.SaleChln)
                    .WithMany(p => p.SaleChlnDet)
                    .HasForeignKey(d => d.SaleChlnId);
            });

            modelBuilder.Entity<SaleChlnMst>(entity =>
            {
                entity.HasKey(e => e.SaleChlnId)
                    .HasName("PK__SaleChln__5A8E814A167C82B3");

                // Single-character columns such as BilledInPrevYr and IsPrint hold one character
                // each; a longer value fails at the database, not in EF Core.
                entity.Property(e => e.BilledInPrevYr).HasMaxLength(1);

                entity.Property(e => e.CADNo).HasMaxLength(50);

                entity.Property(e => e.ChlChr).HasMaxLength(3);

                entity.Property(e => e.ChlDt).HasColumnType("datetime");

                entity.Property(e => e.Code).HasMaxLength(4);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.Entry).HasMaxLength(4);

                // FromOrdChl carries the same 7-character limit here as in SaleMst, so a value
                // that fits one table also fits the other.
                entity.Property(e => e.FromOrdChl).HasMaxLength(7);

                entity.Property(e => e.IsPrint).HasMaxLength(1);

                entity.Property(e => e.LocalOgs).HasMaxLength(5);

                entity.Property(e => e.LrDt).HasColumnType("datetime");

                entity.Property(e => e.LrNo).HasMaxLength(50);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.PolicyDt).HasColumnType("datetime");

                entity.Property(e => e.PolicyNo).HasMaxLength(50);

                entity.Property(e => e.Remark).HasMaxLength(50);
            });

            // SaleDet has three configured parents, more than any other entity in this model: a
            // sale header, a sale-challan line and a purchase-challan line.
            modelBuilder.Entity<SaleDet>(entity =>
            {
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.IsPrint).HasMaxLength(1);

                entity.Property(e => e.LotNo).HasMaxLength(25);

                entity.Property(e => e.Marka).HasMaxLength(10);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.OutChlDt).HasColumnType("datetime");

                entity.Property(e => e.RateApp).HasMaxLength(10);

                entity.Property(e => e.RateAppOnField).HasMaxLength(20);

                entity.Property(e => e.Remarks).HasMaxLength(100);

                entity.Property(e => e.UnitName).HasMaxLength(20);

                entity.Property(e => e.UnitShName).HasMaxLength(20);

                entity.Property(e => e.UnitType).HasMaxLength(20);

                entity.HasOne(d => d.PurcChlnDet)
                    .WithMany(p => p.SaleDet)
                    .HasForeignKey(d => d.PurcChlnDetId);

                // SaleChlnDetId ties a sale line to the sale-challan line it was billed from;
                // SaleChlnDet.SaleDet collects every such sale line.
                entity.HasOne(d => d.SaleChlnDet)
                    .WithMany(p => p.SaleDet)
                    .HasForeignKey(d => d.SaleChlnDetId);

                // SaleId links each line to its SaleMst header; SaleMst.SaleDet is the collection
                // side of that link.
                entity.HasOne(d => d.Sale)
                    .WithMany(p => p.SaleDet)
                    .HasForeignKey(d => d.SaleId);
            });

            modelBuilder.Entity<SaleMst>(entity =>
            {
                entity.HasKey(e => e.SaleId)
                    .HasName("PK__SaleMst__1EE3C3FF58C12F36");

                // Nine numbered groups, AdLsFld1 to AdLsFld9, each have a Caption of 15, a Formula
                // of 199 and a Sign of 1 characters, 27 properties in all; a 16-character caption
                // fails on save.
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

                entity.Property(e => e.Cases).HasMaxLength(50);

                // CashCredit and Mode both allow six characters.
                entity.Property(e => e.CashCredit).HasMaxLength(6);

                entity.Property(e => e.ChallanNo).HasMaxLength(50);

                entity.Property(e => e.Code).HasMaxLength(4);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.DueDate).HasColumnType("datetime");

                entity.Property(e => e.Entry).HasMaxLength(4);

                entity.Property(e => e.FromOrdChl).HasMaxLength(7);

                entity.Property(e => e.GrSrNo).HasMaxLength(20);

                entity.Property(e => e.InvChr).HasMaxLength(3);

                entity.Property(e => e.InvDt).HasColumnType("datetime");

                entity.Property(e => e.IsPrint).HasMaxLength(1);

                entity.Property(e => e.LocalOgs).HasMaxLength(5);

                entity.Property(e => e.LrDt).HasColumnType("datetime");

                entity.Property(e => e.LrNo).HasMaxLength(50);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.Mode).HasMaxLength(6);

                entity.Property(e => e.OrderNo).HasMaxLength(50);

                entity.Property(e => e.RdUrd).HasMaxLength(20);

                entity.Property(e => e.Remarks).HasMaxLength(100);

                entity.Property(e => e.SerialDt).HasColumnType("datetime");

                entity.Property(e => e.Status).HasMaxLength(1);

                entity.Property(e => e.TaxType).HasMaxLength(20);

                // The sale header links straight to a purchase-challan master through PurcChlnId,
                // apart from the line-level PurcChlnDet links configured on SaleDet.
                entity.HasOne(d => d.PurcChln)
                    .WithMany(p => p.SaleMst)
                    .HasForeignKey(d => d.PurcChlnId);
            });
        }
    }
}
