// Stand-in for SQL Server: SQLite SQL for the Entity Framework command trees of the server's queries and saves
// (a set's scan, projected, filtered and limited; insert, update and delete). Constants become parameters.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Linq;

namespace SqlServerStandIn
{
    internal sealed class SqlGenerator
    {
        private static readonly Dictionary<DbExpressionKind, string> Operators = new Dictionary<DbExpressionKind, string>
        {
            { DbExpressionKind.Equals, " = " }, { DbExpressionKind.NotEquals, " <> " },
            { DbExpressionKind.LessThan, " < " }, { DbExpressionKind.LessThanOrEquals, " <= " },
            { DbExpressionKind.GreaterThan, " > " }, { DbExpressionKind.GreaterThanOrEquals, " >= " },
            { DbExpressionKind.And, " AND " }, { DbExpressionKind.Or, " OR " },
        };

        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        private readonly Dictionary<string, string> tables = new Dictionary<string, string>();

        public SqlGenerator(DbCommandTree tree)
        {
            foreach (KeyValuePair<string, TypeUsage> parameter in tree.Parameters)
            {
                this.parameters[parameter.Key] = null;
            }
            string sql;
            Type[] columns = null;
            var query = tree as DbQueryCommandTree;
            var modification = tree as DbModificationCommandTree;
            if (query != null)
            {
                sql = this.Sql(query.Query);
                columns = Columns(((CollectionType)query.Query.ResultType.EdmType).TypeUsage);
            }
            else
            {
                string table = Quote(((DbScanExpression)modification.Target.Expression).Target.Name);
                this.tables[modification.Target.VariableName] = table;
                var insert = tree as DbInsertCommandTree;
                var update = tree as DbUpdateCommandTree;
                DbExpression returning = insert != null ? insert.Returning : update != null ? update.Returning : null;
                // An insert finds its new row for the read-back through SQLite's rowid =
                // last_insert_rowid(), where the SQL Server provider keys on SCOPE_IDENTITY().
                string where = insert != null ? "rowid = last_insert_rowid()" : this.Sql(update != null ? update.Predicate : ((DbDeleteCommandTree)tree).Predicate);
                IList<DbModificationClause> clauses = insert != null ? insert.SetClauses : update != null ? update.SetClauses : new DbModificationClause[0];
                var names = clauses.Cast<DbSetClause>().Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name)).ToList();
                var values = clauses.Cast<DbSetClause>().Select(c => this.Sql(c.Value)).ToList();
                sql = insert != null
                    ? "INSERT INTO " + table + (names.Count == 0 ? " DEFAULT VALUES" : " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", values) + ")")
                    : update != null
                    ? "UPDATE " + table + " SET " + string.Join(", ", names.Select((n, i) => n + " = " + values[i])) + " WHERE " + where
                    : "DELETE FROM " + table + " WHERE " + where;
                if (returning != null)
                {
                    sql += "; SELECT " + this.Projection(returning) + " FROM " + table + " WHERE " + where;
                    columns = Columns(returning.ResultType);
                }
            }
            this.Definition = new CommandDefinition(sql, this.parameters, columns);
        }

        public CommandDefinition Definition { get; }

        internal static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        private static Type[] Columns(TypeUsage row)
        {
            return ((RowType)row.EdmType).Properties.Select(p => ((PrimitiveType)p.TypeUsage.EdmType).ClrEquivalentType).ToArray();
        }

        private string Projection(DbExpression projection)
        {
            var row = (DbNewInstanceExpression)projection;
            ReadOnlyMetadataCollection<EdmProperty> names = ((RowType)row.ResultType.EdmType).Properties;
            return string.Join(", ", row.Arguments.Select((a, i) => this.Sql(a) + " AS " + Quote(names[i].Name)));
        }

        private string Sql(DbExpression expression)
        {
            var scan = expression as DbScanExpression;
            var filter = expression as DbFilterExpression;
            var project = expression as DbProjectExpression;
            var limit = expression as DbLimitExpression;
            var property = expression as DbPropertyExpression;
            var binary = expression as DbBinaryExpression;
            var constant = expression as DbConstantExpression;
            var parameter = expression as DbParameterReferenceExpression;
            var isNull = expression as DbIsNullExpression;
            var not = expression as DbNotExpression;
            if (scan != null)
            {
                return "SELECT * FROM " + Quote(scan.Target.Name);
            }
            if (filter != null)
            {
                return "SELECT * FROM (" + this.Sql(filter.Input.Expression) + ") AS " + Quote(filter.Input.VariableName) + " WHERE " + this.Sql(filter.Predicate);
            }
            if (project != null)
            {
                return "SELECT " + this.Projection(project.Projection) + " FROM (" + this.Sql(project.Input.Expression) + ") AS " + Quote(project.Input.VariableName);
            }
            if (limit != null)
            {
                // A limit becomes a trailing LIMIT clause, where the SQL Server provider writes
                // SELECT TOP.
                return "SELECT * FROM (" + this.Sql(limit.Argument) + ") LIMIT " + this.Sql(limit.Limit);
            }
            if (property != null)
            {
                var variable = property.Instance as DbVariableReferenceExpression;
                string table;
                string instance = variable == null ? this.Sql(property.Instance) : this.tables.TryGetValue(variable.VariableName, out table) ? table : Quote(variable.VariableName);
                return instance + "." + Quote(property.Property.Name);
            }
            if (binary != null && Operators.ContainsKey(binary.ExpressionKind))
            {
                return "(" + this.Sql(binary.Left) + Operators[binary.ExpressionKind] + this.Sql(binary.Right) + ")";
            }
            if (constant != null)
            {
                string name = "p" + this.parameters.Count;
                this.parameters[name] = constant.Value;
                return "@" + name;
            }
            if (parameter != null)
            {
                return "@" + parameter.ParameterName;
            }
            if (isNull != null)
            {
                return "(" + this.Sql(isNull.Argument) + " IS NULL)";
            }
            if (not != null)
            {
                return "(NOT " + this.Sql(not.Argument) + ")";
            }
            if (expression is DbNullExpression)
            {
                return "NULL";
            }
            // Only scans, filters, projections, limits, property access, the listed comparison and
            // logical operators, constants, parameters, IS NULL, NOT and NULL get SQL here, and
            // every other expression kind throws, unlike the SQL Server provider, which also
            // handles sorts, joins, functions and the rest.
            throw new NotSupportedException("The SQL Server stand-in has no SQL for " + expression.ExpressionKind);
        }
    }

    internal sealed class CommandDefinition : DbCommandDefinition
    {
        private readonly string sql;
        private readonly Dictionary<string, object> parameters;
        private readonly Type[] columns;

        public CommandDefinition(string sql, Dictionary<string, object> parameters, Type[] columns)
        {
            this.sql = sql;
            this.parameters = parameters;
            this.columns = columns;
        }

        public override DbCommand CreateCommand()
        {
            var command = new Command(this.columns) { CommandText = this.sql };
            foreach (KeyValuePair<string, object> parameter in this.parameters)
            {
                DbParameter p = command.CreateParameter();
                p.ParameterName = parameter.Key;
                p.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(p);
            }
            return command;
        }
    }
}
