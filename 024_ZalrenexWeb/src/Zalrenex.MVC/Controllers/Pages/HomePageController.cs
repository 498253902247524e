/*
 * Serves the home page for a given site ID and culture name. It returns 404 when the service finds
 * no page; otherwise it initializes the page builder for the page's document and maps the title,
 * meta data and culture into the view model.
 */
using Kentico.PageBuilder.Web.Mvc;
using Kentico.Web.Mvc;
using RalvaNix.Domain.Services.Zalrenex.Services;
using Zalrenex.Web.Models.Pages;
using System.Web.Mvc;

namespace Zalrenex.Web.Controllers.Pages
{
    public class HomePageController : Controller
    {
        private readonly HomePageService service;

        public HomePageController(HomePageService service)
        {
            this.service = service;
        }

        /// <summary>
        /// Output is cached for 1200 seconds, and unlike the article and content pages no custom
        /// vary key is set.
        /// </summary>
        [OutputCache(Duration = 1200)]
        public ActionResult Index(int siteId, string cultureInfoName)
        {
            var homePage = this.service.GetHomePage(siteId, cultureInfoName);
            if (homePage == null)
            {
                return HttpNotFound();
            }

            this.HttpContext.Kentico().PageBuilder().Initialize(homePage.DocumentId);

            // A blank meta title falls back to the page title.
            var viewModel = new HomePageViewModel
            {
                DocumentId = homePage.DocumentId,
                Title = homePage.Title,
                MetaTitle = (string.IsNullOrWhiteSpace(homePage.MetaTitle)) ? homePage.Title : homePage.MetaTitle,
                MetaDescription = homePage.MetaDescription,
                Culture = homePage.Culture
            };

            return View(viewModel); 
        }
    }
}
