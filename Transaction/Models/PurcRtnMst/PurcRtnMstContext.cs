/*
 * Maps the purchase and purchase-return tables for Entity Framework Core on SQL Server: purchase
 * master and detail rows, return master and detail rows, adjustment bills, and the
 * return-adjustment rows that link a return to a bill and a purchase. The string constructor
 * rewrites the catalog in the given connection string to the current database and keeps it, and
 * OnConfiguring uses that string only when no options were passed in. OnModelCreating then fixes
 * key names, string lengths, datetime column types and the foreign keys between the six entities.
 */
namespace Transaction.Models.PurcRtnMst
{
    using System.Windows.Forms;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Liabrary;

    public class PurcRtnMstContext : DbContext
    {
        /// <summary>
        /// Only the string constructor assigns this, so a context built with no arguments or with
        /// options keeps the empty initial value.
        /// </summary>
        private readonly string ConnString = "";

        /// <summary>
        /// A call with no arguments binds here, not to the string constructor, because C# prefers
        /// the overload that needs no default value filled in; ConnString therefore stays empty on
        /// this path.
        /// </summary>
        public PurcRtnMstContext()
        {
        }

        /// <summary>
        /// Options built elsewhere already carry a provider, which makes IsConfigured true, so
        /// OnConfiguring leaves them alone and ConnString is never read.
        /// </summary>
        public PurcRtnMstContext(DbContextOptions<PurcRtnMstContext> options)
            : base(options)
        {
        }

        public PurcRtnMstContext(string CONNSTRING = "")
        {
            // The current database name is read once, when the context is built, so changing
            // GlobalVars later does not move an existing context to another catalog.
            string CurrDb = GlobalVars.gCurDatabase;
            // The helper gets the master catalog clause and a clause for the current database;
            // with gCurDatabase "ShopDb", a string containing "Initial Catalog=master" is meant to
            // come out with "Initial Catalog=ShopDb". The search text is exact, so a string
            // written with spaces around "=" or naming another catalog does not match it.
            CONNSTRING = BaseClass.ReplaceString(CONNSTRING, "Initial Catalog=master", ("Initial Catalog="+ CurrDb));
            ConnString = CONNSTRING;
        }

