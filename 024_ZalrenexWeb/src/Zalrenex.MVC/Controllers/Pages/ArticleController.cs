/*
 * Serves an article page by ID. It loads an aggregated article (article, gallery and tags) for the
 * current site and culture, and returns 404 when none is found. Otherwise it binds the page
 * builder to the article's document and maps the article into an ArticlePageViewModel with
 * localized dates, gallery, tags and a back link to the parent page. An attached file becomes a
 * download action, and its analytics block depends on whether the article sits under the Trends or
 * News alias paths read from settings. The finished detail model then feeds the Facebook and
 * Twitter sharing helpers, whose results reach the view through ViewBag.
 */
using Kentico.PageBuilder.Web.Mvc;
using Kentico.Web.Mvc;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Facades;
using RalvaNix.Application.Web.Zalrenex.Models;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using RalvaNix.Application.Web.Pages;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Services.Zalrenex.Services;
using Zalrenex.Web.Helpers;
using Zalrenex.Web.Models.Metadata;
using Zalrenex.Web.Models.Pages.Article;
using Zalrenex.Web.Models.Widgets.BackLink;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

namespace Zalrenex.Web.Controllers.Pages
{
    public class ArticleController : Controller
    {
        private readonly ArticleService articleService;
        private readonly GalleryFacade galleryFacade;
        private readonly PageInfoFacade pageInfoFacade;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;

        public ArticleController(ArticleService articleService, ISiteProvider siteProvider, GalleryFacade galleryFacade, PageInfoFacade pageInfoFacade, SiteFacade siteFacade, UrlFacade urlFacade)
        {
            this.articleService = articleService;
            this.galleryFacade = galleryFacade;
            this.pageInfoFacade = pageInfoFacade;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
        }

        /// <summary>
        /// The rendered result is cached for 1200 seconds (20 minutes), with a separate entry for
        /// each value of the custom "country" key.
        /// </summary>
        [OutputCache(Duration = 1200, VaryByCustom = "country")]
        public ActionResult Index(int id)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var cultureInfoName = this.siteFacade.GetCurrentCulture();
            var defaultCulture = this.siteFacade.GetDefaultCulture();

            // This culture object is used only to format the dates below; the lookup uses the
            // culture name strings instead.
            var cultureInfo = this.siteFacade.GetCurrentUICultureInfo();

            var articleAggregated = this.articleService.GetArticlePage(siteId, cultureInfoName, id, defaultCulture);
            if (articleAggregated == null)
            {
                return HttpNotFound();
            }

            var article = articleAggregated.Article;

            // The page builder is initialized with the article's document ID before the view is
            // returned.
            this.HttpContext.Kentico().PageBuilder().Initialize(article.DocumentId);

            // A date equal to DateTime.MinValue counts as unset and leaves its field null.
            // ReleaseDate and EndDate get the localized start or end label, a space and then the
            // date, while CreationDate is the bare date. Actions starts as an empty list so the
            // attachment step below can add to it.
            var pageModel = new ArticlePageViewModel
            {
                DocumentId = article.DocumentId,
                MetaTitle = article.MetaTitle,
                MetaDescription = article.MetaDescription,
                ArticleDetail = new ArticleDetailViewModel
                {
                    Title = article.Title,
                    Perex = article.Perex,
                    ProductId = article.ProductId,
                    WysiwygContent = article.RightTextSection,
                    CreationDate = article.CreateDate != DateTime.MinValue ? article.CreateDate.ToLocalizedDate(cultureInfo) : null,
                    ReleaseDate = article.ReleaseDate != DateTime.MinValue ? $"{this.siteFacade.GetResourceString("zalrenex.article.start")} {article.ReleaseDate.ToLocalizedDate(cultureInfo)}" : null,
                    EndDate = article.EndDate != DateTime.MinValue ? $"{this.siteFacade.GetResourceString("zalrenex.article.end")} {article.EndDate.ToLocalizedDate(cultureInfo)}" : null,
                    ComponentSettings = new ComponentSettings { AnchorId = article.DocumentAlias },
                    Gallery = this.galleryFacade.GetGalleryViewModel(articleAggregated.Gallery),
                    Tags = articleAggregated.PageTags.Select(x => new PageTagViewModel
                    {
                        Id = x.IdPretty,
                        Label = x.Label,
                        IsNew = x.IsNew
                    }).ToList(),
                    Localization = this.galleryFacade.GetGalleryLocalization(),
                    Actions = new List<Models.General.PageActionViewModel>()
                },
                BackLinkViewModel = new BackLinkViewModel
                {
                    Url = this.urlFacade.GetPageUrl(this.pageInfoFacade.GetPageParent(article)),
                    Localization = new Dictionary<string, string>() { { "backLink/label", this.siteFacade.GetResourceString("zalrenex.article.backLink") } },
                    ComponentSettings = new ComponentSettings { }
                },
                Culture = article.Culture
            };

