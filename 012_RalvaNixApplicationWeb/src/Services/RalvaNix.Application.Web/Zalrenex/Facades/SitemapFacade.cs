/*
 * Produces the sitemap XML for the current site. Service items are mapped to URL models with
 * UrlFacade and a culture-alias flag placed in the mapping Items. Each model then becomes a url
 * element holding loc and changefreq inside a single urlset, and the document is returned as a
 * string.
 */
using AutoMapper;
using RalvaNix.Application.Models.Sitemap;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.Zalrenex.Services;
using System.Collections.Generic;
using System.Xml.Linq;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
    public class SitemapFacade
    {
        private SitemapService sitemapService;
        private SiteFacade siteFacade;
        private UrlFacade urlFacade;
        private IMapper mapper;

        public SitemapFacade(SitemapService sitemapService, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper)
        {
            this.sitemapService = sitemapService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        public string GetSitemapXmlAsync()
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var sitemapItems = this.sitemapService.GetSitemapItems(siteId);

            var urlData = new List<SitemapUrlModel>();

            urlData.AddRange(this.mapper.Map<IEnumerable<SitemapUrlModel>>(sitemapItems, opts =>
            {
                opts.Items["UrlFacade"] = this.urlFacade;
                opts.Items["UseCultureAlias"] = true;
            }));

            // Every element is created in this namespace, so the serialized urlset declares it as
            // the default namespace and its children need no prefix.
            XNamespace ns = "http://www.sitemaps.org/schemas/sitemap/0.9";
            var urlset = new XElement(ns + "urlset");

            foreach (var url in urlData)
            {
                var ele = new XElement(ns + "url",
                    new XElement(ns + "loc", url.Loc),
                    new XElement(ns + "changefreq", url.Changefreq)
                );
                urlset.Add(ele);
            }

            var xdoc = new XDocument(urlset);

            // XDocument.ToString returns indented XML without an XML declaration.
            return xdoc.ToString();
        }
    }
}
