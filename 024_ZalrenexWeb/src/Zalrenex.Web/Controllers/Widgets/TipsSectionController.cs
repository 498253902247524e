/*
 * Renders the tips section widget. Each item in the widget properties is loaded through the tips
 * facade by site, culture and node GUID, and is given the widget's anchor. The sections are
 * collected in item order into one list for the partial view.
 */
using Kentico.PageBuilder.Web.Mvc;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Facades;
using RalvaNix.Application.Web.Zalrenex.Models.Tips;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using Zalrenex.Web.Models.Widgets.BenefitsSection;
using System.Collections.Generic;
using Jalvetix.Common.Utils;
using System.Web.Mvc;

[assembly: RegisterWidget("Zalrenex.Widget.TipsSection", typeof(Zalrenex.Web.Controllers.Widgets.TipsSectionController), "Tips section")]

namespace Zalrenex.Web.Controllers.Widgets
{
    public class TipsSectionController : WidgetController<TipsSectionProperties>
    {
        private readonly TipsSectionFacade facade;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;

        public TipsSectionController(
            TipsSectionFacade facade,
            SiteFacade siteFacade,
            UrlFacade urlFacade)
        {
            this.facade = facade;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
        }

        public PartialViewResult Index(int siteId, string cultureInfoName)
        {
            // A null Items list skips the loop, so the view still gets an empty list.
            var listToReturn = new List<TipsSectionViewModel>();
            var tipsSectionProperties = GetProperties();

            if (tipsSectionProperties.Items != null)
            {
                foreach (var tipItem in tipsSectionProperties.Items)
                {
                    // Items are resolved one facade call at a time, in the order they were picked.
                    var tipsSection = this.facade.GetTipsSection(siteId, cultureInfoName, tipItem.NodeGuid);

                    // Every section receives the same anchor id, and a null anchor becomes an
                    // empty string.
                    tipsSection.ComponentSettings = new ComponentSettings()
                    {
                        AnchorId = tipsSectionProperties.AnchorId ?? string.Empty
                    };

                    listToReturn.Add(tipsSection);
                }
            }

            // One partial view renders all sections together.
            return this.PartialView("Widgets/_TipsSection", listToReturn);
        }
    }
}
