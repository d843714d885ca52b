// Stand-in for an Entity Framework 6 provider for PostgreSQL (none is served): turns EF6 command
// trees (query, insert, update, delete) into PostgreSQL SQL text. Every relational node becomes
// one SELECT with explicitly named columns; a column layout (member path -> column name) lets
// nested rows (joins, group by) be addressed from the enclosing scope. Values of the tree travel as
// parameters.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;
using System.Text;

namespace EntityFramework.Npgsql
{
    internal sealed class SqlGenerator
    {
        private readonly NpgsqlProviderManifest _manifest;
        private readonly List<ParameterSpec> _valueParameters = new List<ParameterSpec>();
        private int _aliasCount;

        public SqlGenerator(NpgsqlProviderManifest manifest)
        {
            _manifest = manifest;
        }

        /// <summary>Parameters that carry the constant values of the tree.</summary>
        public IList<ParameterSpec> ValueParameters
        {
            get { return _valueParameters; }
        }

        public string Generate(DbCommandTree tree)
        {
            var query = tree as DbQueryCommandTree;
            if (query != null)
                return RelationOf(query.Query, Scope.Empty).Sql;

            var insert = tree as DbInsertCommandTree;
            if (insert != null)
                return GenerateInsert(insert);

            var update = tree as DbUpdateCommandTree;
            if (update != null)
                return GenerateUpdate(update);

            var delete = tree as DbDeleteCommandTree;
            if (delete != null)
                return GenerateDelete(delete);

            throw new NotSupportedException("Command tree not supported by the PostgreSQL provider: " + tree.GetType().Name);
        }

        #region Modification commands

