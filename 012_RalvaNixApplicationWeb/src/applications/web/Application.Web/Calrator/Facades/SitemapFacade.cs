/*
 * Builds sitemap XML for the current site. Each public method takes the current site id from
 * SiteFacade, loads that site's items from SitemapService, maps them with AutoMapper to
 * SitemapUrlModel values, and writes one url element per model into a urlset in the sitemaps.org
 * namespace. The two methods differ only in what each url element holds: GetSitemapXmlAsync writes
 * loc and changefreq, and GetCalratorSitemapXml also writes lastmod. Both run synchronously and
 * return the finished XML as a string.
 */
namespace RalvaNix.Application.Web.Calrator.Facades
{
    using System.Collections.Generic;
    using System.Xml.Linq;
    using AutoMapper;
    using global::RalvaNix.Application.Models.Sitemap;
    using global::RalvaNix.Application.Web.Facades;
    using global::RalvaNix.Domain.Services.Calrator.Services;

    /// <summary>
    /// The sitemap facade.
    /// </summary>
    public class SitemapFacade
    {
        /// <summary>
        /// These four fields are set once in the constructor and only read after that.
        /// </summary>
        private SitemapService sitemapService;
        private SiteFacade siteFacade;
        private UrlFacade urlFacade;
        private IMapper mapper;

        /// <summary>
        /// Initializes a new instance of the <see cref="SitemapFacade"/> class.
        /// </summary>
        /// <param name="sitemapService">The sitemap service.</param>
        /// <param name="siteFacade">The site facade.</param>
        /// <param name="urlFacade">The URL facade.</param>
        /// <param name="mapper">The mapper.</param>
        public SitemapFacade(
            SitemapService sitemapService,
            SiteFacade siteFacade,
            UrlFacade urlFacade,
            IMapper mapper)
        {
            this.sitemapService = sitemapService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        /// <summary>
        /// Gets the sitemap XML asynchronous.
        /// </summary>
        /// <returns>Site map.</returns>
        public string GetSitemapXmlAsync()
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var sitemapItems = sitemapService.GetSitemapItems(siteId);

            List<SitemapUrlModel> urlModels = new List<SitemapUrlModel>();
            // The options callback puts the UrlFacade and a culture-alias flag into Items, where
            // the mapping configuration can read them during this one Map call; the key strings
            // must match the ones it looks up.
            urlModels.AddRange(this.mapper.Map<IEnumerable<SitemapUrlModel>>(sitemapItems, opts =>
              {
                  opts.Items["UrlFacade"] = this.urlFacade;
                  opts.Items["UseCultureAlias"] = true;
              }));

            // Every element name is built from this namespace, so the serialized urlset carries it
            // as its default xmlns and the child elements need no prefix.
            var xmlns = (XNamespace)"http://www.sitemaps.org/schemas/sitemap/0.9";

            XElement urlset = new XElement(xmlns + "urlset");

            foreach (var url in urlModels)
            {
                // A null Loc or Changefreq still produces the element, only empty.
                XElement urlElement = new XElement(
                    xmlns + "url",
                    new XElement(xmlns + "loc", url.Loc),
                    new XElement(xmlns + "changefreq", url.Changefreq));

                urlset.Add(urlElement);
            }

            XDocument document = new XDocument(urlset);
            // XDocument.ToString omits the XML declaration and indents the output.
            return document.ToString();
        }

        /// <summary>
        /// Gets the sitemap XML asynchronous.
        /// </summary>
        /// <returns>Site map.</returns>
        public string GetCalratorSitemapXml()
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var sitemapItems = sitemapService.GetSitemapItems(siteId);

            List<SitemapUrlModel> urlModels = new List<SitemapUrlModel>();
            // Uses the same mapping options as GetSitemapXmlAsync, so URLs are built the same way
            // in both sitemaps.
            urlModels.AddRange(this.mapper.Map<IEnumerable<SitemapUrlModel>>(sitemapItems, opts =>
            {
                opts.Items["UrlFacade"] = this.urlFacade;
                opts.Items["UseCultureAlias"] = true;
            }));

            var xmlns = (XNamespace)"http://www.sitemaps.org/schemas/sitemap/0.9";

            XElement urlset = new XElement(xmlns + "urlset");

            foreach (var url in urlModels)
            {
                // This element differs from the one in GetSitemapXmlAsync only by the added
                // lastmod; a null LastMod gives an empty lastmod element.
                XElement urlElement = new XElement(
                    xmlns + "url",
                    new XElement(xmlns + "loc", url.Loc),
                    new XElement(xmlns + "changefreq", url.Changefreq),
                    new XElement(xmlns + "lastmod", url.LastMod));

                urlset.Add(urlElement);
            }

            XDocument document = new XDocument(urlset);
            return document.ToString();
        }
    }
}