        /// <summary>
        /// EF Core calls this the first time the context is used, after the constructor has run, so
        /// ConnString is already set by then.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // The guard keeps a provider configured through the options constructor from being
            // replaced by a second SQL Server setup.
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlServer(ConnString);
            }
        }

        /// <summary>
        /// The sets are virtual, so a derived type can override them; each one exposes the table
        /// mapped below for its entity.
        /// </summary>
        public virtual DbSet<AdjBillMst> AdjBillMst { get; set; }
        public virtual DbSet<PurcDet> PurcDet { get; set; }
        public virtual DbSet<PurcMst> PurcMst { get; set; }
        public virtual DbSet<PurcRtnAdjDet> PurcRtnAdjDet { get; set; }
        public virtual DbSet<PurcRtnDet> PurcRtnDet { get; set; }
        public virtual DbSet<PurcRtnMst> PurcRtnMst { get; set; }

        /// <summary>
        /// EF Core builds this model once per context type and caches it, so these settings apply
        /// to every instance whichever constructor made it.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // The annotation is model metadata only and has no effect on queries or saves.
            modelBuilder.HasAnnotation("ProductVersion", "2.2.2-servicing-10034");

            modelBuilder.Entity<AdjBillMst>(entity =>
            {
                // The explicit constraint name matches the primary key as it is named in the
                // database, so schema tools that compare or generate keys see the same name.
                entity.HasKey(e => e.AdjBillId)
                    .HasName("PK__AdjBillM__38A14737C9903487");

                // A maximum length maps the string to nvarchar(n) on SQL Server; a longer value
                // passes EF Core but SQL Server rejects it when the changes are saved.
                entity.Property(e => e.BillNoChr).HasMaxLength(50);

                entity.Property(e => e.Code).HasMaxLength(4);

                // The datetime type replaces EF Core's default datetime2, so values are rounded to
                // about 3 ms and must fall on or after the year 1753; an unset DateTime (year 1)
                // fails on save.
                entity.Property(e => e.Date).HasColumnType("datetime");

                entity.Property(e => e.Entry).HasMaxLength(4);

                entity.Property(e => e.FormName).HasMaxLength(50);

                // Mode is 4 characters here but 6 on PurcMst and PurcRtnMst, so a 5- or
                // 6-character mode copied from a purchase does not fit this column.
                entity.Property(e => e.Mode).HasMaxLength(4);

                entity.Property(e => e.Remarks).HasMaxLength(200);

                entity.Property(e => e.Status).HasMaxLength(1);

                entity.Property(e => e.VouChr).HasMaxLength(4);

                entity.Property(e => e.cType).HasMaxLength(20);
            });

            // No key is configured for this entity, so EF Core's convention has to find one on the
            // class itself.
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

                // Each detail row points to one purchase master through PurcId, and the purchase
                // lists its rows in PurcDet; the named constraint matches the database.
                entity.HasOne(d => d.Purc)
                    .WithMany(p => p.PurcDet)
                    .HasForeignKey(d => d.PurcId)
                    .HasConstraintName("FK_PurcDet_PurcMst_PurcID");
            });

            modelBuilder.Entity<PurcMst>(entity =>
            {
                // As with the other masters, only the key's name is set here; the key column is
                // PurcId, which PurcDet and PurcRtnAdjDet reference.
                entity.HasKey(e => e.PurcId)
                    .HasName("PK__PurcMst__C4AC698B8CC9A95D");

                // Nine groups follow, each with a 15-character caption, a 199-character formula
                // and a 1-character sign, and PurcRtnMst declares the same nine groups with the
                // same lengths.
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

                entity.Property(e => e.CashCredit).HasMaxLength(6);

                entity.Property(e => e.Code).HasMaxLength(4);

                // CrtDate and MdfDate use the same datetime type on every entity that has them.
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

            // A return-adjustment row holds three foreign keys, to an adjustment bill, a purchase
            // and a purchase return, and each principal lists these rows in its own PurcRtnAdjDet
            // collection.
            modelBuilder.Entity<PurcRtnAdjDet>(entity =>
            {
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.IsPrint).HasMaxLength(1);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                // With no constraint name given, EF Core's convention would name this one
                // FK_PurcRtnAdjDet_AdjBillMst_AdjBillId, built from the dependent table, the
                // principal table and the key column.
                entity.HasOne(d => d.AdjBill)
                    .WithMany(p => p.PurcRtnAdjDet)
                    .HasForeignKey(d => d.AdjBillId);

                entity.HasOne(d => d.Purc)
                    .WithMany(p => p.PurcRtnAdjDet)
                    .HasForeignKey(d => d.PurcId);

                entity.HasOne(d => d.PurcRtn)
                    .WithMany(p => p.PurcRtnAdjDet)
                    .HasForeignKey(d => d.PurcRtnId);
            });

            // Return detail rows are configured like purchase detail rows, plus a 2-character
            // TakaChr and two parent links.
            modelBuilder.Entity<PurcRtnDet>(entity =>
            {
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.IsPrint).HasMaxLength(1);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.RateApp).HasMaxLength(10);

                entity.Property(e => e.RateAppOnField).HasMaxLength(20);

                entity.Property(e => e.Remarks).HasMaxLength(100);

                entity.Property(e => e.TakaChr).HasMaxLength(2);

                entity.Property(e => e.UnitName).HasMaxLength(20);

                entity.Property(e => e.UnitShName).HasMaxLength(20);

                entity.Property(e => e.UnitType).HasMaxLength(20);

                // Each return line can point to the purchase line it came from through PurcDetId,
                // which gives PurcDet a PurcRtnDet collection.
                entity.HasOne(d => d.PurcDet)
                    .WithMany(p => p.PurcRtnDet)
                    .HasForeignKey(d => d.PurcDetId);

                // The second link ties the line to its return master; a return line therefore has
                // two parents, the original purchase line and the return.
                entity.HasOne(d => d.PurcRtn)
                    .WithMany(p => p.PurcRtnDet)
                    .HasForeignKey(d => d.PurcRtnId);
            });

            // The return master repeats most PurcMst columns with the same lengths, such as
            // CashCredit and Mode at 6 and RateApp at 10, so those values fit unchanged when
            // copied from a purchase.
            modelBuilder.Entity<PurcRtnMst>(entity =>
            {
                entity.HasKey(e => e.PurcRtnId)
                    .HasName("PK__PurcRtnM__B2533B9A339C79FE");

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

                // AdjBills is a plain 200-character string stored on the master, separate from the
                // PurcRtnAdjDet rows configured above.
                entity.Property(e => e.AdjBills).HasMaxLength(200);

                entity.Property(e => e.CashCredit).HasMaxLength(6);

                entity.Property(e => e.Code).HasMaxLength(4);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                // DocDt and DocNo take the place of the invoice date and number that PurcMst
                // stores, with the same datetime type and 20-character length.
                entity.Property(e => e.DocDt).HasColumnType("datetime");

                entity.Property(e => e.DocNo).HasMaxLength(20);

                entity.Property(e => e.Entry).HasMaxLength(4);

                entity.Property(e => e.EntryFor).HasMaxLength(10);

                entity.Property(e => e.FromOrdChl).HasMaxLength(7);

                entity.Property(e => e.IsPrint).HasMaxLength(1);

                entity.Property(e => e.LrDt).HasColumnType("datetime");

                entity.Property(e => e.LrNo).HasMaxLength(50);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.Mode).HasMaxLength(6);

                entity.Property(e => e.RateApp).HasMaxLength(10);

                entity.Property(e => e.RateAppOnField).HasMaxLength(20);

                entity.Property(e => e.Reason).HasMaxLength(50);

                entity.Property(e => e.Remarks).HasMaxLength(100);

                entity.Property(e => e.SerialChr).HasMaxLength(3);

                entity.Property(e => e.SerialDt).HasColumnType("datetime");

                entity.Property(e => e.Status).HasMaxLength(1);

                entity.Property(e => e.TaxType).HasMaxLength(20);
            });
        }
    }
}