            var trendsNodeAliasPath = this.siteFacade.GetSettingsKey<string>("TrendsNodeAliasPath");
            // A page counts as Trends or News when its alias path starts with the configured
            // prefix. Both can be true if one configured path is a prefix of the other, and in
            // that case CatalogueType below prefers "Trends".
            bool isTrendsPage = articleAggregated.Article.NodeAliasPath.StartsWith(trendsNodeAliasPath);

            var newsNodeAliasPath = this.siteFacade.GetSettingsKey<string>("NewsNodeAliasPath");
            bool isNewsPage = articleAggregated.Article.NodeAliasPath.StartsWith(newsNodeAliasPath);

            if (article.PageAttachment != null)
            {
                // The label falls back to the file name when the attachment title is null or
                // empty. The analytics object is filled only for Trends or News articles and is
                // null otherwise.
                pageModel.ArticleDetail.Actions.Add(new Models.General.PageActionViewModel
                {
                    Label = !string.IsNullOrEmpty(article.PageAttachment.Title) ? article.PageAttachment.Title : article.PageAttachment.Name,
                    Id = article.PageAttachment.Guid,
                    Url = this.urlFacade.GetAttachmentUrl(article.PageAttachment.Guid, article.PageAttachment.Name),
                    Icon = "download",
                    Size = FileSizeHelper.FileSizeToString(article.PageAttachment.Size),
                    Target = "_blank",
                    Analytics = (isTrendsPage || isNewsPage) ? new Models.General.PageActionAnalyticsViewModel()
                    {
                        Event = "catalogue",
                        CatalogueMethod = "Download",
                        CatalogueSource = this.urlFacade.GetAttachmentUrl(article.PageAttachment.Guid, article.PageAttachment.Name),
                        CatalogueType = isTrendsPage ? "Trends" : "News"
                    } : null
                });
            }
            // Both sharing helpers read the finished detail model, so they must run after the
            // gallery has been mapped.
            this.ViewBag.FacebookSharing = PrepareFacebookSharingModel(pageModel.ArticleDetail);
            this.ViewBag.TwitterCardSharing = PrepareTwitterCardSharingView(pageModel.ArticleDetail);

            return View(pageModel);
        }

        /// <summary>
        /// The Facebook data carries the current request URL, the article title and perex, and the
        /// first gallery item's image source made absolute. The image is an empty string when the
        /// gallery has no items or the first item has no image source.
        /// </summary>
        private FacebookSharingViewModel PrepareFacebookSharingModel(ArticleDetailViewModel articleDetail)
        {
            var imageSource = articleDetail.Gallery.Items.FirstOrDefault()?.Image?.Src;
            var image = string.IsNullOrEmpty(imageSource) ? string.Empty : this.urlFacade.GetAbsoluteUrl(imageSource);
            
            var facebookSharingModel = new FacebookSharingViewModel
            {
                Url = this.urlFacade.GetRequestUrl(),
                Type = "article",
                Title = articleDetail.Title,
                Description = articleDetail.Perex,
                Image = image,
            };

            return facebookSharingModel;
        }

        /// <summary>
        /// Uses the same image rule, URL, title and perex as the Facebook helper, but fills
        /// TwitterCardSharingMetadata with Card set to "article".
        /// </summary>
        private TwitterCardSharingMetadata PrepareTwitterCardSharingView(ArticleDetailViewModel articleDetail)
        {
            var imageSource = articleDetail.Gallery.Items.FirstOrDefault()?.Image?.Src;
            var image = string.IsNullOrEmpty(imageSource) ? string.Empty : this.urlFacade.GetAbsoluteUrl(imageSource);
            
            var twitterSharingModel = new TwitterCardSharingMetadata
            {
                Url = this.urlFacade.GetRequestUrl(),
                Card = "article",
                Title = articleDetail.Title,
                Description = articleDetail.Perex,
                Image = image
            };

            return twitterSharingModel;
        }
    }
}
