// Stand-in for SQL Server. SQL Server can't run here, so this library speaks the T-SQL the
// program writes and hands the storage to SQLite: one SQLite file per SQL Server database in a
// data folder, all attached to one connection under their own names. Each batch is parsed with
// ScriptDom and SQLite SQL is written from the tree (Translator.cs); a construct it can't
// translate throws a TSqlException naming it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    /// <summary>The one shared connection to the stand-in server.</summary>
    public sealed class SqlServerConnection : IDisposable
    {
        const string FileExtension = ".db";
        const int MaxAttached = 10;

        static SqlServerConnection()
        {
            SQLitePCL.Batteries_V2.Init();
        }

        public static SqlServerConnection Current { get; private set; }

        public string DataFolder { get; private set; }
        public string Database { get; internal set; }

        internal SqliteConnection Sqlite;
        readonly List<string> attached = new List<string>();          // most recently used last
        internal readonly HashSet<string> InUse = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, List<Col>> columnCache = new Dictionary<string, List<Col>>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, int> objectIds = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<int, string> objectKinds = new Dictionary<int, string>();
        readonly Dictionary<string, SqliteConnection> efConnections = new Dictionary<string, SqliteConnection>(StringComparer.OrdinalIgnoreCase);

        SqlServerConnection(string dataFolder)
        {
            DataFolder = Path.GetFullPath(dataFolder);
            Database = "";
            Directory.CreateDirectory(DataFolder);
            Sqlite = new SqliteConnection("Data Source=:memory:");
            Sqlite.Open();
            Prepare(Sqlite);
            Sqlite.CreateFunction<object, string, object>("tsql_objectproperty", (id, prop) => ObjectProperty(id, prop), true);
            foreach (string file in DatabaseFiles().OrderBy(f => f).Take(MaxAttached))
                Attach(Path.GetFileNameWithoutExtension(file));
        }

        /// <summary>Opens the data folder (made when missing) and makes the connection Current.</summary>
        public static SqlServerConnection Open(string dataFolder)
        {
            if (Current != null) Current.Dispose();
            Current = new SqlServerConnection(dataFolder);
            return Current;
        }

        /// <summary>Pragmas and functions every connection to the files needs (also EF Core's).</summary>
        internal static void Prepare(SqliteConnection c)
        {
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "PRAGMA foreign_keys = ON; PRAGMA recursive_triggers = ON; PRAGMA busy_timeout = 30000;";
                cmd.ExecuteNonQuery();
            }
            c.CreateFunction<object, string>("tsql_datetime", v => TypeRules.ToDateTimeText(v, false), true);
            c.CreateFunction<object, string>("tsql_date", v => TypeRules.ToDateTimeText(v, true), true);
        }

        public bool DatabaseExists(string name)
        {
            return FindDatabaseFile(name) != null;
        }

        IEnumerable<string> DatabaseFiles()
        {
            return Directory.GetFiles(DataFolder, "*" + FileExtension).Where(f => Path.GetExtension(f) == FileExtension);
        }

        string FindDatabaseFile(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            foreach (string file in DatabaseFiles())
                if (string.Equals(Path.GetFileNameWithoutExtension(file), name, StringComparison.OrdinalIgnoreCase))
                    return file;
            return null;
        }

        internal string DatabasePath(string name)
        {
            string file = FindDatabaseFile(name);
            if (file == null) throw new TSqlException("Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            return file;
        }

        /// <summary>The attached schema name of a database, attaching it when needed.</summary>
        internal string ResolveDb(string name)
        {
            string file = FindDatabaseFile(name);
            if (file == null) throw new TSqlException("Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            string canonical = Path.GetFileNameWithoutExtension(file);
            int i = attached.FindIndex(a => string.Equals(a, canonical, StringComparison.OrdinalIgnoreCase));
            if (i >= 0) { attached.RemoveAt(i); attached.Add(canonical); }
            else Attach(canonical);
            InUse.Add(canonical);
            return canonical;
        }

        void Attach(string canonical)
        {
            if (attached.Count >= MaxAttached)
            {
                string victim = attached.FirstOrDefault(a => !InUse.Contains(a));
                // SQL Server sets no such limit on how many databases one statement may name. Here
                // at most MaxAttached files can be attached at once, and a statement fails when
                // every attached one is still in use.
                if (victim == null) throw new TSqlException("A statement names more than " + MaxAttached + " databases.");
                Run("DETACH DATABASE " + Q(victim));
                attached.Remove(victim);
            }
            Run("ATTACH DATABASE '" + Path.Combine(DataFolder, canonical + FileExtension).Replace("'", "''") + "' AS " + Q(canonical));
            attached.Add(canonical);
        }

        internal IEnumerable<string> AttachedDatabases { get { return attached.ToList(); } }

        internal void CreateDatabase(string name)
        {
            if (FindDatabaseFile(name) != null) throw new TSqlException("Database '" + name + "' already exists. Choose a different database name.");
            using (var c = new SqliteConnection("Data Source=" + Path.Combine(DataFolder, name + FileExtension)))
            {
                c.Open();
                using (var cmd = c.CreateCommand()) { cmd.CommandText = "PRAGMA journal_mode = WAL"; cmd.ExecuteNonQuery(); }
            }
        }

        /// <summary>The connection EF Core uses for a database: its own, on the same file.</summary>
        internal SqliteConnection EfConnection(string name)
        {
            string file = DatabasePath(name);
            SqliteConnection c;
            if (efConnections.TryGetValue(file, out c)) return c;
            c = new SqliteConnection("Data Source=" + file);
            c.Open();
            Prepare(c);
            efConnections[file] = c;
            return c;
        }

        internal void Run(string sql)
        {
            using (var cmd = Sqlite.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        internal static string Q(string identifier)
        {
            return "\"" + identifier.Replace("\"", "\"\"") + "\"";
        }

        // ---- catalog ----

        internal void InvalidateCatalog()
        {
            columnCache.Clear();
        }

        /// <summary>"table", "view" or null for an object of a database.</summary>
        internal string ObjectType(string db, string name)
        {
            using (var cmd = Sqlite.CreateCommand())
            {
                cmd.CommandText = "SELECT type FROM " + Q(db) + ".sqlite_master WHERE type IN ('table','view') AND name = $n COLLATE NOCASE";
                cmd.Parameters.AddWithValue("$n", name);
                return cmd.ExecuteScalar() as string;
            }
        }

        /// <summary>The columns of a table or view with their SQL Server types; null when it does not exist.</summary>
        internal List<Col> GetColumns(string db, string table)
        {
            string key = db + "." + table;
            List<Col> cols;
            if (columnCache.TryGetValue(key, out cols)) return cols;
            string type = ObjectType(db, table);
            if (type == null) return null;
            cols = new List<Col>();
            Dictionary<string, TType> viewTypes = null;
            if (type == "view") viewTypes = ViewColumnTypes(db, table);
            using (var cmd = Sqlite.CreateCommand())
            {
                cmd.CommandText = "PRAGMA " + Q(db) + ".table_info(" + Q(table) + ")";
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        string name = r.GetString(1);
                        string declared = r.IsDBNull(2) ? "" : r.GetString(2);
                        TType t;
                        if (viewTypes == null || !viewTypes.TryGetValue(name, out t)) t = TypeRules.FromDeclared(declared);
                        // Only a column that comes first in the primary key and is declared
                        // INTEGER counts as identity here. SQL Server allows IDENTITY on other
                        // integer types and on columns outside the primary key.
                        cols.Add(new Col(name, t) { IsIdentity = r.GetInt32(5) == 1 && declared.Equals("INTEGER", StringComparison.OrdinalIgnoreCase) });
                    }
            }
            columnCache[key] = cols;
            return cols;
        }

        Dictionary<string, TType> ViewColumnTypes(string db, string view)
        {
            var result = new Dictionary<string, TType>(StringComparer.OrdinalIgnoreCase);
            if (ObjectType(db, "__tsql_view") == null) return result;
            using (var cmd = Sqlite.CreateCommand())
            {
                cmd.CommandText = "SELECT cols FROM " + Q(db) + ".__tsql_view WHERE name = $n COLLATE NOCASE";
                cmd.Parameters.AddWithValue("$n", view);
                string cols = cmd.ExecuteScalar() as string;
                if (cols == null) return result;
                foreach (string pair in cols.Split(';'))
                {
                    int i = pair.LastIndexOf(':');
                    if (i > 0) result[pair.Substring(0, i)] = (TType)Enum.Parse(typeof(TType), pair.Substring(i + 1));
                }
            }
            return result;
        }

        internal void SaveViewColumns(string db, string view, List<Col> cols)
        {
            Run("CREATE TABLE IF NOT EXISTS " + Q(db) + ".__tsql_view (name TEXT PRIMARY KEY COLLATE NOCASE, cols TEXT)");
            using (var cmd = Sqlite.CreateCommand())
            {
                cmd.CommandText = "INSERT OR REPLACE INTO " + Q(db) + ".__tsql_view (name, cols) VALUES ($n, $c)";
                cmd.Parameters.AddWithValue("$n", view);
                cmd.Parameters.AddWithValue("$c", string.Join(";", cols.Select(c => c.Name + ":" + c.Type)));
                cmd.ExecuteNonQuery();
            }
        }

        internal void ForgetView(string db, string view)
        {
            if (ObjectType(db, "__tsql_view") == null) return;
            using (var cmd = Sqlite.CreateCommand())
            {
                cmd.CommandText = "DELETE FROM " + Q(db) + ".__tsql_view WHERE name = $n COLLATE NOCASE";
                cmd.Parameters.AddWithValue("$n", view);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Objects of a database as sys.sysobjects shows them: (name, kind) with kind U, V or TR.</summary>
        internal List<KeyValuePair<string, string>> Objects(string db)
        {
            var list = new List<KeyValuePair<string, string>>();
            using (var cmd = Sqlite.CreateCommand())
            {
                // Only tables, views and triggers are listed, whereas SQL Server's sysobjects also
                // holds procedures, constraints and other kinds of object.
                cmd.CommandText = "SELECT type, name FROM " + Q(db) + ".sqlite_master WHERE type IN ('table','view','trigger') AND name NOT LIKE 'sqlite\\_%' ESCAPE '\\' AND name NOT LIKE '\\_\\_tsql\\_%' ESCAPE '\\' ORDER BY rowid";
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        string type = r.GetString(0), name = r.GetString(1);
                        if (type == "trigger")
                        {
                            name = Translator.TriggerBaseName(name);
                            if (list.Any(p => p.Value == "TR" && string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase))) continue;
                            list.Add(new KeyValuePair<string, string>(name, "TR"));
                        }
                        else list.Add(new KeyValuePair<string, string>(name, type == "view" ? "V" : "U"));
                    }
            }
            return list;
        }

        /// <summary>Indexes of a database: (table, index name).</summary>
        internal List<KeyValuePair<string, string>> Indexes(string db)
        {
            var list = new List<KeyValuePair<string, string>>();
            using (var cmd = Sqlite.CreateCommand())
            {
                cmd.CommandText = "SELECT tbl_name, name FROM " + Q(db) + ".sqlite_master WHERE type = 'index' AND name NOT LIKE 'sqlite\\_%' ESCAPE '\\'";
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) list.Add(new KeyValuePair<string, string>(r.GetString(0), r.GetString(1)));
            }
            return list;
        }

        internal int ObjectId(string db, string name, string kind)
        {
            string key = db + "|" + name + "|" + kind;
            int id;
            if (!objectIds.TryGetValue(key, out id))
            {
                // Ids are given out in the order objects are first looked up on this connection
                // and are not stored, so the same table can get a different id after Open is
                // called again. SQL Server keeps a fixed object_id for each object in its catalog.
                id = 1000 + objectIds.Count * 16 + 3;
                objectIds[key] = id;
                objectKinds[id] = kind;
            }
            return id;
        }

        /// <summary>OBJECT_ID: the id of a table, view or trigger named "[db.][schema.]name", or null.</summary>
        internal int? LookupObjectId(string qualifiedName)
        {
            List<string> parts = Translator.SplitName(qualifiedName);
            if (parts.Count == 0) return null;
            string name = parts[parts.Count - 1];
            // Only the database and object name parts are used, and the schema part is ignored, so
            // any schema finds the object. SQL Server looks only in the schema named.
            string db = parts.Count >= 3 && parts[parts.Count - 3].Length > 0 ? parts[parts.Count - 3] : Database;
            // A temporary name always gives null here, whereas SQL Server's OBJECT_ID finds a
            // temporary table through tempdb.
            if (name.StartsWith("#")) return null;
            if (string.IsNullOrEmpty(db) || !DatabaseExists(db)) return null;
            db = ResolveDb(db);
            foreach (var o in Objects(db))
                if (string.Equals(o.Key, name, StringComparison.OrdinalIgnoreCase)) return ObjectId(db, o.Key, o.Value);
            return null;
        }

        object ObjectProperty(object id, string property)
        {
            if (id == null || id is DBNull) return null;
            string kind;
            if (!objectKinds.TryGetValue(Convert.ToInt32(id, CultureInfo.InvariantCulture), out kind)) return null;
            switch ((property ?? "").ToLowerInvariant())
            {
                case "isview": return kind == "V" ? 1 : 0;
                case "istrigger": return kind == "TR" ? 1 : 0;
                case "isusertable":
                case "istable": return kind == "U" ? 1 : 0;
                // IsProcedure is 0 for every id here, where SQL Server gives 1 for a stored
                // procedure.
                case "isprocedure": return 0;
                default: throw new TSqlException("OBJECTPROPERTY '" + property + "' is not supported by the stand-in.");
            }
        }

        // ---- running batches ----

        /// <summary>
        /// Runs every statement of the T-SQL batch; returns the last result set with SQL Server's
        /// column types, or an empty table with no columns when the batch returned none.
        /// </summary>
        public DataTable Execute(string batch, IDictionary<string, object> parameters = null)
        {
            var parser = new TSql150Parser(true);
            IList<ParseError> errors;
            TSqlFragment tree;
            using (var reader = new StringReader(batch ?? "")) tree = parser.Parse(reader, out errors);
            if (errors != null && errors.Count > 0)
                throw new TSqlException("Incorrect syntax (line " + errors[0].Line + ", column " + errors[0].Column + "): " + errors[0].Message + "\nIn: " + batch);
            var session = new Session(this, parameters);
            foreach (TSqlBatch b in ((TSqlScript)tree).Batches)
                foreach (TSqlStatement s in b.Statements)
                    session.Run(s, batch);
            return session.LastResult ?? new DataTable();
        }

        public void Dispose()
        {
            foreach (var c in efConnections.Values) c.Dispose();
            efConnections.Clear();
            if (Sqlite != null) { Sqlite.Dispose(); Sqlite = null; }
            if (Current == this) Current = null;
        }
    }
}
