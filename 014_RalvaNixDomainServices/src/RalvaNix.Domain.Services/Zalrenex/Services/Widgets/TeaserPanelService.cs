/*
 * Builds teaser panel widgets from pages linked to a widget node through a named relationship.
 * Each public method picks one or more page repositories, and the private helper asks each
 * repository for the related pages and runs a caller-supplied projection into teaser items. The
 * Zalrenex panel reads only articles. The Bakery Solutions panel reads recipe details, business
 * insights or both, depending on the requested page type. The teaser page type is the only input
 * that changes which repositories are queried.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Pages;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.BakerySolutions.Pages;
using RalvaNix.Domain.Zalrenex.Pages.Article;
using RalvaNix.Domain.Zalrenex.Widgets.TeaserPanel;
using RalvaNix.Domain.TeaserPanel;

#endregion

namespace RalvaNix.Domain.Services.Zalrenex.Services.Widgets
{
    /// <summary>
    /// Teaser Panel Service.
    /// </summary>
    public class TeaserPanelService
    {

        /// <summary>
        /// Source of related article pages, used only by the Zalrenex panel.
        /// </summary>
        private readonly IArticleRepository articleRepository;

        /// <summary>
        /// Source of related recipe detail pages for the Bakery Solutions panel when the type is
        /// null or "recipes".
        /// </summary>
        private readonly IRecipeDetailRepository recipeDetailRepository;

        /// <summary>
        /// Source of related business insight pages for the Bakery Solutions panel when the type is
        /// null or "insights".
        /// </summary>
        private readonly IBusinessInsightRepository businessInsightRepository;

        private readonly IMapper mapper;


        /// <summary>
        /// Initializes a new instance of the <see cref="TeaserPanelService"/> class.
        /// </summary>
        /// <param name="articleRepository">The Article teaser repository.</param>
        /// <param name="recipeDetailRepository">The Recipe Detail teaser repository.</param>
        /// <param name="businessInsightRepository">The Business Insight teaser repository.</param>
        /// <param name="mapper">The mapper.</param>
        public TeaserPanelService(
            IArticleRepository articleRepository,
            IRecipeDetailRepository recipeDetailRepository,
            IBusinessInsightRepository businessInsightRepository,
            IMapper mapper)
        {
            this.articleRepository = articleRepository;
            this.recipeDetailRepository = recipeDetailRepository;
            this.businessInsightRepository = businessInsightRepository;
            this.mapper = mapper;
        }

        /// <summary>
        ///  Gets the Teaser Panel Zalrenex widget.
        /// </summary>
        /// <param name="siteId">The site identifier.</param>
        /// <param name="culture">The culture.</param>
        /// <param name="widgetNodeGuid">The widget node unique identifier.</param>
        /// <param name="relationshipName">The name of relationship between parent and child.</param>
        /// <returns> The Teaser Panel Zalrenex.</returns>
        public TeaserPanel<TeaserPanelItemZalrenex> GetTeaserPanelZalrenex(int siteId,string culture,Guid widgetNodeGuid,string relationshipName)
        {
            // The projection uses deferred LINQ Select, so each item is built when Items is
            // enumerated, not here. Each article becomes an item with the fixed Type
            // "inspiration", its tag labels copied into a new list, and the article itself kept as
            // PageData.
            return new TeaserPanel<TeaserPanelItemZalrenex>
                       {
                           Items = this.GetTeaserPanelInternal(
                               siteId,
                               culture,
                               widgetNodeGuid,
                               relationshipName,
                               this.articleRepository,
                               i => i.Select(x => new TeaserPanelItemZalrenex
                                                        {
                                                            Id = x.DocumentId,
                                                            Image = x.MainImage,
                                                            Title = x.Title,
                                                            Perex = x.Perex,
                                                            Url = x.Url,
                                                            Tags = x.Tags.Select(t => t.Label).ToList(),
                                                            Type = "inspiration",
                                                            IsNew = x.IsNew,
                                                            PageData = x
                                                        }))
                       };
        }

        /// <summary>
        /// Gets the Teaser Panel Bakery Solutions widget.
        /// </summary>
        /// <param name="siteId">The site identifier.</param>
        /// <param name="culture">The culture.</param>
        /// <param name="widgetNodeGuid">The widget node unique identifier.</param>
        /// <param name="relationshipName">The name of relationship between parent and child.</param>
        /// <param name="teaserPageType">The teaser page type.</param>
        /// <returns> The Teaser Panel Bakery Solution.</returns>
        public TeaserPanel<TeaserPanelItemBakerySolution> GetTeaserPanelBakerySolutions(
            int siteId,
            string culture,
            Guid widgetNodeGuid,
            string relationshipName,
            string teaserPageType)
        {
            // Collects items from up to two repositories into one list, recipes first and insights
            // after them.
            var items = new List<TeaserPanelItemBakerySolution>();
            // A null type means both kinds are loaded. The comparisons are ordinal and
            // case-sensitive, so "Recipes" or any other value matches neither branch and the panel
            // comes back empty.
            if (teaserPageType == null || teaserPageType == "recipes")
            {
                // AddRange enumerates the projected sequence at once, so the recipe pages are
                // fetched and mapped at this point.
                items.AddRange(
                    this.GetTeaserPanelInternal(
                        siteId,
                        culture,
                        widgetNodeGuid,
                        relationshipName,
                        this.recipeDetailRepository,
                        x => x.Select(i => new TeaserPanelItemBakerySolution
                                               {
                                                   Id = i.DocumentId,
                                                   Title = i.Title,
                                                   Perex = i.Perex,
                                                   ImageGuid = i.Image,
                                                   Url = i.Url,
                                                   PageData = i
                                               })));
            }

            // Checked independently of the recipe branch, so with a null type both blocks run. For
            // example, 3 related recipes and 2 related insights give 5 items in that order.
            if (teaserPageType == null || teaserPageType == "insights")
            {
                // Business insights share the recipe mapping: the page's Image goes into ImageGuid
                // and the page is kept as PageData.
                items.AddRange(
                    this.GetTeaserPanelInternal(
                        siteId,
                        culture,
                        widgetNodeGuid,
                        relationshipName,
                        this.businessInsightRepository,
                        x => x.Select(
                            i => new TeaserPanelItemBakerySolution
                                     {
                                         Id = i.DocumentId,
                                         Title = i.Title,
                                         Perex = i.Perex,
                                         ImageGuid = i.Image,
                                         Url = i.Url,
                                         PageData = i
                                     })));
            }

            // The list may be empty, but Items is never null.
            return new TeaserPanel<TeaserPanelItemBakerySolution> { Items = items };
        }

        /// <summary>
        /// Generic over the page entity and the teaser view, so every panel shares one
        /// fetch-and-project path. The TView constraint keeps every result a teaser panel item.
        /// </summary>
        private IEnumerable<TView> GetTeaserPanelInternal<TView, TEntity>(
            int siteId,
            string culture,
            Guid widgetNodeGuid,
            string relationshipName,
            IBasePageRepository<TEntity> repository,
            Func<IEnumerable<TEntity>, IEnumerable<TView>> translationFunction)
            where TView : TeaserPanelItemBase where TEntity : class
        {
            // Asks the repository for pages related to the widget node under the given
            // relationship name, limited to the site and culture.
            var entities = repository.GetRelatedPages(siteId, culture, widgetNodeGuid, relationshipName);
            // The caller's function alone decides how entities become view items. It is handed the
            // whole sequence, not one entity at a time.
            var result = translationFunction(entities);
            // Returned without materializing, so enumeration cost and timing fall to the caller.
            return result;
        }
    }
}
