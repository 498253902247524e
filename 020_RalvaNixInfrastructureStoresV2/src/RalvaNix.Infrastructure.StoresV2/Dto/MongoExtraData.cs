/*
 * Carries one keyed extra value for a location, given as a single string, a list of strings, or
 * per-language translations.
 */
using System.Collections.Generic;

namespace RalvaNix.Infrastructure.StoresV2.Dto
{
    public class MongoExtraData
    {
        public string Key { get; set; }
        public string Language { get; set; }
        public List<string> ListOfValues { get; set; }
        public List<MongoTranslation> TranslatedValues { get; set; }
        public string Value { get; set; }
    }
}
