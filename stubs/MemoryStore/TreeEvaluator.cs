// Part of the in-memory store that stands in for SQL Server: evaluates the command trees that
// Entity Framework sends over the store's tables, where SQL Server would run SQL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Linq;

namespace WebSiteAdminTool.Stubs.MemoryStore
{
    /// <summary>
    /// Rows are dictionaries from column (or join variable) names to values, collections are lists,
    /// and null stands for SQL's NULL.
    /// </summary>
    internal sealed class TreeEvaluator
    {
        private readonly Dictionary<string, object> _parameters;
        private readonly Dictionary<string, object> _variables = new Dictionary<string, object>();

        public TreeEvaluator(Dictionary<string, object> parameters)
        {
            _parameters = parameters;
        }

        public DataTable Query(DbQueryCommandTree tree)
        {
            RowType rowType = (RowType)((CollectionType)tree.Query.ResultType.EdmType).TypeUsage.EdmType;
            DataTable result = new DataTable();
            foreach (EdmProperty property in rowType.Properties)
                result.Columns.Add(property.Name, ((PrimitiveType)property.TypeUsage.EdmType).ClrEquivalentType);
            foreach (IDictionary<string, object> row in Collection(tree.Query))
                result.Rows.Add(rowType.Properties.Select(p => row[p.Name] ?? DBNull.Value).ToArray());
            return result;
        }

        public int Modify(DbModificationCommandTree tree)
        {
            DataTable table = MemoryDatabase.Table(((DbScanExpression)tree.Target.Expression).Target);
            string variable = tree.Target.VariableName;

            DbInsertCommandTree insert = tree as DbInsertCommandTree;
            if (insert != null)
            {
                // A duplicate key or a null in a non-nullable column makes Rows.Add throw
                // ConstraintException or NoNullAllowedException, where SQL Server would raise a
                // SqlException.
                DataRow row = table.NewRow();
                Assign(row, insert.SetClauses);
                table.Rows.Add(row);
                return 1;
            }

            DbExpression predicate = tree is DbUpdateCommandTree
                ? ((DbUpdateCommandTree)tree).Predicate : ((DbDeleteCommandTree)tree).Predicate;
            List<DataRow> rows = LiveRows(table).Where(r => Bound(variable, ToRow(r), () => IsTrue(Evaluate(predicate)))).ToList();
            foreach (DataRow row in rows)
            {
                if (tree is DbUpdateCommandTree)
                    Bound(variable, ToRow(row), () => Assign(row, ((DbUpdateCommandTree)tree).SetClauses));
                else
                    row.Delete();
            }
            return rows.Count;
        }

        private bool Assign(DataRow row, IList<DbModificationClause> clauses)
        {
            foreach (DbSetClause clause in clauses)
                row[((DbPropertyExpression)clause.Property).Property.Name] = Evaluate(clause.Value) ?? DBNull.Value;
            return true;
        }

