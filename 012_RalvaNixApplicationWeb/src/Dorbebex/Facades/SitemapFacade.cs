/*
 * Produces the XML sitemap for the current site from two sources: sitemap items from
 * SitemapService and, for each culture of the current domain, stores found by StoreService.
 * AutoMapper maps both to SitemapUrlModel, with UrlFacade placed in the mapping context items. The
 * combined list is then written as a urlset document in the sitemaps.org 0.9 namespace and
 * returned as a string.
 */
using AutoMapper;
using RalvaNix.Application.Models.Sitemap;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.Dorbebex.Services;
using RalvaNix.Domain.Services.Stores;
using System.Collections.Generic;
using System.Xml.Linq;

namespace RalvaNix.Application.Web.Dorbebex.Facades {
    public class SitemapFacade {
        private SitemapService sitemapService;
        private StoreService storeService;
        private SiteFacade siteFacade;
        private UrlFacade urlFacade;
        private IMapper mapper;

        public SitemapFacade(SitemapService sitemapService, StoreService storeService, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper) {
            this.sitemapService = sitemapService;
            this.storeService = storeService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        public string GetSitemapXml() {
            var siteId = siteFacade.GetCurrentSiteId();

            var sitemapItems = sitemapService.GetSitemapItems(siteId);

            var sitemapUrls = new List<SitemapUrlModel>();
            // Site sitemap items are mapped once, not per culture, with the context flag
            // UseCultureAlias set to false. The store mappings below receive a Language value
            // instead of this flag.
            sitemapUrls.AddRange(mapper.Map<IEnumerable<SitemapUrlModel>>(sitemapItems,
                opts => {
                    opts.Items["UrlFacade"] = this.urlFacade;
                    opts.Items["UseCultureAlias"] = false;
                }));

            foreach (var culture in siteFacade.GetCurrentDomainCultures()) {
                // Each search uses a fixed limit of 1000 and a fixed coordinate string, with the
                // lower-cased culture alias as the last argument. Each culture therefore adds its
                // own set of store URLs to the same list.
                var stores = this.storeService.SearchStores(null, null, 1000, "54.00, 0.00, 47.00, 20.00", culture.CultureAlias.ToLower());

                sitemapUrls.AddRange(mapper.Map<IEnumerable<SitemapUrlModel>>(stores,
                    opts => {
                        opts.Items["UrlFacade"] = this.urlFacade;
                        opts.Items["Language"] = culture.CultureAlias.ToLower();
                    }));
            }

            //<url>
            //   <loc>http://www.example.com/</loc>
            //   <lastmod>2005-01-01</lastmod>
            //   <changefreq>monthly</changefreq>
            //   <priority>0.8</priority>
            //</url> 

            XNamespace xmlns = "http://www.sitemaps.org/schemas/sitemap/0.9";
            // Every element is created in the sitemap namespace; an element without it would be
            // written in no namespace.
            XElement urlset = new XElement(xmlns + "urlset");

            // Each url element carries only loc and changefreq. The lastmod and priority elements
            // from the template above are not written.
            foreach (var sitemapItem in sitemapUrls) {
                var currUrl = new XElement(xmlns + "url",
                    new XElement(xmlns + "loc", sitemapItem.Loc),
                    new XElement(xmlns + "changefreq", sitemapItem.Changefreq)
                    );

                urlset.Add(currUrl);
            }


            XDocument xdoc = new XDocument(urlset);
            // XDocument.ToString gives indented XML without an XML declaration line.
            var xml = xdoc.ToString();

            return xml;
        }
    }
}
