/*
 * Wraps a value as a tree node that links to both its parent and its children, so the links form
 * cycles.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Common
{
    public class TreeElementData<TData>
    {
        public int Level { get; set; }

        public TData Data { get; set; }

        public TreeElementData<TData> Parent { get; set; }

        public List<TreeElementData<TData>> Children { get; set; }
    }
}