        private object Evaluate(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Constant:
                    return ((DbConstantExpression)e).Value;
                case DbExpressionKind.Null:
                    return null;
                case DbExpressionKind.ParameterReference:
                    return _parameters[((DbParameterReferenceExpression)e).ParameterName];
                case DbExpressionKind.VariableReference:
                    return _variables[((DbVariableReferenceExpression)e).VariableName];
                case DbExpressionKind.Property:
                    {
                        DbPropertyExpression p = (DbPropertyExpression)e;
                        IDictionary<string, object> instance = (IDictionary<string, object>)Evaluate(p.Instance);
                        return instance == null ? null : instance[p.Property.Name];
                    }
                case DbExpressionKind.Scan:
                    return LiveRows(MemoryDatabase.Table(((DbScanExpression)e).Target)).Select(r => (object)ToRow(r)).ToList();
                case DbExpressionKind.Filter:
                    {
                        DbFilterExpression f = (DbFilterExpression)e;
                        return Collection(f.Input.Expression).Where(x => Bound(f.Input.VariableName, x, () => IsTrue(Evaluate(f.Predicate)))).ToList();
                    }
                case DbExpressionKind.Project:
                    {
                        DbProjectExpression p = (DbProjectExpression)e;
                        return Collection(p.Input.Expression).Select(x => Bound(p.Input.VariableName, x, () => Evaluate(p.Projection))).ToList();
                    }
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                    return Join((DbJoinExpression)e);
                case DbExpressionKind.Limit:
                    {
                        DbLimitExpression l = (DbLimitExpression)e;
                        return Collection(l.Argument).Take(Convert.ToInt32(Evaluate(l.Limit))).ToList();
                    }
                case DbExpressionKind.Element:
                    {
                        // A subquery with several rows yields its first row here, whereas SQL
                        // Server fails a scalar subquery that returns more than one value.
                        object first = Collection(((DbElementExpression)e).Argument).FirstOrDefault();
                        // A one-column row stands for its value where a scalar is asked for.
                        IDictionary<string, object> row = first as IDictionary<string, object>;
                        if (row != null && row.Count == 1 && e.ResultType.EdmType is PrimitiveType)
                            return row.Values.Single();
                        return first;
                    }
                case DbExpressionKind.GroupBy:
                    return GroupBy((DbGroupByExpression)e);
                case DbExpressionKind.NewInstance:
                    {
                        DbNewInstanceExpression n = (DbNewInstanceExpression)e;
                        RowType rowType = n.ResultType.EdmType as RowType;
                        if (rowType == null)
                            return n.Arguments.Select(Evaluate).ToList();
                        Dictionary<string, object> row = new Dictionary<string, object>();
                        for (int i = 0; i < rowType.Properties.Count; i++)
                            row[rowType.Properties[i].Name] = Evaluate(n.Arguments[i]);
                        return row;
                    }
                case DbExpressionKind.Equals:
                case DbExpressionKind.NotEquals:
                case DbExpressionKind.LessThan:
                case DbExpressionKind.LessThanOrEquals:
                case DbExpressionKind.GreaterThan:
                case DbExpressionKind.GreaterThanOrEquals:
                    return Compare((DbComparisonExpression)e);
                case DbExpressionKind.And:
                    {
                        bool? left = (bool?)Evaluate(((DbAndExpression)e).Left), right = (bool?)Evaluate(((DbAndExpression)e).Right);
                        return left == false || right == false ? false : (left == null || right == null ? (bool?)null : true);
                    }
                case DbExpressionKind.Or:
                    {
                        bool? left = (bool?)Evaluate(((DbOrExpression)e).Left), right = (bool?)Evaluate(((DbOrExpression)e).Right);
                        return left == true || right == true ? true : (left == null || right == null ? (bool?)null : false);
                    }
                case DbExpressionKind.Not:
                    {
                        bool? value = (bool?)Evaluate(((DbNotExpression)e).Argument);
                        return value == null ? null : (object)!value.Value;
                    }
                case DbExpressionKind.IsNull:
                    return Evaluate(((DbIsNullExpression)e).Argument) == null;
                default:
                    // Kinds such as Sort, Skip, Like, Case, Cast, CrossJoin, FullOuterJoin and
                    // Function throw here, where SQL Server would evaluate them.
                    throw new NotSupportedException("The memory store does not evaluate " + e.ExpressionKind + " expressions.");
            }
        }

        private List<object> Join(DbJoinExpression j)
        {
            List<object> result = new List<object>();
            List<object> right = Collection(j.Right.Expression);
            foreach (object l in Collection(j.Left.Expression))
            {
                bool matched = false;
                foreach (object r in right)
                {
                    if (Bound(j.Left.VariableName, l, () => Bound(j.Right.VariableName, r, () => IsTrue(Evaluate(j.JoinCondition)))))
                    {
                        result.Add(new Dictionary<string, object> { { j.Left.VariableName, l }, { j.Right.VariableName, r } });
                        matched = true;
                    }
                }
                if (!matched && j.ExpressionKind == DbExpressionKind.LeftOuterJoin)
                    result.Add(new Dictionary<string, object> { { j.Left.VariableName, l }, { j.Right.VariableName, null } });
            }
            return result;
        }

