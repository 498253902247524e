/*
 * Renders the hero banner widget by copying its configured title, perex, button and layout
 * settings into a view model and resolving one square image in two sizes. The Widget action
 * renders a view model that is already built through the same partial view.
 */
using Jalvetix.Common.Utils;
using Kentico.PageBuilder.Web.Mvc;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using Zalrenex.Web.Models.Widgets.HeroBanner;
using System.Collections.Generic;
using System.Web.Mvc;

[assembly: RegisterWidget("Zalrenex.Widget.HeroBanner", typeof(Zalrenex.Web.Controllers.Widgets.HeroBannerController), "Hero banner")]

namespace Zalrenex.Web.Controllers.Widgets
{
    public class HeroBannerController : WidgetController<HeroBannerProperties>
    {
        #region DEPENDENCIES

        private readonly UrlFacade urlFacade;

        #endregion DEPENDENCIES

        #region CONSTRUCTORS

        public HeroBannerController(UrlFacade urlFacade)
        {
            this.urlFacade = urlFacade;
        }

        #endregion CONSTRUCTORS

        #region PUBLIC ACTIONS

        public PartialViewResult Index()
        {
            var Properties = GetProperties();

            // The image URL takes the slugified title as alias. It is requested at 676 by 676 for
            // normal screens and at double that, 1352 by 1352, for high-density ones. SrcSet stays
            // empty, so the view has no breakpoint sources. Alt is the HTML-encoded title. The
            // button text is passed under the heroBanner/readmore localization key rather than
            // read from a resource string.
            var hbvm = new HeroBannerViewModel
            {
                ComponentSettings = new ComponentSettings
                {
                    AnchorId = !string.IsNullOrEmpty(Properties.AnchorId) ? Properties.AnchorId : string.Empty
                },
                Title = new HeroBannerTitleViewModel
                {
                    Label = Properties.Title,
                    IsSmall = Properties.IsTitleSmall
                },
                Perex = Properties.Perex,
                BtnUrl = Properties.BtnUrl,
                IsImageOnTheRight = Properties.IsImageOnTheRight,
                Image = new ImageModel
                {
                    Alt = Server.HtmlEncode(Properties.Title),
                    Src = urlFacade.GetImageUrl(Properties.Image, Properties.Title.Slugify(), 676, 676),
                    SrcHiRes = urlFacade.GetImageUrl(Properties.Image, Properties.Title.Slugify(), 1352, 1352),
                    SrcSet = new List<ImageSourceModel>()
                },
                Localization = new Dictionary<string, string>()
                {
                    { "heroBanner/readmore", Properties.BtnText },
                }
            };

            return PartialView("Widgets/_HeroBanner", hbvm);
        }

        /// <summary>
        /// Ignores the widget properties and renders whatever model the caller supplies.
        /// </summary>
        public PartialViewResult Widget(HeroBannerViewModel viewModel)
        {
            return PartialView("Widgets/_HeroBanner", viewModel);
        }

        #endregion PUBLIC ACTIONS
    }
}
