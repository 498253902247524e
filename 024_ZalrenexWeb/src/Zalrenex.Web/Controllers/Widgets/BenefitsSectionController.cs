/*
 * Renders the benefits section widget. Each item picked in the widget properties is resolved
 * through the benefits facade for the given site and culture. Sections that are found get the
 * widget's anchor and are collected in item order, and the whole list goes to one partial view.
 */
using Kentico.PageBuilder.Web.Mvc;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Facades;
using RalvaNix.Application.Web.Zalrenex.Models.Benefits;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using Zalrenex.Web.Models.Widgets.BenefitsSection;
using System.Collections.Generic;
using System.Web.Mvc;

[assembly: RegisterWidget("Zalrenex.Widget.BenefitsSection", typeof(Zalrenex.Web.Controllers.Widgets.BenefitsSectionController), "Benefits section")]

namespace Zalrenex.Web.Controllers.Widgets
{
    public class BenefitsSectionController : WidgetController<BenefitsSectionProperties>
    {
        private readonly BenefitsSectionFacade facade;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;

        public BenefitsSectionController(
            BenefitsSectionFacade facade,
            SiteFacade siteFacade,
            UrlFacade urlFacade)
        {
            this.facade = facade;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
        }

        public PartialViewResult Index(int siteId, string cultureInfoName)
        {
            // The list starts empty, so a widget with no items, or with no items that resolve,
            // still renders the view with an empty list rather than with no model.
            var listToReturn = new List<BenefitsSectionViewModel>();
            var benefitsSectionProperties = GetProperties();

            if (benefitsSectionProperties.Items != null)
            {
                foreach (var benefitItem in benefitsSectionProperties.Items)
                {
                    var benefitsSection = this.facade.GetBenefitsSection(siteId, cultureInfoName, benefitItem.NodeGuid);

                    // Items whose node yields no section are dropped without notice, and the rest
                    // keep the order of the properties list.
                    if (benefitsSection != null)
                    {
                        // Every section in the list gets the same anchor id, and a null anchor is
                        // stored as an empty string.
                        benefitsSection.ComponentSettings = new ComponentSettings()
                        {
                            AnchorId = benefitsSectionProperties.AnchorId ?? string.Empty
                        };

                        listToReturn.Add(benefitsSection);
                    }
                }
            }

            return this.PartialView("Widgets/_BenefitsSection", listToReturn);
        }
    }
}
