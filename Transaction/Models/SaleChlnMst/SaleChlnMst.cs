/*
 * Maps four entity classes (ChamberSubDet, PurcChlnDet, SaleChlnDet and SaleChlnMst) to SQL Server
 * tables through SaleChlnMstContext. Each SaleChlnDet row must belong to one SaleChlnMst header,
 * and it may also point to one PurcChlnDet row and one ChamberSubDet row. A PurcChlnDet row may
 * point to a ChamberSubDet row in the same way. The context either takes ready-made options or
 * builds its own SQL Server connection string from GlobalVars.gCurDatabase. OnModelCreating then
 * sets string lengths, datetime column types and these relationships on top of EF Core
 * conventions.
 */
using System;
using System.Collections.Generic;
using Liabrary;
using Microsoft.EntityFrameworkCore;

namespace Transaction.Models.SaleChlnMst
{
    /// <summary>
    /// Principal side of two optional relationships: PurcChlnDet and SaleChlnDet rows can refer to
    /// it through their nullable ChamberSubDetId.
    /// </summary>
    public class ChamberSubDet {
        /// <summary>
        /// Both collections start as empty lists, so code can add details to a new instance without
        /// a null check before saving.
        /// </summary>
        public ChamberSubDet()
        {
            PurcChlnDet = new List<PurcChlnDet>();
            SaleChlnDet = new List<SaleChlnDet>();
        }

        /// <summary>
        /// Primary key by EF Core naming convention, because the name is the class name followed by
        /// Id.
        /// </summary>
        public int ChamberSubDetId { get; set; }
        /// <summary>
        /// Plain integer column with no navigation or relationship configured in this context, so
        /// EF Core does not check or load what it refers to.
        /// </summary>
        public int ChamberDetId { get; set; }
        public int? SrNo { get; set; }
        public string Col { get; set; }
        public double? Qty { get; set; }
        public double? Weight { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// These inverse collections are filled by the relationships configured in OnModelCreating.
        /// They are virtual, so lazy-loading proxies can override them if that feature is turned
        /// on.
        /// </summary>
        public virtual ICollection<PurcChlnDet> PurcChlnDet { get; set; }
        public virtual ICollection<SaleChlnDet> SaleChlnDet { get; set; }
    }

    /// <summary>
    /// Detail row that sits between ChamberSubDet and SaleChlnDet: it may refer to a ChamberSubDet
    /// row, and SaleChlnDet rows may refer to it.
    /// </summary>
    public class PurcChlnDet
    {
        /// <summary>
        /// SaleChlnDet starts as an empty list so that dependent sale rows can be attached to a new
        /// instance directly.
        /// </summary>
        public PurcChlnDet()
        {
            SaleChlnDet = new List<SaleChlnDet>();
        }

        /// <summary>
        /// Primary key by convention (class name plus Id). SaleChlnDet.PurcChlnDetId refers to this
        /// value.
        /// </summary>
        public int PurcChlnDetId { get; set; }
        /// <summary>
        /// Unlike SaleChlnDet.SaleChlnId, this is a plain integer with no navigation or foreign key
        /// configured here.
        /// </summary>
        public int PurcChlnId { get; set; }
        public int? SrNo { get; set; }
        public int? ItemId { get; set; }
        public int? ChamberId { get; set; }
        public string Chamber { get; set; }
        /// <summary>
        /// Nullable, so the relationship to ChamberSubDet is optional and a row can be saved
        /// without a chamber sub-detail.
        /// </summary>
        public int? ChamberSubDetId { get; set; }
        public string ChamberString { get; set; }
        public string CP { get; set; }
        public int? ContractId { get; set; }
        public string UnitName { get; set; }
        public int? ItemDetId { get; set; }
        public string UnitShName { get; set; }
        public string UnitType { get; set; }
        public double? PcsPerBox { get; set; }
        public int? UnitId { get; set; }
        public string PartyLot { get; set; }
        public string Vakkal { get; set; }
        public double? MarketValue { get; set; }
        public double? Pcs { get; set; }
        public double? Cut { get; set; }
        public int? Ctns { get; set; }
        public double? Qty { get; set; }
        public double? Weight { get; set; }
        public double? Rate { get; set; }
        public double? Mrp { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public string Remarks { get; set; }
        public double? Amt { get; set; }
        public double? AddPer { get; set; }
        public double? AddAmt { get; set; }
        public double? DiscPer { get; set; }
        public double? DiscAmt { get; set; }
        public double? Disc1Per { get; set; }
        public double? Disc1Amt { get; set; }
        public double? Disc2Per { get; set; }
        public double? Disc2Amt { get; set; }
        public double? VatPer { get; set; }
        public double? VatAmt { get; set; }
        public double? CessPer { get; set; }
        public double? CessAmt { get; set; }
        public double? LdRate { get; set; }
        public double? LdAmt { get; set; }
        public double? UnLdAmt { get; set; }
        public double? SGstPer { get; set; }
        public double? SGstAmt { get; set; }
        public double? CGstPer { get; set; }
        public double? CGstAmt { get; set; }
        public double? IGstPer { get; set; }
        public double? IGstAmt { get; set; }
        public double? GAmt { get; set; }
        public double? VatGAmt { get; set; }
        public double? GstGAmt { get; set; }
        public double? FSGstPer { get; set; }
        public double? FSGstAmt { get; set; }
        public double? FCGstPer { get; set; }
        public double? FCGstAmt { get; set; }
        public double? FIGstPer { get; set; }
        public double? FIGstAmt { get; set; }
        public double? FGstGAmt { get; set; }
        /// <summary>
        /// Stored as a plain integer; no self-referencing relationship is configured for it in this
        /// context.
        /// </summary>
        public int? PrevPurcChlnDetId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// Navigation for the ChamberSubDetId foreign key, configured with HasOne/WithMany in
        /// OnModelCreating.
        /// </summary>
        public virtual ChamberSubDet ChamberSubDet { get; set; }
        public virtual ICollection<SaleChlnDet> SaleChlnDet { get; set; }
    }

