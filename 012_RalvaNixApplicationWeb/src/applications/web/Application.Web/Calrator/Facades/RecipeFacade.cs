namespace RalvaNix.Application.Web.Calrator.Facades
{
    using System.Collections.Generic;
    using global::RalvaNix.Application.Web.Facades;
    using global::RalvaNix.Domain.Common;
    using global::RalvaNix.Domain.Calrator.Recipe;
    using global::RalvaNix.Domain.Services.Calrator.Services;

    /// <summary>
    /// The recipe page facade.
    /// </summary>
    public class RecipeFacade
    {
        private readonly RecipeService recipeService;
        private readonly SiteFacade siteFacade;

        /// <summary>
        /// Initializes a new instance of the <see cref="RecipeFacade" /> class.
        /// </summary>
        /// <param name="recipeService">The recipe item service.</param>
        /// <param name="siteFacade">The site facade.</param>
        public RecipeFacade(
            RecipeService recipeService,
            SiteFacade siteFacade)
        {
            this.recipeService = recipeService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Gets the recipe aggregate.
        /// </summary>
        /// <param name="documentId">.The document identification.</param>
        /// <returns>recipe aggregate.</returns>
        public RecipeAggregate GetRecipePage(int documentId)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();
            return this.recipeService.GetRecipe(siteId, culture, documentId);
        }

        /// <summary>
        /// Gets the recipes.
        /// </summary>
        /// <returns>The collection of recipes.</returns>
        public IEnumerable<global::RalvaNix.Domain.Calrator.Recipe.Recipe> GetRecipes()
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();
            return this.recipeService.GetRecipes(siteId, culture);
        }

        /// <summary>
        /// Gets the paged data.
        /// </summary>
        /// <param name="page">The page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns>Paged data.</returns>
        public PagedData<global::RalvaNix.Domain.Calrator.Recipe.Recipe> GetPagedData(int page, int pageSize)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();
            return this.recipeService.GetPagedData(siteId, culture, page, pageSize);
        }

        /// <summary>
        /// Gets the paged data by node identifier.
        /// </summary>
        /// <param name="page">The current page.</param>
        /// <param name="pageSize">Page size.</param>
        /// <param name="nodeId">The page identifier.</param>
        /// <returns>Paged content pages.</returns>
        public PagedData<global::RalvaNix.Domain.Calrator.Recipe.Recipe> GetPagedDataByNodeId(int page, int pageSize, int nodeId)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();
            return this.recipeService.GetPagedDataByNodeId(siteId, culture, page, pageSize, nodeId);
        }
    }
}
