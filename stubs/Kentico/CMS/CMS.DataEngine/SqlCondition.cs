// Stand-in for Kentico 12 (CMS.DataEngine): evaluates the SQL where/order-by strings the code passes to the queries
// (comparisons, IN, LIKE, IS NULL, AND/OR/NOT, ISNULL, string concatenation and correlated EXISTS sub-selects)
// over the in-memory rows; a table name such as RalvaNix_ProductSite stands for the rows of the class RalvaNix.ProductSite.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace CMS.DataEngine
{
    internal class SqlScope
    {
        public readonly List<Tuple<string, string, IDictionary<string, object>>> Sources = new List<Tuple<string, string, IDictionary<string, object>>>();
        public SqlScope Outer;
        public IDictionary<string, object> Parameters;

        public SqlScope(SqlScope outer) { Outer = outer; Parameters = outer?.Parameters; }

        public static SqlScope For(IDictionary<string, object> row, string table = null, string alias = null)
        {
            var s = new SqlScope(null);
            s.Sources.Add(Tuple.Create(alias, table, row));
            return s;
        }

        public object Resolve(string qualifier, string column)
        {
            for (var s = this; s != null; s = s.Outer)
            {
                foreach (var src in s.Sources)
                {
                    if (qualifier != null && !string.Equals(qualifier, src.Item1, StringComparison.OrdinalIgnoreCase) && !string.Equals(qualifier, src.Item2, StringComparison.OrdinalIgnoreCase)) continue;
                    if (src.Item3 != null && src.Item3.TryGetValue(column, out var v)) return v;
                    if (qualifier != null) return null;
                }
            }
            return null;
        }
    }

    internal static class SqlCondition
    {
        private static readonly Dictionary<string, Func<SqlScope, bool>> cache = new Dictionary<string, Func<SqlScope, bool>>();

        public static Func<SqlScope, bool> Compile(string where)
        {
            lock (cache)
            {
                if (!cache.TryGetValue(where, out var f))
                {
                    var p = new Parser(where);
                    f = p.ParseOr();
                    p.ExpectEnd();
                    cache[where] = f;
                }
                return f;
            }
        }

        public static List<Tuple<Func<SqlScope, object>, bool>> CompileOrderBy(string orderBy)
        {
            var p = new Parser(orderBy);
            var list = new List<Tuple<Func<SqlScope, object>, bool>>();
            do
            {
                var v = p.ParseValue();
                var desc = false;
                if (p.Accept("DESC")) desc = true; else p.Accept("ASC");
                list.Add(Tuple.Create(v, desc));
            } while (p.Accept(","));
            p.ExpectEnd();
            return list;
        }

        public static List<IDictionary<string, object>> Select(string sql, IDictionary<string, object> parameters)
        {
            var p = new Parser(sql);
            var select = p.ParseSelect();
            p.ExpectEnd();
            return select(new SqlScope(null) { Parameters = parameters }).Select(s => s.Sources[0].Item3).ToList();
        }

        public static int CompareValues(object a, object b)
        {
            a = Normalize(a); b = Normalize(b);
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            if (a is Guid || b is Guid) return string.Compare(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
            if (a is DateTime || b is DateTime)
            {
                var da = a is DateTime x ? x : DateTime.Parse(a.ToString(), CultureInfo.InvariantCulture);
                var db = b is DateTime y ? y : DateTime.Parse(b.ToString(), CultureInfo.InvariantCulture);
                return da.CompareTo(db);
            }
            if (IsNumber(a) && decimal.TryParse(b.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out var nb)) return Convert.ToDecimal(a).CompareTo(nb);
            if (IsNumber(b) && decimal.TryParse(a.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out var na)) return na.CompareTo(Convert.ToDecimal(b));
            // Strings compare ordinally ignoring case, which can order text differently from a SQL
            // Server collation, for example placing é after f rather than before it.
            return string.Compare(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
        }

        public static bool ValuesEqual(object a, object b)
        {
            a = Normalize(a); b = Normalize(b);
            return a != null && b != null && CompareValues(a, b) == 0;
        }

        private static object Normalize(object v)
        {
            if (v == null || v is DBNull) return null;
            if (v is bool bo) return bo ? 1 : 0;
            if (v is Enum) return Convert.ToInt32(v);
            return v;
        }

        private static bool IsNumber(object v) => v is int || v is long || v is short || v is byte || v is double || v is float || v is decimal;

        private class Parser
        {
            private readonly List<string> tokens = new List<string>();
            private int pos;

            public Parser(string text)
            {
                var i = 0;
                while (i < text.Length)
                {
                    var c = text[i];
                    if (char.IsWhiteSpace(c)) { i++; continue; }
                    if ((c == 'N' || c == 'n') && i + 1 < text.Length && text[i + 1] == '\'') { i++; continue; }
                    if (c == '\'')
                    {
                        var sb = new StringBuilder("'");
                        i++;
                        while (i < text.Length)
                        {
                            if (text[i] == '\'') { if (i + 1 < text.Length && text[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                            sb.Append(text[i++]);
                        }
                        tokens.Add(sb.ToString());
                        continue;
                    }
                    if (c == '[') { var e = text.IndexOf(']', i); tokens.Add(text.Substring(i + 1, e - i - 1)); i = e + 1; continue; }
                    if (char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#')
                    {
                        var s = i;
                        while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_' || text[i] == '@' || text[i] == '#' || (char.IsDigit(text[s]) && text[i] == '.'))) i++;
                        tokens.Add(text.Substring(s, i - s));
                        continue;
                    }
                    if (i + 1 < text.Length && (text.Substring(i, 2) == "<>" || text.Substring(i, 2) == "!=" || text.Substring(i, 2) == "<=" || text.Substring(i, 2) == ">="))
                    {
                        tokens.Add(text.Substring(i, 2)); i += 2; continue;
                    }
                    tokens.Add(c.ToString());
                    i++;
                }
            }

            private string Peek(int o = 0) => pos + o < tokens.Count ? tokens[pos + o] : null;
            private static bool Is(string t, string k) => t != null && string.Equals(t, k, StringComparison.OrdinalIgnoreCase) && !t.StartsWith("'");
            public bool Accept(string k) { if (Is(Peek(), k)) { pos++; return true; } return false; }
            private void Expect(string k) { if (!Accept(k)) throw new NotSupportedException($"SQL condition: '{k}' expected at '{Peek()}'"); }
            public void ExpectEnd() { if (pos < tokens.Count) throw new NotSupportedException($"SQL condition: unexpected '{Peek()}'"); }

            public Func<SqlScope, bool> ParseOr()
            {
                var l = ParseAnd();
                while (Accept("OR")) { var a = l; var b = ParseAnd(); l = s => a(s) || b(s); }
                return l;
            }

            private Func<SqlScope, bool> ParseAnd()
            {
                var l = ParseNot();
                while (Accept("AND")) { var a = l; var b = ParseNot(); l = s => a(s) && b(s); }
                return l;
            }

            private Func<SqlScope, bool> ParseNot()
            {
                // NOT just inverts a true/false result, so NOT (Col = 5) on a null column is true
                // here, while SQL Server's three-valued logic treats it as unknown and drops the
                // row.
                if (Accept("NOT")) { var f = ParseNot(); return s => !f(s); }
                if (Accept("EXISTS")) { Expect("("); var sel = ParseSelect(); Expect(")"); return s => sel(s).Any(); }
                if (Is(Peek(), "("))
                {
                    var save = pos;
                    pos++;
                    try
                    {
                        var inner = ParseOr();
                        Expect(")");
                        var next = Peek();
                        if (!IsComparison(next) && !Is(next, "IN") && !Is(next, "LIKE") && !Is(next, "IS") && !Is(next, "NOT") && next != "+") return inner;
                    }
                    catch (NotSupportedException) { }
                    pos = save;
                }
                return ParsePredicate();
            }

            private static bool IsComparison(string t) => t == "=" || t == "<>" || t == "!=" || t == "<" || t == ">" || t == "<=" || t == ">=";

            private Func<SqlScope, bool> ParsePredicate()
            {
                var left = ParseValue();
                var not = Accept("NOT");
                if (Accept("IN"))
                {
                    Expect("(");
                    var items = new List<Func<SqlScope, object>>();
                    if (!Is(Peek(), ")")) do { items.Add(ParseValue()); } while (Accept(","));
                    Expect(")");
                    // NOT IN is true whenever a non-null value matches no item, even when one of
                    // the items is NULL, where SQL Server yields unknown for a NOT IN list
                    // containing NULL.
                    return s => { var v = left(s); var r = v != null && items.Any(x => ValuesEqual(v, x(s))); return not ? v != null && !r : r; };
                }
                if (Accept("LIKE"))
                {
                    var pattern = ParseValue();
                    return s =>
                    {
                        var v = left(s); var p = pattern(s);
                        if (v == null || p == null) return false;
                        // Only % and _ are translated; a bracket range such as [a-c] is matched as
                        // literal text and an ESCAPE clause is not accepted, unlike SQL Server's
                        // LIKE.
                        var rx = "^" + Regex.Escape(Convert.ToString(p, CultureInfo.InvariantCulture)).Replace("%", ".*").Replace("_", ".") + "$";
                        var r = Regex.IsMatch(Convert.ToString(v, CultureInfo.InvariantCulture), rx, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        return not ? !r : r;
                    };
                }
                if (Accept("IS"))
                {
                    var isNot = Accept("NOT");
                    Expect("NULL");
                    return s => { var v = left(s); var isNull = v == null || v is DBNull; return isNot ? !isNull : isNull; };
                }
                var op = Peek();
                if (!IsComparison(op)) throw new NotSupportedException($"SQL condition: operator expected at '{op}'");
                pos++;
                var right = ParseValue();
                switch (op)
                {
                    case "=": return s => ValuesEqual(left(s), right(s));
                    case "<": return s => Cmp(left(s), right(s), c => c < 0);
                    case ">": return s => Cmp(left(s), right(s), c => c > 0);
                    case "<=": return s => Cmp(left(s), right(s), c => c <= 0);
                    case ">=": return s => Cmp(left(s), right(s), c => c >= 0);
                    default: return s => Cmp(left(s), right(s), c => c != 0);
                }
            }

            private static bool Cmp(object a, object b, Func<int, bool> test)
            {
                if (a == null || a is DBNull || b == null || b is DBNull) return false;
                return test(CompareValues(a, b));
            }

            public Func<SqlScope, object> ParseValue()
            {
                var l = ParseTerm();
                while (Peek() == "+" || Peek() == "-")
                {
                    var op = tokens[pos++];
                    var a = l; var b = ParseTerm();
                    l = s =>
                    {
                        var x = a(s); var y = b(s);
                        if (x == null || x is DBNull || y == null || y is DBNull) return null;
                        // If either side is a string, + concatenates here, so '1' + 1 gives '11',
                        // where SQL Server converts the string to a number and gives 2.
                        if (x is string || y is string) return Convert.ToString(x, CultureInfo.InvariantCulture) + Convert.ToString(y, CultureInfo.InvariantCulture);
                        var dx = Convert.ToDecimal(x); var dy = Convert.ToDecimal(y);
                        return op == "+" ? dx + dy : dx - dy;
                    };
                }
                return l;
            }

            private Func<SqlScope, object> ParseTerm()
            {
                var t = Peek() ?? throw new NotSupportedException("SQL condition: value expected");
                pos++;
                if (t.StartsWith("'")) { var str = t.Substring(1); return s => str; }
                if (t == "(") { var v = ParseValue(); Expect(")"); return v; }
                if (t == "-") { var v = ParseTerm(); return s => { var x = v(s); return x == null ? null : (object)(-Convert.ToDecimal(x)); }; }
                if (char.IsDigit(t[0]))
                {
                    if (int.TryParse(t, NumberStyles.Integer, CultureInfo.InvariantCulture, out var i)) return s => i;
                    var d = decimal.Parse(t, CultureInfo.InvariantCulture);
                    return s => d;
                }
                if (Is(t, "NULL")) return s => null;
                if (t.StartsWith("@")) return s => s.Parameters != null && s.Parameters.TryGetValue(t, out var p) ? p : null;
                if (Is(Peek(), "("))
                {
                    pos++;
                    var args = new List<Func<SqlScope, object>>();
                    if (!Is(Peek(), ")")) do { args.Add(ParseValue()); } while (Accept(","));
                    Expect(")");
                    switch (t.ToUpperInvariant())
                    {
                        case "ISNULL":
                        // ISNULL accepts any number of arguments here and behaves like COALESCE,
                        // where SQL Server's ISNULL takes exactly two.
                        case "COALESCE": return s => args.Select(a => a(s)).FirstOrDefault(v => v != null && !(v is DBNull));
                        case "LOWER": return s => Convert.ToString(args[0](s))?.ToLowerInvariant();
                        case "UPPER": return s => Convert.ToString(args[0](s))?.ToUpperInvariant();
                        default: throw new NotSupportedException($"SQL condition: function {t} is not supported");
                    }
                }
                if (Peek() == ".")
                {
                    pos++;
                    var col = tokens[pos++];
                    return s => s.Resolve(t, col);
                }
                return s => s.Resolve(null, t);
            }

            public Func<SqlScope, IEnumerable<SqlScope>> ParseSelect()
            {
                Expect("SELECT");
                Accept("DISTINCT");
                // The TOP count, DISTINCT and the column list are skipped, so a sub-select or
                // Select returns every matching row, and Select yields whole rows of the first
                // table rather than the chosen columns.
                if (Accept("TOP")) pos++;
                while (Peek() != null && !Is(Peek(), "FROM")) pos++;
                Expect("FROM");
                var sources = new List<Tuple<string, string, Func<SqlScope, bool>>>();
                var table = tokens[pos++];
                sources.Add(Tuple.Create(table, ParseAlias(), (Func<SqlScope, bool>)null));
                while (Is(Peek(), "JOIN") || Is(Peek(), "INNER"))
                {
                    Accept("INNER"); Expect("JOIN");
                    var t2 = tokens[pos++];
                    var a2 = ParseAlias();
                    Expect("ON");
                    sources.Add(Tuple.Create(t2, a2, ParseOr()));
                }
                Func<SqlScope, bool> where = null;
                if (Accept("WHERE")) where = ParseOr();
                return outer => Enumerate(outer, sources, 0).Where(s => where == null || where(s));
            }

            private string ParseAlias()
            {
                Accept("AS");
                var t = Peek();
                if (t == null || t == ")" || t.StartsWith("'") || Is(t, "WHERE") || Is(t, "INNER") || Is(t, "JOIN") || Is(t, "ON")) return null;
                pos++;
                return t;
            }

            private static IEnumerable<SqlScope> Enumerate(SqlScope outer, List<Tuple<string, string, Func<SqlScope, bool>>> sources, int index, SqlScope current = null)
            {
                var src = sources[index];
                foreach (var row in StandInData.SqlTable(src.Item1))
                {
                    var scope = new SqlScope(outer);
                    if (current != null) scope.Sources.AddRange(current.Sources);
                    scope.Sources.Add(Tuple.Create(src.Item2, src.Item1, row));
                    if (src.Item3 != null && !src.Item3(scope)) continue;
                    if (index + 1 < sources.Count)
                    {
                        foreach (var s in Enumerate(outer, sources, index + 1, scope)) yield return s;
                    }
                    else yield return scope;
                }
            }
        }
    }
}
