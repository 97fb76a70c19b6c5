// Stand-in for SQL Server (see SqlServerConnection.cs): writes SQLite SQL from ScriptDom's tree
// of a T-SQL statement, keeping SQL Server's types, case-insensitive text comparison and name
// resolution. A construct it can't translate throws a TSqlException naming it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    internal sealed class Source
    {
        public string Name;       // exposed name (alias or table name)
        public string SqlAlias;   // alias in the SQLite text
        public string Db, Table;  // set for base tables
        public string RowPrefix;  // trigger's inserted/deleted: "NEW." / "OLD." ("" when the table is empty)
        public List<Col> Cols;
    }

    internal sealed class Scope
    {
        public Scope Parent;
        public List<Source> Sources = new List<Source>();
    }

    internal sealed class QueryResult
    {
        public string Sql;
        public List<Col> Cols;
        public bool Wrapped;                 // has ORDER BY or LIMIT (needs wrapping inside a compound)
        public bool Compound;                // UNION
        public List<string> AssignVars;      // SELECT @v = ... : the variable of each column
    }

    /// <summary>Variables of a trigger body, held as SQL expressions over NEW/OLD.</summary>
    internal sealed class TriggerContext
    {
        public string Event;                 // INSERT, UPDATE, DELETE
        public List<Col> Cols;
        public Dictionary<string, Ex> Vars = new Dictionary<string, Ex>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, TType> VarTypes = new Dictionary<string, TType>(StringComparer.OrdinalIgnoreCase);
        public bool HasInserted { get { return Event != "DELETE"; } }
        public bool HasDeleted { get { return Event != "INSERT"; } }
    }

    internal sealed class Translator
    {
        readonly SqlServerConnection conn;
        readonly Session session;
        public string HomeDb;                // view or trigger body: tables of this database unqualified
        public TriggerContext Trigger;
        public readonly HashSet<string> UsedVars = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        string updateTarget;                 // exposed name of the UPDATE/DELETE target inside FROM
        Source updateTargetSource;

        public Translator(SqlServerConnection conn, Session session)
        {
            this.conn = conn;
            this.session = session;
        }

        static string Q(string s) { return SqlServerConnection.Q(s); }

        static TSqlException NotSupported(TSqlFragment f, string what)
        {
            return new TSqlException("The SQL Server stand-in cannot translate " + what + (f != null ? " (" + f.GetType().Name + " at line " + f.StartLine + ")" : "") + ".");
        }

        // ---------------------------------------------------------------- names

        internal static List<string> SplitName(string qualified)
        {
            var parts = new List<string>();
            var sb = new StringBuilder();
            bool inBracket = false, inQuote = false;
            foreach (char ch in qualified ?? "")
            {
                if (inBracket) { if (ch == ']') inBracket = false; else sb.Append(ch); }
                else if (inQuote) { if (ch == '"') inQuote = false; else sb.Append(ch); }
                else if (ch == '[') inBracket = true;
                else if (ch == '"') inQuote = true;
                else if (ch == '.') { parts.Add(sb.ToString().Trim()); sb.Clear(); }
                else sb.Append(ch);
            }
            parts.Add(sb.ToString().Trim());
            return parts;
        }

        internal static string TriggerBaseName(string sqliteName)
        {
            foreach (string suffix in new[] { "__ins", "__upd", "__del" })
                if (sqliteName.EndsWith(suffix, StringComparison.OrdinalIgnoreCase)) return sqliteName.Substring(0, sqliteName.Length - suffix.Length);
            return sqliteName;
        }

        /// <summary>The attached name of the database of a table: the one named, or the USE database.</summary>
        internal string TableDb(Identifier db)
        {
            if (db != null && db.Value.Length > 0)
            {
                string resolved = conn.ResolveDb(db.Value);
                // A view or trigger here can read tables of its own database only, whereas SQL
                // Server lets their bodies name tables of other databases with three-part names.
                if (HomeDb != null && !string.Equals(resolved, HomeDb, StringComparison.OrdinalIgnoreCase))
                    throw new TSqlException("A view or trigger of database '" + HomeDb + "' names a table of database '" + db.Value + "': the stand-in keeps them in one database.");
                return resolved;
            }
            if (HomeDb != null) return HomeDb;
            if (string.IsNullOrEmpty(conn.Database)) throw new TSqlException("No database is in use (USE) for an unqualified table name.");
            return conn.ResolveDb(conn.Database);
        }

        internal string TableSql(string db, string table)
        {
            if (HomeDb != null) return Q(table);
            return Q(db) + "." + Q(table);
        }

        // ---------------------------------------------------------------- types

        internal static TType TypeOf(DataTypeReference dt, out int length)
        {
            length = -1;
            var sdt = dt as SqlDataTypeReference;
            if (sdt == null) throw NotSupported(dt, "the data type " + (dt.Name != null ? dt.Name.BaseIdentifier.Value : "?"));
            if (sdt.Parameters.Count > 0 && sdt.Parameters[0] is IntegerLiteral)
                length = int.Parse(sdt.Parameters[0].Value, CultureInfo.InvariantCulture);
            switch (sdt.SqlDataTypeOption)
            {
                // smallint and tinyint share the int type here, unlike SQL Server, where each is
                // its own type with a narrower range (-32768 to 32767, and 0 to 255).
                case SqlDataTypeOption.Int: case SqlDataTypeOption.SmallInt: case SqlDataTypeOption.TinyInt: return TType.Int;
                case SqlDataTypeOption.BigInt: return TType.BigInt;
                // SQL Server's real is a four-byte float, yet here it shares the eight-byte float
                // type.
                case SqlDataTypeOption.Float: case SqlDataTypeOption.Real: return TType.Float;
                // money and smallmoney are separate SQL Server types with four decimal places;
                // here they fold into decimal.
                case SqlDataTypeOption.Decimal: case SqlDataTypeOption.Numeric: case SqlDataTypeOption.Money: case SqlDataTypeOption.SmallMoney: return TType.Decimal;
                case SqlDataTypeOption.Bit: return TType.Bit;
                case SqlDataTypeOption.Char: case SqlDataTypeOption.VarChar: case SqlDataTypeOption.NChar: case SqlDataTypeOption.NVarChar:
                // uniqueidentifier and sql_variant are handled as text here, while SQL Server
                // keeps each as its own type with its own comparison rules.
                case SqlDataTypeOption.Text: case SqlDataTypeOption.NText: case SqlDataTypeOption.UniqueIdentifier: case SqlDataTypeOption.Sql_Variant:
                    return TType.String;
                // datetimeoffset is read as a plain datetime here and loses its time-zone offset,
                // which SQL Server keeps.
                case SqlDataTypeOption.DateTime: case SqlDataTypeOption.SmallDateTime: case SqlDataTypeOption.DateTime2: case SqlDataTypeOption.DateTimeOffset:
                    return TType.DateTime;
                case SqlDataTypeOption.Date: return TType.Date;
                case SqlDataTypeOption.Image: case SqlDataTypeOption.VarBinary: case SqlDataTypeOption.Binary: case SqlDataTypeOption.Timestamp:
                    return TType.Binary;
                default: throw NotSupported(dt, "the data type " + sdt.SqlDataTypeOption);
            }
        }

        /// <summary>SQL Server's implicit conversion of an expression to a type.</summary>
        internal Ex Coerce(Ex e, TType t)
        {
            if (t == TType.Null || e.Type == t) return e;
            if (e.IsConst)
            {
                if (e.Value == null) return new Ex("NULL", t) { IsConst = true };
                return Ex.Const(TypeRules.ConvertConst(e.Value, e.Type, t), t);
            }
            if (e.Type == TType.Null) return new Ex(e.Sql, t);
            switch (t)
            {
                case TType.String:
                    if (TypeRules.IsDate(e.Type)) return new Ex(e.Sql, t);
                    if (e.Type == TType.Binary) throw new TSqlException("Implicit conversion from varbinary to varchar is not allowed.");
                    return new Ex("CAST(" + e.Sql + " AS TEXT)", t);
                case TType.Int: case TType.BigInt: case TType.Bit:
                    if (e.Type == TType.Int || e.Type == TType.BigInt || e.Type == TType.Bit) return new Ex(e.Sql, t);
                    // julianday('1900-01-01') is 2415020.5, so this counts days from SQL Server's
                    // base date, e.g. 1900-01-03 gives 2. SQLite's CAST truncates, whereas SQL
                    // Server rounds a datetime to the nearest day, so 13:00 on 1900-01-03 gives 2
                    // here and 3 in SQL Server.
                    if (TypeRules.IsDate(e.Type)) return new Ex("CAST(julianday(" + e.Sql + ") - 2415020.5 AS INTEGER)", t);
                    return new Ex("CAST(" + e.Sql + " AS INTEGER)", t);
                case TType.Float: case TType.Decimal:
                    if (TypeRules.IsNumeric(e.Type)) return new Ex(e.Sql, t);
                    if (TypeRules.IsDate(e.Type)) return new Ex("(julianday(" + e.Sql + ") - 2415020.5)", t);
                    return new Ex("CAST(" + e.Sql + " AS REAL)", t);
                case TType.DateTime:
                    if (e.Type == TType.Date) return new Ex("(" + e.Sql + " || ' 00:00:00')", t);
                    return new Ex("tsql_datetime(" + e.Sql + ")", t);
                case TType.Date:
                    if (e.Type == TType.DateTime) return new Ex("substr(" + e.Sql + ",1,10)", t);
                    return new Ex("tsql_date(" + e.Sql + ")", t);
                default:
                    return new Ex(e.Sql, t);
            }
        }

        static TType Common(params TType[] types)
        {
            TType t = TType.Null;
            foreach (TType x in types) t = TypeRules.Higher(t, x);
            return t;
        }

        // ---------------------------------------------------------------- queries

        internal QueryResult Query(QueryExpression q, Scope parent, List<TType> target = null)
        {
            if (q is QuerySpecification) return Spec((QuerySpecification)q, parent, target);
            if (q is QueryParenthesisExpression)
            {
                var inner = Query(((QueryParenthesisExpression)q).QueryExpression, parent, target);
                if (q.OrderByClause != null || q.OffsetClause != null) throw NotSupported(q, "ORDER BY on a parenthesised query");
                return inner;
            }
            var b = q as BinaryQueryExpression;
            if (b == null) throw NotSupported(q, "this query form");
            var l = Query(b.FirstQueryExpression, parent, target);
            var r = Query(b.SecondQueryExpression, parent, target);
            if (l.Cols.Count != r.Cols.Count) throw new TSqlException("All queries combined using a UNION operator must have an equal number of expressions in their target lists.");
            var cols = new List<Col>();
            for (int i = 0; i < l.Cols.Count; i++) cols.Add(new Col(l.Cols[i].Name, Common(l.Cols[i].Type, r.Cols[i].Type)));
            if (b.BinaryQueryExpressionType != BinaryQueryExpressionType.Union) throw NotSupported(q, "EXCEPT and INTERSECT");
            string op = b.All ? " UNION ALL " : " UNION ";
            string sql = Part(l) + op + (r.Compound && !r.Wrapped ? "SELECT * FROM (" + r.Sql + ")" : Part(r));
            bool wrapped = false;
            if (b.OrderByClause != null)
            {
                var items = new List<string>();
                foreach (ExpressionWithSortOrder o in b.OrderByClause.OrderByElements)
                {
                    var c = o.Expression as ColumnReferenceExpression;
                    Col col = null;
                    if (c != null) col = cols.FirstOrDefault(x => string.Equals(x.Name, c.MultiPartIdentifier.Identifiers.Last().Value, StringComparison.OrdinalIgnoreCase));
                    string item;
                    // SQLite's NOCASE folds ASCII letters only, so accented and other non-ASCII
                    // text can sort differently from SQL Server's case-insensitive collations.
                    if (col != null) item = Q(col.Name) + (col.Type == TType.String ? " COLLATE NOCASE" : "");
                    else if (o.Expression is IntegerLiteral) item = ((IntegerLiteral)o.Expression).Value;
                    else throw NotSupported(o, "an ORDER BY item of a UNION that is not a result column");
                    items.Add(item + (o.SortOrder == SortOrder.Descending ? " DESC" : ""));
                }
                sql += " ORDER BY " + string.Join(", ", items);
                wrapped = true;
            }
            return new QueryResult { Sql = sql, Cols = cols, Wrapped = wrapped, Compound = true };
        }

        static string Part(QueryResult r)
        {
            return r.Wrapped ? "SELECT * FROM (" + r.Sql + ")" : r.Sql;
        }

        QueryResult Spec(QuerySpecification q, Scope parent, List<TType> target)
        {
            if (q.ForClause != null) throw NotSupported(q, "FOR XML/JSON");
            if (q.OffsetClause != null) throw NotSupported(q, "OFFSET/FETCH");
            var s = new Scope { Parent = parent };
            string from = "";
            if (q.FromClause != null)
                from = " FROM " + string.Join(", ", q.FromClause.TableReferences.Select(t => TableRef(t, s)));
            var cols = new List<Col>();
            var items = new List<string>();
            List<string> assign = null;
            foreach (SelectElement e in q.SelectElements)
            {
                if (e is SelectStarExpression)
                {
                    var star = (SelectStarExpression)e;
                    IEnumerable<Source> srcs = s.Sources;
                    if (star.Qualifier != null)
                    {
                        string name = star.Qualifier.Identifiers.Last().Value;
                        srcs = s.Sources.Where(z => string.Equals(z.Name, name, StringComparison.OrdinalIgnoreCase)).Take(1).ToList();
                        if (!srcs.Any()) throw new TSqlException("The object name '" + name + "' in the select list could not be bound.");
                    }
                    foreach (Source src in srcs)
                        foreach (Col c in src.Cols)
                        {
                            Ex ex = ColumnOf(src, c);
                            if (target != null && cols.Count < target.Count) ex = Coerce(ex, target[cols.Count]);
                            items.Add(ex.Sql + " AS " + Q(c.Name));
                            cols.Add(new Col(c.Name, ex.Type));
                        }
                    continue;
                }
                ScalarExpression expr;
                string colName = "";
                if (e is SelectScalarExpression)
                {
                    var sse = (SelectScalarExpression)e;
                    expr = sse.Expression;
                    if (sse.ColumnName != null) colName = sse.ColumnName.Value;
                    else if (expr is ColumnReferenceExpression && ((ColumnReferenceExpression)expr).MultiPartIdentifier != null)
                        colName = ((ColumnReferenceExpression)expr).MultiPartIdentifier.Identifiers.Last().Value;
                }
                else if (e is SelectSetVariable)
                {
                    var ssv = (SelectSetVariable)e;
                    if (ssv.AssignmentKind != AssignmentKind.Equals) throw NotSupported(e, "compound assignment");
                    expr = ssv.Expression;
                    if (assign == null) assign = new List<string>();
                    while (assign.Count < cols.Count) assign.Add(null);
                    assign.Add(ssv.Variable.Name);
                    colName = "__v" + cols.Count;
                }
                else throw NotSupported(e, "this select-list item");
                Ex x = Expr(expr, s);
                if (target != null && cols.Count < target.Count) x = Coerce(x, target[cols.Count]);
                items.Add(x.Sql + (colName.Length > 0 ? " AS " + Q(colName) : ""));
                cols.Add(new Col(colName, x.Type));
            }
            var sb = new StringBuilder("SELECT ");
            if (q.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT ");
            sb.Append(string.Join(", ", items));
            sb.Append(from);
            if (q.WhereClause != null)
            {
                if (q.WhereClause.SearchCondition == null) throw NotSupported(q.WhereClause, "WHERE CURRENT OF");
                sb.Append(" WHERE ").Append(Pred(q.WhereClause.SearchCondition, s).Sql);
            }
            if (q.GroupByClause != null)
            {
                if (q.GroupByClause.All || q.GroupByClause.GroupByOption != GroupByOption.None) throw NotSupported(q.GroupByClause, "GROUP BY ALL/ROLLUP/CUBE");
                var g = new List<string>();
                foreach (GroupingSpecification gs in q.GroupByClause.GroupingSpecifications)
                {
                    var egs = gs as ExpressionGroupingSpecification;
                    if (egs == null) throw NotSupported(gs, "this GROUP BY item");
                    Ex x = Expr(egs.Expression, s);
                    // Groups are formed with SQLite's NOCASE, which folds ASCII letters only and
                    // counts trailing spaces. So 'a' and 'a ' form two groups here but one in SQL
                    // Server.
                    g.Add(x.Sql + (x.Type == TType.String ? " COLLATE NOCASE" : ""));
                }
                sb.Append(" GROUP BY ").Append(string.Join(", ", g));
            }
            if (q.HavingClause != null) sb.Append(" HAVING ").Append(Pred(q.HavingClause.SearchCondition, s).Sql);
            bool wrapped = false;
            if (q.OrderByClause != null)
            {
                sb.Append(" ORDER BY ").Append(OrderBy(q.OrderByClause, s, cols));
                wrapped = true;
            }
            if (q.TopRowFilter != null)
            {
                if (q.TopRowFilter.Percent || q.TopRowFilter.WithTies) throw NotSupported(q.TopRowFilter, "TOP PERCENT/WITH TIES");
                // TOP becomes SQLite's LIMIT, where a negative count means no limit at all; SQL
                // Server rejects a negative TOP.
                sb.Append(" LIMIT ").Append(Expr(q.TopRowFilter.Expression, s).Sql);
                wrapped = true;
            }
            if (assign != null) while (assign.Count < cols.Count) assign.Add(null);
            return new QueryResult { Sql = sb.ToString(), Cols = cols, Wrapped = wrapped, AssignVars = assign };
        }

        string OrderBy(OrderByClause ob, Scope s, List<Col> selectCols)
        {
            var items = new List<string>();
            foreach (ExpressionWithSortOrder o in ob.OrderByElements)
            {
                Ex x = null;
                var c = o.Expression as ColumnReferenceExpression;
                if (c != null && c.MultiPartIdentifier != null && c.MultiPartIdentifier.Count == 1 && selectCols != null)
                {
                    Col col = selectCols.FirstOrDefault(k => string.Equals(k.Name, c.MultiPartIdentifier.Identifiers[0].Value, StringComparison.OrdinalIgnoreCase));
                    if (col != null) x = new Ex(Q(col.Name), col.Type);
                }
                if (x == null && o.Expression is IntegerLiteral) x = new Ex(((IntegerLiteral)o.Expression).Value, TType.Int);
                if (x == null) x = Expr(o.Expression, s);
                items.Add(x.Sql + (x.Type == TType.String ? " COLLATE NOCASE" : "") + (o.SortOrder == SortOrder.Descending ? " DESC" : ""));
            }
            return string.Join(", ", items);
        }

        // ---------------------------------------------------------------- FROM

        internal string TableRef(TableReference t, Scope s)
        {
            if (t is NamedTableReference) return Named((NamedTableReference)t, s);
            if (t is QualifiedJoin)
            {
                var j = (QualifiedJoin)t;
                string first = TableRef(j.FirstTableReference, s);
                string second = TableRef(j.SecondTableReference, s);
                if (j.QualifiedJoinType != QualifiedJoinType.Inner && j.QualifiedJoinType != QualifiedJoinType.LeftOuter) throw NotSupported(j, "RIGHT and FULL joins");
                if (j.JoinHint != JoinHint.None) throw NotSupported(j, "join hints");
                return first + (j.QualifiedJoinType == QualifiedJoinType.Inner ? " JOIN " : " LEFT JOIN ") + second + " ON " + Pred(j.SearchCondition, s).Sql;
            }
            if (t is JoinParenthesisTableReference) return "(" + TableRef(((JoinParenthesisTableReference)t).Join, s) + ")";
            if (t is QueryDerivedTable)
            {
                var d = (QueryDerivedTable)t;
                if (d.Alias == null) throw new TSqlException("A derived table needs an alias.");
                var r = Query(d.QueryExpression, s.Parent);
                var cols = r.Cols;
                string sql = r.Sql;
                if (d.Columns.Count > 0) throw NotSupported(d, "a column list on a derived table");
                s.Sources.Add(new Source { Name = d.Alias.Value, SqlAlias = d.Alias.Value, Cols = cols });
                return "(" + sql + ") AS " + Q(d.Alias.Value);
            }
            if (t is PivotedTableReference) return Pivot((PivotedTableReference)t, s);
            throw NotSupported(t, "this FROM item");
        }

        string Named(NamedTableReference n, Scope s)
        {
            if (n.TableHints.Count > 0) throw NotSupported(n, "table hints");
            SchemaObjectName so = n.SchemaObject;
            string baseName = so.BaseIdentifier.Value;
            string exposed = n.Alias != null ? n.Alias.Value : baseName;
            if (so.SchemaIdentifier != null && string.Equals(so.SchemaIdentifier.Value, "sys", StringComparison.OrdinalIgnoreCase))
                return SysSource(baseName, so.DatabaseIdentifier, exposed, s);
            if (Trigger != null && so.SchemaIdentifier == null && so.DatabaseIdentifier == null
                && (baseName.Equals("inserted", StringComparison.OrdinalIgnoreCase) || baseName.Equals("deleted", StringComparison.OrdinalIgnoreCase)))
            {
                bool present = baseName.Equals("inserted", StringComparison.OrdinalIgnoreCase) ? Trigger.HasInserted : Trigger.HasDeleted;
                string row = baseName.Equals("inserted", StringComparison.OrdinalIgnoreCase) ? "NEW." : "OLD.";
                // One row (or none): its columns are read straight from NEW/OLD.
                s.Sources.Add(new Source { Name = exposed, SqlAlias = exposed, Cols = Trigger.Cols, RowPrefix = present ? row : "" });
                return (present ? "(SELECT 1)" : "(SELECT 1 WHERE 0)") + " AS " + Q(exposed);
            }
            if (baseName.StartsWith("#")) throw NotSupported(n, "temporary tables");
            string db = TableDb(so.DatabaseIdentifier);
            List<Col> cols = conn.GetColumns(db, baseName);
            if (cols == null) throw new TSqlException("Invalid object name '" + (so.DatabaseIdentifier != null ? so.DatabaseIdentifier.Value + ".dbo." : "") + baseName + "'.");
            string alias = exposed;
            var src = new Source { Name = exposed, SqlAlias = alias, Db = db, Table = baseName, Cols = cols };
            if (updateTarget != null && updateTargetSource == null && string.Equals(exposed, updateTarget, StringComparison.OrdinalIgnoreCase))
            {
                src.SqlAlias = "__tgt";
                updateTargetSource = src;
            }
            s.Sources.Add(src);
            return TableSql(db, baseName) + " AS " + Q(src.SqlAlias);
        }

        string SysSource(string view, Identifier dbId, string exposed, Scope s)
        {
            string db = dbId != null ? conn.ResolveDb(dbId.Value) : (string.IsNullOrEmpty(conn.Database) ? null : conn.ResolveDb(conn.Database));
            var cols = new List<Col>();
            var rows = new List<object[]>();
            switch (view.ToLowerInvariant())
            {
                case "sysobjects":
                    {
                        cols.Add(new Col("id", TType.Int));
                        cols.Add(new Col("name", TType.String));
                        cols.Add(new Col("xtype", TType.String));
                        cols.Add(new Col("type", TType.String));
                        if (db != null)
                            foreach (var o in conn.Objects(db))
                                rows.Add(new object[] { (long)conn.ObjectId(db, o.Key, o.Value), o.Key, o.Value, o.Value });
                        break;
                    }
                case "indexes":
                    {
                        cols.Add(new Col("object_id", TType.Int));
                        cols.Add(new Col("name", TType.String));
                        cols.Add(new Col("index_id", TType.Int));
                        var dbs = new List<string>();
                        if (db != null) dbs.Add(db);
                        foreach (string a in conn.AttachedDatabases) if (!dbs.Contains(a, StringComparer.OrdinalIgnoreCase)) dbs.Add(a);
                        foreach (string d in dbs)
                        {
                            int n = 2;
                            foreach (var ix in conn.Indexes(d))
                                rows.Add(new object[] { (long)conn.ObjectId(d, ix.Key, "U"), ix.Value, (long)n++ });
                        }
                        break;
                    }
                default:
                    throw NotSupported(null, "the catalog view sys." + view);
            }
            string sql;
            if (rows.Count == 0) sql = "(SELECT " + string.Join(", ", cols.Select(c => "NULL AS " + Q(c.Name))) + " WHERE 0)";
            else sql = "(SELECT " + string.Join(", ", cols.Select((c, i) => "column" + (i + 1) + " AS " + Q(c.Name))) + " FROM (VALUES "
                       + string.Join(", ", rows.Select(r => "(" + string.Join(", ", r.Select(v => TypeRules.Literal(v))) + ")")) + "))";
            s.Sources.Add(new Source { Name = exposed, SqlAlias = exposed, Cols = cols });
            return sql + " AS " + Q(exposed);
        }

        string Pivot(PivotedTableReference p, Scope s)
        {
            var inner = new Scope { Parent = s.Parent };
            string srcSql = TableRef(p.TableReference, inner);
            if (inner.Sources.Count != 1) throw NotSupported(p, "PIVOT over a join");
            Source src = inner.Sources[0];
            if (p.ValueColumns.Count != 1) throw NotSupported(p, "PIVOT with several value columns");
            string pivotName = p.PivotColumn.MultiPartIdentifier.Identifiers.Last().Value;
            string valueName = p.ValueColumns[0].MultiPartIdentifier.Identifiers.Last().Value;
            string agg = p.AggregateFunctionIdentifier.Identifiers.Last().Value.ToLowerInvariant();
            Col pivotCol = src.Cols.FirstOrDefault(c => string.Equals(c.Name, pivotName, StringComparison.OrdinalIgnoreCase));
            Col valueCol = src.Cols.FirstOrDefault(c => string.Equals(c.Name, valueName, StringComparison.OrdinalIgnoreCase));
            if (pivotCol == null || valueCol == null) throw new TSqlException("Invalid column name in PIVOT: '" + (pivotCol == null ? pivotName : valueName) + "'.");
            var groups = src.Cols.Where(c => c != pivotCol && c != valueCol).ToList();
            var items = groups.Select(c => Q(src.SqlAlias) + "." + Q(c.Name) + " AS " + Q(c.Name)).ToList();
            var cols = groups.Select(c => new Col(c.Name, c.Type)).ToList();
            TType aggType = agg == "count" ? TType.Int : valueCol.Type;
            if (agg != "max" && agg != "min" && agg != "sum" && agg != "count" && agg != "avg") throw NotSupported(p, "the PIVOT aggregate " + agg);
            foreach (Identifier v in p.InColumns)
            {
                Ex lit = Coerce(Ex.Const(v.Value, TType.String), pivotCol.Type);
                items.Add(agg + "(CASE WHEN " + Q(src.SqlAlias) + "." + Q(pivotCol.Name) + " = " + lit.Sql + (pivotCol.Type == TType.String ? " COLLATE NOCASE" : "")
                          + " THEN " + Q(src.SqlAlias) + "." + Q(valueCol.Name) + " END) AS " + Q(v.Value));
                cols.Add(new Col(v.Value, aggType));
            }
            string alias = p.Alias != null ? p.Alias.Value : "pvt";
            string sql = "(SELECT " + string.Join(", ", items) + " FROM " + srcSql
                         + (groups.Count > 0 ? " GROUP BY " + string.Join(", ", groups.Select(c => Q(src.SqlAlias) + "." + Q(c.Name) + (c.Type == TType.String ? " COLLATE NOCASE" : ""))) : "")
                         + ") AS " + Q(alias);
            s.Sources.Add(new Source { Name = alias, SqlAlias = alias, Cols = cols });
            return sql;
        }

        // ---------------------------------------------------------------- expressions

        Ex Column(IList<Identifier> ids, Scope s)
        {
            string col = ids[ids.Count - 1].Value;
            if (ids.Count >= 2)
            {
                string tbl = ids[ids.Count - 2].Value;
                for (Scope sc = s; sc != null; sc = sc.Parent)
                    foreach (Source src in sc.Sources)
                        if (string.Equals(src.Name, tbl, StringComparison.OrdinalIgnoreCase))
                        {
                            Col c = src.Cols.FirstOrDefault(x => string.Equals(x.Name, col, StringComparison.OrdinalIgnoreCase));
                            if (c == null) throw new TSqlException("Invalid column name '" + col + "' (table " + tbl + ").");
                            return ColumnOf(src, c);
                        }
                throw new TSqlException("The multi-part identifier \"" + string.Join(".", ids.Select(i => i.Value)) + "\" could not be bound.");
            }
            for (Scope sc = s; sc != null; sc = sc.Parent)
                foreach (Source src in sc.Sources)
                {
                    Col c = src.Cols.FirstOrDefault(x => string.Equals(x.Name, col, StringComparison.OrdinalIgnoreCase));
                    if (c != null) return ColumnOf(src, c);
                }
            throw new TSqlException("Invalid column name '" + col + "'.");
        }

        static Ex ColumnOf(Source src, Col c)
        {
            if (src.RowPrefix == null) return new Ex(Q(src.SqlAlias) + "." + Q(c.Name), c.Type);
            return new Ex(src.RowPrefix.Length == 0 ? "NULL" : src.RowPrefix + Q(c.Name), c.Type);
        }

        Ex Var(string name)
        {
            if (Trigger != null)
            {
                Ex v;
                if (!Trigger.Vars.TryGetValue(name, out v)) throw new TSqlException("Must declare the scalar variable \"" + name + "\".");
                return v.IsConst ? v : new Ex("(" + v.Sql + ")", v.Type);
            }
            VarInfo info = session != null ? session.GetVar(name) : null;
            if (info == null) throw new TSqlException("Must declare the scalar variable \"" + name + "\".");
            UsedVars.Add(name);
            return new Ex(Session.ParamName(name), info.Type);
        }

        internal Ex Expr(ScalarExpression e, Scope s)
        {
            if (e is ColumnReferenceExpression)
            {
                var c = (ColumnReferenceExpression)e;
                if (c.ColumnType == ColumnType.Wildcard) return new Ex("*", TType.Int);
                if (c.ColumnType != ColumnType.Regular) throw NotSupported(e, "the column kind " + c.ColumnType);
                return Column(c.MultiPartIdentifier.Identifiers, s);
            }
            if (e is IntegerLiteral)
            {
                long v = long.Parse(((IntegerLiteral)e).Value, CultureInfo.InvariantCulture);
                // An integer literal too large for int becomes bigint here; SQL Server gives such
                // a constant a decimal type instead.
                return Ex.Const(v, v >= int.MinValue && v <= int.MaxValue ? TType.Int : TType.BigInt);
            }
            if (e is NumericLiteral || e is MoneyLiteral)
            {
                decimal v = decimal.Parse(((Literal)e).Value, NumberStyles.Float, CultureInfo.InvariantCulture);
                return Ex.Const(v, TType.Decimal);
            }
            if (e is RealLiteral) return Ex.Const(double.Parse(((RealLiteral)e).Value, NumberStyles.Float, CultureInfo.InvariantCulture), TType.Float);
            if (e is StringLiteral) return Ex.Const(((StringLiteral)e).Value, TType.String);
            if (e is NullLiteral) return new Ex("NULL", TType.Null) { IsConst = true };
            if (e is VariableReference) return Var(((VariableReference)e).Name);
            if (e is ParenthesisExpression)
            {
                Ex x = Expr(((ParenthesisExpression)e).Expression, s);
                return x.IsConst ? x : new Ex("(" + x.Sql + ")", x.Type);
            }
            if (e is UnaryExpression)
            {
                var u = (UnaryExpression)e;
                Ex x = Expr(u.Expression, s);
                if (u.UnaryExpressionType == UnaryExpressionType.Positive) return x;
                if (u.UnaryExpressionType == UnaryExpressionType.BitwiseNot) return new Ex("(~" + x.Sql + ")", x.Type);
                if (x.IsConst && x.Value is long) return Ex.Const(-(long)x.Value, x.Type);
                if (x.IsConst && x.Value is decimal) return Ex.Const(-(decimal)x.Value, x.Type);
                if (x.IsConst && x.Value is double) return Ex.Const(-(double)x.Value, x.Type);
                return new Ex("(-" + x.Sql + ")", x.Type);
            }
            if (e is BinaryExpression) return Arith((BinaryExpression)e, s);
            if (e is FunctionCall) return Function((FunctionCall)e, s);
            if (e is ConvertCall)
            {
                var cc = (ConvertCall)e;
                return Convert(cc.DataType, Expr(cc.Parameter, s), cc.Style != null ? Expr(cc.Style, s) : null);
            }
            if (e is SearchedCaseExpression)
            {
                var c = (SearchedCaseExpression)e;
                var whens = c.WhenClauses.Select(w => new KeyValuePair<Ex, Ex>(Pred(w.WhenExpression, s), Expr(w.ThenExpression, s))).ToList();
                return Case(whens, c.ElseExpression != null ? Expr(c.ElseExpression, s) : null);
            }
            if (e is SimpleCaseExpression)
            {
                var c = (SimpleCaseExpression)e;
                Ex input = Expr(c.InputExpression, s);
                var whens = c.WhenClauses.Select(w => new KeyValuePair<Ex, Ex>(Compare(input, "=", Expr(w.WhenExpression, s)), Expr(w.ThenExpression, s))).ToList();
                return Case(whens, c.ElseExpression != null ? Expr(c.ElseExpression, s) : null);
            }
            if (e is ScalarSubquery)
            {
                var r = Query(((ScalarSubquery)e).QueryExpression, s);
                if (r.Cols.Count != 1) throw new TSqlException("Only one expression can be specified in the select list when the subquery is not introduced with EXISTS.");
                return new Ex("(" + r.Sql + ")", r.Cols[0].Type);
            }
            if (e is LeftFunctionCall)
            {
                var p = ((LeftFunctionCall)e).Parameters;
                return new Ex("substr(" + Coerce(Expr(p[0], s), TType.String).Sql + ", 1, " + Expr(p[1], s).Sql + ")", TType.String);
            }
            throw NotSupported(e, "this expression");
        }

        Ex Case(List<KeyValuePair<Ex, Ex>> whens, Ex otherwise)
        {
            var results = whens.Select(w => w.Value).ToList();
            if (otherwise != null) results.Add(otherwise);
            TType t = Common(results.Select(r => r.Type).ToArray());
            var sb = new StringBuilder("(CASE");
            foreach (var w in whens) sb.Append(" WHEN ").Append(w.Key.Sql).Append(" THEN ").Append(Coerce(w.Value, t).Sql);
            if (otherwise != null) sb.Append(" ELSE ").Append(Coerce(otherwise, t).Sql);
            sb.Append(" END)");
            return new Ex(sb.ToString(), t);
        }

        Ex Arith(BinaryExpression b, Scope s)
        {
            Ex a = Expr(b.FirstExpression, s), c = Expr(b.SecondExpression, s);
            bool aText = a.Type == TType.String || a.Type == TType.Null, cText = c.Type == TType.String || c.Type == TType.Null;
            if (b.BinaryExpressionType == BinaryExpressionType.Add && aText && cText && (a.Type == TType.String || c.Type == TType.String))
            {
                if (a.IsConst && c.IsConst) return a.Value == null || c.Value == null ? new Ex("NULL", TType.String) { IsConst = true } : Ex.Const((string)a.Value + (string)c.Value, TType.String);
                return new Ex("(" + a.Sql + " || " + c.Sql + ")", TType.String);
            }
            string op;
            switch (b.BinaryExpressionType)
            {
                case BinaryExpressionType.Add: op = "+"; break;
                case BinaryExpressionType.Subtract: op = "-"; break;
                case BinaryExpressionType.Multiply: op = "*"; break;
                case BinaryExpressionType.Divide: op = "/"; break;
                case BinaryExpressionType.Modulo: op = "%"; break;
                case BinaryExpressionType.BitwiseAnd: op = "&"; break;
                case BinaryExpressionType.BitwiseOr: op = "|"; break;
                default: throw NotSupported(b, "the operator " + b.BinaryExpressionType);
            }
            TType t = Common(a.Type, c.Type);
            if (TypeRules.IsDate(t))
            {
                // datetime +/- a number of days
                Ex d = TypeRules.IsDate(a.Type) ? a : c, n = TypeRules.IsDate(a.Type) ? c : a;
                if ((op != "+" && op != "-") || TypeRules.IsDate(n.Type)) throw NotSupported(b, "this date arithmetic");
                // The result is written to whole seconds, so date arithmetic here drops the
                // fractions of a second that a SQL Server datetime keeps.
                return new Ex("strftime('%Y-%m-%d %H:%M:%S', julianday(" + Coerce(d, TType.DateTime).Sql + ") " + op + " (" + Coerce(n, TType.Float).Sql + "))", TType.DateTime);
            }
            if (t == TType.String) throw NotSupported(b, "the operator " + op + " on text");
            if (t == TType.Bit || t == TType.Null) t = TType.Int;
            a = Coerce(a, t); c = Coerce(c, t);
            if (op == "/" && (t == TType.Float || t == TType.Decimal))
                return new Ex("(" + a.Sql + " * 1.0 / " + c.Sql + ")", t);
            // In SQLite, dividing by zero yields NULL, whereas SQL Server raises a divide-by-zero
            // error.
            return new Ex("(" + a.Sql + " " + op + " " + c.Sql + ")", t);
        }

        static readonly string[] MonthNames = CultureInfo.InvariantCulture.DateTimeFormat.MonthNames;

        Ex DatePartArg(ScalarExpression e)
        {
            var c = e as ColumnReferenceExpression;
            if (c != null && c.MultiPartIdentifier.Count == 1) return Ex.Const(c.MultiPartIdentifier.Identifiers[0].Value.ToLowerInvariant(), TType.String);
            if (e is StringLiteral || e is IdentifierLiteral) return Ex.Const(((Literal)e).Value.ToLowerInvariant(), TType.String);
            throw NotSupported(e, "this date part");
        }

        static string Part(string part)
        {
            switch (part)
            {
                case "month": case "mm": case "m": return "month";
                case "day": case "dd": case "d": return "day";
                default: return part;
            }
        }

        Ex DateField(Ex d, string part)
        {
            d = Coerce(d, TType.DateTime);
            switch (part)
            {
                case "year": return new Ex("CAST(substr(" + d.Sql + ",1,4) AS INTEGER)", TType.Int);
                case "month": return new Ex("CAST(substr(" + d.Sql + ",6,2) AS INTEGER)", TType.Int);
                default: throw NotSupported(null, "the date part " + part);
            }
        }

        Ex Function(FunctionCall f, Scope s)
        {
            if (f.CallTarget != null) throw NotSupported(f, "a function call on " + f.CallTarget.GetType().Name);
            string name = f.FunctionName.Value.ToLowerInvariant();
            var p = f.Parameters;
            Func<int, Ex> arg = i => Expr(p[i], s);
            Action<int> count = n => { if (p.Count != n) throw new TSqlException("The " + name + " function requires " + n + " argument(s)."); };
            if (f.OverClause != null) return Window(f, name, s);
            bool distinct = f.UniqueRowFilter == UniqueRowFilter.Distinct;
            switch (name)
            {
                case "isnull":
                    {
                        count(2);
                        Ex a = arg(0), b = arg(1);
                        TType t = a.Type == TType.Null ? b.Type : a.Type;
                        if (a.IsConst && a.Value != null) return a;
                        return new Ex("ifnull(" + a.Sql + ", " + Coerce(b, t).Sql + ")", t);
                    }
                case "sum":
                case "avg":
                case "min":
                case "max":
                    {
                        count(1);
                        Ex a = arg(0);
                        TType t = a.Type;
                        // SUM and AVG of text or bit are computed here (text as float, bit as
                        // int), while SQL Server rejects both operand types for these aggregates.
                        if ((name == "sum" || name == "avg") && (t == TType.String || t == TType.Null || t == TType.Bit)) t = t == TType.Bit ? TType.Int : TType.Float;
                        string inner = (distinct ? "DISTINCT " : "") + (t != a.Type ? Coerce(a, t).Sql : a.Sql);
                        if (name == "avg" && (t == TType.Int || t == TType.BigInt)) return new Ex("CAST(avg(" + inner + ") AS INTEGER)", t);
                        return new Ex(name + "(" + inner + ")", t);
                    }
                case "count":
                    {
                        count(1);
                        Ex a = arg(0);
                        return new Ex("count(" + (distinct ? "DISTINCT " : "") + a.Sql + ")", TType.Int);
                    }
                case "round":
                    {
                        if (p.Count < 2 || p.Count > 3) count(2);
                        if (p.Count == 3) throw NotSupported(f, "ROUND with a truncation argument");
                        Ex a = arg(0), n = arg(1);
                        if (a.Type == TType.String || a.Type == TType.Null) a = Coerce(a, TType.Float);
                        if (a.Type == TType.Int || a.Type == TType.BigInt)
                        {
                            if (n.IsConst && n.Value is long && (long)n.Value >= 0) return a;
                            return new Ex("CAST(round(" + a.Sql + " * 1.0 / power(10, -(" + n.Sql + "))) * power(10, -(" + n.Sql + ")) AS INTEGER)", a.Type);
                        }
                        if (n.IsConst && n.Value is long && (long)n.Value < 0)
                        {
                            long k = -(long)n.Value;
                            string m = Math.Pow(10, k).ToString(CultureInfo.InvariantCulture);
                            return new Ex("(round(" + a.Sql + " / " + m + ".0) * " + m + ")", a.Type);
                        }
                        return new Ex("round(" + a.Sql + ", " + n.Sql + ")", a.Type);
                    }
                case "year": count(1); return DateField(arg(0), "year");
                case "month": count(1); return DateField(arg(0), "month");
                case "datename":
                    {
                        count(2);
                        string part = Part((string)DatePartArg(p[0]).Value);
                        if (part == "month")
                        {
                            Ex m = DateField(arg(1), "month");
                            var sb = new StringBuilder("(CASE " + m.Sql);
                            // Month names come from the invariant culture in English, whereas SQL
                            // Server's DATENAME follows the session language.
                            for (int i = 0; i < 12; i++) sb.Append(" WHEN " + (i + 1) + " THEN '" + MonthNames[i] + "'");
                            return new Ex(sb.Append(" END)").ToString(), TType.String);
                        }
                        // DateField knows only year and month, so DATENAME of any other part, such
                        // as day or weekday, throws here although SQL Server accepts it.
                        return Coerce(DateField(arg(1), part), TType.String);
                    }
                case "datediff":
                    {
                        count(3);
                        string part = Part((string)DatePartArg(p[0]).Value);
                        Ex a = Coerce(arg(1), TType.DateTime), b = Coerce(arg(2), TType.DateTime);
                        // Only the day part is translated; SQL Server's DATEDIFF also takes year,
                        // month, hour and the other date parts.
                        if (part != "day") throw NotSupported(f, "DATEDIFF by " + part);
                        return new Ex("CAST(julianday(substr(" + b.Sql + ",1,10)) - julianday(substr(" + a.Sql + ",1,10)) AS INTEGER)", TType.Int);
                    }
                case "ltrim": count(1); return new Ex("ltrim(" + Coerce(arg(0), TType.String).Sql + ")", TType.String);
                case "len": count(1); return new Ex("length(rtrim(" + Coerce(arg(0), TType.String).Sql + "))", TType.Int);
                // SQLite's substr counts a negative start from the end of the text, so
                // SUBSTRING('abc', -1, 3) gives 'c' here. SQL Server gives 'a', because it treats
                // the start as falling before the text.
                case "substring": count(3); return new Ex("substr(" + Coerce(arg(0), TType.String).Sql + ", " + arg(1).Sql + ", " + arg(2).Sql + ")", TType.String);
                // SQLite's replace matches case-sensitively, while SQL Server's REPLACE under a
                // case-insensitive collation also replaces matches that differ in case.
                case "replace": count(3); return new Ex("replace(" + Coerce(arg(0), TType.String).Sql + ", " + Coerce(arg(1), TType.String).Sql + ", " + Coerce(arg(2), TType.String).Sql + ")", TType.String);
                case "abs": { count(1); Ex a = arg(0); return new Ex("abs(" + a.Sql + ")", a.Type); }
                case "object_id":
                    {
                        Ex a = arg(0);
                        if (!a.IsConst) throw NotSupported(f, "OBJECT_ID of a non-constant name");
                        // Only the first argument is read, so an object-type argument, which SQL
                        // Server's OBJECT_ID uses to filter, has no effect here. The id is looked
                        // up once, when the statement is translated.
                        int? id = conn.LookupObjectId((string)a.Value);
                        return id.HasValue ? Ex.Const((long)id.Value, TType.Int) : new Ex("NULL", TType.Int) { IsConst = true };
                    }
                case "objectproperty":
                    {
                        count(2);
                        Ex id = arg(0), prop = arg(1);
                        return new Ex("tsql_objectproperty(" + id.Sql + ", " + prop.Sql + ")", TType.Int);
                    }
                default:
                    throw NotSupported(f, "the function " + f.FunctionName.Value);
            }
        }

        /// <summary>ROW_NUMBER() OVER (ORDER BY ...), the one window function the program uses.</summary>
        Ex Window(FunctionCall f, string name, Scope s)
        {
            var o = f.OverClause;
            if (name != "row_number" || o.Partitions.Count > 0 || o.WindowFrameClause != null || o.OrderByClause == null)
                throw NotSupported(f, "this window function");
            return new Ex("row_number() OVER (ORDER BY " + OrderBy(o.OrderByClause, s, null) + ")", TType.BigInt);
        }

        Ex Convert(DataTypeReference dt, Ex x, Ex style)
        {
            int len;
            TType t = TypeOf(dt, out len);
            int st = style != null && style.IsConst && style.Value is long ? (int)(long)style.Value : -1;
            if (style != null && st < 0) throw NotSupported(dt, "a non-constant CONVERT style");
            if (t == TType.String)
            {
                Ex r;
                if (TypeRules.IsDate(x.Type)) r = FormatDate(x, st);
                else if (x.Type == TType.Float && !x.IsConst) r = new Ex("CAST(" + x.Sql + " AS TEXT)", TType.String);
                else r = Coerce(x, TType.String);
                if (len < 0 && ((SqlDataTypeReference)dt).Parameters.Count == 0) len = 30;
                if (len > 0)
                {
                    if (r.IsConst && r.Value != null) { string v = (string)r.Value; return Ex.Const(v.Length > len ? v.Substring(0, len) : v, TType.String); }
                    r = new Ex("substr(" + r.Sql + ",1," + len + ")", TType.String);
                }
                return r;
            }
            return Coerce(x, t);
        }

        /// <summary>CONVERT(varchar, date, style) in the styles the program uses: 3, 105 and none (0).</summary>
        static Ex FormatDate(Ex x, int style)
        {
            string v = x.Sql;
            string dd = "substr(" + v + ",9,2)", mm = "substr(" + v + ",6,2)", yyyy = "substr(" + v + ",1,4)", yy = "substr(" + v + ",3,2)";
            string sql;
            switch (style)
            {
                case 3: sql = dd + " || '/' || " + mm + " || '/' || " + yy; break;
                case 105: sql = dd + " || '-' || " + mm + " || '-' || " + yyyy; break;
                case -1: case 0:
                    string mon = "substr('JanFebMarAprMayJunJulAugSepOctNovDec', CAST(" + mm + " AS INTEGER) * 3 - 2, 3)";
                    // Style 0 writes day and hour without padding. For 15:07 on 5 January 2020,
                    // the hour is (15 + 11) % 12 + 1 = 3, giving 'Jan 5 2020 3:07PM', while SQL
                    // Server pads both fields with spaces to 'Jan  5 2020  3:07PM'.
                    sql = x.Type == TType.Date ? "substr(" + v + ",1,10)" : mon + " || ' ' || CAST(CAST(" + dd + " AS INTEGER) AS TEXT) || ' ' || " + yyyy + " || ' ' || CAST((CAST(substr(" + v + ",12,2) AS INTEGER) + 11) % 12 + 1 AS TEXT) || ':' || substr(" + v + ",15,2) || (CASE WHEN CAST(substr(" + v + ",12,2) AS INTEGER) < 12 THEN 'AM' ELSE 'PM' END)";
                    break;
                // Only styles 3 and 105 and the default are translated; SQL Server accepts many
                // other date styles.
                default: throw NotSupported(null, "CONVERT style " + style);
            }
            return new Ex("(CASE WHEN " + v + " IS NULL THEN NULL ELSE " + sql + " END)", TType.String);
        }

        // ---------------------------------------------------------------- predicates

        static string CompareOp(BooleanComparisonType t)
        {
            switch (t)
            {
                case BooleanComparisonType.Equals: return "=";
                case BooleanComparisonType.NotEqualToBrackets: case BooleanComparisonType.NotEqualToExclamation: return "<>";
                case BooleanComparisonType.GreaterThan: return ">";
                case BooleanComparisonType.LessThan: return "<";
                case BooleanComparisonType.GreaterThanOrEqualTo: case BooleanComparisonType.NotLessThan: return ">=";
                case BooleanComparisonType.LessThanOrEqualTo: case BooleanComparisonType.NotGreaterThan: return "<=";
                default: throw NotSupported(null, "the comparison " + t);
            }
        }

        static Ex Bool(bool v) { return new Ex(v ? "1" : "0", TType.Bit) { IsConst = true, Value = v }; }

        internal Ex Compare(Ex a, string op, Ex b)
        {
            TType t = Common(a.Type, b.Type);
            if (TypeRules.IsDate(t) && (a.Type == TType.DateTime || b.Type == TType.DateTime)) t = TType.DateTime;
            a = Coerce(a, t); b = Coerce(b, t);
            if (a.IsConst && b.IsConst && a.Value != null && b.Value != null && !(a.Value is bool) && !(b.Value is bool))
            {
                int c;
                if (a.Value is string && b.Value is string) c = string.Compare(((string)a.Value).TrimEnd(), ((string)b.Value).TrimEnd(), StringComparison.OrdinalIgnoreCase);
                else c = System.Convert.ToDouble(a.Value, CultureInfo.InvariantCulture).CompareTo(System.Convert.ToDouble(b.Value, CultureInfo.InvariantCulture));
                switch (op)
                {
                    case "=": return Bool(c == 0);
                    case "<>": return Bool(c != 0);
                    case ">": return Bool(c > 0);
                    case "<": return Bool(c < 0);
                    case ">=": return Bool(c >= 0);
                    default: return Bool(c <= 0);
                }
            }
            // The comparison uses SQLite's NOCASE, which folds ASCII letters only and counts
            // trailing spaces. So 'a' = 'a ' is false here but true in SQL Server; only the
            // constant case above trims the spaces.
            return new Ex(a.Sql + " " + op + " " + b.Sql + (t == TType.String ? " COLLATE NOCASE" : ""), TType.Bit);
        }

        internal Ex Pred(BooleanExpression p, Scope s)
        {
            if (p is BooleanComparisonExpression)
            {
                var c = (BooleanComparisonExpression)p;
                return Compare(Expr(c.FirstExpression, s), CompareOp(c.ComparisonType), Expr(c.SecondExpression, s));
            }
            if (p is BooleanBinaryExpression)
            {
                var b = (BooleanBinaryExpression)p;
                Ex l = Pred(b.FirstExpression, s), r = Pred(b.SecondExpression, s);
                bool and = b.BinaryExpressionType == BooleanBinaryExpressionType.And;
                if (l.IsConst && l.Value is bool) return (bool)l.Value == and ? r : l;
                if (r.IsConst && r.Value is bool) return (bool)r.Value == and ? l : r;
                return new Ex("(" + l.Sql + (and ? " AND " : " OR ") + r.Sql + ")", TType.Bit);
            }
            if (p is BooleanNotExpression)
            {
                Ex x = Pred(((BooleanNotExpression)p).Expression, s);
                if (x.IsConst && x.Value is bool) return Bool(!(bool)x.Value);
                return new Ex("NOT (" + x.Sql + ")", TType.Bit);
            }
            if (p is BooleanParenthesisExpression)
            {
                Ex x = Pred(((BooleanParenthesisExpression)p).Expression, s);
                return x.IsConst ? x : new Ex("(" + x.Sql + ")", TType.Bit);
            }
            if (p is BooleanIsNullExpression)
            {
                var n = (BooleanIsNullExpression)p;
                Ex x = Expr(n.Expression, s);
                if (x.IsConst) return Bool((x.Value == null) != n.IsNot);
                return new Ex(x.Sql + (n.IsNot ? " IS NOT NULL" : " IS NULL"), TType.Bit);
            }
            if (p is InPredicate)
            {
                var ip = (InPredicate)p;
                Ex x = Expr(ip.Expression, s);
                if (ip.Subquery != null)
                {
                    var r = Query(ip.Subquery.QueryExpression, s);
                    if (r.Cols.Count != 1) throw new TSqlException("Only one expression can be specified in the select list when the subquery is not introduced with EXISTS.");
                    TType t = r.Cols[0].Type == TType.Null ? x.Type : r.Cols[0].Type;
                    if (t == TType.Date && x.Type == TType.DateTime) t = TType.DateTime;
                    if (!(TypeRules.IsNumeric(t) && TypeRules.IsNumeric(x.Type))) x = Coerce(x, t);
                    return new Ex(x.Sql + (t == TType.String ? " COLLATE NOCASE" : "") + (ip.NotDefined ? " NOT IN (" : " IN (") + r.Sql + ")", TType.Bit);
                }
                var vals = ip.Values.Select(v => Expr(v, s)).ToList();
                TType tt = Common(new[] { x.Type }.Concat(vals.Select(v => v.Type)).ToArray());
                if (TypeRules.IsDate(tt) && (x.Type == TType.DateTime || vals.Any(v => v.Type == TType.DateTime))) tt = TType.DateTime;
                x = Coerce(x, tt);
                return new Ex(x.Sql + (tt == TType.String ? " COLLATE NOCASE" : "") + (ip.NotDefined ? " NOT IN (" : " IN (")
                              + string.Join(", ", vals.Select(v => Coerce(v, tt).Sql)) + ")", TType.Bit);
            }
            if (p is ExistsPredicate)
            {
                var q = ((ExistsPredicate)p).Subquery.QueryExpression;
                if (Trigger != null)
                {
                    var qs = q as QuerySpecification;
                    if (qs != null && qs.WhereClause == null && qs.GroupByClause == null && qs.HavingClause == null && qs.FromClause != null
                        && qs.FromClause.TableReferences.Count == 1 && qs.FromClause.TableReferences[0] is NamedTableReference)
                    {
                        var so = ((NamedTableReference)qs.FromClause.TableReferences[0]).SchemaObject;
                        if (so.SchemaIdentifier == null && so.BaseIdentifier.Value.Equals("inserted", StringComparison.OrdinalIgnoreCase)) return Bool(Trigger.HasInserted);
                        if (so.SchemaIdentifier == null && so.BaseIdentifier.Value.Equals("deleted", StringComparison.OrdinalIgnoreCase)) return Bool(Trigger.HasDeleted);
                    }
                }
                return new Ex("EXISTS (" + Query(q, s).Sql + ")", TType.Bit);
            }
            if (p is LikePredicate)
            {
                var l = (LikePredicate)p;
                Ex a = Coerce(Expr(l.FirstExpression, s), TType.String), b = Coerce(Expr(l.SecondExpression, s), TType.String);
                if (l.NotDefined || l.EscapeExpression != null) throw NotSupported(l, "NOT LIKE and ESCAPE");
                // SQLite's LIKE folds case for ASCII letters only and has no [ ] character
                // classes. In SQL Server, the collation folds case for all letters and brackets
                // define classes.
                if (b.IsConst && b.Value is string && ((string)b.Value).Contains("[")) throw NotSupported(l, "LIKE with a [ ] character class");
                return new Ex(a.Sql + " LIKE " + b.Sql, TType.Bit);
            }
            if (p is BooleanTernaryExpression)
            {
                var t = (BooleanTernaryExpression)p;
                Ex a = Expr(t.FirstExpression, s), lo = Expr(t.SecondExpression, s), hi = Expr(t.ThirdExpression, s);
                TType ct = Common(a.Type, lo.Type, hi.Type);
                if (TypeRules.IsDate(ct) && (a.Type == TType.DateTime || lo.Type == TType.DateTime || hi.Type == TType.DateTime)) ct = TType.DateTime;
                a = Coerce(a, ct); lo = Coerce(lo, ct); hi = Coerce(hi, ct);
                string coll = ct == TType.String ? " COLLATE NOCASE" : "";
                if (t.TernaryExpressionType != BooleanTernaryExpressionType.Between) throw NotSupported(t, "NOT BETWEEN");
                return new Ex(a.Sql + coll + " BETWEEN " + lo.Sql + " AND " + hi.Sql, TType.Bit);
            }
            throw NotSupported(p, "this condition");
        }

        // ---------------------------------------------------------------- data changes

        internal string Insert(InsertSpecification ins, string guard)
        {
            if (ins.OutputClause != null || ins.OutputIntoClause != null || ins.TopRowFilter != null) throw NotSupported(ins, "INSERT with OUTPUT/TOP");
            var target = ins.Target as NamedTableReference;
            if (target == null) throw NotSupported(ins.Target, "this INSERT target");
            SchemaObjectName so = target.SchemaObject;
            if (so.BaseIdentifier.Value.StartsWith("#")) throw NotSupported(target, "temporary tables");
            string db = TableDb(so.DatabaseIdentifier);
            List<Col> all = conn.GetColumns(db, so.BaseIdentifier.Value);
            if (all == null) throw new TSqlException("Invalid object name '" + so.BaseIdentifier.Value + "'.");
            List<Col> cols;
            if (ins.Columns.Count > 0)
            {
                cols = new List<Col>();
                foreach (ColumnReferenceExpression c in ins.Columns)
                {
                    string n = c.MultiPartIdentifier.Identifiers.Last().Value;
                    Col col = all.FirstOrDefault(x => string.Equals(x.Name, n, StringComparison.OrdinalIgnoreCase));
                    if (col == null) throw new TSqlException("Invalid column name '" + n + "'.");
                    cols.Add(col);
                }
            }
            else cols = all.Where(c => !c.IsIdentity).ToList();
            string head = "INSERT INTO " + TableSql(db, so.BaseIdentifier.Value) + " (" + string.Join(", ", cols.Select(c => Q(c.Name))) + ") ";
            var types = cols.Select(c => c.Type).ToList();
            if (ins.InsertSource is ValuesInsertSource)
            {
                var v = (ValuesInsertSource)ins.InsertSource;
                if (v.IsDefaultValues) return "INSERT INTO " + TableSql(db, so.BaseIdentifier.Value) + " DEFAULT VALUES";
                var rows = new List<string>();
                foreach (RowValue row in v.RowValues)
                {
                    if (row.ColumnValues.Count != cols.Count) throw new TSqlException("There are more columns in the INSERT statement than values specified in the VALUES clause, or fewer.");
                    var scope = new Scope();
                    // A DEFAULT keyword in VALUES is written as NULL, so the column's default is
                    // not applied, as SQL Server would apply it.
                    rows.Add(string.Join(", ", row.ColumnValues.Select((x, i) => x is DefaultLiteral ? "NULL" : Coerce(Expr(x, scope), types[i]).Sql)));
                }
                if (guard == null) return head + "VALUES " + string.Join(", ", rows.Select(r => "(" + r + ")"));
                return head + string.Join(" UNION ALL ", rows.Select(r => "SELECT " + r + " WHERE " + guard));
            }
            if (ins.InsertSource is SelectInsertSource)
            {
                var r = Query(((SelectInsertSource)ins.InsertSource).Select, null, types);
                if (r.Cols.Count != cols.Count) throw new TSqlException("The select list of the INSERT names " + r.Cols.Count + " values for " + cols.Count + " columns.");
                if (guard == null) return head + r.Sql;
                return head + "SELECT * FROM (" + r.Sql + ") WHERE " + guard;
            }
            throw NotSupported(ins.InsertSource, "this INSERT source");
        }

        internal string Update(UpdateSpecification u, string guard)
        {
            if (u.OutputClause != null || u.OutputIntoClause != null || u.TopRowFilter != null) throw NotSupported(u, "UPDATE with OUTPUT/TOP");
            var target = u.Target as NamedTableReference;
            if (target == null) throw NotSupported(u.Target, "this UPDATE target");
            var s = new Scope();
            string from = null;
            Source tgt;
            if (u.FromClause == null)
            {
                TableRef(target, s);
                tgt = s.Sources[0];
            }
            else
            {
                updateTarget = target.SchemaObject.BaseIdentifier.Value;
                from = " FROM " + string.Join(", ", u.FromClause.TableReferences.Select(t => TableRef(t, s)));
                tgt = updateTargetSource;
                updateTarget = null; updateTargetSource = null;
                if (tgt == null) throw NotSupported(u, "UPDATE whose target is not in its FROM clause");
                if (target.SchemaObject.DatabaseIdentifier != null && !string.Equals(TableDb(target.SchemaObject.DatabaseIdentifier), tgt.Db, StringComparison.OrdinalIgnoreCase))
                    throw NotSupported(u, "UPDATE whose target names another database than its FROM clause");
            }
            if (tgt.Table == null) throw NotSupported(u, "UPDATE of a derived table");
            string where = u.WhereClause != null ? Pred(u.WhereClause.SearchCondition, s).Sql : null;
            var sets = new List<string>();
            foreach (SetClause sc in u.SetClauses)
            {
                var a = sc as AssignmentSetClause;
                if (a == null || a.Column == null || a.Variable != null || a.AssignmentKind != AssignmentKind.Equals) throw NotSupported(sc, "this SET clause");
                string n = a.Column.MultiPartIdentifier.Identifiers.Last().Value;
                Col col = tgt.Cols.FirstOrDefault(x => string.Equals(x.Name, n, StringComparison.OrdinalIgnoreCase));
                if (col == null) throw new TSqlException("Invalid column name '" + n + "'.");
                Ex v = Coerce(Expr(a.NewValue, s), col.Type);
                if (from == null) sets.Add(Q(col.Name) + " = " + v.Sql);
                else sets.Add(Q(col.Name) + " = (SELECT " + v.Sql + from + " WHERE " + Correlate(tgt, where) + " LIMIT 1)");
            }
            string head = "UPDATE " + TableSql(tgt.Db, tgt.Table) + " SET " + string.Join(", ", sets);
            string cond = from == null ? where : "EXISTS (SELECT 1" + from + " WHERE " + Correlate(tgt, where) + ")";
            return head + WhereAnd(cond, guard);
        }

        static string Correlate(Source tgt, string where)
        {
            return Q(tgt.SqlAlias) + ".rowid = " + Q(tgt.Table) + ".rowid" + (where != null ? " AND (" + where + ")" : "");
        }

        static string WhereAnd(string a, string b)
        {
            if (a == null && b == null) return "";
            if (a == null) return " WHERE " + b;
            if (b == null) return " WHERE " + a;
            return " WHERE (" + a + ") AND (" + b + ")";
        }

        internal string Delete(DeleteSpecification d, string guard)
        {
            if (d.OutputClause != null || d.OutputIntoClause != null || d.TopRowFilter != null) throw NotSupported(d, "DELETE with OUTPUT/TOP");
            var target = d.Target as NamedTableReference;
            if (target == null) throw NotSupported(d.Target, "this DELETE target");
            var s = new Scope();
            if (d.FromClause == null)
            {
                TableRef(target, s);
                Source src = s.Sources[0];
                if (src.Table == null) throw NotSupported(d, "DELETE from a derived table");
                if (!string.Equals(src.SqlAlias, src.Table, StringComparison.OrdinalIgnoreCase)) throw NotSupported(d, "DELETE with an alias");
                string where = d.WhereClause != null ? Pred(d.WhereClause.SearchCondition, s).Sql : null;
                return "DELETE FROM " + TableSql(src.Db, src.Table) + WhereAnd(where, guard);
            }
            updateTarget = target.SchemaObject.BaseIdentifier.Value;
            string from = " FROM " + string.Join(", ", d.FromClause.TableReferences.Select(t => TableRef(t, s)));
            Source tgt = updateTargetSource;
            updateTarget = null; updateTargetSource = null;
            if (tgt == null || tgt.Table == null) throw NotSupported(d, "DELETE whose target is not a table of its FROM clause");
            string w = d.WhereClause != null ? Pred(d.WhereClause.SearchCondition, s).Sql : null;
            return "DELETE FROM " + TableSql(tgt.Db, tgt.Table) + WhereAnd("EXISTS (SELECT 1" + from + " WHERE " + Correlate(tgt, w) + ")", guard);
        }

        // ---------------------------------------------------------------- DDL

        static string DeclaredType(DataTypeReference dt, out TType t)
        {
            int len;
            t = TypeOf(dt, out len);
            var sdt = (SqlDataTypeReference)dt;
            string name = sdt.SqlDataTypeOption.ToString().ToUpperInvariant();
            switch (t)
            {
                case TType.Int: return "INT";
                case TType.BigInt: return "BIGINT";
                case TType.Float: return "FLOAT";
                case TType.Bit: return "BIT";
                case TType.Date: return "DATE";
                case TType.DateTime: return "DATETIME";
                case TType.Binary: return "IMAGE";
                case TType.Decimal:
                    // SQLite has no exact decimal storage. A DECIMAL column gets numeric affinity
                    // and keeps non-integer values as eight-byte floats, unlike SQL Server's exact
                    // decimal.
                    return "DECIMAL(" + (sdt.Parameters.Count > 0 ? sdt.Parameters[0].Value : "18") + "," + (sdt.Parameters.Count > 1 ? sdt.Parameters[1].Value : "0") + ")";
                default:
                    if (sdt.SqlDataTypeOption == SqlDataTypeOption.UniqueIdentifier) return "UNIQUEIDENTIFIER";
                    return (name == "TEXT" || name == "NTEXT" ? name : name) + (sdt.Parameters.Count > 0 ? "(" + sdt.Parameters[0].Value + ")" : "") + " COLLATE NOCASE";
            }
        }

        static string FkAction(DeleteUpdateAction a, string verb)
        {
            switch (a)
            {
                case DeleteUpdateAction.Cascade: return " ON " + verb + " CASCADE";
                case DeleteUpdateAction.SetNull: return " ON " + verb + " SET NULL";
                case DeleteUpdateAction.SetDefault: return " ON " + verb + " SET DEFAULT";
                default: return "";
            }
        }

        string DefaultSql(ScalarExpression e)
        {
            while (e is ParenthesisExpression) e = ((ParenthesisExpression)e).Expression;
            Ex x = Expr(e, new Scope());
            if (x.IsConst) return " DEFAULT " + x.Sql;
            if (x.Type == TType.DateTime && e is FunctionCall) return " DEFAULT (datetime('now','localtime'))";
            throw NotSupported(e, "this column default");
        }

        internal string CreateTable(CreateTableStatement c, out string db)
        {
            if (c.AsFileTable || c.SelectStatement != null) throw NotSupported(c, "CREATE TABLE AS");
            SchemaObjectName so = c.SchemaObjectName;
            if (so.BaseIdentifier.Value.StartsWith("#")) throw NotSupported(c, "temporary tables");
            db = TableDb(so.DatabaseIdentifier);
            var defs = new List<string>();
            string identity = null;
            foreach (ColumnDefinition cd in c.Definition.ColumnDefinitions)
                defs.Add(ColumnSql(cd, ref identity));
            foreach (ConstraintDefinition k in c.Definition.TableConstraints)
                defs.Add(TableConstraintSql(k, identity));
            defs.RemoveAll(d => d == null);
            return "CREATE TABLE " + Q(db) + "." + Q(so.BaseIdentifier.Value) + " (" + string.Join(", ", defs) + ")";
        }

        string ColumnSql(ColumnDefinition cd, ref string identity)
        {
            {
                if (cd.ComputedColumnExpression != null) throw NotSupported(cd, "computed columns");
                string name = cd.ColumnIdentifier.Value;
                TType t;
                string type = DeclaredType(cd.DataType, out t);
                var sb = new StringBuilder(Q(name));
                bool pk = false, notNull = false, unique = false;
                string fk = "", def = "";
                foreach (ConstraintDefinition k in cd.Constraints)
                {
                    if (k is NullableConstraintDefinition) notNull = !((NullableConstraintDefinition)k).Nullable;
                    else if (k is UniqueConstraintDefinition) { if (((UniqueConstraintDefinition)k).IsPrimaryKey) pk = true; else unique = true; }
                    else if (k is ForeignKeyConstraintDefinition)
                    {
                        var f = (ForeignKeyConstraintDefinition)k;
                        fk = " REFERENCES " + Q(f.ReferenceTableName.BaseIdentifier.Value) + (f.ReferencedTableColumns.Count > 0 ? "(" + string.Join(", ", f.ReferencedTableColumns.Select(x => Q(x.Value))) + ")" : "")
                             + FkAction(f.DeleteAction, "DELETE") + FkAction(f.UpdateAction, "UPDATE");
                    }
                    else if (k is DefaultConstraintDefinition) def = DefaultSql(((DefaultConstraintDefinition)k).Expression);
                    else throw NotSupported(k, "this column constraint");
                }
                if (cd.DefaultConstraint != null) def = DefaultSql(cd.DefaultConstraint.Expression);
                if (cd.IdentityOptions != null)
                {
                    if (t != TType.Int && t != TType.BigInt) throw NotSupported(cd, "IDENTITY on a non-integer column");
                    identity = name;
                    // The IDENTITY seed and increment are not read. SQLite's AUTOINCREMENT numbers
                    // from 1 in steps of 1, whatever IDENTITY(seed, increment) states.
                    sb.Append(" INTEGER PRIMARY KEY AUTOINCREMENT");
                }
                else
                {
                    sb.Append(" ").Append(type.Replace(" COLLATE NOCASE", ""));
                    if (pk) sb.Append(" PRIMARY KEY");
                    if (notNull) sb.Append(" NOT NULL");
                    if (unique) sb.Append(" UNIQUE");
                    if (type.EndsWith(" COLLATE NOCASE")) sb.Append(" COLLATE NOCASE");
                    sb.Append(def).Append(fk);
                }
                return sb.ToString();
            }
        }

        string TableConstraintSql(ConstraintDefinition k, string identity)
        {
            {
                string named = k.ConstraintIdentifier != null ? "CONSTRAINT " + Q(k.ConstraintIdentifier.Value) + " " : "";
                if (k is UniqueConstraintDefinition)
                {
                    var u = (UniqueConstraintDefinition)k;
                    var cols = u.Columns.Select(x => x.Column.MultiPartIdentifier.Identifiers.Last().Value).ToList();
                    if (u.IsPrimaryKey && identity != null && cols.Count == 1 && string.Equals(cols[0], identity, StringComparison.OrdinalIgnoreCase)) return null;
                    return named + (u.IsPrimaryKey ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", cols.Select(Q)) + ")";
                }
                else if (k is ForeignKeyConstraintDefinition)
                {
                    var f = (ForeignKeyConstraintDefinition)k;
                    return named + "FOREIGN KEY (" + string.Join(", ", f.Columns.Select(x => Q(x.Value))) + ") REFERENCES " + Q(f.ReferenceTableName.BaseIdentifier.Value)
                             + (f.ReferencedTableColumns.Count > 0 ? "(" + string.Join(", ", f.ReferencedTableColumns.Select(x => Q(x.Value))) + ")" : "")
                             + FkAction(f.DeleteAction, "DELETE") + FkAction(f.UpdateAction, "UPDATE");
                }
                else throw NotSupported(k, "this table constraint");
            }
        }
    }
}
