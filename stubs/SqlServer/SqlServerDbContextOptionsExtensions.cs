// Stand-in for SQL Server (see SqlServerConnection.cs): EF Core's UseSqlServer, handing the
// contexts on to EF Core's SQLite provider on the database file of the stand-in.
using System;
using System.Linq;
using SqlServerStandIn;

namespace Microsoft.EntityFrameworkCore
{
    public static class SqlServerDbContextOptionsExtensions
    {
        /// <summary>Opens the database named by "Initial Catalog=" in the stand-in's data folder.</summary>
        public static DbContextOptionsBuilder UseSqlServer(this DbContextOptionsBuilder b, string connectionString)
        {
            SqlServerConnection server = SqlServerConnection.Current;
            if (server == null) throw new TSqlException("The SQL Server stand-in is not open.");
            string database = null;
            foreach (string part in (connectionString ?? "").Split(';'))
            {
                int i = part.IndexOf('=');
                if (i < 0) continue;
                string key = part.Substring(0, i).Trim();
                if (key.Equals("Initial Catalog", StringComparison.OrdinalIgnoreCase) || key.Equals("Database", StringComparison.OrdinalIgnoreCase))
                    database = part.Substring(i + 1).Trim();
            }
            if (string.IsNullOrEmpty(database)) throw new TSqlException("The connection string names no Initial Catalog: " + connectionString);
            return b.UseSqlite(server.EfConnection(database));
        }
    }
}
