/*
 * Carries one donut record as plain properties, with no behaviour of its own. Every member except
 * New and Mix is a string, so weights, temperatures, times, counts and flags such as Vegan stay as
 * raw text, and any parsing is left to the code that consumes the object.
 */
namespace RalvaNix.Infrastructure.Import.Dto
{
    public class DonutDto
    {
        public string MotherOrBaby { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string LegalName { get; set; }
        public string Oneliner { get; set; }
        public string SpeechBubble { get; set; }
        public string ShortDescription { get; set; }
        public string Weight { get; set; }
        public string DefrostTemperature { get; set; }
        public string DefrostTime { get; set; }
        public string BakingInstruction { get; set; }
        public string Vegan { get; set; }
        public string Veggie { get; set; }
        public string Coating { get; set; }
        public string Topping { get; set; }
        public string Filling { get; set; }
        public string LimitedEdition { get; set; }
        /// <summary>
        /// New and Mix are the only non-string members, so whatever fills this object must supply
        /// them as booleans rather than text.
        /// </summary>
        public bool New { get; set; }
        public bool Mix { get; set; }
        public string Size { get; set; }
        public string PiecesPerBox { get; set; }
        public string BoxesPerPallet { get; set; }
        public string PackagingLabel { get; set; }
    }
}
