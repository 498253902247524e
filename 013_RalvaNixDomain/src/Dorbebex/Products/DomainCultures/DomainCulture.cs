/*
 * Maps a site and domain to a culture, UI culture and culture alias, with IsDefault marking the
 * default entry.
 */
namespace RalvaNix.Domain.Dorbebex.DomainCultures
{
    public class DomainCulture
    {
        public int SiteId { get; set; }
        public string Domain { get; set; }
        public string Culture { get; set; }
        public string UICulture { get; set; }
        public string CultureAlias { get; set; }
        public bool IsDefault { get; set; }
    }
}
