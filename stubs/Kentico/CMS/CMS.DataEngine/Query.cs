// Stand-in for Kentico 12 (CMS.DataEngine): fluent queries (Where*, OrderBy*, TopN, Columns, Page, Result) that really filter,
// sort and page the in-memory rows; the query classes are IQueryable over the filtered objects, so LINQ works on them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using CMS.Helpers;

namespace CMS.DataEngine
{
    public interface IDataQuery
    {
        DataSet Result { get; }
    }

    public interface ICMSQueryable<TObject> : IQueryable<TObject>
    {
    }

    public abstract class DataQueryBase<TQuery, TObject> : ICMSQueryable<TObject>, IDataQuery
        where TQuery : DataQueryBase<TQuery, TObject>
        where TObject : BaseInfo
    {
        private readonly List<Tuple<bool, Func<SqlScope, bool>>> conditions = new List<Tuple<bool, Func<SqlScope, bool>>>();
        private readonly List<Func<TObject, bool>> predicates = new List<Func<TObject, bool>>();
        private readonly List<Tuple<Func<SqlScope, object>, bool>> order = new List<Tuple<Func<SqlScope, object>, bool>>();
        private bool nextOr;
        private int topN, offset, maxRecords;
        private bool distinct;
        internal List<string> SelectedColumns;

        internal abstract string TableName { get; }
        internal abstract IEnumerable<TObject> Candidates();

        private TQuery This => (TQuery)this;

        internal TQuery AddCondition(Func<SqlScope, bool> condition)
        {
            conditions.Add(Tuple.Create(nextOr, condition));
            nextOr = false;
            return This;
        }

        private TQuery AddColumnCondition(string column, Func<object, bool> test)
        {
            return AddCondition(s => test(s.Resolve(null, column)));
        }

        /// <summary>
        /// Kentico sends this text to SQL Server as part of the WHERE clause. This stub instead
        /// compiles it with SqlCondition into a test that runs on each in-memory row.
        /// </summary>
        public TQuery Where(string where) => string.IsNullOrWhiteSpace(where) ? This : AddCondition(SqlCondition.Compile(where));

        public TQuery Where(string where, QueryDataParameters parameters)
        {
            if (string.IsNullOrWhiteSpace(where)) return This;
            var f = SqlCondition.Compile(where);
            return parameters == null ? AddCondition(f) : AddCondition(s => { s.Parameters = parameters.ToDictionary(); return f(s); });
        }

        public TQuery Where(Expression<Func<TObject, bool>> predicate)
        {
            predicates.Add(predicate.Compile());
            return This;
        }

        public TQuery WhereEquals(string column, object value) => value == null ? WhereNull(column) : AddColumnCondition(column, v => SqlCondition.ValuesEqual(v, value));
        public TQuery WhereNotEquals(string column, object value) => value == null ? WhereNotNull(column) : AddColumnCondition(column, v => v != null && !SqlCondition.ValuesEqual(v, value));
        public TQuery WhereNull(string column) => AddColumnCondition(column, v => v == null || v is DBNull);
        public TQuery WhereNotNull(string column) => AddColumnCondition(column, v => v != null && !(v is DBNull));
        public TQuery WhereEmpty(string column) => AddColumnCondition(column, v => v == null || v is DBNull || v as string == "");
        public TQuery WhereNotEmpty(string column) => AddColumnCondition(column, v => !(v == null || v is DBNull || v as string == ""));
        public TQuery WhereTrue(string column) => WhereEquals(column, true);
        public TQuery WhereFalse(string column) => WhereEquals(column, false);
        public TQuery WhereLessThan(string column, object value) => AddColumnCondition(column, v => v != null && SqlCondition.CompareValues(v, value) < 0);
        public TQuery WhereGreaterThan(string column, object value) => AddColumnCondition(column, v => v != null && SqlCondition.CompareValues(v, value) > 0);
        public TQuery WhereLessOrEquals(string column, object value) => AddColumnCondition(column, v => v != null && SqlCondition.CompareValues(v, value) <= 0);
        public TQuery WhereGreaterOrEquals(string column, object value) => AddColumnCondition(column, v => v != null && SqlCondition.CompareValues(v, value) >= 0);
        public TQuery WhereStartsWith(string column, string value) => AddColumnCondition(column, v => v != null && Convert.ToString(v).StartsWith(value ?? "", StringComparison.OrdinalIgnoreCase));
        public TQuery WhereEndsWith(string column, string value) => AddColumnCondition(column, v => v != null && Convert.ToString(v).EndsWith(value ?? "", StringComparison.OrdinalIgnoreCase));
        public TQuery WhereContains(string column, string value) => AddColumnCondition(column, v => v != null && Convert.ToString(v).IndexOf(value ?? "", StringComparison.OrdinalIgnoreCase) >= 0);
        public TQuery WhereIn(string column, ICollection<int> values) => WhereInValues(column, values.Cast<object>(), false);
        public TQuery WhereIn(string column, ICollection<string> values) => WhereInValues(column, values.Cast<object>(), false);
        public TQuery WhereIn(string column, ICollection<Guid> values) => WhereInValues(column, values.Cast<object>(), false);
        public TQuery WhereIn(string column, IDataQuery nestedQuery) => WhereInValues(column, FirstColumn(nestedQuery), false);
        public TQuery WhereNotIn(string column, ICollection<int> values) => WhereInValues(column, values.Cast<object>(), true);
        public TQuery WhereNotIn(string column, ICollection<string> values) => WhereInValues(column, values.Cast<object>(), true);
        public TQuery WhereNotIn(string column, ICollection<Guid> values) => WhereInValues(column, values.Cast<object>(), true);
        public TQuery WhereNotIn(string column, IDataQuery nestedQuery) => WhereInValues(column, FirstColumn(nestedQuery), true);

        private static IEnumerable<object> FirstColumn(IDataQuery query)
        {
            var ds = query.Result;
            return ds.Tables[0].Columns.Count == 0 ? new object[0] : ds.Tables[0].Rows.Cast<DataRow>().Select(r => r[0]).ToList();
        }

        private TQuery WhereInValues(string column, IEnumerable<object> values, bool not)
        {
            var list = values.ToList();
            return AddColumnCondition(column, v => v != null && list.Any(x => SqlCondition.ValuesEqual(v, x)) != not);
        }

        public TQuery And() { nextOr = false; return This; }
        public TQuery Or() { nextOr = true; return This; }

        public TQuery OrderBy(params string[] columns) { foreach (var c in columns.Where(c => !string.IsNullOrWhiteSpace(c))) order.AddRange(SqlCondition.CompileOrderBy(c)); return This; }
        public TQuery OrderByAscending(params string[] columns) => OrderBy(columns);
        public TQuery OrderByDescending(params string[] columns)
        {
            foreach (var c in columns) order.AddRange(SqlCondition.CompileOrderBy(c).Select(o => Tuple.Create(o.Item1, true)));
            return This;
        }

        public TQuery TopN(int topN) { this.topN = topN; return This; }
        public TQuery Page(int pageIndex, int pageSize) { offset = pageIndex * pageSize; maxRecords = pageSize; return This; }
        public TQuery Distinct(bool distinct = true) { this.distinct = distinct; return This; }

        public TQuery Columns(params string[] columns) => Columns((IEnumerable<string>)columns);

        public TQuery Columns(IEnumerable<string> columns)
        {
            if (columns == null) { SelectedColumns = null; return This; }
            SelectedColumns = SelectedColumns ?? new List<string>();
            foreach (var c in columns.SelectMany(c => (c ?? "").Split(',')).Select(c => c.Trim().Trim('[', ']')).Where(c => c != "" && c != "*"))
                if (!SelectedColumns.Contains(c, StringComparer.OrdinalIgnoreCase)) SelectedColumns.Add(c);
            return This;
        }

        internal bool Matches(IDictionary<string, object> row)
        {
            if (conditions.Count == 0) return true;
            var scope = SqlScope.For(row, TableName);
            var result = conditions[0].Item2(scope);
            for (var i = 1; i < conditions.Count; i++)
                result = conditions[i].Item1 ? result || conditions[i].Item2(scope) : result && conditions[i].Item2(scope);
            return result;
        }

        internal virtual List<TObject> Execute()
        {
            IEnumerable<TObject> items = Candidates().Where(o => Matches(o.Data) && predicates.All(p => p(o)));
            if (order.Count > 0)
            {
                var list = items.Select((o, i) => Tuple.Create(o, SqlScope.For(o.Data, TableName), i)).ToList();
                list.Sort((a, b) =>
                {
                    foreach (var o in order)
                    {
                        var c = SqlCondition.CompareValues(o.Item1(a.Item2), o.Item1(b.Item2));
                        if (c != 0) return o.Item2 ? -c : c;
                    }
                    // Here, rows that are equal on every sort key keep the order in which they
                    // were loaded, because the original index breaks the tie. SQL Server gives
                    // tied rows no fixed order, so the real query does not promise the order this
                    // one yields.
                    return a.Item3.CompareTo(b.Item3);
                });
                items = list.Select(x => x.Item1);
            }
            // Distinct only has an effect here when Columns has named some columns, and rows are
            // compared by the string form of those values. Kentico adds DISTINCT to the SQL SELECT
            // whatever the column list is.
            if (distinct && SelectedColumns != null)
                items = items.GroupBy(o => string.Join("\u0001", SelectedColumns.Select(c => Convert.ToString(o.GetValue(c))))).Select(g => g.First());
            if (offset > 0) items = items.Skip(offset);
            if (maxRecords > 0) items = items.Take(maxRecords);
            if (topN > 0) items = items.Take(topN);
            return items.ToList();
        }

        public DataSet Result => StandInData.ToDataSet(Execute().Select(o => (IDictionary<string, object>)o.Data), SelectedColumns);

        public int Count => Execute().Count;

        public TObject FirstObject => Execute().FirstOrDefault();

        public List<TObject> TypedResult => Execute();

        public IEnumerator<TObject> GetEnumerator() => Execute().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        Type IQueryable.ElementType => typeof(TObject);
        /// <summary>
        /// Reading Expression runs the whole query, so LINQ operators applied afterwards work on
        /// the in-memory result list. Kentico's own query provider turns such LINQ calls into SQL
        /// instead.
        /// </summary>
        Expression IQueryable.Expression => Execute().AsQueryable().Expression;
        IQueryProvider IQueryable.Provider => Enumerable.Empty<TObject>().AsQueryable().Provider;
    }

    public class ObjectQuery<TObject> : DataQueryBase<ObjectQuery<TObject>, TObject> where TObject : BaseInfo
    {
        private readonly string className;
        private readonly Func<TObject> factory;

        public ObjectQuery(string className, Func<TObject> factory)
        {
            this.className = className;
            this.factory = factory;
        }

        public string ClassName => className;

        internal override string TableName => className.Replace('.', '_');

        internal override IEnumerable<TObject> Candidates()
        {
            List<Dictionary<string, object>> rows;
            lock (StandInData.Sync) rows = StandInData.Table(className).ToList();
            foreach (var row in rows)
            {
                var o = factory();
                o.LoadData(row);
                yield return o;
            }
        }
    }
}
