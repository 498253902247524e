/*
 * Serves the sitemap. Its one action gets the sitemap XML from the injected facade and returns it
 * as a UTF-8 text/xml response. The constructor refuses a null facade.
 */
using System;
using System.Text;
using System.Web.Mvc;
using RalvaNix.Application.Web.Zalrenex.Facades;

namespace Dorbebex.Web.Controllers.General
{
    public class SitemapController : Controller
    {
        private readonly SitemapFacade sitemapFacade;

        public SitemapController(SitemapFacade sitemapFacade)
        {
            this.sitemapFacade = sitemapFacade ?? throw new ArgumentNullException(nameof(sitemapFacade));
        }

        public ContentResult Index()
        {
            var content = sitemapFacade.GetSitemapXmlAsync();

            return Content(content, "text/xml", Encoding.UTF8);
        }
    }
}
