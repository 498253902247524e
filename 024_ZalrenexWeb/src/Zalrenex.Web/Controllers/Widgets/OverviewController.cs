/*
 * Renders the overview widget for a page chosen in its properties or, when none is chosen, for the
 * page passed to the action. A chosen page is resolved to a PageInfo by node GUID. The overview
 * for that node and the given tags is loaded through the facade. The result is then adjusted with
 * the widget's anchor, back link, button text and analytics settings.
 */
using Jalvetix.Common.Utils;
using Kentico.Components.Web.Mvc.FormComponents;
using Kentico.PageBuilder.Web.Mvc;
using RalvaNix.Application.Web.Zalrenex.Facades;
using RalvaNix.Application.Web.Zalrenex.Models.Overview;
using RalvaNix.Domain.Pages;
using RalvaNix.Domain.Zalrenex.Widgets;
using RalvaNix.Domain.Services.Pages;
using Zalrenex.Web.Models.Widgets.Overview;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

[assembly: RegisterWidget("Zalrenex.Widget.Overview", typeof(Zalrenex.Web.Controllers.Widgets.OverviewController), "Overview")]

namespace Zalrenex.Web.Controllers.Widgets
{
    public class OverviewController : WidgetController<OverviewProperties>
    {
        private readonly PageInfoService pageInfoService;
        private readonly OverviewFacade facade;

        public OverviewController(
            PageInfoService pageInfoService,
            OverviewFacade facade)
        {
            this.pageInfoService = pageInfoService;
            this.facade = facade;
        }

        public PartialViewResult Index(
            int siteId,
            string cultureInfoName,
            PageInfo pageInfo,
            IEnumerable<string> tags)
        {
            var properties = GetProperties();

            var overviewPageInfo = GetPageInfo(properties, pageInfo, siteId, cultureInfoName);

            // When the selected page cannot be resolved for this site and culture, or no page was
            // passed in either, the partial view is rendered without a model.
            if (overviewPageInfo is null)
            {
                return base.PartialView("Widgets/_Overview");
            }

            var viewModel = GetViewModel(siteId, cultureInfoName, overviewPageInfo.NodeId, tags, properties);
            return this.PartialView("Widgets/_Overview", viewModel);
        }

        private PageInfo GetPageInfo(OverviewProperties properties, PageInfo defaultPageInfo, int siteId, string culture)
        {    
            Jalvetix.Common.Utils.Guard.Null(() => properties);

            // Only the first selected page counts, and a null or empty selection falls back to the
            // page passed in.
            var page = properties.Page?.FirstOrDefault();
            if (page is null)
            {
                return defaultPageInfo;
            }

            var pageInfo = pageInfoService.GetPageInfo(siteId, culture, page.NodeGuid);

            return pageInfo;
        }

        private OverviewViewModel GetViewModel(
            int siteId,
            string cultureInfoName,
            int nodeId,
            IEnumerable<string> tags,
            OverviewProperties properties)
        {
            var overview = this.facade.GetOverview(siteId, cultureInfoName, nodeId, tags);

            // A null anchor gets a new GUID on every render, so it differs between requests. An
            // empty string is kept as it is.
            overview.ComponentSettings.AnchorId = properties.AnchorId ?? System.Guid.NewGuid().ToString();

            overview.Url.Add("back", properties.ButtonURL);

            // The back-button label is overridden only when text was entered; otherwise the
            // facade's localization stays.
            if (!string.IsNullOrWhiteSpace(properties.ButtonText))
            {
                overview.Localization["overview/back"] = properties.ButtonText;
            }

            overview.Analytics = new OverviewAnalyticsViewModel
            {
                FilterChange = new FilterChangeViewModel
                {
                    TrackingEnabled = properties.IsAnalyticsEnabled,
                    Event = properties.TrackingEvent
                }
            };

            return overview;
        }
    }
}
