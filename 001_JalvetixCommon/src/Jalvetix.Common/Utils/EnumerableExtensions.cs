/*
 * Extension methods over sequences: running an action per item, copying items into a DataSet
 * table, wrapping one item as a sequence, joining items into a string, and flattening a tree into
 * one sequence. ForEach and ToEnumerable check their arguments with Guard.Null, which throws
 * ArgumentNullException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Jalvetix.Common.Utils
{
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            Guard.Null(() => items);
            Guard.Null(() => action);

            foreach (var i in items)
            {
                action(i);
            }
        }

        /// <summary>
        /// Builds one table with a column per public property of T and one row per item.
        /// </summary>
        public static DataSet ToDataSet<T>(this IEnumerable<T> items)
        {
            var type = typeof(T);

            using (var result = new DataSet())
            {
                using (var table = new DataTable())
                {

                    result.Tables.Add(table);
                    var props = type.GetProperties();

                    foreach (PropertyInfo prop in props)
                    {
                        Type t = prop.PropertyType;
                        // Nullable property types are unwrapped because a DataColumn cannot hold
                        // Nullable<T>, so an int? property becomes an Int32 column.
                        Type colType = Nullable.GetUnderlyingType(t) ?? t;
                        table.Columns.Add(prop.Name, colType);
                    }

                    foreach (T item in items)
                    {
                        var row = table.NewRow();
                        foreach (PropertyInfo prop in props)
                        {
                            // Null property values are stored as DBNull.Value, which is how
                            // DataRow represents a missing value.
                            row[prop.Name] = prop.GetValue(item, null) ?? DBNull.Value;
                        }

                        table.Rows.Add(row);
                    }

                    return result;
                }
            }
        }

        /// <summary>
        /// Because this is an iterator, the null check runs when the sequence is first enumerated,
        /// not at the call.
        /// </summary>
        public static IEnumerable<T> ToEnumerable<T>(this T item)
        {
            Guard.Null(() => item);

            yield return item;
        }

        public static LinkedList<T> ToLinkedList<T>(this IEnumerable<T> items)
        {
            return new LinkedList<T>(items);
        }

        /// <summary>
        /// The separator goes only between items, so [1,2,3] with "," gives "1,2,3", and an empty
        /// sequence gives "".
        /// </summary>
        public static string ToConcatenatedString<T>(this IEnumerable<T> items, Func<T, string> selector, string separator)
        {
            var retval = new StringBuilder();
            var addSeparator = false;

            foreach (var item in items)
            {
                if (addSeparator)
                {
                    retval.Append(separator);
                }

                retval.Append(selector(item));
                addSeparator = true;
            }

            return retval.ToString();
        }

        public static IEnumerable<T> Flatten<T>(this IEnumerable<T> items, Func<T, IEnumerable<T>> children)
        {
            // Descendants come before their parents: for A with child B, which has child D, the
            // result is D, B, A. The items are enumerated twice, and children must not return
            // null.
            return items.SelectMany(c => children(c).Flatten(children)).Concat(items);
        }
    }
}
