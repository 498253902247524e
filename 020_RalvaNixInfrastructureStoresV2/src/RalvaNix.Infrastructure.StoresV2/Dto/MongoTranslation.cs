/*
 * Pairs a language with a translated value for a named element.
 */
namespace RalvaNix.Infrastructure.StoresV2.Dto
{
    public class MongoTranslation
    {
        public string Element { get; set; }
        public string Language { get; set; }
        public string Value { get; set; }
    }
}
