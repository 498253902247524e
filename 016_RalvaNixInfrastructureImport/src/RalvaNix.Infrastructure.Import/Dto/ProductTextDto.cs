/*
 * Holds the title and description text for one product code in one culture.
 */
namespace RalvaNix.Infrastructure.Import.Dto
{
    public class ProductTextDto
    {
        public string Code { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Culture { get; set; }
    }
}
