/*
 * Holds one catalogue product row keyed by ProductCode: logistics data, defrost, baking, grill and
 * microwave settings, and a set of label flags. Every value, including temperatures, times and the
 * Label flags, is a string, so units and yes/no forms stay exactly as the source wrote them.
 */
namespace RalvaNix.Infrastructure.Import.Dto
{
    public class ZalrenexProductDto
    {
        public string PageCatalogue { get; set; }
        public string ProductCode { get; set; }
        public string CatalogueName { get; set; }
        public string Weight { get; set; }
        public string Dimensions { get; set; }
        public string Packaging { get; set; }
        public string Palletization { get; set; }
        /// <summary>
        /// Each preparation method has a temperature and a time, kept as two separate text fields.
        /// </summary>
        public string DefrostTemp { get; set; }
        public string DefrostTime { get; set; }
        public string BakingTemp { get; set; }
        public string BakingTime { get; set; }
        public string GrillTemp { get; set; }
        public string GrillTime { get; set; }
        public string MicroTemp { get; set; }
        public string MicroTime { get; set; }
        public string BakingTechnology { get; set; }
        public string LabelSourdough { get; set; }
        public string LabelStoneBaked { get; set; }
        public string LabelFibers { get; set; }
        public string LabelOrganic { get; set; }
        public string LabelSuitableForVegetarian { get; set; }
        public string LabelSuitableForVegan { get; set; }
        public string LabelGlutenFree { get; set; }
        public string LabelLactoseFree { get; set; }
        public string Concept { get; set; }
        public string Portion { get; set; }
    }
}
