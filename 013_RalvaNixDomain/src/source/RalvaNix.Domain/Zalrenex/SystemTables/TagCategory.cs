/*
 * System table row for a tag category: its ID, display name, name, site ID, and the IDs of its
 * tags as an int sequence.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Zalrenex.SystemTables
{
    public class TagCategory
    {
        public int TagCategoryID { get; set; }

        public string TagCategoryDisplayName { get; set; }

        public string TagCategoryName { get; set; }

        public int TagCategorySiteID { get; set; }

        public IEnumerable<int> TagIds { get; set; }
    }
}
