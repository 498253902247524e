/*
 * Produces the XML sitemap for the current site. AutoMapper maps the sitemap items from
 * SitemapService into SitemapUrlModel values, with the UrlFacade and a culture-alias flag handed
 * to the mapping through its Items dictionary. Each model then becomes a url element with loc,
 * changefreq and lastmod children under a urlset root in the sitemaps.org 0.9 namespace. The XML
 * is built and returned synchronously as a string.
 */
using AutoMapper;
using RalvaNix.Application.Models.Sitemap;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.RalvaNix.Services;
using System.Collections.Generic;
using System.Xml.Linq;

namespace RalvaNix.Application.Web.RalvaNix.Facades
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
            var siteId = siteFacade.GetCurrentSiteId();
            var items = sitemapService.GetSitemapItems(siteId);

            var urlModels = new List<SitemapUrlModel>();

            // The Items keys are plain strings, so any mapping code that reads them must use
            // exactly "UrlFacade" and "UseCultureAlias".
            urlModels.AddRange(mapper.Map<IEnumerable<SitemapUrlModel>>(items, opts =>
            {
                opts.Items["UrlFacade"] = urlFacade;
                opts.Items["UseCultureAlias"] = true;
            }));

            // Every element is created in this namespace, so the serialized output carries one
            // default xmlns declaration on urlset and no prefixes on the children.
            XNamespace xmlns = "http://www.sitemaps.org/schemas/sitemap/0.9";
            XElement root = new XElement(xmlns + "urlset");

            foreach (var urlModel in urlModels)
            {
                XElement url = new XElement(xmlns + "url",
                                new XElement(xmlns + "loc", urlModel.Loc),
                                new XElement(xmlns + "changefreq", urlModel.Changefreq),
                                new XElement(xmlns + "lastmod", urlModel.LastMod));

                root.Add(url);
            }

            // XDocument.ToString leaves out the XML declaration and returns indented text.
            return new XDocument(root).ToString();
        }
    }
}
