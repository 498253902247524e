/*
 * Backs IIngredientsSectionRepository with the Kentico IngredientsSection page type.
 * CachedPageRepository provides every member and pairs the page type with the domain
 * Homepags.IngredientsSection model.
 */
using AutoMapper;

using CMS.DocumentEngine.Types.Donuts;

using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Homepages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Homepages
{

    /// <summary>
    ///     IngredientsSection repository.
    ///     https://devnet.kentico.com/articles/custom-page-types-and-properties
    /// </summary>
    public class IngredientsSectionRepository : CachedPageRepository<IngredientsSection, global::RalvaNix.Domain.Donuts.Pages.Homepags.IngredientsSection>, IIngredientsSectionRepository
    {
        /// <summary>
        /// Hands the injected mapper and a fixed false to the base constructor; the class adds
        /// nothing beyond this.
        /// </summary>
        public IngredientsSectionRepository(IMapper mapper) : base(mapper, false)
        {

        }
    }
}
