/*
 * Renders the category navigation widget from five fixed tile slots stored as numbered properties.
 * Each slot becomes a tile view model with its title as label and alt text, plus a button target,
 * description, link and image URL. Slots with a blank title are dropped before the model goes to
 * the partial view. The widget's anchor and theme, and one localized catalogue label, travel with
 * the tiles.
 */
using RalvaNix.Application.Web.Facades;
using Kentico.PageBuilder.Web.Mvc;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using Zalrenex.Web.Models.Widgets.CategoryNavigation;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

[assembly: RegisterWidget("Zalrenex.Widget.CategoryNavigation", typeof(Zalrenex.Web.Controllers.Widgets.CategoryNavigationController), "Category navigation")]

namespace Zalrenex.Web.Controllers.Widgets
{
    public class CategoryNavigationController : WidgetController<CategoryNavigationProperties>
    {
        #region DEPENDENCIES

        /// <summary>
        /// Builds the image URL of each tile from the slot's image GUID, with the slot title as
        /// alias.
        /// </summary>
        private readonly UrlFacade urlFacade;
        /// <summary>
        /// Supplies the localized catalogue label.
        /// </summary>
        private readonly SiteFacade siteFacade;

        #endregion DEPENDENCIES

        #region CONSTRUCTORS

        public CategoryNavigationController(UrlFacade urlFacade, SiteFacade siteFacade)
        {
            this.urlFacade = urlFacade;
            this.siteFacade = siteFacade;
        }

        #endregion CONSTRUCTORS

        #region PUBLIC ACTIONS

        /// <summary>
        /// Builds the whole view model in one expression from the current widget properties.
        /// </summary>
        public PartialViewResult Index()
        {
            var props = GetProperties();

            // Anchor id and theme are copied as they stand, so a null anchor stays null here. The
            // catalogue label is read through the site facade with the same resource key that
            // ProductNavigationController uses.
            var vm = new CategoryNavigationViewModel
            {
                ComponentSettings = new ComponentSettings
                {
                    AnchorId = props.AnchorId,
                    Theme = props.Theme
                },
                Localization = new Dictionary<string, string>
                {
                    { "productNavigation/downloadCatalogue", siteFacade.GetLocalizedString("{$zalrenex.widgets.productNavigation.downloadCatalogue$}") }
                },
                Products =
                (
                    new List<CategoryNavigationTileViewModel>
                    {
                        new CategoryNavigationTileViewModel
                        {
                            // Ids are fixed to the slot number, 1 to 5, and are not renumbered
                            // after filtering. If only the first and third titles are filled, the
                            // list holds tiles with Id 1 and 3. ButtonTarget is "_blank" when the
                            // slot's open-in-new-window flag is set and "_self" otherwise. The
                            // image URL of every slot is requested before the filter runs,
                            // including slots that are later dropped. The filter tests Label,
                            // which is the slot's title, so a slot with a link and an image but no
                            // title is not shown.
                            Id = 1,
                            Alt = props.FirstTitle,
                            Label = props.FirstTitle,
                            ButtonLabel = props.FirstButtonLabel,
                            ButtonTarget = props.FirstOpenInNewWindow? "_blank": "_self",
                            Perex = props.FirstDescription,
                            Link = props.FirstUrl,
                            ImgUrl = urlFacade.GetImageUrl(imageGuid: props.FirstImage, alias: props.FirstTitle)
                        },
                        new CategoryNavigationTileViewModel
                        {
                            Id = 2,
                            Alt = props.SecondTitle,
                            Label = props.SecondTitle,
                            ButtonLabel = props.SecondButtonLabel,
                            ButtonTarget = props.SecondOpenInNewWindow ? "_blank" : "_self",
                            Perex = props.SecondDescription,
                            Link = props.SecondUrl,
                            ImgUrl = urlFacade.GetImageUrl(imageGuid: props.SecondImage, alias: props.SecondTitle)
                        },
                        new CategoryNavigationTileViewModel
                        {
                            Id = 3,
                            Alt = props.ThirdTitle,
                            Label = props.ThirdTitle,
                            ButtonLabel = props.ThirdButtonLabel,
                            ButtonTarget = props.ThirdOpenInNewWindow ? "_blank" : "_self",
                            Perex = props.ThirdDescription,
                            Link = props.ThirdUrl,
                            ImgUrl = urlFacade.GetImageUrl(imageGuid: props.ThirdImage, alias: props.ThirdTitle)
                        },
                        new CategoryNavigationTileViewModel
                        {
                            Id = 4,
                            Alt = props.FourthTitle,
                            Label = props.FourthTitle,
                            ButtonLabel = props.FourthButtonLabel,
                            ButtonTarget = props.FourthOpenInNewWindow ? "_blank" : "_self",
                            Perex = props.FourthDescription,
                            Link = props.FourthUrl,
                            ImgUrl = urlFacade.GetImageUrl(imageGuid: props.FourthImage, alias: props.FourthTitle)
                        },
                        new CategoryNavigationTileViewModel
                        {
                            Id = 5,
                            Alt = props.FifthTitle,
                            Label = props.FifthTitle,
                            ButtonLabel = props.FifthButtonLabel,
                            ButtonTarget = props.FifthOpenInNewWindow ? "_blank" : "_self",
                            Perex = props.FifthDescription,
                            Link = props.FifthUrl,
                            ImgUrl = urlFacade.GetImageUrl(imageGuid: props.FifthImage, alias: props.FifthTitle)
                        }
                    }.Where(cntvm => !string.IsNullOrWhiteSpace(cntvm.Label))
                ).ToList()
            };

            // The view receives the model even when every slot was filtered out, and Products is
            // then an empty list.
            return PartialView("Widgets/_CategoryNavigation", vm);
        }

        #endregion PUBLIC ACTIONS
    }
}
