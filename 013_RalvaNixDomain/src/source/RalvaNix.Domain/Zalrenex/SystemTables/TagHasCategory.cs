/*
 * Link row that joins one tag ID to one category ID.
 */
namespace RalvaNix.Domain.Zalrenex.SystemTables
{
    public class TagHasCategory
    {
        public int TagCategoryID { get; set; }

        public int TagID { get; set; }
    }
}
