/*
 * One sitemap entry, with Loc, Changefreq and LastMod all stored as strings.
 */
namespace RalvaNix.Application.Models.Sitemap
{
    public class SitemapUrlModel
    {
        public string Loc { get; set; }

        public string Changefreq { get; set; }

        public string LastMod { get; set; }
    }
}
