/*
 * Registers the FAQ section widget. Each selected item's node GUID is resolved through the FAQ
 * facade for the given site and culture into a FAQ section model. The resulting list is rendered,
 * in item order, with the Widgets/_FaqSection partial view.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using RalvaNix.Application.Models.Icons;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Facades;
using Zalrenex.Web.Models.Widgets.BenefitsSection;
using Kentico.PageBuilder.Web.Mvc;


[assembly: RegisterWidget("Zalrenex.Widget.FaqSection", typeof(Zalrenex.Web.Controllers.Widgets.FaqSectionController), "FAQ section")]

namespace Zalrenex.Web.Controllers.Widgets
{
    public class FaqSectionController : WidgetController<FaqSectionProperties>
    {
        private readonly FaqSectionFacade facade;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;

        public FaqSectionController(FaqSectionFacade facade, SiteFacade siteFacade, UrlFacade urlFacade)
        {
            this.facade = facade;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
        }

        public PartialViewResult Index(int siteId, string cultureInfoName)
        {
            var model = new List<RalvaNix.Application.Web.Zalrenex.Models.Faqs.FaqSectionViewModel>();
            var properties = GetProperties();

            // When no items are selected, an empty list is still passed to the view.
            if (properties.Items != null)
            {
                foreach (var item in properties.Items)
                {

                    // The facade is called once per selected item, so the number of facade calls
                    // grows with the number of items.
                    var faq = facade.GetFaqSection(siteId, cultureInfoName, item.NodeGuid);
                    // Every FAQ section gets the same anchor id from the widget properties, and a
                    // null anchor becomes an empty string.
                    faq.ComponentSettings = new RalvaNix.Application.Web.Zalrenex.Models.Widgets.ComponentSettings()
                    {
                        AnchorId = properties.AnchorId ?? string.Empty
                    };
                    model.Add(faq);
                }
            }

            return PartialView("Widgets/_FaqSection", model);
        }
    }
}
