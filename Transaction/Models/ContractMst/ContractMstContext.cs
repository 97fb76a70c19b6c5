using Microsoft.EntityFrameworkCore;

namespace Transaction.Models.ContractMst
{
    /// <summary>
    /// Maps the contract master. Contracts live in the company database (GlobalVars.gComDatabase)
    /// with a copy of the same row, same ContractId, in the year database.
    /// </summary>
    public class ContractMstContext : DbContext
    {
        private readonly string ConnString = "";

        public ContractMstContext()
        {
        }

        public ContractMstContext(DbContextOptions<ContractMstContext> options)
            : base(options)
        {
        }

        public ContractMstContext(string CONNSTRING = "")
        {
            CONNSTRING = Liabrary.BaseClass.ReplaceString(CONNSTRING, "Initial Catalog=master", "Initial Catalog=" + Liabrary.GlobalVars.gComDatabase);
            ConnString = CONNSTRING;
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlServer(ConnString);
            }
        }

        public virtual DbSet<ContractMst> ContractMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<ContractMst>(entity =>
            {
                entity.HasKey(e => e.ContractId);
            });
        }
    }
}
