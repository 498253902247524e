/*
 * Renders the teaser panel widget. Index finds the teaser panel linked to the current page through
 * a named relationship, works out the panel's read-more link, and maps each teaser item to a view
 * model with its URL, image and tags before rendering the teaser panel partial view. Widget
 * renders the same partial view from a ready-made model. GetTags runs once per item during the
 * projection and puts the new tag first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Jalvetix.Common.Utils;
using Kentico.PageBuilder.Web.Mvc;
using RalvaNix.Application.Web.Controllers;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.RalvaNix.Models;
using RalvaNix.Application.Web.Pages;
using RalvaNix.Application.Web.Zalrenex.Facades;
using RalvaNix.Application.Web.Zalrenex.Models;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets.Gallery;
using RalvaNix.Domain.Zalrenex.Widgets.TeaserPanel;
using Zalrenex.Web.Models.Widgets.TeaserPanel;

[assembly: RegisterWidget("Zalrenex.Widget.TeaserPanel", typeof(Zalrenex.Web.Controllers.Widgets.TeaserPanelController), "Teaser panel")]

namespace Zalrenex.Web.Controllers.Widgets
{
    public class TeaserPanelController : WidgetController<TeaserPanelProperties>
    {
        private readonly TeaserPanelFacade teaserPanelFacade;
        private readonly PageInfoFacade pageInfoFacade;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;

        public TeaserPanelController(
            TeaserPanelFacade teaserPanelFacade,
            PageInfoFacade pageInfoFacade,
            SiteFacade siteFacade,
            UrlFacade urlFacade)
        {
            this.teaserPanelFacade = teaserPanelFacade;
            this.pageInfoFacade = pageInfoFacade;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
        }

        public PartialViewResult Index()
        {
            var properties = this.GetProperties();
            // The lookup is keyed by the page's node GUID. The culture comes from the site facade,
            // not from a route value.
            var pageId = this.GetPage().NodeGUID;
            var cultureInfoName = siteFacade.GetCurrentCulture();
            var teaserPanel = this.teaserPanelFacade.GetTeaserPanelZalrenex(pageId, properties.RelationshipName);

            // When this page and relationship have no panel, the partial view is rendered with a
            // null model.
            if (teaserPanel == null)
            {
                return this.PartialView("Widgets/_TeaserPanel", null);
            }

            // The typed link is the default. A page picked in ReadMoreUrl overrides it only when
            // that page resolves in the current culture; otherwise the typed link is kept. Only
            // the first picked page is used, and a null selector behaves like an empty one.
            var readMoreLink = properties.ReadMoreLink;
            var readMoreNode = properties.ReadMoreUrl?.FirstOrDefault();

            if (readMoreNode != null)
            {
                var pageInfo = pageInfoFacade.GetPageInfoByNodeAliasPath(cultureInfoName, readMoreNode.NodeAliasPath);

                if (pageInfo != null)
                {
                    readMoreLink = urlFacade.GetUrl(pageInfo.DocumentUrlPath);
                }
            }

            // Items are materialized with ToList here, and a null item collection becomes an empty
            // list.
            var model = new TeaserPanelViewModel
            {
                Items = teaserPanel.Items != null
                    ? teaserPanel.Items.Select(x =>
                    {
                        // A non-blank ShowDetailLabel from the editor replaces the resource text.
                        // An item without an image gets an empty image model, and the alt text
                        // prefers the image title over its file name.
                        var teaserPanelItemViewModel = new TeaserPanelItemViewModel
                        {
                            Id = x.Id,
                            Perex = x.Perex,
                            Title = x.Title,
                            Type = x.Type,
                            Url = this.urlFacade.GetUrl(x.Url),
                            ReadMore = !string.IsNullOrWhiteSpace(properties.ShowDetailLabel)
                                ? properties.ShowDetailLabel
                                : siteFacade.GetResourceString("zalrenex.widgets.teaserPanel.showDetail"),
                            Image = x.Image == null
                                ? new GalleryItemImageViewModel()
                                : new GalleryItemImageViewModel
                                {
                                    Alt = !string.IsNullOrEmpty(x.Image.Title) ? x.Image.Title : x.Image.Name,
                                    Src = this.urlFacade.GetImageUrl(x.Image.Guid, x.Image?.Name),
                                },
                            Tags = this.GetTags(x.Tags, x.IsNew)
                        };

                        return teaserPanelItemViewModel;
                    }).ToList()
                    : new List<TeaserPanelItemViewModel>(),
                ComponentSettings = new ComponentSettings
                {
                    AnchorId = !string.IsNullOrEmpty(properties.AnchorId) ? properties.AnchorId : string.Empty
                },
                Localization = new Dictionary<string, string>
                {
                    { "teaserPanel/title", properties.Title },
                    { "teaserPanel/readMore", siteFacade.GetResourceString("zalrenex.widgets.teaserPanel.readMore") },
                    { "teaserPanel/more", properties.ReadMoreLabel },
                    { "teaserPanel/previousSlide", siteFacade.GetResourceString("zalrenex.widgets.teaserPanel.previousSlide") },
                    { "teaserPanel/nextSlide", siteFacade.GetResourceString("zalrenex.widgets.teaserPanel.nextSlide") }
                },
                Url = new Dictionary<string, string>
                {
                    { "more", readMoreLink }
                },
                Size = properties.Size
            };

            // Analytics is attached only when enabled in the widget properties, and it carries the
            // panel type the editor chose.
            if(properties.IsAnalyticsEnabled)
            {
                model.Analytics = new TeaserPanelAnalyticsViewModel
                {
                    TeaserPanelType = properties.PanelType
                };
            }

            return this.PartialView("Widgets/_TeaserPanel", model);
        }

        public PartialViewResult Widget(TeaserPanelViewModel viewModel)
        {
            Guard.Null(() => viewModel);

            return this.PartialView("Widgets/_TeaserPanel", viewModel);
        }

        /// <summary>
        /// Each tag maps to a non-new tag whose Id is the slugified label. tags must not be null,
        /// because Select throws ArgumentNullException on a null source. When addNewTag is set, the
        /// localized new label is inserted at index 0, so tags A and B on a new item become [new,
        /// A, B].
        /// </summary>
        private List<PageTagViewModel> GetTags(List<string> tags, bool addNewTag)
        {
            var pageTags = tags.Select(y => new PageTagViewModel
            {
                Label = y,
                Id = y.Slugify(),
                IsNew = false
            }).ToList();

            if (addNewTag)
            {
                // This label comes from GetLocalizedString, while the product panel fetches the
                // same key with GetResourceString.
                var newTagLabel = this.siteFacade.GetLocalizedString("zalrenex.newTag");

                pageTags.Insert(0, new PageTagViewModel()
                {
                    Label = newTagLabel,
                    Id = newTagLabel.Slugify(),
                    IsNew = true
                });
            }

            return pageTags;
        }
    }
}
