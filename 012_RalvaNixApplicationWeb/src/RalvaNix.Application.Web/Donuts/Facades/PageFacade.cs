/*
 * Passes a document id straight to PageService and returns the Page it yields, with no site or
 * culture lookup of its own.
 */
using RalvaNix.Domain.Donuts.Pages;
using RalvaNix.Domain.Services.Donuts.Services;

namespace RalvaNix.Application.Web.Donuts.Facades
{
    public class PageFacade
    {
        private readonly PageService pageService;

        public PageFacade(PageService pageService)
        {
            this.pageService = pageService;
        }

        public Page GetPage(int documentId)
        {
            return pageService.GetPage(documentId);
        }
    }
}
