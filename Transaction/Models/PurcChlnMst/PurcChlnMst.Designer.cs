using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Transaction.Models.PurcChlnMst
{
    public class PurcChlnMst
    {
        public PurcChlnMst()
        {
            PurcChlnDet = new List<PurcChlnDet>();
        }

        public int PurcChlnId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string SerialChr { get; set; }
        public int? SerialNo { get; set; }
        public DateTime? SerialDt { get; set; }
        public string ChlChr { get; set; }
        public int? ChlNo { get; set; }
        public string OrderNo { get; set; }
        public DateTime? ChlDt { get; set; }
        public string TaxType { get; set; }
        public int? BookId { get; set; }
        public int? AccId { get; set; }
        public string LotNo { get; set; }
        public int? ItemGrpId { get; set; }
        public int? AgentId { get; set; }
        public int? HasteId { get; set; }
        public int? TransportId { get; set; }
        public int? VehicleId { get; set; }
        public int? DriverId { get; set; }
        public int? ChqBankId { get; set; }
        public int? LstId { get; set; }
        public int? AreaId { get; set; }
        public string Remark { get; set; }
        public string LocalOgs { get; set; }
        public string LrNo { get; set; }
        public DateTime? LrDt { get; set; }
        public int? ContactId { get; set; }
        public int? PlotId { get; set; }
        public int? ChqBankMst { get; set; }
        public string CADNo { get; set; }
        public string PolicyNo { get; set; }
        public DateTime? PolicyDt { get; set; }
        public double? LoadCharge { get; set; }
        public double? UnLoadCharge { get; set; }
        public double? OtherCharge { get; set; }
        public string StopOutward { get; set; }
        public string StopAutoBill { get; set; }
        public int? CurrencyId { get; set; }
        public double? CurrencyRate { get; set; }
        public double? CurrencyAmt { get; set; }
        public string RdUrd { get; set; }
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
        public int? PrevPurcChlnId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual ICollection<PurcChlnDet> PurcChlnDet { get; set; }
    }

    public class PurcChlnMstContext : DbContext
    {
        private readonly string ConnString = "";

        public PurcChlnMstContext()
        {
        }

        public PurcChlnMstContext(DbContextOptions<PurcChlnMstContext> options)
            : base(options)
        {
        }
        public PurcChlnMstContext(string CONNSTRING = "")
        {
            string A = Liabrary.GlobalVars.gCurDatabase;
            string B = "Initial Catalog=master";
            string C = "Initial Catalog=" + A;
            CONNSTRING = Liabrary.BaseClass.ReplaceString(CONNSTRING, B, C);
            ConnString = CONNSTRING;
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlServer(ConnString);
            }
        }

        public virtual DbSet<ChamberSubDet> ChamberSubDet { get; set; }
        public virtual DbSet<PurcChlnDet> PurcChlnDet { get; set; }
        public virtual DbSet<PurcChlnMst> PurcChlnMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "2.2.2-servicing-10034");

            modelBuilder.Entity<ChamberSubDet>(entity =>
            {
                entity.Property(e => e.Col).HasMaxLength(20);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.IsPrint).HasMaxLength(1);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");
            });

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

                entity.HasOne(d => d.ChamberSubDet)
                    .WithMany(p => p.PurcChlnDet)
                    .HasForeignKey(d => d.ChamberSubDetId);

                entity.HasOne(d => d.PurcChln)
                    .WithMany(p => p.PurcChlnDet)
                    .HasForeignKey(d => d.PurcChlnId)
                    .HasConstraintName("FK_PurcChlnDet_PurcChlnMst_PurcChlnID");
            });

            modelBuilder.Entity<PurcChlnMst>(entity =>
            {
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
        }
    }
}
