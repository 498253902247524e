/*
 * Renders the share widget from a fixed model that needs no editor properties. The model holds a
 * localized title, an anchor ID that is always empty, and two share targets, each with an id, an
 * icon name and a base URL ending in an empty query parameter. Nothing is read from the current
 * page, so every placement of the widget yields the same model.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Kentico.PageBuilder.Web.Mvc;
using RalvaNix.Application.Web.Controllers;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Models;
using RalvaNix.Application.Web.Zalrenex.Models;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using Zalrenex.Web.Models.Widgets.Share;

[assembly: RegisterWidget("Zalrenex.Widget.Share", typeof(Zalrenex.Web.Controllers.Widgets.ShareController), "Share")]

namespace Zalrenex.Web.Controllers.Widgets
{
    public class ShareController : WidgetController
    {
        private readonly SiteFacade siteFacade;

        public ShareController(SiteFacade siteFacade)
        {
            this.siteFacade = siteFacade;
        }

        public PartialViewResult Index()
        {
            // The ids 1 and 2 and the icon names are fixed here, so adding a target means adding
            // another entry to Items.
            var share = new ShareViewModel
            {
                Localization = new System.Collections.Generic.Dictionary<string, string>
                 {
                    { "share/title", this.siteFacade.GetResourceString("zalrenex.share.title") }
                 },
                ComponentSettings = new ComponentSettings
                {
                    AnchorId = string.Empty
                },
                Items = new List<ShareItemViewModel>
                {
                    new ShareItemViewModel { Id = 1, Icon = "facebook",  BaseUrl = "https://www.facebook.com/sharer/sharer.php?u=" },
                    new ShareItemViewModel { Id = 2, Icon = "twitter", BaseUrl = "https://twitter.com/share?url=" },
                }
            };

            return this.PartialView("Widgets/_Share", share);
        }
    }
}
