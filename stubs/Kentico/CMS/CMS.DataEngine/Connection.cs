// Stand-in for Kentico 12 (CMS.DataEngine): query parameters and the connection that runs named queries and stored procedures.
// Each query name is answered by C# over the in-memory data (see NamedQueries.cs); a plain "SELECT * FROM table WHERE ..." text
// runs through the SQL condition evaluator.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CMS.DataEngine
{
    public enum QueryTypeEnum { SQLQuery = 0, StoredProcedure = 1 }

    public class QueryInfo
    {
        public string QueryFullName { get; set; }
        public QueryTypeEnum QueryType { get; set; }
        public string QueryText { get; set; }
    }

    public static class QueryInfoProvider
    {
        private static readonly Dictionary<string, Func<QueryDataParameters, QueryMacros, DataSet>> handlers =
            new Dictionary<string, Func<QueryDataParameters, QueryMacros, DataSet>>(StringComparer.OrdinalIgnoreCase);

        static QueryInfoProvider()
        {
            NamedQueries.Register();
        }

        public static void SetQueryHandler(string queryName, Func<QueryDataParameters, QueryMacros, DataSet> handler)
        {
            lock (handlers) handlers[queryName] = handler;
        }

        internal static Func<QueryDataParameters, QueryMacros, DataSet> GetHandler(string queryName)
        {
            lock (handlers) return queryName != null && handlers.TryGetValue(queryName, out var h) ? h : null;
        }

        public static QueryInfo GetQueryInfo(string queryFullName)
        {
            // A name with no registered handler gives null here, and the returned info carries
            // only its name, with no query text or type, unlike Kentico, which loads the stored
            // query definition.
            return GetHandler(queryFullName) == null ? null : new QueryInfo { QueryFullName = queryFullName };
        }
    }

    public class DataParameter
    {
        public DataParameter(string name, object value) { Name = name; Value = value; }
        public string Name { get; }
        public object Value { get; set; }
    }

    public class QueryDataParameters : IEnumerable<DataParameter>
    {
        private readonly List<DataParameter> items = new List<DataParameter>();

        public DataParameter Add(string name, object value)
        {
            var p = new DataParameter(name, value);
            items.Add(p);
            return p;
        }

        public DataParameter AddDateTime(string name, DateTime value) => Add(name, value);

        public object this[string name] => items.LastOrDefault(p => string.Equals(p.Name.TrimStart('@'), name.TrimStart('@'), StringComparison.OrdinalIgnoreCase))?.Value;

        internal Dictionary<string, object> ToDictionary()
        {
            var d = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var p in items) d[p.Name.StartsWith("@") ? p.Name : "@" + p.Name] = p.Value is DBNull ? null : p.Value;
            return d;
        }

        public IEnumerator<DataParameter> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class QueryMacros
    {
        public string Where { get; set; }
        public string OrderBy { get; set; }
        public int TopN { get; set; }
        public string Columns { get; set; }
    }

    public class QueryParameters
    {
        public QueryParameters(QueryInfo query, QueryDataParameters parameters, QueryMacros macros, bool requiresTransaction = false)
        {
            Name = query?.QueryFullName ?? throw new ArgumentNullException(nameof(query), "The query does not exist.");
            Parameters = parameters;
            Macros = macros;
        }

        public QueryParameters(QueryInfo query, QueryDataParameters parameters) : this(query, parameters, null) { }

        public QueryParameters(string queryText, QueryDataParameters parameters, QueryTypeEnum queryType = QueryTypeEnum.SQLQuery, bool requiresTransaction = false)
        {
            Name = queryText;
            Parameters = parameters;
            QueryType = queryType;
        }

        public string Name { get; }
        public QueryTypeEnum QueryType { get; }
        public QueryDataParameters Parameters { get; }
        public QueryMacros Macros { get; }
    }

    public interface IDataConnection
    {
        DataSet ExecuteQuery(QueryParameters query);
    }

    public static class ConnectionHelper
    {
        private class Connection : IDataConnection
        {
            public DataSet ExecuteQuery(QueryParameters query) => ConnectionHelper.ExecuteQuery(query);
        }

        public static IDataConnection GetConnection() => new Connection();

        public static DataSet ExecuteQuery(QueryParameters query)
        {
            StandInData.EnsureLoaded();
            var handler = QueryInfoProvider.GetHandler(query.Name);
            // QueryType is never consulted, so a stored-procedure name runs only when a handler is
            // registered under it, and any other text must start with SELECT to be evaluated over
            // the in-memory rows instead of being sent to a database.
            if (handler != null) return handler(query.Parameters ?? new QueryDataParameters(), query.Macros ?? new QueryMacros());
            if (query.Name.TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase))
                return StandInData.ToDataSet(SqlCondition.Select(query.Name, query.Parameters?.ToDictionary()));
            throw new NotSupportedException($"The query '{query.Name}' is not known.");
        }

        public static DataSet ExecuteQuery(string queryName, QueryDataParameters parameters, string where = null, string orderBy = null, int topN = 0, string columns = null)
        {
            return ExecuteQuery(new QueryParameters(new QueryInfo { QueryFullName = queryName }, parameters, new QueryMacros { Where = where, OrderBy = orderBy, TopN = topN, Columns = columns }));
        }
    }
}