        private string GenerateInsert(DbInsertCommandTree tree)
        {
            var target = TargetScope(tree.Target);
            var sql = new StringBuilder("INSERT INTO ").Append(TableName(tree.Target)).Append(" AS ").Append(Quote(tree.Target.VariableName));
            var clauses = tree.SetClauses.Cast<DbSetClause>().ToList();
            if (clauses.Count == 0)
                sql.Append(" DEFAULT VALUES");
            else
                sql.Append(" (").Append(string.Join(", ", clauses.Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name))))
                   .Append(") VALUES (").Append(string.Join(", ", clauses.Select(c => Scalar(c.Value, target)))).Append(")");
            AppendReturning(sql, tree.Returning, target);
            return sql.ToString();
        }

        private string GenerateUpdate(DbUpdateCommandTree tree)
        {
            var target = TargetScope(tree.Target);
            var sql = new StringBuilder("UPDATE ").Append(TableName(tree.Target)).Append(" AS ").Append(Quote(tree.Target.VariableName)).Append(" SET ");
            var clauses = tree.SetClauses.Cast<DbSetClause>().ToList();
            if (clauses.Count == 0)
            {
                // Nothing to write (only a concurrency or server-generated read): a no-op assignment
                // still yields the affected row count and RETURNING.
                var first = ((EntitySetBase)((DbScanExpression)tree.Target.Expression).Target).ElementType.Members.OfType<EdmProperty>().First().Name;
                sql.Append(Quote(first)).Append(" = ").Append(Quote(tree.Target.VariableName)).Append(".").Append(Quote(first));
            }
            else
                sql.Append(string.Join(", ", clauses.Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name) + " = " + Scalar(c.Value, target))));
            sql.Append(" WHERE ").Append(Scalar(tree.Predicate, target));
            AppendReturning(sql, tree.Returning, target);
            return sql.ToString();
        }

        private string GenerateDelete(DbDeleteCommandTree tree)
        {
            var target = TargetScope(tree.Target);
            return "DELETE FROM " + TableName(tree.Target) + " AS " + Quote(tree.Target.VariableName)
                   + " WHERE " + Scalar(tree.Predicate, target);
        }

        private void AppendReturning(StringBuilder sql, DbExpression returning, Scope target)
        {
            if (returning == null)
                return;
            sql.Append(" RETURNING ").Append(string.Join(", ", Expand(returning, target, "").Select(c => c.Sql)));
        }

        private Scope TargetScope(DbExpressionBinding target)
        {
            var scan = (DbScanExpression)target.Expression;
            return Scope.Empty.With(target.VariableName, target.VariableName, ScanColumns(scan));
        }

        private string TableName(DbExpressionBinding target)
        {
            return TableName((DbScanExpression)target.Expression);
        }

        #endregion

        #region Relations

        private Relation RelationOf(DbExpression e, Scope scope)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return new Relation(TableName((DbScanExpression)e), true, ScanColumns((DbScanExpression)e));
                case DbExpressionKind.Filter:
                    return Filter((DbFilterExpression)e, scope);
                case DbExpressionKind.Project:
                    return Project((DbProjectExpression)e, scope);
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                case DbExpressionKind.FullOuterJoin:
                    return Join((DbJoinExpression)e, scope);
                case DbExpressionKind.CrossJoin:
                    return CrossJoin((DbCrossJoinExpression)e, scope);
                case DbExpressionKind.CrossApply:
                case DbExpressionKind.OuterApply:
                    return Apply((DbApplyExpression)e, scope);
                case DbExpressionKind.Sort:
                {
                    var sort = (DbSortExpression)e;
                    return Select(sort.Input, null, null, sort.SortOrder, null, null, scope);
                }
                case DbExpressionKind.Skip:
                {
                    var skip = (DbSkipExpression)e;
                    return Select(skip.Input, null, null, skip.SortOrder, skip.Count, null, scope);
                }
                case DbExpressionKind.Limit:
                    return Limit((DbLimitExpression)e, scope);
                case DbExpressionKind.Distinct:
                {
                    var inner = RelationOf(((DbDistinctExpression)e).Argument, scope);
                    var alias = NewAlias();
                    return new Relation("SELECT DISTINCT " + SelectList(alias, inner.Columns) + " FROM " + FromItem(inner, alias), false, inner.Columns);
                }
                case DbExpressionKind.GroupBy:
                    return GroupBy((DbGroupByExpression)e, scope);
                case DbExpressionKind.NewInstance:
                    return NewCollection((DbNewInstanceExpression)e, scope);
                case DbExpressionKind.UnionAll:
                    return SetOperation((DbBinaryExpression)e, "UNION ALL", scope);
                case DbExpressionKind.Intersect:
                    return SetOperation((DbBinaryExpression)e, "INTERSECT", scope);
                case DbExpressionKind.Except:
                    return SetOperation((DbBinaryExpression)e, "EXCEPT", scope);
            }
            throw new NotSupportedException("Relational expression not supported by the PostgreSQL provider: " + e.ExpressionKind);
        }

        private Relation Filter(DbFilterExpression filter, Scope scope)
        {
            var inner = RelationOf(filter.Input.Expression, scope);
            var alias = filter.Input.VariableName;
            var inScope = scope.With(filter.Input.VariableName, alias, inner.Columns);
            return new Relation("SELECT " + SelectList(alias, inner.Columns) + " FROM " + FromItem(inner, alias)
                                + " WHERE " + Scalar(filter.Predicate, inScope), false, inner.Columns);
        }

        private Relation Project(DbProjectExpression project, Scope scope)
        {
            var sort = project.Input.Expression as DbSortExpression;
            if (sort != null)
                return Select(sort.Input, project.Input.VariableName, project.Projection, sort.SortOrder, null, null, scope);
            var skip = project.Input.Expression as DbSkipExpression;
            if (skip != null)
                return Select(skip.Input, project.Input.VariableName, project.Projection, skip.SortOrder, skip.Count, null, scope);
            return Select(project.Input, null, project.Projection, null, null, null, scope);
        }

        private Relation Limit(DbLimitExpression limit, Scope scope)
        {
            var sort = limit.Argument as DbSortExpression;
            if (sort != null)
                return Select(sort.Input, null, null, sort.SortOrder, null, limit.Limit, scope);
            var inner = RelationOf(limit.Argument, scope);
            var alias = NewAlias();
            return new Relation("SELECT " + SelectList(alias, inner.Columns) + " FROM " + FromItem(inner, alias)
                                + " LIMIT " + Scalar(limit.Limit, scope), false, inner.Columns);
        }

        /// <summary>
        /// One SELECT over one input: the projection (or all columns), ORDER BY, OFFSET and LIMIT.
        /// A second variable name lets a projection see the same input as the sort it sits on.
        /// </summary>
        private Relation Select(DbExpressionBinding input, string otherVariable, DbExpression projection,
            IList<DbSortClause> sortOrder, DbExpression skip, DbExpression limit, Scope scope)
        {
            var inner = RelationOf(input.Expression, scope);
            var alias = input.VariableName;
            var inScope = scope.With(input.VariableName, alias, inner.Columns);
            if (otherVariable != null)
                inScope = inScope.With(otherVariable, alias, inner.Columns);

            var sql = new StringBuilder("SELECT ");
            List<Column> columns;
            if (projection == null)
            {
                columns = inner.Columns;
                sql.Append(SelectList(alias, inner.Columns));
            }
            else
            {
                var items = Expand(projection, inScope, "");
                columns = new List<Column>();
                var parts = new List<string>();
                for (var i = 0; i < items.Count; i++)
                {
                    var name = "C" + (i + 1).ToString(CultureInfo.InvariantCulture);
                    columns.Add(new Column(items[i].Path, name));
                    parts.Add(items[i].Sql + " AS " + Quote(name));
                }
                sql.Append(parts.Count == 0 ? "1 AS \"C0\"" : string.Join(", ", parts));
            }
            sql.Append(" FROM ").Append(FromItem(inner, alias));
            if (sortOrder != null && sortOrder.Count > 0)
                sql.Append(" ORDER BY ").Append(string.Join(", ", sortOrder.Select(s => Scalar(s.Expression, inScope) + (s.Ascending ? " ASC" : " DESC"))));
            if (limit != null)
                sql.Append(" LIMIT ").Append(Scalar(limit, scope));
            if (skip != null)
                sql.Append(" OFFSET ").Append(Scalar(skip, scope));
            return new Relation(sql.ToString(), false, columns);
        }

        private Relation Join(DbJoinExpression join, Scope scope)
        {
            var left = RelationOf(join.Left.Expression, scope);
            var right = RelationOf(join.Right.Expression, scope);
            var inScope = scope.With(join.Left.VariableName, join.Left.VariableName, left.Columns)
                               .With(join.Right.VariableName, join.Right.VariableName, right.Columns);
            var keyword = join.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN "
                : join.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN " : " FULL OUTER JOIN ";
            var from = FromItem(left, join.Left.VariableName) + keyword + FromItem(right, join.Right.VariableName)
                       + " ON " + Scalar(join.JoinCondition, inScope);
            return Combined(new[] { join.Left.VariableName, join.Right.VariableName }, new[] { left, right }, from);
        }

        private Relation CrossJoin(DbCrossJoinExpression join, Scope scope)
        {
            var relations = join.Inputs.Select(i => RelationOf(i.Expression, scope)).ToList();
            var names = join.Inputs.Select(i => i.VariableName).ToList();
            var from = string.Join(" CROSS JOIN ", relations.Select((r, i) => FromItem(r, names[i])));
            return Combined(names, relations, from);
        }

        private Relation Apply(DbApplyExpression apply, Scope scope)
        {
            var left = RelationOf(apply.Input.Expression, scope);
            var leftScope = scope.With(apply.Input.VariableName, apply.Input.VariableName, left.Columns);
            var right = RelationOf(apply.Apply.Expression, leftScope);
            var rightItem = right.IsTable ? FromItem(right, apply.Apply.VariableName) : "LATERAL " + FromItem(right, apply.Apply.VariableName);
            var from = FromItem(left, apply.Input.VariableName)
                       + (apply.ExpressionKind == DbExpressionKind.CrossApply ? " CROSS JOIN " + rightItem : " LEFT OUTER JOIN " + rightItem + " ON TRUE");
            return Combined(new[] { apply.Input.VariableName, apply.Apply.VariableName }, new[] { left, right }, from);
        }

        /// <summary>The row of a join: each input's columns under its variable name.</summary>
        private Relation Combined(IList<string> names, IList<Relation> relations, string from)
        {
            var columns = new List<Column>();
            var parts = new List<string>();
            for (var i = 0; i < names.Count; i++)
            {
                foreach (var column in relations[i].Columns)
                {
                    var name = "C" + (columns.Count + 1).ToString(CultureInfo.InvariantCulture);
                    columns.Add(new Column(column.Path.Length == 0 ? names[i] : names[i] + "." + column.Path, name));
                    parts.Add(Quote(names[i]) + "." + Quote(column.Name) + " AS " + Quote(name));
                }
            }
            return new Relation("SELECT " + string.Join(", ", parts) + " FROM " + from, false, columns);
        }

        private Relation GroupBy(DbGroupByExpression groupBy, Scope scope)
        {
            var inner = RelationOf(groupBy.Input.Expression, scope);
            var alias = groupBy.Input.VariableName;
            var inScope = scope.With(groupBy.Input.VariableName, alias, inner.Columns)
                               .With(groupBy.Input.GroupVariableName, alias, inner.Columns);
            var members = ((RowType)((CollectionType)groupBy.ResultType.EdmType).TypeUsage.EdmType).Properties;
            var columns = new List<Column>();
            var parts = new List<string>();
            var keys = groupBy.Keys.Select(k => Scalar(k, inScope)).ToList();
            for (var i = 0; i < keys.Count; i++)
                parts.Add(keys[i]);
            foreach (var aggregate in groupBy.Aggregates)
                parts.Add(Aggregate(aggregate, inScope));
            for (var i = 0; i < parts.Count; i++)
            {
                var name = "C" + (i + 1).ToString(CultureInfo.InvariantCulture);
                columns.Add(new Column(members[i].Name, name));
                parts[i] = parts[i] + " AS " + Quote(name);
            }
            var sql = "SELECT " + string.Join(", ", parts) + " FROM " + FromItem(inner, alias);
            if (keys.Count > 0)
                sql += " GROUP BY " + string.Join(", ", keys);
            return new Relation(sql, false, columns);
        }

        private string Aggregate(DbAggregate aggregate, Scope scope)
        {
            var function = aggregate as DbFunctionAggregate;
            if (function == null)
                throw new NotSupportedException("Group aggregates are not supported by the PostgreSQL provider.");
            var arguments = string.Join(", ", function.Arguments.Select(a => Scalar(a, scope)));
            return AggregateCall(function.Function, (function.Distinct ? "DISTINCT " : "") + arguments, function.ResultType);
        }

        private string AggregateCall(EdmFunction function, string arguments, TypeUsage resultType)
        {
            string name;
            switch (function.Name)
            {
                case "Count":
                case "BigCount": name = "COUNT"; break;
                case "Sum": name = "SUM"; break;
                case "Min": name = "MIN"; break;
                case "Max": name = "MAX"; break;
                case "Average": name = "AVG"; break;
                default: throw new NotSupportedException("Aggregate not supported by the PostgreSQL provider: " + function.Name);
            }
            // PostgreSQL widens COUNT and SUM; the result is cast back to the type EF expects.
            return "CAST(" + name + "(" + arguments + ") AS " + StoreTypeName(resultType) + ")";
        }

        /// <summary>A collection written out element by element (EF's single-row table): one SELECT each.</summary>
        private Relation NewCollection(DbNewInstanceExpression collection, Scope scope)
        {
            var selects = new List<string>();
            List<Column> columns = null;
            foreach (var element in collection.Arguments)
            {
                var items = Expand(element, scope, "");
                columns = items.Select((c, i) => new Column(c.Path, "C" + (i + 1).ToString(CultureInfo.InvariantCulture))).ToList();
                selects.Add("SELECT " + (items.Count == 0 ? "1 AS \"C0\"" : string.Join(", ", items.Select((c, i) => c.Sql + " AS " + Quote(columns[i].Name)))));
            }
            if (selects.Count == 0)
                return new Relation("SELECT 1 AS \"C0\" WHERE FALSE", false, new List<Column>());
            return new Relation(string.Join(" UNION ALL ", selects), false, columns);
        }

        private Relation SetOperation(DbBinaryExpression e, string keyword, Scope scope)
        {
            var left = RelationOf(e.Left, scope);
            var right = RelationOf(e.Right, scope);
            var leftAlias = NewAlias();
            var rightAlias = NewAlias();
            return new Relation("SELECT " + SelectList(leftAlias, left.Columns) + " FROM " + FromItem(left, leftAlias)
                                + " " + keyword + " SELECT " + SelectList(rightAlias, right.Columns) + " FROM " + FromItem(right, rightAlias),
                false, left.Columns);
        }

        private static List<Column> ScanColumns(DbScanExpression scan)
        {
            return scan.Target.ElementType.Members.OfType<EdmProperty>().Select(p => new Column(p.Name, p.Name)).ToList();
        }

        private static string TableName(DbScanExpression scan)
        {
            var set = scan.Target;
            var table = string.IsNullOrEmpty(set.Table) ? set.Name : set.Table;
            return string.IsNullOrEmpty(set.Schema) ? Quote(table) : Quote(set.Schema) + "." + Quote(table);
        }

        private static string FromItem(Relation relation, string alias)
        {
            return (relation.IsTable ? relation.Sql : "(" + relation.Sql + ")") + " AS " + Quote(alias);
        }

        private static string SelectList(string alias, IEnumerable<Column> columns)
        {
            return string.Join(", ", columns.Select(c => Quote(alias) + "." + Quote(c.Name) + " AS " + Quote(c.Name)));
        }

        private string NewAlias()
        {
            return "t" + (++_aliasCount).ToString(CultureInfo.InvariantCulture);
        }

        #endregion

        #region Projections

        /// <summary>
        /// The primitive columns of a projection, depth first, each with its member path.
        /// </summary>
        private List<Column> Expand(DbExpression e, Scope scope, string prefix)
        {
            var result = new List<Column>();
            var newInstance = e as DbNewInstanceExpression;
            if (newInstance != null && IsStructural(e.ResultType))
            {
                var members = StructuralProperties(e.ResultType.EdmType);
                for (var i = 0; i < members.Count; i++)
                    result.AddRange(Expand(newInstance.Arguments[i], scope, Join(prefix, members[i].Name)));
                return result;
            }

            if (IsStructural(e.ResultType))
            {
                string variable, path;
                if (!TryGetPath(e, out variable, out path))
                    throw new NotSupportedException("Structured value not supported by the PostgreSQL provider: " + e.ExpressionKind);
                var binding = scope.Find(variable);
                foreach (var column in binding.Columns.Where(c => IsUnder(c.Path, path)))
                    result.Add(new Column(Join(prefix, column.Path.Substring(path.Length).TrimStart('.')), Quote(binding.Alias) + "." + Quote(column.Name)));
                return result;
            }

            result.Add(new Column(prefix, Scalar(e, scope)));
            return result;
        }

        private static IList<EdmProperty> StructuralProperties(EdmType type)
        {
            var row = type as RowType;
            if (row != null) return row.Properties;
            var entity = type as EntityType;
            if (entity != null) return entity.Properties;
            return ((ComplexType)type).Properties;
        }

        private static bool IsStructural(TypeUsage type)
        {
            return type.EdmType is RowType || type.EdmType is EntityType || type.EdmType is ComplexType;
        }

        private static bool IsUnder(string columnPath, string path)
        {
            return path.Length == 0 || columnPath == path || columnPath.StartsWith(path + ".", StringComparison.Ordinal);
        }

        private static string Join(string prefix, string name)
        {
            return prefix.Length == 0 ? name : name.Length == 0 ? prefix : prefix + "." + name;
        }

        private static bool TryGetPath(DbExpression e, out string variable, out string path)
        {
            var names = new Stack<string>();
            while (e.ExpressionKind == DbExpressionKind.Property)
            {
                var property = (DbPropertyExpression)e;
                names.Push(property.Property.Name);
                e = property.Instance;
            }
            variable = null;
            path = string.Join(".", names);
            var reference = e as DbVariableReferenceExpression;
            if (reference == null)
                return false;
            variable = reference.VariableName;
            return true;
        }

        #endregion

        #region Scalars

        private string Scalar(DbExpression e, Scope scope)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Constant:
                    return Constant((DbConstantExpression)e);
                case DbExpressionKind.Null:
                    return IsStructural(e.ResultType) ? "NULL" : "CAST(NULL AS " + StoreTypeName(e.ResultType) + ")";
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.Property:
                case DbExpressionKind.VariableReference:
                    return ColumnOf(e, scope);
                case DbExpressionKind.Equals: return Binary(e, " = ", scope);
                case DbExpressionKind.NotEquals: return Binary(e, " <> ", scope);
                case DbExpressionKind.GreaterThan: return Binary(e, " > ", scope);
                case DbExpressionKind.GreaterThanOrEquals: return Binary(e, " >= ", scope);
                case DbExpressionKind.LessThan: return Binary(e, " < ", scope);
                case DbExpressionKind.LessThanOrEquals: return Binary(e, " <= ", scope);
                case DbExpressionKind.And: return Binary(e, " AND ", scope);
                case DbExpressionKind.Or: return Binary(e, " OR ", scope);
                case DbExpressionKind.Not:
                    return "(NOT " + Scalar(((DbNotExpression)e).Argument, scope) + ")";
                case DbExpressionKind.IsNull:
                    return IsNull(((DbIsNullExpression)e).Argument, scope);
                case DbExpressionKind.Like:
                {
                    var like = (DbLikeExpression)e;
                    var sql = "(" + Scalar(like.Argument, scope) + " LIKE " + Scalar(like.Pattern, scope);
                    if (like.Escape.ExpressionKind != DbExpressionKind.Null)
                        sql += " ESCAPE " + Scalar(like.Escape, scope);
                    return sql + ")";
                }
                case DbExpressionKind.Plus: return Arithmetic(e, " + ", scope);
                case DbExpressionKind.Minus: return Arithmetic(e, " - ", scope);
                case DbExpressionKind.Multiply: return Arithmetic(e, " * ", scope);
                case DbExpressionKind.Divide: return Arithmetic(e, " / ", scope);
                case DbExpressionKind.Modulo: return Arithmetic(e, " % ", scope);
                case DbExpressionKind.UnaryMinus:
                    return "(-" + Scalar(((DbArithmeticExpression)e).Arguments[0], scope) + ")";
                case DbExpressionKind.Case:
                {
                    var caseExpression = (DbCaseExpression)e;
                    var sql = new StringBuilder("CASE");
                    for (var i = 0; i < caseExpression.When.Count; i++)
                        sql.Append(" WHEN ").Append(Scalar(caseExpression.When[i], scope)).Append(" THEN ").Append(Scalar(caseExpression.Then[i], scope));
                    sql.Append(" ELSE ").Append(Scalar(caseExpression.Else, scope)).Append(" END");
                    return sql.ToString();
                }
                case DbExpressionKind.Cast:
                    return "CAST(" + Scalar(((DbCastExpression)e).Argument, scope) + " AS " + StoreTypeName(e.ResultType) + ")";
                case DbExpressionKind.Function:
                    return Function((DbFunctionExpression)e, scope);
                case DbExpressionKind.IsEmpty:
                    return "NOT EXISTS (" + RelationOf(((DbIsEmptyExpression)e).Argument, scope).Sql + ")";
                case DbExpressionKind.Element:
                {
                    var inner = RelationOf(((DbElementExpression)e).Argument, scope);
                    var alias = NewAlias();
                    return "(SELECT " + Quote(alias) + "." + Quote(inner.Columns.Single().Name) + " FROM " + FromItem(inner, alias) + " LIMIT 1)";
                }
                case DbExpressionKind.In:
                {
                    var inExpression = (DbInExpression)e;
                    return "(" + Scalar(inExpression.Item, scope) + " IN (" + string.Join(", ", inExpression.List.Select(i => Scalar(i, scope))) + "))";
                }
            }
            throw new NotSupportedException("Expression not supported by the PostgreSQL provider: " + e.ExpressionKind);
        }

        private string ColumnOf(DbExpression e, Scope scope)
        {
            string variable, path;
            if (!TryGetPath(e, out variable, out path))
                throw new NotSupportedException("Property of a computed value not supported by the PostgreSQL provider.");
            var binding = scope.Find(variable);
            var column = binding.Columns.FirstOrDefault(c => c.Path == path);
            if (column == null)
                throw new InvalidOperationException("Column '" + path + "' of '" + variable + "' not found.");
            return Quote(binding.Alias) + "." + Quote(column.Name);
        }

        private string IsNull(DbExpression argument, Scope scope)
        {
            if (!IsStructural(argument.ResultType))
                return "(" + Scalar(argument, scope) + " IS NULL)";
            var columns = Expand(argument, scope, "");
            return "(" + string.Join(" AND ", columns.Select(c => c.Sql + " IS NULL")) + ")";
        }

        private string Binary(DbExpression e, string op, Scope scope)
        {
            var binary = (DbBinaryExpression)e;
            return "(" + Scalar(binary.Left, scope) + op + Scalar(binary.Right, scope) + ")";
        }

        private string Arithmetic(DbExpression e, string op, Scope scope)
        {
            var arguments = ((DbArithmeticExpression)e).Arguments;
            return "(" + Scalar(arguments[0], scope) + op + Scalar(arguments[1], scope) + ")";
        }

        private string Constant(DbConstantExpression constant)
        {
            var value = constant.Value;
            if (value is bool)
                return (bool)value ? "TRUE" : "FALSE";

            // Each constant that is not a boolean becomes a parameter named ev0, ev1 and so on, in
            // the order the tree is walked. The Npgsql EF6 provider instead writes constants into
            // the SQL text as literals.
            var name = "ev" + _valueParameters.Count.ToString(CultureInfo.InvariantCulture);
            _valueParameters.Add(new ParameterSpec(name, constant.ResultType, value));
            return "@" + name;
        }

        private string StoreTypeName(TypeUsage type)
        {
            return _manifest.GetStoreType(type).EdmType.Name;
        }

        private string Function(DbFunctionExpression e, Scope scope)
        {
            var function = e.Function;
            var args = e.Arguments;
            if (function.NamespaceName != "Edm")
                return Quote(function.Name) + "(" + string.Join(", ", args.Select(x => Scalar(x, scope))) + ")";

            Func<int, string> a = i => Scalar(args[i], scope);
            switch (function.Name)
            {
                case "ToUpper": return "UPPER(" + a(0) + ")";
                case "ToLower": return "LOWER(" + a(0) + ")";
                case "Trim": return "BTRIM(" + a(0) + ")";
                case "LTrim": return "LTRIM(" + a(0) + ")";
                case "RTrim": return "RTRIM(" + a(0) + ")";
                case "Length": return "LENGTH(" + a(0) + ")";
                case "Concat": return "(" + a(0) + " || " + a(1) + ")";
                case "IndexOf": return "STRPOS(" + a(1) + ", " + a(0) + ")";
                case "Substring": return "SUBSTR(" + a(0) + ", " + a(1) + ", " + a(2) + ")";
                case "Left": return "LEFT(" + a(0) + ", " + a(1) + ")";
                case "Right": return "RIGHT(" + a(0) + ", " + a(1) + ")";
                case "Replace": return "REPLACE(" + a(0) + ", " + a(1) + ", " + a(2) + ")";
                case "Reverse": return "REVERSE(" + a(0) + ")";
                case "Contains": return "(STRPOS(" + a(0) + ", " + a(1) + ") > 0)";
                case "StartsWith": return "(LEFT(" + a(0) + ", LENGTH(" + a(1) + ")) = " + a(1) + ")";
                case "EndsWith": return "(RIGHT(" + a(0) + ", LENGTH(" + a(1) + ")) = " + a(1) + ")";
                case "Year":
                case "Month":
                case "Day":
                case "Hour":
                case "Minute":
                    return "CAST(EXTRACT(" + function.Name.ToUpperInvariant() + " FROM " + a(0) + ") AS int4)";
                case "Second": return "CAST(FLOOR(EXTRACT(SECOND FROM " + a(0) + ")) AS int4)";
                case "CurrentDateTime": return "LOCALTIMESTAMP";
                case "CurrentUtcDateTime": return "(NOW() AT TIME ZONE 'UTC')";
                case "CurrentDateTimeOffset": return "NOW()";
                case "TruncateTime": return "DATE_TRUNC('day', " + a(0) + ")";
                case "AddDays": return "(" + a(0) + " + MAKE_INTERVAL(days => " + a(1) + "))";
                case "AddHours": return "(" + a(0) + " + MAKE_INTERVAL(hours => " + a(1) + "))";
                case "AddMinutes": return "(" + a(0) + " + MAKE_INTERVAL(mins => " + a(1) + "))";
                case "AddMonths": return "(" + a(0) + " + MAKE_INTERVAL(months => " + a(1) + "))";
                case "AddYears": return "(" + a(0) + " + MAKE_INTERVAL(years => " + a(1) + "))";
                case "Abs": return "ABS(" + a(0) + ")";
                case "Ceiling": return "CEIL(" + a(0) + ")";
                case "Floor": return "FLOOR(" + a(0) + ")";
                case "Round": return args.Count == 1 ? "ROUND(" + a(0) + ")" : "ROUND(" + a(0) + ", " + a(1) + ")";
                case "Truncate": return "TRUNC(" + a(0) + ", " + a(1) + ")";
                case "Power": return "POWER(" + a(0) + ", " + a(1) + ")";
                case "NewGuid": return "GEN_RANDOM_UUID()";
                case "Count":
                case "BigCount":
                case "Sum":
                case "Min":
                case "Max":
                case "Average":
                {
                    // An aggregate over a collection: a scalar subquery over its single column.
                    var inner = RelationOf(args[0], scope);
                    var alias = NewAlias();
                    return "(SELECT " + AggregateCall(function, Quote(alias) + "." + Quote(inner.Columns.Single().Name), e.ResultType)
                           + " FROM " + FromItem(inner, alias) + ")";
                }
            }
            throw new NotSupportedException("Canonical function not supported by the PostgreSQL provider: " + function.Name);
        }

        private static string Quote(string identifier)
        {
            return "\"" + identifier.Replace("\"", "\"\"") + "\"";
        }

        #endregion

        #region Layout types

        private sealed class Relation
        {
            public Relation(string sql, bool isTable, List<Column> columns)
            {
                Sql = sql;
                IsTable = isTable;
                Columns = columns;
            }

            /// <summary>A quoted table name when IsTable, else a SELECT statement.</summary>
            public string Sql { get; private set; }
            public bool IsTable { get; private set; }
            public List<Column> Columns { get; private set; }
        }

        /// <summary>A member path ("Extent1.Name") and the column (or SQL expression) it is found in.</summary>
        private sealed class Column
        {
            public Column(string path, string name)
            {
                Path = path;
                Name = name;
            }

            public string Path { get; private set; }
            public string Name { get; private set; }
            public string Sql { get { return Name; } }
        }

        private sealed class Binding
        {
            public string Alias;
            public List<Column> Columns;
        }

        private sealed class Scope
        {
            public static readonly Scope Empty = new Scope(null, null, null);

            private readonly Scope _parent;
            private readonly string _variable;
            private readonly Binding _binding;

            private Scope(Scope parent, string variable, Binding binding)
            {
                _parent = parent;
                _variable = variable;
                _binding = binding;
            }

            public Scope With(string variable, string alias, List<Column> columns)
            {
                return new Scope(this, variable, new Binding { Alias = alias, Columns = columns });
            }

            public Binding Find(string variable)
            {
                for (var scope = this; scope != null; scope = scope._parent)
                    if (scope._variable == variable)
                        return scope._binding;
                throw new InvalidOperationException("Variable '" + variable + "' is not in scope.");
            }
        }

        #endregion
    }
}
