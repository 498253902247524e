/*
 * Serves a content page by document ID. It fetches the page from the content page service and
 * returns 404 when it is missing. Otherwise it initializes the page builder for the page's
 * document and passes the title, meta data and culture to the view.
 */
using Kentico.PageBuilder.Web.Mvc;
using Kentico.Web.Mvc;
using RalvaNix.Domain.Services.Zalrenex.Services;
using Zalrenex.Web.Models.Pages;
using System.Web.Mvc;

namespace Zalrenex.Web.Controllers.Pages
{
    public class ContentPageController : Controller
    {
        private readonly ContentPageService contentPageService;

        public ContentPageController(ContentPageService contentPageService)
        {
            this.contentPageService = contentPageService;
        }

        /// <summary>
        /// Cached for 1200 seconds, with one entry per value of the custom "country" key.
        /// </summary>
        [OutputCache(Duration = 1200, VaryByCustom = "country")]
        public ActionResult Index(int id)
        {
            var contentPage = this.contentPageService.GetContentPage(id);
            if (contentPage == null)
            {
                return HttpNotFound();
            }

            this.HttpContext.Kentico().PageBuilder().Initialize(contentPage.DocumentId);

            // MetaTitle falls back to the page title when the stored meta title is null, empty or
            // whitespace.
            var viewModel = new ContentPageViewModel
            {
                Title = contentPage.Title,
                DocumentId = contentPage.DocumentId,
                MetaTitle = (string.IsNullOrWhiteSpace(contentPage.MetaTitle)) ? contentPage.Title : contentPage.MetaTitle,
                MetaDescription = contentPage.MetaDescription,
                Culture = contentPage.Culture
            };

            return View(viewModel);
        }
    }
}
