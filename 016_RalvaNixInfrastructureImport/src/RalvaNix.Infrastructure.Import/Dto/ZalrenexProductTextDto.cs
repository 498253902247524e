/*
 * Holds the catalogue texts for one product code: name, descriptions, legal names, one-liner and
 * Square, each as a single string.
 */
namespace RalvaNix.Infrastructure.Import.Dto
{
    public class ZalrenexProductTextDto
    {
        public string ProductCode { get; set; }
        public string CatalogueName { get; set; }
        public string Name { get; set; }
        public string ShortDescription { get; set; }
        public string Description { get; set; }
        public string LegalNames { get; set; }
        public string Oneliner { get; set; }
        public string Square { get; set; }
    }
}
