/*
 * Describes one sitemap entry: its location, change frequency, item type, language, culture alias
 * and last modification time.
 */
using System;

namespace RalvaNix.Domain.Sitemap
{
    public class SitemapItem
    {
        public string Location { get; set; }
        public ChangeFrequency ChangeFrequency { get; set; }
        public SitemapItemType Type { get; set; }
        public string Language { get; set; }
        public string CultureAlias { get; set; }
        public DateTime LastModification { get; set; }
    }
}
