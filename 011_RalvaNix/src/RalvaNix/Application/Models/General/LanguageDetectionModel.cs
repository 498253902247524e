/*
 * Holds a sequence of links used for language detection.
 */
using RalvaNix.Application.Models.Links;
using System.Collections.Generic;

namespace RalvaNix.Application.Models.General
{
    public class LanguageDetectionModel
    {
        public IEnumerable<LinkModel> Links { get; set; }
    }
}
