// Stand-in for SQL Server (see SqlServerConnection.cs): runs the statements of one batch —
// control flow and variables here, everything else as SQLite SQL written by Translator — and
// turns T-SQL triggers into SQLite row triggers.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    internal sealed class VarInfo
    {
        public TType Type;
        public int Length = -1;   // declared length of a text variable
        public object Value;      // CLR value (DateTime for dates) or null
    }

    internal sealed class Session
    {
        readonly SqlServerConnection conn;
        readonly Dictionary<string, VarInfo> vars = new Dictionary<string, VarInfo>(StringComparer.OrdinalIgnoreCase);
        public DataTable LastResult;
        string batchText;

        public Session(SqlServerConnection conn, IDictionary<string, object> parameters)
        {
            this.conn = conn;
            if (parameters != null)
                foreach (var p in parameters)
                {
                    string name = p.Key.StartsWith("@") ? p.Key : "@" + p.Key;
                    object v = p.Value is DBNull ? null : p.Value;
                    vars[name] = new VarInfo { Type = TypeRules.TypeOfValue(v), Value = v };
                }
        }

        internal VarInfo GetVar(string name)
        {
            VarInfo v;
            return vars.TryGetValue(name, out v) ? v : null;
        }

        internal static string ParamName(string name)
        {
            return "@" + name.TrimStart('@');
        }

        Translator NewTranslator()
        {
            return new Translator(conn, this);
        }

        string TextOf(TSqlFragment f)
        {
            if (batchText == null || f.StartOffset < 0 || f.StartOffset + f.FragmentLength > batchText.Length) return "";
            return batchText.Substring(f.StartOffset, f.FragmentLength);
        }

        public void Run(TSqlStatement s, string batch)
        {
            batchText = batch;
            conn.InUse.Clear();
            try { Statement(s); }
            catch (SqliteException e)
            {
                throw new TSqlException(e.Message + "\nStatement: " + TextOf(s), e);
            }
            catch (TSqlException e) when (!e.Message.Contains("\nStatement: "))
            {
                throw new TSqlException(e.Message + "\nStatement: " + TextOf(s), e);
            }
        }

        SqliteCommand Command(string sql, Translator t)
        {
            var cmd = conn.Sqlite.CreateCommand();
            cmd.CommandText = sql;
            foreach (string name in t.UsedVars)
            {
                VarInfo v = vars[name];
                cmd.Parameters.AddWithValue(ParamName(name), TypeRules.ToSqlite(v.Value, v.Type));
            }
            return cmd;
        }

        int NonQuery(string sql, Translator t)
        {
            try
            {
                using (var cmd = Command(sql, t)) return cmd.ExecuteNonQuery();
            }
            catch (SqliteException e) { throw new TSqlException("SQLite: " + e.Message + "\nSQL: " + sql, e); }
        }

        DataTable Select(QueryResult r, Translator t)
        {
            var dt = new DataTable();
            foreach (Col c in r.Cols)
            {
                string name = c.Name.Length == 0 ? "Column" : c.Name;
                if (c.Name.Length == 0 || dt.Columns.Contains(name))
                {
                    int n = 1;
                    while (dt.Columns.Contains(name + n)) n++;
                    name = name + n;
                }
                dt.Columns.Add(name, TypeRules.ClrType(c.Type));
            }
            try
            {
                using (var cmd = Command(r.Sql, t))
                using (var reader = cmd.ExecuteReader())
                {
                    dt.BeginLoadData();
                    var values = new object[r.Cols.Count];
                    while (reader.Read())
                    {
                        for (int i = 0; i < values.Length; i++) values[i] = TypeRules.FromSqlite(reader.GetValue(i), r.Cols[i].Type);
                        dt.Rows.Add(values);
                    }
                    dt.EndLoadData();
                }
            }
            catch (SqliteException e) { throw new TSqlException("SQLite: " + e.Message + "\nSQL: " + r.Sql, e); }
            dt.AcceptChanges();
            return dt;
        }

        object Scalar(Ex e, Translator t)
        {
            if (e.IsConst) return e.Value;
            using (var cmd = Command("SELECT " + e.Sql, t))
            {
                try { return cmd.ExecuteScalar(); }
                catch (SqliteException x) { throw new TSqlException("SQLite: " + x.Message + "\nSQL: SELECT " + e.Sql, x); }
            }
        }

        void Assign(string name, TType exprType, object raw)
        {
            VarInfo v = vars[name];
            object val = TypeRules.FromSqlite(raw, v.Type);
            if (val is string && v.Length > 0 && ((string)val).Length > v.Length) val = ((string)val).Substring(0, v.Length);
            v.Value = val is DBNull ? null : val;
        }

        bool Condition(BooleanExpression p)
        {
            var t = NewTranslator();
            Ex c = t.Pred(p, new Scope());
            if (c.IsConst && c.Value is bool) return (bool)c.Value;
            object r = Scalar(new Ex("CASE WHEN " + c.Sql + " THEN 1 ELSE 0 END", TType.Int), t);
            return Convert.ToInt64(r) == 1;
        }

        void Statement(TSqlStatement s)
        {
            if (s is UseStatement)
            {
                conn.Database = conn.ResolveDb(((UseStatement)s).DatabaseName.Value);
                return;
            }
            // SET options such as NOCOUNT or ANSI_NULLS are skipped without any effect in this
            // stub, unlike SQL Server, which changes the session setting for the statements that
            // follow.
            if (s is SetOnOffStatement) return;
            if (s is BeginEndBlockStatement)
            {
                foreach (TSqlStatement x in ((BeginEndBlockStatement)s).StatementList.Statements) Statement(x);
                return;
            }
            if (s is IfStatement)
            {
                var i = (IfStatement)s;
                if (Condition(i.Predicate)) Statement(i.ThenStatement);
                else if (i.ElseStatement != null) Statement(i.ElseStatement);
                return;
            }
            if (s is DeclareVariableStatement)
            {
                foreach (DeclareVariableElement d in ((DeclareVariableStatement)s).Declarations)
                {
                    int len;
                    TType type = Translator.TypeOf(d.DataType, out len);
                    vars[d.VariableName.Value] = new VarInfo { Type = type, Length = type == TType.String ? (len > 0 ? len : (d.DataType is SqlDataTypeReference && ((SqlDataTypeReference)d.DataType).Parameters.Count == 0 ? 1 : -1)) : -1 };
                    if (d.Value != null) SetVar(d.VariableName.Value, d.Value);
                }
                return;
            }
            if (s is SetVariableStatement)
            {
                var sv = (SetVariableStatement)s;
                if (sv.AssignmentKind != AssignmentKind.Equals || sv.Expression == null) throw new TSqlException("The stand-in cannot translate this SET statement: " + TextOf(s));
                if (GetVar(sv.Variable.Name) == null) throw new TSqlException("Must declare the scalar variable \"" + sv.Variable.Name + "\".");
                SetVar(sv.Variable.Name, sv.Expression);
                return;
            }
            if (s is SelectStatement)
            {
                var sel = (SelectStatement)s;
                // SELECT … INTO and a leading WITH clause raise an error here, while SQL Server
                // runs both, creating the target table or evaluating the common table expressions.
                if (sel.Into != null) throw new TSqlException("The stand-in cannot translate SELECT … INTO: " + TextOf(s));
                if (sel.WithCtesAndXmlNamespaces != null) throw new TSqlException("The stand-in cannot translate common table expressions (WITH): " + TextOf(s));
                var t = NewTranslator();
                QueryResult r = t.Query(sel.QueryExpression, null);
                if (r.AssignVars != null)
                {
                    if (r.AssignVars.Any(v => v == null)) throw new TSqlException("A SELECT statement that assigns a value to a variable must not also return data.");
                    using (var cmd = Command(r.Sql, t))
                    using (var reader = cmd.ExecuteReader())
                        while (reader.Read())
                            for (int i = 0; i < r.AssignVars.Count; i++) Assign(r.AssignVars[i], r.Cols[i].Type, reader.GetValue(i));
                    return;
                }
                // Each row-returning SELECT replaces LastResult, so only the table from the latest
                // one run through this session is kept, whereas SQL Server hands the client one
                // result set per SELECT.
                LastResult = Select(r, t);
                return;
            }
            if (s is InsertStatement)
            {
                var t = NewTranslator();
                NonQuery(t.Insert(((InsertStatement)s).InsertSpecification, null), t);
                return;
            }
            if (s is UpdateStatement)
            {
                var t = NewTranslator();
                NonQuery(t.Update(((UpdateStatement)s).UpdateSpecification, null), t);
                return;
            }
            if (s is DeleteStatement)
            {
                var t = NewTranslator();
                NonQuery(t.Delete(((DeleteStatement)s).DeleteSpecification, null), t);
                return;
            }
            if (s is TruncateTableStatement)
            {
                var tt = (TruncateTableStatement)s;
                var t = NewTranslator();
                string db = t.TableDb(tt.TableName.DatabaseIdentifier);
                // TRUNCATE TABLE is run as a plain DELETE, so any delete row triggers made by
                // CreateTrigger fire for each removed row; SQL Server's TRUNCATE TABLE fires no
                // DELETE triggers.
                NonQuery("DELETE FROM " + SqlServerConnection.Q(db) + "." + SqlServerConnection.Q(tt.TableName.BaseIdentifier.Value), t);
                return;
            }
            if (s is CreateDatabaseStatement)
            {
                conn.CreateDatabase(((CreateDatabaseStatement)s).DatabaseName.Value);
                return;
            }
            if (s is CreateTableStatement)
            {
                var t = NewTranslator();
                string db;
                string sql = t.CreateTable((CreateTableStatement)s, out db);
                string name = ((CreateTableStatement)s).SchemaObjectName.BaseIdentifier.Value;
                if (conn.LookupObjectId(db + ".dbo." + name) != null) throw new TSqlException("There is already an object named '" + name + "' in the database.");
                // As SQL Server, a foreign key names a table that exists already (or the table itself).
                var table = ((CreateTableStatement)s).Definition;
                foreach (ForeignKeyConstraintDefinition f in table.TableConstraints.Concat(table.ColumnDefinitions.SelectMany(c => c.Constraints)).OfType<ForeignKeyConstraintDefinition>())
                {
                    string target = f.ReferenceTableName.BaseIdentifier.Value;
                    if (!string.Equals(target, name, StringComparison.OrdinalIgnoreCase) && conn.ObjectType(db, target) != "table")
                        throw new TSqlException("Foreign key '" + (f.ConstraintIdentifier != null ? f.ConstraintIdentifier.Value : "") + "' references invalid table '" + target + "'.");
                }
                NonQuery(sql, t);
                conn.InvalidateCatalog();
                return;
            }
            if (s is DropViewStatement)
            {
                foreach (SchemaObjectName o in ((DropViewStatement)s).Objects)
                {
                    var t = NewTranslator();
                    string db = t.TableDb(o.DatabaseIdentifier);
                    if (conn.ObjectType(db, o.BaseIdentifier.Value) != "view")
                        throw new TSqlException("Cannot drop the view '" + o.BaseIdentifier.Value + "', because it does not exist or you do not have permission.");
                    NonQuery("DROP VIEW " + SqlServerConnection.Q(db) + "." + SqlServerConnection.Q(o.BaseIdentifier.Value), t);
                    conn.ForgetView(db, o.BaseIdentifier.Value);
                    conn.InvalidateCatalog();
                }
                return;
            }
            if (s is DropTriggerStatement)
            {
                var d = (DropTriggerStatement)s;
                foreach (SchemaObjectName o in d.Objects)
                {
                    var t = NewTranslator();
                    string db = t.TableDb(o.DatabaseIdentifier);
                    var names = SqliteTriggers(db, o.BaseIdentifier.Value);
                    if (names.Count == 0)
                        throw new TSqlException("Cannot drop the trigger '" + o.BaseIdentifier.Value + "', because it does not exist or you do not have permission.");
                    foreach (string n in names) NonQuery("DROP TRIGGER " + SqlServerConnection.Q(db) + "." + SqlServerConnection.Q(n), t);
                }
                return;
            }
            if (s is CreateIndexStatement)
            {
                var ci = (CreateIndexStatement)s;
                // CREATE INDEX with INCLUDE columns or a filtering WHERE raises an error here; SQL
                // Server accepts both.
                if (ci.IncludeColumns.Count > 0 || ci.FilterPredicate != null) throw new TSqlException("The stand-in cannot translate CREATE INDEX with INCLUDE or WHERE: " + TextOf(s));
                var t = NewTranslator();
                string db = t.TableDb(ci.OnName.DatabaseIdentifier);
                if (conn.GetColumns(db, ci.OnName.BaseIdentifier.Value) == null) throw new TSqlException("Cannot find the object \"" + ci.OnName.BaseIdentifier.Value + "\".");
                NonQuery("CREATE " + (ci.Unique ? "UNIQUE " : "") + "INDEX " + SqlServerConnection.Q(db) + "." + SqlServerConnection.Q(ci.Name.Value) + " ON "
                         + SqlServerConnection.Q(ci.OnName.BaseIdentifier.Value) + " ("
                         + string.Join(", ", ci.Columns.Select(c => SqlServerConnection.Q(c.Column.MultiPartIdentifier.Identifiers.Last().Value) + (c.SortOrder == SortOrder.Descending ? " DESC" : ""))) + ")", t);
                return;
            }
            if (s is DropIndexStatement)
            {
                var di = (DropIndexStatement)s;
                foreach (DropIndexClauseBase b in di.DropIndexClauses)
                {
                    var t = NewTranslator();
                    var c = b as DropIndexClause;
                    if (c == null) throw new TSqlException("The stand-in cannot translate this DROP INDEX: " + TextOf(s));
                    string db = t.TableDb(c.Object.DatabaseIdentifier), index = c.Index.Value;
                    // The table named in DROP INDEX … ON only supplies the database, and the index
                    // is dropped by its name alone, whereas SQL Server looks the index up on that
                    // table.
                    NonQuery("DROP INDEX " + SqlServerConnection.Q(db) + "." + SqlServerConnection.Q(index), t);
                }
                return;
            }
            if (s is CreateViewStatement)
            {
                CreateView((CreateViewStatement)s);
                return;
            }
            if (s is CreateTriggerStatement)
            {
                CreateTrigger((CreateTriggerStatement)s);
                return;
            }
            // Any statement kind not handled above, such as EXEC or CREATE PROCEDURE, raises an
            // error here instead of running as it would on SQL Server.
            throw new TSqlException("The SQL Server stand-in cannot translate the statement kind " + s.GetType().Name + ": " + TextOf(s));
        }

        void SetVar(string name, ScalarExpression e)
        {
            var t = NewTranslator();
            VarInfo v = vars[name];
            Ex x = t.Coerce(t.Expr(e, new Scope()), v.Type);
            object raw = x.IsConst ? TypeRules.ToSqlite(x.Value, v.Type) : Scalar(x, t);
            Assign(name, x.Type, raw);
        }

        List<string> SqliteTriggers(string db, string name)
        {
            var list = new List<string>();
            using (var cmd = conn.Sqlite.CreateCommand())
            {
                cmd.CommandText = "SELECT name FROM " + SqlServerConnection.Q(db) + ".sqlite_master WHERE type = 'trigger'";
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        if (string.Equals(Translator.TriggerBaseName(r.GetString(0)), name, StringComparison.OrdinalIgnoreCase)) list.Add(r.GetString(0));
            }
            return list;
        }

        void CreateView(CreateViewStatement v)
        {
            var t = NewTranslator();
            string db = t.TableDb(v.SchemaObjectName.DatabaseIdentifier);
            string name = v.SchemaObjectName.BaseIdentifier.Value;
            if (conn.LookupObjectId(db + ".dbo." + name) != null) throw new TSqlException("There is already an object named '" + name + "' in the database.");
            // A column list on CREATE VIEW raises an error here, though SQL Server uses it to name
            // the view's columns.
            if (v.Columns.Count > 0) throw new TSqlException("The stand-in cannot translate a column list on CREATE VIEW.");
            t.HomeDb = db;
            QueryResult r = t.Query(v.SelectStatement.QueryExpression, null);
            NonQuery("CREATE VIEW " + SqlServerConnection.Q(db) + "." + SqlServerConnection.Q(name) + " AS " + r.Sql, t);
            conn.SaveViewColumns(db, name, r.Cols);
            conn.InvalidateCatalog();
        }

        // ---------------------------------------------------------------- triggers

        /// <summary>
        /// A T-SQL trigger becomes one SQLite row trigger per event. Its body is run symbolically for
        /// that event: EXISTS over inserted/deleted is known, variables hold SQL expressions over
        /// NEW/OLD, IF branches that can't be decided become conditions on each statement.
        /// </summary>
        void CreateTrigger(CreateTriggerStatement c)
        {
            // INSTEAD OF triggers and database- or server-scoped DDL triggers raise errors here;
            // SQL Server supports both.
            if (c.TriggerType == TriggerType.InsteadOf) throw new TSqlException("The stand-in cannot translate INSTEAD OF triggers.");
            if (c.TriggerObject.TriggerScope != TriggerScope.Normal) throw new TSqlException("The stand-in cannot translate DDL triggers.");
            var t0 = NewTranslator();
            SchemaObjectName on = c.TriggerObject.Name;
            string db = t0.TableDb(on.DatabaseIdentifier ?? c.Name.DatabaseIdentifier);
            string table = on.BaseIdentifier.Value;
            string name = c.Name.BaseIdentifier.Value;
            List<Col> cols = conn.GetColumns(db, table);
            if (cols == null) throw new TSqlException("Invalid object name '" + table + "'.");
            if (conn.LookupObjectId(db + ".dbo." + name) != null) throw new TSqlException("There is already an object named '" + name + "' in the database.");
            var events = new List<string>();
            foreach (TriggerAction a in c.TriggerActions)
            {
                switch (a.TriggerActionType)
                {
                    case TriggerActionType.Insert: events.Add("INSERT"); break;
                    case TriggerActionType.Update: events.Add("UPDATE"); break;
                    case TriggerActionType.Delete: events.Add("DELETE"); break;
                    default: throw new TSqlException("The stand-in cannot translate the trigger event " + a.TriggerActionType + ".");
                }
            }
            var created = new List<string>();
            foreach (string ev in events)
            {
                var ctx = new TriggerContext { Event = ev, Cols = cols };
                var stmts = new List<string>();
                Body(c.StatementList.Statements, ctx, db, null, stmts);
                if (stmts.Count == 0) stmts.Add("SELECT 1");
                string sqliteName = name + (ev == "INSERT" ? "__ins" : ev == "UPDATE" ? "__upd" : "__del");
                var t = NewTranslator();
                try
                {
                    // Each event becomes a SQLite AFTER … FOR EACH ROW trigger, so the body runs
                    // once per affected row and not at all when no row is affected, whereas a SQL
                    // Server trigger runs once per statement, even one that affects zero rows.
                    NonQuery("CREATE TRIGGER " + SqlServerConnection.Q(db) + "." + SqlServerConnection.Q(sqliteName) + " AFTER " + ev + " ON " + SqlServerConnection.Q(table)
                             + " FOR EACH ROW BEGIN " + string.Join("; ", stmts) + "; END", t);
                }
                catch
                {
                    foreach (string n in created) NonQuery("DROP TRIGGER " + SqlServerConnection.Q(db) + "." + SqlServerConnection.Q(n), t);
                    throw;
                }
                created.Add(sqliteName);
            }
        }

        Translator TriggerTranslator(TriggerContext ctx, string db)
        {
            var t = NewTranslator();
            t.HomeDb = db;
            t.Trigger = ctx;
            return t;
        }

        static string And(string guard, string cond)
        {
            return guard == null ? cond : "(" + guard + ") AND (" + cond + ")";
        }

        void TriggerAssign(TriggerContext ctx, string name, Ex value, string guard)
        {
            if (!ctx.VarTypes.ContainsKey(name)) throw new TSqlException("Must declare the scalar variable \"" + name + "\".");
            Ex old = ctx.Vars[name];
            ctx.Vars[name] = guard == null ? value : new Ex("(CASE WHEN " + guard + " THEN " + value.Sql + " ELSE " + old.Sql + " END)", value.Type);
        }

        void Body(IList<TSqlStatement> statements, TriggerContext ctx, string db, string guard, List<string> output)
        {
            foreach (TSqlStatement s in statements)
            {
                var t = TriggerTranslator(ctx, db);
                if (s is SetOnOffStatement) continue;
                if (s is BeginEndBlockStatement) { Body(((BeginEndBlockStatement)s).StatementList.Statements, ctx, db, guard, output); continue; }
                if (s is DeclareVariableStatement)
                {
                    foreach (DeclareVariableElement d in ((DeclareVariableStatement)s).Declarations)
                    {
                        int len;
                        TType type = Translator.TypeOf(d.DataType, out len);
                        ctx.VarTypes[d.VariableName.Value] = type;
                        ctx.Vars[d.VariableName.Value] = new Ex("NULL", type) { IsConst = true };
                        if (d.Value != null) TriggerAssign(ctx, d.VariableName.Value, t.Coerce(t.Expr(d.Value, new Scope()), type), guard);
                    }
                    continue;
                }
                if (s is SetVariableStatement)
                {
                    var sv = (SetVariableStatement)s;
                    if (sv.AssignmentKind != AssignmentKind.Equals || sv.Expression == null) throw new TSqlException("The stand-in cannot translate this SET statement in a trigger: " + TextOf(s));
                    TType type;
                    if (!ctx.VarTypes.TryGetValue(sv.Variable.Name, out type)) throw new TSqlException("Must declare the scalar variable \"" + sv.Variable.Name + "\".");
                    TriggerAssign(ctx, sv.Variable.Name, t.Coerce(t.Expr(sv.Expression, new Scope()), type), guard);
                    continue;
                }
                if (s is IfStatement)
                {
                    var i = (IfStatement)s;
                    Ex c = t.Pred(i.Predicate, new Scope());
                    if (c.IsConst && c.Value is bool)
                    {
                        if ((bool)c.Value) Body(new[] { i.ThenStatement }, ctx, db, guard, output);
                        else if (i.ElseStatement != null) Body(new[] { i.ElseStatement }, ctx, db, guard, output);
                    }
                    else
                    {
                        Body(new[] { i.ThenStatement }, ctx, db, And(guard, c.Sql), output);
                        if (i.ElseStatement != null) Body(new[] { i.ElseStatement }, ctx, db, And(guard, "NOT (" + c.Sql + ")"), output);
                    }
                    continue;
                }
                if (s is SelectStatement)
                {
                    var sel = (SelectStatement)s;
                    var qs = sel.QueryExpression as QuerySpecification;
                    if (qs == null || sel.Into != null || !qs.SelectElements.All(e => e is SelectSetVariable))
                        throw new TSqlException("The stand-in cannot translate a trigger that returns rows: " + TextOf(s));
                    // SELECT @v = col FROM inserted: the row's value, or unchanged when the table is empty.
                    if (qs.WhereClause == null && qs.GroupByClause == null && qs.FromClause != null && qs.FromClause.TableReferences.Count == 1
                        && qs.FromClause.TableReferences[0] is NamedTableReference)
                    {
                        var scope = new Scope();
                        t.TableRef(qs.FromClause.TableReferences[0], scope);
                        Source only = scope.Sources[0];
                        if (only.RowPrefix != null)
                        {
                            if (only.RowPrefix.Length == 0) continue;
                            foreach (SelectSetVariable e in qs.SelectElements)
                            {
                                TType vt;
                                if (!ctx.VarTypes.TryGetValue(e.Variable.Name, out vt)) throw new TSqlException("Must declare the scalar variable \"" + e.Variable.Name + "\".");
                                TriggerAssign(ctx, e.Variable.Name, t.Coerce(t.Expr(e.Expression, scope), vt), guard);
                            }
                            continue;
                        }
                    }
                    // Each variable takes the value from the (last) row; no row leaves it unchanged.
                    QueryResult r = t.Query(qs, null);
                    string exists = "EXISTS (" + r.Sql + ")";
                    for (int k = 0; k < r.AssignVars.Count; k++)
                    {
                        string var = r.AssignVars[k];
                        TType type;
                        if (!ctx.VarTypes.TryGetValue(var, out type)) throw new TSqlException("Must declare the scalar variable \"" + var + "\".");
                        string pick = "(SELECT " + SqlServerConnection.Q(r.Cols[k].Name) + " FROM (" + r.Sql + ") LIMIT 1)";
                        Ex value = t.Coerce(new Ex(pick, r.Cols[k].Type), type);
                        TriggerAssign(ctx, var, new Ex("(CASE WHEN " + exists + " THEN " + value.Sql + " ELSE " + ctx.Vars[var].Sql + " END)", type), guard);
                    }
                    continue;
                }
                if (s is InsertStatement) { output.Add(t.Insert(((InsertStatement)s).InsertSpecification, guard)); continue; }
                if (s is UpdateStatement) { output.Add(t.Update(((UpdateStatement)s).UpdateSpecification, guard)); continue; }
                if (s is DeleteStatement) { output.Add(t.Delete(((DeleteStatement)s).DeleteSpecification, guard)); continue; }
                throw new TSqlException("The stand-in cannot translate the statement kind " + s.GetType().Name + " in a trigger: " + TextOf(s));
            }
        }
    }
}
