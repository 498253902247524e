/*
 * Describes a feature offered at a location: key, label, description and icon, each with
 * translation lists, plus its groups, an optional image and a SERVICE or OTHER type.
 */
using System.Collections.Generic;

namespace RalvaNix.Infrastructure.StoresV2.Dto
{
    public class MongoPropertyItem
    {
        public string Description { get; set; }
        public string ExternalId { get; set; }
        public List<MongoGroupProperty> Groups { get; set; }
        public string Icon { get; set; }
        public string Key { get; set; }
        public string Label { get; set; }
        public MongoImage MongoImage { get; set; }
        public List<MongoTranslation> TranslatedDescriptions { get; set; }
        public List<MongoTranslation> TranslatedIcons { get; set; }
        public List<MongoTranslation> TranslatedLabels { get; set; }
        /// <summary>
        /// Type is a non-nullable enum, so it reads as SERVICE (value 0) when never set.
        /// </summary>
        public PropertyItemType Type { get; set; }
    }
}
