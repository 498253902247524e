/*
 * Pairs one page of items with its Pagination.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Common
{
    public class PagedData<T>
    {
        public Pagination Pagination { get; set; }

        public IList<T> Data { get; set; }

        /// <summary>
        /// Returns a new empty list with Pagination.Empty, so IsLastPage is true and NextPage is
        /// null.
        /// </summary>
        public static PagedData<T> Empty()
        {
            return new PagedData<T>
            {
                Data = new List<T>(),
                Pagination = Pagination.Empty
            };
        }
    }
}
