/*
 * Holds one slice of a list, located by offset and limit, plus the total count.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Common
{
    public class ListedData<T>
    {
        public IList<T> Data { get; set; }

        public int Offset { get; set; }

        public int Limit { get; set; }

        public int TotalRecords { get; set; }

        /// <summary>
        /// Returns a new instance with an empty list and every number zero.
        /// </summary>
        public static ListedData<T> Empty()
        {
            return new ListedData<T>
            {
                Data = new List<T>()
            };
        }
    }
}
