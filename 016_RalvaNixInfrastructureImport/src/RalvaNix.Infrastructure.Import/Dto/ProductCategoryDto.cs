/*
 * Holds one category row as text: its name, title, the parent's name and the culture.
 */
namespace RalvaNix.Infrastructure.Import.Dto
{
    public class ProductCategoryDto
    {
        public string Name { get; set; }
        public string Title { get; set; }
        public string ParentName { get; set; }
        public string Culture { get; set; }
    }
}
