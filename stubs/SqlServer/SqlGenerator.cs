// Stand-in for SQL Server: writes MariaDB SQL for the command trees Entity Framework 4 hands its
// store provider (queries, inserts with the identity read back, updates and deletes). Every
// constant of a tree is sent as a parameter.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;

namespace SqlServerStandIn
{
    internal sealed class SqlGenerator
    {
        private readonly MySqlCommand command = new MySqlCommand();
        private readonly Dictionary<string, Sym> scope = new Dictionary<string, Sym>();
        private int aliasCount;

        internal static StandInCommand Generate(DbCommandTree tree)
        {
            var generator = new SqlGenerator();
            foreach (KeyValuePair<string, TypeUsage> parameter in tree.Parameters)
                generator.command.Parameters.Add(new MySqlParameter { ParameterName = parameter.Key, DbType = DbTypeOf(parameter.Value) });
            Type[] resultTypes;
            generator.command.CommandText = generator.Statement(tree, out resultTypes);
            return new StandInCommand(generator.command, resultTypes);
        }

        private string Statement(DbCommandTree tree, out Type[] resultTypes)
        {
            resultTypes = null;
            var query = tree as DbQueryCommandTree;
            if (query != null)
            {
                resultTypes = ColumnTypes(((CollectionType)query.Query.ResultType.EdmType).TypeUsage);
                return Render(Rel(query.Query), true);
            }
            var insert = tree as DbInsertCommandTree;
            if (insert != null)
            {
                string table = Table(insert.Target);
                var sql = new StringBuilder("INSERT INTO " + table + " (");
                sql.Append(string.Join(", ", insert.SetClauses.Cast<DbSetClause>().Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name))));
                sql.Append(") VALUES (");
                sql.Append(string.Join(", ", insert.SetClauses.Cast<DbSetClause>().Select(c => Expr(c.Value))));
                sql.Append(")");
                if (insert.Returning != null)
                {
                    // The row just inserted is found again by its identity key.
                    var set = new HashSet<string>(insert.SetClauses.Cast<DbSetClause>().Select(c => ((DbPropertyExpression)c.Property).Property.Name));
                    EdmMember identity = insert.Target.VariableType.EdmType is EntityType
                        ? ((EntityType)insert.Target.VariableType.EdmType).KeyMembers.First(k => !set.Contains(k.Name))
                        : null;
                    resultTypes = ColumnTypes(insert.Returning.ResultType);
                    // SQL Server's generator reads the new row back with SCOPE_IDENTITY(). Here
                    // MariaDB's LAST_INSERT_ID() takes its place and is matched against the first
                    // key member that the insert did not set.
                    sql.Append("; SELECT ").Append(Returning(insert.Target, insert.Returning)).Append(" FROM ").Append(table)
                        .Append(" WHERE ").Append(table).Append(".").Append(Quote(identity.Name)).Append(" = LAST_INSERT_ID()");
                }
                return sql.ToString();
            }
            var update = tree as DbUpdateCommandTree;
            if (update != null)
            {
                string table = Table(update.Target);
                var sets = update.SetClauses.Cast<DbSetClause>().Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name) + " = " + Expr(c.Value)).ToList();
                if (sets.Count == 0)
                {
                    // A check that the row still exists: MariaDB needs something to set.
                    string key = ((EntityType)update.Target.VariableType.EdmType).KeyMembers[0].Name;
                    sets.Add(Quote(key) + " = " + Quote(key));
                }
                string where = Bound(update.Target.VariableName, TableSym(update.Target, table), () => Expr(update.Predicate));
                string sql = "UPDATE " + table + " SET " + string.Join(", ", sets) + " WHERE " + where;
                if (update.Returning != null)
                {
                    resultTypes = ColumnTypes(update.Returning.ResultType);
                    sql += "; SELECT " + Returning(update.Target, update.Returning) + " FROM " + table + " WHERE " + where;
                }
                return sql;
            }
            var delete = tree as DbDeleteCommandTree;
            if (delete != null)
            {
                string table = Table(delete.Target);
                return "DELETE FROM " + table + " WHERE " + Bound(delete.Target.VariableName, TableSym(delete.Target, table), () => Expr(delete.Predicate));
            }
            throw new NotSupportedException("The SQL Server stand-in does not run " + tree.GetType().Name + ".");
        }

        private string Returning(DbExpressionBinding target, DbExpression returning)
        {
            Sym row = Bound(target.VariableName, TableSym(target, Table(target)), () => ExprSym(returning));
            return string.Join(", ", Leaves(row).Select(l => l.Sql));
        }

        #region Relational expressions

        /// <summary>A SELECT being built: FROM, the row its variables see, and the clauses added so far.</summary>
        private sealed class Select
        {
            public string From;
            public Sym Input;
            public Sym Output;
            public readonly List<string> Where = new List<string>();
            public readonly List<string> GroupBy = new List<string>();
            public List<string> OrderBy = new List<string>();
            public bool Aggregated;
            public bool Distinct;
            public string Limit;
            public string Offset;

            public bool IsPlainSource
            {
                get { return Output == null && Where.Count == 0 && OrderBy.Count == 0 && !Aggregated && !Distinct && Limit == null && Offset == null; }
            }
        }

        private Select Rel(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                {
                    var scan = (DbScanExpression)e;
                    string alias = NewAlias();
                    var members = scan.Target.ElementType.Members.OfType<EdmProperty>()
                        .Select(p => new KeyValuePair<string, Sym>(p.Name, new Leaf(alias + "." + Quote(p.Name))));
                    return new Select { From = Quote(TableName(scan.Target)) + " AS " + alias, Input = new Row(members) };
                }
                case DbExpressionKind.Filter:
                {
                    var filter = (DbFilterExpression)e;
                    Select s = Rel(filter.Input.Expression);
                    if (s.Output != null || s.Aggregated || s.Distinct || s.Limit != null || s.Offset != null)
                        s = Wrap(s);
                    s.Where.Add(Bound(filter.Input.VariableName, s.Input, () => Expr(filter.Predicate)));
                    return s;
                }
                case DbExpressionKind.Project:
                {
                    var project = (DbProjectExpression)e;
                    Select s = Rel(project.Input.Expression);
                    if (s.Output != null || s.Aggregated || s.Distinct)
                        s = Wrap(s);
                    s.Output = Bound(project.Input.VariableName, s.Input, () => ExprSym(project.Projection));
                    return s;
                }
                case DbExpressionKind.Sort:
                {
                    var sort = (DbSortExpression)e;
                    Select s = Rel(sort.Input.Expression);
                    if (s.Output != null || s.Aggregated || s.Distinct || s.Limit != null || s.Offset != null)
                        s = Wrap(s);
                    s.OrderBy = Bound(sort.Input.VariableName, s.Input, () => SortKeys(sort.SortOrder));
                    return s;
                }
                case DbExpressionKind.Skip:
                {
                    var skip = (DbSkipExpression)e;
                    Select s = Rel(skip.Input.Expression);
                    if (s.Output != null || s.Aggregated || s.Distinct || s.Limit != null || s.Offset != null)
                        s = Wrap(s);
                    s.OrderBy = Bound(skip.Input.VariableName, s.Input, () => SortKeys(skip.SortOrder));
                    s.Offset = Expr(skip.Count);
                    return s;
                }
                case DbExpressionKind.Limit:
                {
                    var limit = (DbLimitExpression)e;
                    Select s = Rel(limit.Argument);
                    if (s.Limit != null)
                        s = Wrap(s);
                    s.Limit = Expr(limit.Limit);
                    return s;
                }
                case DbExpressionKind.Distinct:
                {
                    Select s = Rel(((DbDistinctExpression)e).Argument);
                    if (s.Aggregated || s.Distinct || s.Limit != null || s.Offset != null || s.OrderBy.Count > 0)
                        s = Wrap(s);
                    s.Output = s.Output ?? s.Input;
                    s.Distinct = true;
                    return s;
                }
                case DbExpressionKind.GroupBy:
                {
                    var group = (DbGroupByExpression)e;
                    Select s = Rel(group.Input.Expression);
                    if (s.Output != null || s.Aggregated || s.Distinct || s.Limit != null || s.Offset != null)
                        s = Wrap(s);
                    var row = (RowType)((CollectionType)group.ResultType.EdmType).TypeUsage.EdmType;
                    var members = new List<KeyValuePair<string, Sym>>();
                    scope[group.Input.VariableName] = s.Input;
                    scope[group.Input.GroupVariableName] = s.Input;
                    int i = 0;
                    foreach (DbExpression key in group.Keys)
                    {
                        string sql = Expr(key);
                        s.GroupBy.Add(sql);
                        members.Add(new KeyValuePair<string, Sym>(row.Properties[i++].Name, new Leaf(sql)));
                    }
                    foreach (DbAggregate aggregate in group.Aggregates)
                        members.Add(new KeyValuePair<string, Sym>(row.Properties[i++].Name, new Leaf(Aggregate(aggregate))));
                    scope.Remove(group.Input.VariableName);
                    scope.Remove(group.Input.GroupVariableName);
                    s.Output = new Row(members);
                    s.Aggregated = true;
                    return s;
                }
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                {
                    var join = (DbJoinExpression)e;
                    Select left = Source(join.Left.Expression);
                    Select right = Source(join.Right.Expression);
                    var input = new Row(new[]
                    {
                        new KeyValuePair<string, Sym>(join.Left.VariableName, left.Input),
                        new KeyValuePair<string, Sym>(join.Right.VariableName, right.Input)
                    });
                    string condition = Bound(input, () => Expr(join.JoinCondition));
                    string kind = e.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : " LEFT OUTER JOIN ";
                    return new Select { From = left.From + kind + Atom(right.From) + " ON " + condition, Input = input };
                }
                case DbExpressionKind.CrossJoin:
                {
                    var join = (DbCrossJoinExpression)e;
                    var froms = new List<string>();
                    var members = new List<KeyValuePair<string, Sym>>();
                    foreach (DbExpressionBinding input in join.Inputs)
                    {
                        Select s = Source(input.Expression);
                        froms.Add(froms.Count == 0 ? s.From : Atom(s.From));
                        members.Add(new KeyValuePair<string, Sym>(input.VariableName, s.Input));
                    }
                    return new Select { From = string.Join(" CROSS JOIN ", froms), Input = new Row(members) };
                }
                case DbExpressionKind.CrossApply:
                case DbExpressionKind.OuterApply:
                {
                    // MariaDB has no LATERAL: an apply whose right side is a filter becomes a join
                    // on that filter's predicate.
                    var apply = (DbApplyExpression)e;
                    var filter = apply.Apply.Expression as DbFilterExpression;
                    // SQL Server's generator writes any apply as CROSS APPLY or OUTER APPLY. Here
                    // only a right side that is a filter is accepted, and any other right side
                    // throws.
                    if (filter == null)
                        throw new NotSupportedException("The SQL Server stand-in cannot run this APPLY: " + apply.Apply.Expression.ExpressionKind);
                    Select left = Source(apply.Input.Expression);
                    Select right = Source(filter.Input.Expression);
                    var input = new Row(new[]
                    {
                        new KeyValuePair<string, Sym>(apply.Input.VariableName, left.Input),
                        new KeyValuePair<string, Sym>(apply.Apply.VariableName, right.Input)
                    });
                    scope[filter.Input.VariableName] = right.Input;
                    string condition = Bound(input, () => Expr(filter.Predicate));
                    scope.Remove(filter.Input.VariableName);
                    string kind = e.ExpressionKind == DbExpressionKind.CrossApply ? " INNER JOIN " : " LEFT OUTER JOIN ";
                    return new Select { From = left.From + kind + Atom(right.From) + " ON " + condition, Input = input };
                }
                case DbExpressionKind.NewInstance:
                {
                    // A collection of scalars, such as the one-row table an Any() is asked over.
                    var rows = ((DbNewInstanceExpression)e).Arguments.Select(a => "SELECT " + Expr(a) + " AS X");
                    string alias = NewAlias();
                    return new Select { From = "(" + string.Join(" UNION ALL ", rows) + ") AS " + alias, Input = new Leaf(alias + ".X") };
                }
                case DbExpressionKind.UnionAll:
                {
                    var union = (DbUnionAllExpression)e;
                    Select left = Rel(union.Left);
                    Select right = Rel(union.Right);
                    string alias = NewAlias();
                    Sym shape = left.Output ?? left.Input;
                    string sql = Render(left, false) + " UNION ALL " + Render(right, false);
                    return new Select { From = "(" + sql + ") AS " + alias, Input = Renamed(shape, alias) };
                }
                default:
                    // Kinds that SQL Server's generator renders, such as Except and Intersect,
                    // throw here.
                    throw new NotSupportedException("The SQL Server stand-in cannot run " + e.ExpressionKind + ".");
            }
        }

        /// <summary>A relational input that can stand in a FROM clause as it is.</summary>
        private Select Source(DbExpression e)
        {
            Select s = Rel(e);
            return s.IsPlainSource ? s : Wrap(s);
        }

        /// <summary>Makes a SELECT a derived table whose columns are named C1, C2, ...</summary>
        private Select Wrap(Select s)
        {
            string alias = NewAlias();
            string sql = Render(s, false);
            return new Select { From = "(" + sql + ") AS " + alias, Input = Renamed(s.Output ?? s.Input, alias) };
        }

        private string Render(Select s, bool topLevel)
        {
            List<Leaf> columns = Leaves(s.Output ?? s.Input);
            List<string> names = topLevel ? Names(s.Output ?? s.Input) : Enumerable.Range(1, columns.Count).Select(i => "C" + i).ToList();
            var sql = new StringBuilder("SELECT ");
            if (s.Distinct)
                sql.Append("DISTINCT ");
            sql.Append(string.Join(", ", columns.Select((c, i) => c.Sql + " AS " + Quote(names[i]))));
            sql.Append(" FROM ").Append(s.From);
            if (s.Where.Count > 0)
                sql.Append(" WHERE ").Append(string.Join(" AND ", s.Where));
            if (s.GroupBy.Count > 0)
                sql.Append(" GROUP BY ").Append(string.Join(", ", s.GroupBy));
            if (s.OrderBy.Count > 0)
                sql.Append(" ORDER BY ").Append(string.Join(", ", s.OrderBy));
            if (s.Limit != null)
                sql.Append(" LIMIT ").Append(s.Limit);
            // SQL Server's generator pages a Skip with ROW_NUMBER(). MariaDB accepts OFFSET only
            // after a LIMIT, so when no Limit was given, the largest unsigned 64-bit count stands
            // for no limit.
            if (s.Offset != null)
                sql.Append(s.Limit == null ? " LIMIT 18446744073709551615" : string.Empty).Append(" OFFSET ").Append(s.Offset);
            return sql.ToString();
        }

        private List<string> SortKeys(IEnumerable<DbSortClause> keys)
        {
            return keys.Select(k => Expr(k.Expression) + (k.Ascending ? string.Empty : " DESC")).ToList();
        }

        private string Aggregate(DbAggregate aggregate)
        {
            var function = aggregate as DbFunctionAggregate;
            if (function == null)
                throw new NotSupportedException("The SQL Server stand-in cannot run " + aggregate.GetType().Name + ".");
            string name = function.Function.Name.ToUpperInvariant();
            // MariaDB has no COUNT_BIG, which SQL Server's generator writes for BigCount, so plain
            // COUNT is used; STDEV likewise becomes MariaDB's STDDEV_SAMP.
            if (name == "BIGCOUNT")
                name = "COUNT";
            else if (name == "STDEV")
                name = "STDDEV_SAMP";
            return name + "(" + (function.Distinct ? "DISTINCT " : string.Empty) + string.Join(", ", function.Arguments.Select(Expr)) + ")";
        }

        #endregion

        #region Scalar expressions

        private string Expr(DbExpression e)
        {
            var leaf = ExprSym(e) as Leaf;
            if (leaf == null)
                throw new NotSupportedException("The SQL Server stand-in expected a single value for " + e.ExpressionKind + ".");
            return leaf.Sql;
        }

        private Sym ExprSym(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Constant:
                    return new Leaf(Constant(((DbConstantExpression)e).Value));
                case DbExpressionKind.Null:
                    return new Leaf("NULL");
                case DbExpressionKind.ParameterReference:
                    return new Leaf("@" + ((DbParameterReferenceExpression)e).ParameterName);
                case DbExpressionKind.VariableReference:
                    return scope[((DbVariableReferenceExpression)e).VariableName];
                case DbExpressionKind.Property:
                {
                    var property = (DbPropertyExpression)e;
                    return ((Row)ExprSym(property.Instance)).Member(property.Property.Name);
                }
                case DbExpressionKind.NewInstance:
                {
                    var instance = (DbNewInstanceExpression)e;
                    var row = instance.ResultType.EdmType as RowType;
                    if (row == null)
                        throw new NotSupportedException("The SQL Server stand-in cannot build " + instance.ResultType.EdmType.Name + ".");
                    return new Row(row.Properties.Select((p, i) => new KeyValuePair<string, Sym>(p.Name, ExprSym(instance.Arguments[i]))));
                }
                case DbExpressionKind.Equals: return Binary(e, " = ");
                case DbExpressionKind.NotEquals: return Binary(e, " <> ");
                case DbExpressionKind.LessThan: return Binary(e, " < ");
                case DbExpressionKind.LessThanOrEquals: return Binary(e, " <= ");
                case DbExpressionKind.GreaterThan: return Binary(e, " > ");
                case DbExpressionKind.GreaterThanOrEquals: return Binary(e, " >= ");
                case DbExpressionKind.And: return Binary(e, " AND ");
                case DbExpressionKind.Or: return Binary(e, " OR ");
                case DbExpressionKind.Plus: return Binary(e, " + ");
                case DbExpressionKind.Minus: return Binary(e, " - ");
                case DbExpressionKind.Multiply: return Binary(e, " * ");
                // Between integers SQL Server's / truncates, while MariaDB's / gives a decimal, so
                // an integral result uses DIV to keep integer division.
                case DbExpressionKind.Divide: return Binary(e, IsIntegral(e.ResultType) ? " DIV " : " / ");
                case DbExpressionKind.Modulo: return Binary(e, " % ");
                case DbExpressionKind.UnaryMinus:
                    return new Leaf("(-" + Expr(((DbArithmeticExpression)e).Arguments[0]) + ")");
                case DbExpressionKind.Not:
                    return new Leaf("(NOT " + Expr(((DbNotExpression)e).Argument) + ")");
                case DbExpressionKind.IsNull:
                    return new Leaf("(" + Expr(((DbIsNullExpression)e).Argument) + " IS NULL)");
                case DbExpressionKind.Like:
                {
                    var like = (DbLikeExpression)e;
                    string escape = like.Escape.ExpressionKind == DbExpressionKind.Null ? string.Empty : " ESCAPE " + Expr(like.Escape);
                    return new Leaf("(" + Expr(like.Argument) + " LIKE " + Expr(like.Pattern) + escape + ")");
                }
                case DbExpressionKind.Case:
                {
                    var c = (DbCaseExpression)e;
                    var sql = new StringBuilder("CASE");
                    for (int i = 0; i < c.When.Count; i++)
                        sql.Append(" WHEN ").Append(Expr(c.When[i])).Append(" THEN ").Append(Expr(c.Then[i]));
                    sql.Append(" ELSE ").Append(Expr(c.Else)).Append(" END");
                    return new Leaf(sql.ToString());
                }
                case DbExpressionKind.Cast:
                    return new Leaf(Cast(Expr(((DbCastExpression)e).Argument), e.ResultType));
                case DbExpressionKind.IsEmpty:
                    return new Leaf("(NOT EXISTS (" + Render(Rel(((DbIsEmptyExpression)e).Argument), false) + "))");
                case DbExpressionKind.Element:
                    return new Leaf("(" + Render(Rel(((DbElementExpression)e).Argument), false) + ")");
                case DbExpressionKind.Function:
                    return new Leaf(Function((DbFunctionExpression)e));
                default:
                    throw new NotSupportedException("The SQL Server stand-in cannot run " + e.ExpressionKind + ".");
            }
        }

        private Leaf Binary(DbExpression e, string op)
        {
            DbExpression left, right;
            var binary = e as DbBinaryExpression;
            if (binary != null)
            {
                left = binary.Left;
                right = binary.Right;
            }
            else
            {
                var arithmetic = (DbArithmeticExpression)e;
                left = arithmetic.Arguments[0];
                right = arithmetic.Arguments[1];
            }
            return new Leaf("(" + Expr(left) + op + Expr(right) + ")");
        }

        private string Constant(object value)
        {
            string name = "c__" + command.Parameters.Count;
            command.Parameters.Add(new MySqlParameter(name, value));
            return "@" + name;
        }

        private static string Cast(string sql, TypeUsage type)
        {
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean:
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16:
                case PrimitiveTypeKind.Int32:
                case PrimitiveTypeKind.Int64:
                    return "CAST(" + sql + " AS SIGNED)";
                case PrimitiveTypeKind.Single:
                case PrimitiveTypeKind.Double:
                    return "CAST(" + sql + " AS DOUBLE)";
                case PrimitiveTypeKind.Decimal:
                    // Every decimal cast gets precision 38 and scale 8, whatever the target type's
                    // facets say, whereas SQL Server's generator takes precision and scale from
                    // those facets.
                    return "CAST(" + sql + " AS DECIMAL(38, 8))";
                case PrimitiveTypeKind.DateTime:
                    return "CAST(" + sql + " AS DATETIME)";
                case PrimitiveTypeKind.String:
                    return "CAST(" + sql + " AS CHAR)";
                default:
                    return sql;
            }
        }

        private static readonly Dictionary<string, string> FunctionNames = new Dictionary<string, string>
        {
            { "ToUpper", "UPPER" }, { "ToLower", "LOWER" }, { "Trim", "TRIM" }, { "LTrim", "LTRIM" }, { "RTrim", "RTRIM" },
            { "Length", "CHAR_LENGTH" }, { "Substring", "SUBSTRING" }, { "Left", "LEFT" }, { "Right", "RIGHT" },
            { "Replace", "REPLACE" }, { "Concat", "CONCAT" }, { "Reverse", "REVERSE" },
            { "Year", "YEAR" }, { "Month", "MONTH" }, { "Day", "DAY" }, { "Hour", "HOUR" }, { "Minute", "MINUTE" },
            { "Second", "SECOND" }, { "DayOfYear", "DAYOFYEAR" }, { "CurrentDateTime", "NOW" },
            { "CurrentUtcDateTime", "UTC_TIMESTAMP" }, { "Abs", "ABS" }, { "Round", "ROUND" }, { "Ceiling", "CEILING" },
            { "Floor", "FLOOR" }, { "Power", "POWER" }
        };

        private static readonly Dictionary<string, string> Intervals = new Dictionary<string, string>
        {
            { "AddYears", "YEAR" }, { "AddMonths", "MONTH" }, { "AddDays", "DAY" }, { "AddHours", "HOUR" },
            { "AddMinutes", "MINUTE" }, { "AddSeconds", "SECOND" }
        };

        private string Function(DbFunctionExpression e)
        {
            List<string> args = e.Arguments.Select(Expr).ToList();
            string name = e.Function.Name;
            if (e.Function.NamespaceName != "Edm")
                return name + "(" + string.Join(", ", args) + ")";
            string renamed, interval;
            if (FunctionNames.TryGetValue(name, out renamed))
                return renamed + "(" + string.Join(", ", args) + ")";
            if (Intervals.TryGetValue(name, out interval))
                return "DATE_ADD(" + args[0] + ", INTERVAL " + args[1] + " " + interval + ")";
            switch (name)
            {
                case "IndexOf": return "LOCATE(" + args[0] + ", " + args[1] + ")";
                case "Contains": return "(LOCATE(" + args[1] + ", " + args[0] + ") > 0)";
                case "StartsWith": return "(LOCATE(" + args[1] + ", " + args[0] + ") = 1)";
                case "EndsWith": return "(RIGHT(" + args[0] + ", CHAR_LENGTH(" + args[1] + ")) = " + args[1] + ")";
                case "TruncateTime": return "CAST(DATE(" + args[0] + ") AS DATETIME)";
                // MariaDB has no millisecond date part like SQL Server's DATEPART(millisecond), so
                // microseconds are divided by 1000 and floored.
                case "Millisecond": return "FLOOR(MICROSECOND(" + args[0] + ") / 1000)";
                // MariaDB's DATEDIFF takes the later date first and counts only days, so the
                // arguments are swapped: DiffDays(a, b) becomes DATEDIFF(b, a), where SQL Server
                // writes DATEDIFF(day, a, b).
                case "DiffDays": return "DATEDIFF(" + args[1] + ", " + args[0] + ")";
                default:
                    throw new NotSupportedException("The SQL Server stand-in has no function " + name + ".");
            }
        }

        #endregion

        #region Symbols

        /// <summary>What a variable or property stands for: a value (Leaf) or a row of named members (Row).</summary>
        private abstract class Sym
        {
        }

        private sealed class Leaf : Sym
        {
            public readonly string Sql;

            public Leaf(string sql)
            {
                Sql = sql;
            }
        }

        private sealed class Row : Sym
        {
            public readonly List<KeyValuePair<string, Sym>> Members;

            public Row(IEnumerable<KeyValuePair<string, Sym>> members)
            {
                Members = members.ToList();
            }

            public Sym Member(string name)
            {
                return Members.First(m => m.Key == name).Value;
            }
        }

        private static List<Leaf> Leaves(Sym sym)
        {
            var leaf = sym as Leaf;
            return leaf != null ? new List<Leaf> { leaf } : ((Row)sym).Members.SelectMany(m => Leaves(m.Value)).ToList();
        }

        private static List<string> Names(Sym sym)
        {
            var row = sym as Row;
            if (row == null)
                return new List<string> { "C1" };
            return row.Members.SelectMany(m => m.Value is Leaf ? new List<string> { m.Key } : Names(m.Value).Select(n => m.Key + "_" + n).ToList()).ToList();
        }

        /// <summary>The same shape as sym, its values now the columns C1, C2, ... of a derived table.</summary>
        private static Sym Renamed(Sym sym, string alias)
        {
            int column = 0;
            return Renamed(sym, alias, ref column);
        }

        private static Sym Renamed(Sym sym, string alias, ref int column)
        {
            if (sym is Leaf)
                return new Leaf(alias + ".C" + ++column);
            var members = new List<KeyValuePair<string, Sym>>();
            foreach (KeyValuePair<string, Sym> member in ((Row)sym).Members)
                members.Add(new KeyValuePair<string, Sym>(member.Key, Renamed(member.Value, alias, ref column)));
            return new Row(members);
        }

        private T Bound<T>(string variable, Sym sym, Func<T> body)
        {
            scope[variable] = sym;
            try
            {
                return body();
            }
            finally
            {
                scope.Remove(variable);
            }
        }

        private T Bound<T>(Row variables, Func<T> body)
        {
            foreach (KeyValuePair<string, Sym> variable in variables.Members)
                scope[variable.Key] = variable.Value;
            try
            {
                return body();
            }
            finally
            {
                foreach (KeyValuePair<string, Sym> variable in variables.Members)
                    scope.Remove(variable.Key);
            }
        }

        #endregion

        #region Names and types

        private string NewAlias()
        {
            return "t" + aliasCount++;
        }

        /// <summary>
        /// Names are quoted with backticks, and any backtick inside is doubled, where SQL Server
        /// uses square brackets.
        /// </summary>
        private static string Quote(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }

        private static string Atom(string from)
        {
            return from.StartsWith("(", StringComparison.Ordinal) || !from.Contains(" JOIN ") ? from : "(" + from + ")";
        }

        private static string TableName(EntitySetBase set)
        {
            MetadataProperty table;
            return set.MetadataProperties.TryGetValue("Table", false, out table) && table.Value != null ? (string)table.Value : set.Name;
        }

        private static string Table(DbExpressionBinding target)
        {
            return Quote(TableName(((DbScanExpression)target.Expression).Target));
        }

        private static Row TableSym(DbExpressionBinding target, string table)
        {
            var type = (StructuralType)target.VariableType.EdmType;
            return new Row(type.Members.OfType<EdmProperty>().Select(p => new KeyValuePair<string, Sym>(p.Name, new Leaf(table + "." + Quote(p.Name)))));
        }

        private static Type[] ColumnTypes(TypeUsage element)
        {
            var row = element.EdmType as RowType;
            IEnumerable<EdmProperty> columns = row != null ? row.Properties : Enumerable.Empty<EdmProperty>();
            return row != null
                ? columns.Select(p => p.TypeUsage.EdmType is PrimitiveType ? ((PrimitiveType)p.TypeUsage.EdmType).ClrEquivalentType : null).ToArray()
                : new[] { element.EdmType is PrimitiveType ? ((PrimitiveType)element.EdmType).ClrEquivalentType : null };
        }

        private static bool IsIntegral(TypeUsage type)
        {
            var primitive = type.EdmType as PrimitiveType;
            if (primitive == null)
                return false;
            switch (primitive.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.Int16:
                case PrimitiveTypeKind.Int32:
                case PrimitiveTypeKind.Int64:
                    return true;
                default:
                    return false;
            }
        }

        private static DbType DbTypeOf(TypeUsage type)
        {
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: return DbType.Boolean;
                case PrimitiveTypeKind.Byte: return DbType.Byte;
                case PrimitiveTypeKind.Int16: return DbType.Int16;
                case PrimitiveTypeKind.Int32: return DbType.Int32;
                case PrimitiveTypeKind.Int64: return DbType.Int64;
                case PrimitiveTypeKind.Single: return DbType.Single;
                case PrimitiveTypeKind.Double: return DbType.Double;
                case PrimitiveTypeKind.Decimal: return DbType.Decimal;
                case PrimitiveTypeKind.DateTime: return DbType.DateTime;
                case PrimitiveTypeKind.Binary: return DbType.Binary;
                default: return DbType.String;
            }
        }

        #endregion
    }
}