        /// <summary>
        /// As in SQL, a group-by without keys gives one row even over no input.
        /// </summary>
        private List<object> GroupBy(DbGroupByExpression g)
        {
            RowType rowType = (RowType)((CollectionType)g.ResultType.EdmType).TypeUsage.EdmType;
            List<KeyValuePair<object[], List<object>>> groups = new List<KeyValuePair<object[], List<object>>>();
            if (g.Keys.Count == 0)
                groups.Add(new KeyValuePair<object[], List<object>>(new object[0], new List<object>()));
            foreach (object x in Collection(g.Input.Expression))
            {
                object[] key = Bound(g.Input.VariableName, x, () => g.Keys.Select(Evaluate).ToArray());
                // Keys match by Equals, so strings that differ only in case form separate groups,
                // unlike SQL Server under a case-insensitive collation.
                int index = groups.FindIndex(k => k.Key.SequenceEqual(key));
                if (index < 0)
                {
                    groups.Add(new KeyValuePair<object[], List<object>>(key, new List<object>()));
                    index = groups.Count - 1;
                }
                groups[index].Value.Add(x);
            }

            return groups.Select(group =>
            {
                Dictionary<string, object> row = new Dictionary<string, object>();
                for (int i = 0; i < g.Keys.Count; i++)
                    row[rowType.Properties[i].Name] = group.Key[i];
                for (int i = 0; i < g.Aggregates.Count; i++)
                    row[rowType.Properties[g.Keys.Count + i].Name] = Aggregate(g.Input, (DbFunctionAggregate)g.Aggregates[i], group.Value);
                return (object)row;
            }).ToList();
        }

        private object Aggregate(DbGroupExpressionBinding input, DbFunctionAggregate aggregate, List<object> elements)
        {
            IEnumerable<object> values = elements
                .Select(x => Bound(input.VariableName, x, () => Bound(input.GroupVariableName, x, () => Evaluate(aggregate.Arguments[0]))))
                .Where(v => v != null);
            if (aggregate.Distinct)
                values = values.Distinct();
            // Only Count and BigCount are evaluated; Sum, Min, Max and Avg throw here, though SQL
            // Server computes them.
            switch (aggregate.Function.Name)
            {
                case "Count":
                    return values.Count();
                case "BigCount":
                    return values.LongCount();
                default:
                    throw new NotSupportedException("The memory store does not evaluate " + aggregate.Function.Name + ".");
            }
        }

        /// <summary>
        /// SQL's comparison: NULL on either side gives NULL; strings compare as SQL Server's default
        /// collation does, without regard to case.
        /// </summary>
        private object Compare(DbComparisonExpression c)
        {
            object left = Evaluate(c.Left), right = Evaluate(c.Right);
            if (left == null || right == null)
                return null;
            // Unlike SQL Server, trailing spaces count here ('a' differs from 'a '), order follows
            // upper-cased code points rather than collation rules, and values of different types,
            // such as an int against a long, make Comparer.Default throw instead of being
            // converted.
            int order = left is string
                ? string.Compare((string)left, (string)right, StringComparison.OrdinalIgnoreCase)
                : Comparer.Default.Compare(left, right);
            switch (c.ExpressionKind)
            {
                case DbExpressionKind.Equals: return order == 0;
                case DbExpressionKind.NotEquals: return order != 0;
                case DbExpressionKind.LessThan: return order < 0;
                case DbExpressionKind.LessThanOrEquals: return order <= 0;
                case DbExpressionKind.GreaterThan: return order > 0;
                default: return order >= 0;
            }
        }

        private List<object> Collection(DbExpression e)
        {
            return (List<object>)Evaluate(e);
        }

        private T Bound<T>(string variable, object value, Func<T> body)
        {
            object outer;
            bool hadOuter = _variables.TryGetValue(variable, out outer);
            _variables[variable] = value;
            try { return body(); }
            finally
            {
                if (hadOuter) _variables[variable] = outer;
                else _variables.Remove(variable);
            }
        }

        private static bool IsTrue(object value)
        {
            return value is bool && (bool)value;
        }

        private static IEnumerable<DataRow> LiveRows(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted);
        }

        private static Dictionary<string, object> ToRow(DataRow row)
        {
            return row.Table.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => row[c] == DBNull.Value ? null : row[c]);
        }
    }
}
