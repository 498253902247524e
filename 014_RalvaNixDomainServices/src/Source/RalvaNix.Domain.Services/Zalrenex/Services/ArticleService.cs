/*
 * Builds article views from repository data: one article page with its gallery and tags, or lists
 * of articles under a parent node or tied to a product. Every path sends each article through
 * GetArticlePageTags, which may prepend a localized "new" tag. The single-page path also asks
 * GalleryService for the linked gallery and puts the article's main image in front of it.
 */
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Pages;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Zalrenex.Pages.Article;
using RalvaNix.Domain.Services.Zalrenex.Services.Widgets;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Domain.Services.Zalrenex.Services
{
    public class ArticleService
    {
        /// <summary>
        /// Id stamped on the generated "new" tag so callers can tell it from the article's stored
        /// tags by id.
        /// </summary>
        public const int NewTagId = -1;

        private readonly IArticleRepository articleRepository;
        private readonly IResourceProvider resourceProvider;
        private readonly GalleryService galleryService;

        public ArticleService(IArticleRepository articleRepository, IResourceProvider resourceProvider, GalleryService galleryService)
        {
            this.articleRepository = articleRepository;
            this.resourceProvider = resourceProvider;
            this.galleryService = galleryService;
        }

        public ArticleAggregate GetArticlePage(int siteId, string culture, int documentId, string defaultCulture)
        {
            Article page = articleRepository.Get(documentId);

            // An unknown document id yields null, not an empty aggregate.
            if (page == null)
            {
                return null;
            }

            Domain.Zalrenex.Widgets.Gallery.Gallery gallery = null;

            if (page.GalleryNodeGuid.HasValue)
            {
                gallery = galleryService.GetGallery(siteId, culture, page.GalleryNodeGuid.Value, defaultCulture);
            }

            // Covers a page with no gallery link, a null gallery and a gallery with null Items, so
            // the insert below always has a list to work on.
            if (gallery?.Items == null)
            {
                gallery = new Domain.Zalrenex.Widgets.Gallery.Gallery
                {
                    Items = new List<Domain.Zalrenex.Widgets.Gallery.GalleryItem>()
                };
            }

            // The main image becomes item 0, and this changes the Items list of the object the
            // gallery service returned.
            gallery.Items.Insert(0, new Domain.Zalrenex.Widgets.Gallery.GalleryItem
            {
                Image = page.MainImage,
                NodeId = page.NodeId
            });

            return new ArticleAggregate
            {
                Article = page,
                Gallery = gallery,
                PageTags = GetArticlePageTags(page)
            };
        }

        public IEnumerable<ArticleAggregate> GetArticles(int siteId, string culture, int nodeParentId)
        {
            // Direct children of the given parent node, newest first by PageCreatedWhen, with tags
            // attached as each article is projected.
            return articleRepository.GetAll(siteId, culture, x => x.NodeParentId == nodeParentId, x => x.OrderByDescending(y => y.PageCreatedWhen)).Select(x => new ArticleAggregate
            {
                Article = x,
                PageTags = GetArticlePageTags(x)
            });
        }

        public IEnumerable<ArticleAggregate> GetProductArticles(int siteId, string culture, int productId)
        {
            return articleRepository.GetProductArticles(siteId, culture, productId).Select(x => new ArticleAggregate
            {
                Article = x,
                PageTags = GetArticlePageTags(x)
            });
        }

        public List<PageTag> GetArticlePageTags(Article article)
        {
            Guard.Null(() => article);

            // This is the article's own list, not a copy, so the inserted tag also appears in
            // article.Tags.
            var tags = article.Tags;

            if (article.IsNew)
            {
                // Label and IdPretty both come from this one localized string; IdPretty is its
                // slug.
                var newLabel = resourceProvider.GetResourceString("zalrenex.newTag");
                tags.Insert(0, new PageTag
                {
                    Id = NewTagId,
                    Label = newLabel,
                    IdPretty = newLabel.Slugify(),
                    IsNew = true
                });
            }

            return tags;
        }
    }
}
