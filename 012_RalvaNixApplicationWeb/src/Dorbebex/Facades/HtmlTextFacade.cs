/*
 * Combines all HTML text blocks attached to the current page into one model. SiteFacade supplies
 * the site ID and culture, UrlFacade supplies the current page, and HtmlTextService returns the
 * blocks for that page's node.
 */
using AutoMapper;
using RalvaNix.Application.Models.Texts;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Pages;
using RalvaNix.Domain.Services.Texts;
using System.Linq;

namespace RalvaNix.Application.Web.Dorbebex.Facades {
    public class HtmlTextFacade {
        private readonly HtmlTextService htmlTextService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public HtmlTextFacade(HtmlTextService htmlTextService, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper) {
            this.htmlTextService = htmlTextService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        public HtmlTextModel GetConcatenatedHtmlText() {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();
            PageInfo currentPage = urlFacade.GetCurrentPage();

            var htmlTexts = htmlTextService.GetHtmlTexts(siteId, culture, currentPage.NodeId);

            // Texts are joined in the order the service returns them, with no separator, so blocks
            // "<p>a</p>" and "<p>b</p>" give "<p>a</p><p>b</p>". With no blocks, Content is an
            // empty string.
            var result = new HtmlTextModel {
                Content = string.Join(string.Empty, htmlTexts.Select(x => x.Text))
            };

            return result;
        }
    }
}