    /// <summary>
    /// Dependent of three relationships: it requires a SaleChlnMst, and its ChamberSubDet and
    /// PurcChlnDet references are both optional.
    /// </summary>
    public class SaleChlnDet
    {
        /// <summary>
        /// Primary key by convention (class name plus Id).
        /// </summary>
        public int SaleChlnDetId { get; set; }
        /// <summary>
        /// Non-nullable foreign key to SaleChlnMst, so EF Core treats the relationship as required.
        /// By its default delete behaviour, deleting a header cascades to its detail rows.
        /// </summary>
        public int SaleChlnId { get; set; }
        public int? SrNo { get; set; }
        public int? ItemId { get; set; }
        public int? ChamberId { get; set; }
        public string LotNo { get; set; }
        public int? ChamberSubDetId { get; set; }
        public string ChamberString { get; set; }
        public string UnitType { get; set; }
        public int? ItemDetId { get; set; }
        /// <summary>
        /// Nullable foreign key to PurcChlnDet. For optional relationships, EF Core's default
        /// delete behaviour sets this to null on tracked rows when the referenced row is deleted.
        /// </summary>
        public int? PurcChlnDetId { get; set; }
        public string PartyLot { get; set; }
        public string Vakkal { get; set; }
        public DateTime? InwDate { get; set; }
        public double? PcsPerBox { get; set; }
        public double? CountBy { get; set; }
        public double? LdAmt { get; set; }
        public double? UnLdAmt { get; set; }
        public int? Days { get; set; }
        public double? Pcs { get; set; }
        public double? Cut { get; set; }
        public double? Qty { get; set; }
        public double? Weight { get; set; }
        public double? Rate { get; set; }
        public double? Mrp { get; set; }
        public double? MarketValue { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public double? Amount { get; set; }
        public double? AddPer { get; set; }
        public double? AddAmt { get; set; }
        public double? DiscPer { get; set; }
        public double? DiscAmt { get; set; }
        public double? Disc1Per { get; set; }
        public double? Disc1Amt { get; set; }
        public double? Disc2Per { get; set; }
        public double? Disc2Amt { get; set; }
        public double? VatPer { get; set; }
        public double? VatAmt { get; set; }
        public double? CessPer { get; set; }
        public double? CessAmt { get; set; }
        public double? SGstPer { get; set; }
        public double? SGstAmt { get; set; }
        public double? CGstPer { get; set; }
        public double? CGstAmt { get; set; }
        public double? IGstPer { get; set; }
        public double? IGstAmt { get; set; }
        public double? GAmt { get; set; }
        public double? VatGAmt { get; set; }
        public double? GstGAmt { get; set; }
        public double? FSGstPer { get; set; }
        public double? FSGstAmt { get; set; }
        public double? FCGstPer { get; set; }
        public double? FCGstAmt { get; set; }
        public double? FIGstPer { get; set; }
        public double? FIGstAmt { get; set; }
        public double? FGstGAmt { get; set; }
        public int? Bale { get; set; }
        public double? Fold { get; set; }
        public string Marka { get; set; }
        public string Remarks { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// Each navigation pairs with the foreign key of the same target (ChamberSubDetId,
        /// PurcChlnDetId, SaleChlnId), as wired in OnModelCreating.
        /// </summary>
        public virtual ChamberSubDet ChamberSubDet { get; set; }
        public virtual PurcChlnDet PurcChlnDet { get; set; }
        /// <summary>
        /// This navigation is named SaleChln rather than after its type, so OnModelCreating names
        /// it explicitly together with the SaleChlnId foreign key.
        /// </summary>
        public virtual SaleChlnMst SaleChln { get; set; }
    }

    /// <summary>
    /// Header entity that owns SaleChlnDet rows. Its header-level totals are stored as plain
    /// columns, and nothing in this context computes them from the detail rows.
    /// </summary>
    public class SaleChlnMst
    {
        /// <summary>
        /// Starts with an empty detail list so a new header can receive SaleChlnDet rows before it
        /// is added and saved.
        /// </summary>
        public SaleChlnMst()
        {
            SaleChlnDet = new List<SaleChlnDet>();
        }

        /// <summary>
        /// Does not follow the class-name-plus-Id convention (the class is SaleChlnMst), so
        /// OnModelCreating declares it as the key with HasKey.
        /// </summary>
        public int SaleChlnId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string ChlChr { get; set; }
        public int? ChlNo { get; set; }
        public DateTime? ChlDt { get; set; }
        public string FromOrdChl { get; set; }
        public string BilledInPrevYr { get; set; }
        public int? BookId { get; set; }
        public int? AccId { get; set; }
        public int? DAccId { get; set; }
        public int? DelPartyId { get; set; }
        public int? HasteId { get; set; }
        public int? AgentId { get; set; }
        public int? AreaId { get; set; }
        public string Status { get; set; }
        public string Remark { get; set; }
        public int? TransportId { get; set; }
        public int? VehicleId { get; set; }
        public int? DriverId { get; set; }
        public int? LstId { get; set; }
        public int? StationId { get; set; }
        public int? CurrencyId { get; set; }
        public double? CurrencyRate { get; set; }
        public double? CurrencyAmt { get; set; }
        public string LocalOgs { get; set; }
        public string LrNo { get; set; }
        public DateTime? LrDt { get; set; }
        public int? ContactId { get; set; }
        public int? PlotId { get; set; }
        public int? ChqBankId { get; set; }
        public string CADNo { get; set; }
        public string PolicyNo { get; set; }
        public DateTime? PolicyDt { get; set; }
        public double? LoadCharge { get; set; }
        public double? UnLoadCharge { get; set; }
        public double? OtherCharge { get; set; }
        public int? PrevSaleChlnId { get; set; }
        public double? TAmt { get; set; }
        public double? TDiscAmt { get; set; }
        public double? TDisc1Amt { get; set; }
        public double? TDisc2Amt { get; set; }
        public double? TVatAmt { get; set; }
        public double? TCessAmt { get; set; }
        public double? TSGstAmt { get; set; }
        public double? TCGstAmt { get; set; }
        public double? TIGstAmt { get; set; }
        public double? TFSGstAmt { get; set; }
        public double? TFCGstAmt { get; set; }
        public double? TFIGstAmt { get; set; }
        public double? TGAmt { get; set; }
        /// <summary>
        /// Declared as a nullable double like the other amounts, even though the name ends in AcId.
        /// No relationship is configured for it, nor for LessAcId or AddAcId.
        /// </summary>
        public double? CstAcId { get; set; }
        public double? CstPer { get; set; }
        public double? CstAmt { get; set; }
        public double? LessAcId { get; set; }
        public double? LessPer { get; set; }
        public double? LessAmt { get; set; }
        public double? AddAcId { get; set; }
        public double? AddPer { get; set; }
        public double? AddAmt { get; set; }
        public double? NetAmt { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// Inverse side of the required SaleChlnDet.SaleChln relationship.
        /// </summary>
        public virtual ICollection<SaleChlnDet> SaleChlnDet { get; set; }
    }

    /// <summary>
    /// Unit of work for the four entity sets. Configuration comes either from injected options or
    /// from the connection string built in the string constructor.
    /// </summary>
    public class SaleChlnMstContext : DbContext
    {
        /// <summary>
        /// Read only by OnConfiguring, and only when no options have already configured the
        /// builder.
        /// </summary>
        private readonly string ConnString = "";

        /// <summary>
        /// A call with no arguments binds to this constructor rather than the string one with its
        /// optional parameter, so no connection string is built from GlobalVars.
        /// </summary>
        public SaleChlnMstContext()
        {
        }

        /// <summary>
        /// With options that already configure a provider, OnConfiguring skips UseSqlServer and the
        /// ConnString field is never used.
        /// </summary>
        public SaleChlnMstContext(DbContextOptions<SaleChlnMstContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// Builds the connection string for GlobalVars.gCurDatabase from a caller-supplied string
        /// that is expected to contain the master catalog setting.
        /// </summary>
        public SaleChlnMstContext(string CONNSTRING = "")
        {
            // Read at construction time, so the database chosen is whatever GlobalVars holds when
            // the context is created, not when queries run.
            var _Database = GlobalVars.gCurDatabase;
            const string _convert_this1 = "Initial Catalog=master";
            // For example, if gCurDatabase is Shop, this yields Initial Catalog=Shop, to stand in
            // for the master catalog text.
            var _to_with_this = "Initial Catalog=" + _Database;
            // The value returned by BaseClass.ReplaceString becomes ConnString, which
            // OnConfiguring hands to UseSqlServer.
            CONNSTRING = BaseClass.ReplaceString(CONNSTRING, _convert_this1, _to_with_this);
            ConnString = CONNSTRING;
        }

        /// <summary>
        /// EF Core runs this when the context is first used, not in the constructor.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Skips this when options from the options constructor already set up a provider, so
            // an injected configuration takes precedence over ConnString.
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlServer(ConnString);
            }
        }
        /// <summary>
        /// One set per entity class. Through these, queries and changes for the four tables go
        /// through the same context and transaction.
        /// </summary>
        public virtual DbSet<ChamberSubDet> ChamberSubDet { get; set; }
        public virtual DbSet<PurcChlnDet> PurcChlnDet { get; set; }
        public virtual DbSet<SaleChlnDet> SaleChlnDet { get; set; }
        public virtual DbSet<SaleChlnMst> SaleChlnMst { get; set; }

        /// <summary>
        /// Runs once per model build. It layers lengths, column types, keys and relationships on
        /// top of EF Core conventions.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {

            // Only records an annotation on the model; it changes neither the schema nor query
            // behaviour.
            modelBuilder.HasAnnotation("ProductVersion", "2.2.2-servicing-10034");

            // Strings without HasMaxLength, such as those left unconfigured here, map to
            // nvarchar(max) by SQL Server convention.
            modelBuilder.Entity<ChamberSubDet>(entity =>
            {
                // Becomes nvarchar(20); SQL Server rejects longer values when changes are saved.
                entity.Property(e => e.Col).HasMaxLength(20);

                // The datetime column type cannot hold dates before 1753, so an unset DateTime
                // value such as DateTime.MinValue fails on save. Null is allowed because the
                // property is nullable.
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.IsPrint).HasMaxLength(1);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");
            });

            // Length limits here match the string fields of PurcChlnDet. The 1-character columns
            // (CP, IsPrint) hold one-letter values.
            modelBuilder.Entity<PurcChlnDet>(entity =>
            {
                entity.Property(e => e.CP).HasMaxLength(1);

                entity.Property(e => e.Chamber).HasMaxLength(20);

                entity.Property(e => e.ChamberString).HasMaxLength(50);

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

                // Optional one-to-many from ChamberSubDet because ChamberSubDetId is nullable.
                // This pairs with ChamberSubDet.PurcChlnDet as the inverse collection.
                entity.HasOne(d => d.ChamberSubDet)
                    .WithMany(p => p.PurcChlnDet)
                    .HasForeignKey(d => d.ChamberSubDetId);
            });

            // Configures the three relationships of SaleChlnDet, plus string lengths that mostly
            // mirror PurcChlnDet, with LotNo at 25 and Marka at 10.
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

                // Separate from the PurcChlnDet relationship to ChamberSubDet, so a sale row may
                // name a chamber sub-detail directly, even when it has no purchase row.
                entity.HasOne(d => d.ChamberSubDet)
                    .WithMany(p => p.SaleChlnDet)
                    .HasForeignKey(d => d.ChamberSubDetId);

                // Optional link from a sale row to the purchase row it draws on; the inverse
                // collection is PurcChlnDet.SaleChlnDet.
                entity.HasOne(d => d.PurcChlnDet)
                    .WithMany(p => p.SaleChlnDet)
                    .HasForeignKey(d => d.PurcChlnDetId);

                // Required because SaleChlnId is a non-nullable int, so every SaleChlnDet must
                // carry the id of an existing header when saved.
                entity.HasOne(d => d.SaleChln)
                    .WithMany(p => p.SaleChlnDet)
                    .HasForeignKey(d => d.SaleChlnId);
            });

            // The header table needs an explicit key; the other three entities get theirs from
            // conventions.
            modelBuilder.Entity<SaleChlnMst>(entity =>
            {
                // HasName fixes the database name of the primary-key constraint so the model
                // matches the existing table, instead of EF Core generating a name.
                entity.HasKey(e => e.SaleChlnId)
                    .HasName("PK__SaleChln__5A8E814A167C82B3");

                // Single-character flag column; like the other limits here, a longer value is
                // rejected by SQL Server on save.
                entity.Property(e => e.BilledInPrevYr).HasMaxLength(1);

                entity.Property(e => e.CADNo).HasMaxLength(50);

                // ChlChr and ChlNo are separate columns; this model imposes no uniqueness on them,
                // so duplicate combinations are not prevented here.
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
        }
    }
}
