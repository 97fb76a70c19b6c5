/*
 * An Entity Framework Core context that maps eight sale-side SQL Server tables: adjustment bills,
 * challans, sales, sale returns and their detail and adjustment rows. A context is built in one of
 * three ways: with no arguments, with prebuilt options, or from a connection string whose master
 * catalog is swapped for the current database named in GlobalVars. When EF first needs a
 * connection, OnConfiguring uses the stored string only if no provider was already supplied.
 * OnModelCreating gives each column its length or SQL type and links detail rows to their headers.
 * Sale return lines point at the sale lines they reverse, and adjustment rows tie a return to a
 * sale and an adjustment bill.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using  Transaction.Models.SaleRtnMst;
using Liabrary;

namespace Transaction.Models.SaleRtnMst
{
    public class SaleRtnMstContext : DbContext
    {
        /// <summary>
        /// Set only by the string constructor. The parameterless and options constructors leave it
        /// at its empty initial value, which OnConfiguring would then pass to UseSqlServer if no
        /// options were given.
        /// </summary>
        readonly string ConnString = "";
        /// <summary>
        /// A call with no arguments binds here rather than to the optional-parameter constructor,
        /// because C# prefers the overload that needs no defaults filled in. The connection string
        /// stays empty.
        /// </summary>
        public SaleRtnMstContext()
        {
        }

        /// <summary>
        /// Options built elsewhere, such as through dependency injection, normally carry a provider
        /// already. OnConfiguring then sees IsConfigured as true and ignores ConnString.
        /// </summary>
        public SaleRtnMstContext(DbContextOptions<SaleRtnMstContext> options)
            : base(options)
        {
        }
        /// <summary>
        /// Turns a server-level connection string into one aimed at the current company database.
        /// The text, the master fragment and the replacement are handed to BaseClass.ReplaceString,
        /// and its result is stored.
        /// </summary>
        public SaleRtnMstContext(string CONNSTRING = "")
        {
            // Read once, at construction. A later change to gCurDatabase does not retarget a
            // context that already exists.
            string DbName = GlobalVars.gCurDatabase;

            string FindStr = "Initial Catalog=master";
            // For example, a DbName of "Acct" gives "Initial Catalog=Acct". If DbName were null,
            // C# string concatenation yields just "Initial Catalog=".
            string ReplaceStr = "Initial Catalog=" + DbName;
            CONNSTRING = BaseClass.ReplaceString(CONNSTRING, FindStr, ReplaceStr);
            ConnString = CONNSTRING;
        }

        /// <summary>
        /// EF calls this the first time the context needs its configuration, after the constructor
        /// has run, so ConnString is already final here.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Skipping when configured keeps options passed to the second constructor from being
            // overwritten by the empty or rewritten ConnString.
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlServer(ConnString);
            }
        }

        /// <summary>
        /// One set per mapped table. They are declared virtual so they can be overridden, for
        /// example by a test double.
        /// </summary>
        public virtual DbSet<AdjBillMst> AdjBillMst { get; set; }
        public virtual DbSet<SaleChlnDet> SaleChlnDet { get; set; }
        public virtual DbSet<SaleChlnMst> SaleChlnMst { get; set; }
        public virtual DbSet<SaleDet> SaleDet { get; set; }
        public virtual DbSet<SaleMst> SaleMst { get; set; }
        public virtual DbSet<SaleRtnAdjDet> SaleRtnAdjDet { get; set; }
        public virtual DbSet<SaleRtnDet> SaleRtnDet { get; set; }
        public virtual DbSet<SaleRtnMst> SaleRtnMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Records the EF model version as metadata only. It changes no table, column or key
            // mapping.
            modelBuilder.HasAnnotation("ProductVersion", "2.2.2-servicing-10034");

            // AdjBillMst is the header side of SaleRtnAdjDet, reached through its SaleRtnAdjDet
            // collection.
            modelBuilder.Entity<AdjBillMst>(entity =>
            {
                // HasName fixes the primary key constraint name rather than letting EF generate
                // one. Other properties fall back to EF conventions for type and nullability.
                entity.HasKey(e => e.AdjBillId)
                    .HasName("PK__AdjBillM__38A14737C9903487");

                // HasMaxLength maps a string to nvarchar of that size on SQL Server, and the
                // server rejects longer values when changes are saved. Here a BillNoChr of 51
                // characters would fail.
                entity.Property(e => e.BillNoChr).HasMaxLength(50);

                entity.Property(e => e.Code).HasMaxLength(4);

                // The SQL datetime type starts at the year 1753 and rounds to about 3
                // milliseconds. Earlier DateTime values, including DateTime.MinValue, cannot be
                // stored.
                entity.Property(e => e.Date).HasColumnType("datetime");

                entity.Property(e => e.Entry).HasMaxLength(4);

                entity.Property(e => e.FormName).HasMaxLength(50);

                entity.Property(e => e.Mode).HasMaxLength(4);

                entity.Property(e => e.Remarks).HasMaxLength(200);

                entity.Property(e => e.Status).HasMaxLength(1);

                entity.Property(e => e.VouChr).HasMaxLength(4);

                entity.Property(e => e.cType).HasMaxLength(20);
            });

            // No key is configured for this entity, so EF's convention must find one: a property
            // named Id or SaleChlnDetId. The same holds for SaleDet, SaleRtnAdjDet and SaleRtnDet.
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

                // Each challan detail row belongs to one SaleChlnMst through SaleChlnId, and the
                // header's SaleChlnDet collection lists its rows. Whether the link is required
                // follows from the nullability of SaleChlnId.
                entity.HasOne(d => d.SaleChln)
                    .WithMany(p => p.SaleChlnDet)
                    .HasForeignKey(d => d.SaleChlnId);
            });

            modelBuilder.Entity<SaleChlnMst>(entity =>
            {
                // The challan header's key SaleChlnId is the target of SaleChlnDet.SaleChlnId
                // above.
                entity.HasKey(e => e.SaleChlnId)
                    .HasName("PK__SaleChln__5A8E814A167C82B3");

                entity.Property(e => e.BilledInPrevYr).HasMaxLength(1);

                entity.Property(e => e.CADNo).HasMaxLength(50);

                entity.Property(e => e.ChlChr).HasMaxLength(3);

                entity.Property(e => e.ChlDt).HasColumnType("datetime");

                entity.Property(e => e.Code).HasMaxLength(4);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.Entry).HasMaxLength(4);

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

            // A sale line can hang off two parents at once: a challan detail line and a sale
            // header.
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

                // Lets a billed sale line point back to the challan line it came from.
                // SaleChlnDet.SaleDet holds the reverse list.
                entity.HasOne(d => d.SaleChlnDet)
                    .WithMany(p => p.SaleDet)
                    .HasForeignKey(d => d.SaleChlnDetId);

                // Ties each sale line to its SaleMst header by SaleId. The same SaleId also
                // appears on SaleRtnAdjDet.
                entity.HasOne(d => d.Sale)
                    .WithMany(p => p.SaleDet)
                    .HasForeignKey(d => d.SaleId);
            });

            modelBuilder.Entity<SaleMst>(entity =>
            {
                // SaleId is referenced by both SaleDet and SaleRtnAdjDet, so deleting or rekeying
                // a sale touches both.
                entity.HasKey(e => e.SaleId)
                    .HasName("PK__SaleMst__1EE3C3FF58C12F36");

                // Nine add/less field groups follow, each a 15-character caption, a 199-character
                // formula and a one-character sign. SaleRtnMst repeats the same nine groups with
                // the same lengths.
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

                // CashCredit and Mode are capped at six characters, so any code stored in them
                // must fit that width.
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
            });

            // An adjustment row links three headers at once: the adjustment bill, the original
            // sale and the sale return. It appears in each of their SaleRtnAdjDet collections.
            modelBuilder.Entity<SaleRtnAdjDet>(entity =>
            {
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.IsPrint).HasMaxLength(1);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                // AdjBillId here matches the AdjBillMst key declared earlier in this method.
                entity.HasOne(d => d.AdjBill)
                    .WithMany(p => p.SaleRtnAdjDet)
                    .HasForeignKey(d => d.AdjBillId);

                entity.HasOne(d => d.Sale)
                    .WithMany(p => p.SaleRtnAdjDet)
                    .HasForeignKey(d => d.SaleId);

                // SaleRtnId links the adjustment to the same return header that owns the
                // SaleRtnDet lines.
                entity.HasOne(d => d.SaleRtn)
                    .WithMany(p => p.SaleRtnAdjDet)
                    .HasForeignKey(d => d.SaleRtnId);
            });

            // A return line has two parents: the sale line being returned and its return header.
            modelBuilder.Entity<SaleRtnDet>(entity =>
            {
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.IsPrint).HasMaxLength(1);

                entity.Property(e => e.Marka).HasMaxLength(10);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.RateApp).HasMaxLength(10);

                entity.Property(e => e.RateAppOnField).HasMaxLength(20);

                entity.Property(e => e.Remarks).HasMaxLength(100);

                entity.Property(e => e.UnitName).HasMaxLength(20);

                entity.Property(e => e.UnitShName).HasMaxLength(20);

                entity.Property(e => e.UnitType).HasMaxLength(20);

                // Through SaleDetId a return line reaches the original sale line, which in turn
                // reaches its sale header and challan line.
                entity.HasOne(d => d.SaleDet)
                    .WithMany(p => p.SaleRtnDet)
                    .HasForeignKey(d => d.SaleDetId);

                entity.HasOne(d => d.SaleRtn)
                    .WithMany(p => p.SaleRtnDet)
                    .HasForeignKey(d => d.SaleRtnId);
            });

            // The return header repeats many sale header columns, with the same sizes for the
            // add/less groups, Cases, CashCredit, Mode and TaxType.
            modelBuilder.Entity<SaleRtnMst>(entity =>
            {
                entity.HasKey(e => e.SaleRtnId)
                    .HasName("PK__SaleRtnM__46147238D805259E");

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

                // AdjBills holds up to 200 characters as text, alongside the structured links kept
                // in SaleRtnAdjDet.
                entity.Property(e => e.AdjBills).HasMaxLength(200);

                entity.Property(e => e.Cases).HasMaxLength(50);

                entity.Property(e => e.CashCredit).HasMaxLength(6);

                entity.Property(e => e.Code).HasMaxLength(4);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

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

                entity.Property(e => e.Reason).HasMaxLength(50);

                entity.Property(e => e.Remarks).HasMaxLength(100);

                // SaleIdStr is a 99-character text column. Its content is not tied to SaleMst by
                // any relationship in this model.
                entity.Property(e => e.SaleIdStr).HasMaxLength(99);

                entity.Property(e => e.SerialChr).HasMaxLength(3);

                // SerialDt uses the same datetime column type as the other dates, so the 1753
                // lower limit applies here too.
                entity.Property(e => e.SerialDt).HasColumnType("datetime");

                entity.Property(e => e.Status).HasMaxLength(1);

                entity.Property(e => e.TaxType).HasMaxLength(20);
            });
        }
    }
}
