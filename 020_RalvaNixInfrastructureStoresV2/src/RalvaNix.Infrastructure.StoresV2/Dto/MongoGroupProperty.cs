/*
 * Describes one group listed on a property item: an external id, a label and the label's
 * translations.
 */
using System.Collections.Generic;

namespace RalvaNix.Infrastructure.StoresV2.Dto
{
    public class MongoGroupProperty
    {
        public string ExternalId { get; set; }
        public string Label { get; set; }
        public List<MongoTranslation> TranslatedLabels { get; set; }
    }
}
