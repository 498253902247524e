/*
 * Root of a tree whose Children list holds TreeElementData nodes. An implicit conversion turns any
 * element into a root that takes over that element's children.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Common
{
    public class TreeData<TData>
    {
        public List<TreeElementData<TData>> Children { get; set; }

        public static implicit operator TreeData<TData>(TreeElementData<TData> element)
        {
            // When the element is null, the result is a TreeData whose Children is null; the
            // result itself is never null.
            return new TreeData<TData> { Children = element?.Children };
        }
    }
}
