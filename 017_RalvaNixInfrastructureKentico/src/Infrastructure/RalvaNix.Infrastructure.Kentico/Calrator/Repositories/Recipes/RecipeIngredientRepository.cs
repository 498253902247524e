/*
 * Loads the ingredient pages stored under a recipe's path, maps them to domain ingredients and
 * caches the result per site, culture and path.
 */
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using CMS.Core;
using CMS.Helpers;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Calrator;
using CMS.PortalEngine;
using CMS.SiteProvider;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Recipes;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Recipes;

public class RecipeIngredientRepository : CachedPageRepository<global::CMS.DocumentEngine.Types.Calrator.RecipeIngredient, Domain.Calrator.Recipe.RecipeIngredient>, IRecipeIngredientRepository {
    public RecipeIngredientRepository(IMapper mapper) : base(mapper, false) { }

    public List<Domain.Calrator.Recipe.RecipeIngredient> GetRecipeIngredientItemsByNodeAliasPath(string nodeAliasPath, string? culture, int siteId) {
        var siteName = SiteContext.CurrentSiteName;
        // isLiveSite drives both the Published filter and the cache time. Off the live site the
        // time is zero, so drafts are read fresh on each call.
        bool isLiveSite = PortalContext.ViewMode.IsLiveSite();

        var cacheSettings = new CacheSettings(
            isLiveSite
                ? CacheHelper.CacheMinutes(siteName)
                : 0,
            "repCache_GetRecipeIngredientItemsByNodeAliasPath",
            siteId,
            CacheHelper.GetCultureCacheKey(culture),
            nodeAliasPath);

        return CacheHelper.Cache(cs => {
            // Children selects pages below nodeAliasPath, not the page at that path, in their
            // content-tree NodeOrder.
            var query = provider.GetPages()
                .OnSite(siteId)
                .Culture(culture)
                .Published(isLiveSite)
                .Path(nodeAliasPath, PathTypeEnum.Children)
                .OrderBy("NodeOrder");

            // Mapping runs inside the cache delegate, so the cached value is the mapped list. The
            // final ToList gives each caller a new list over the same cached items. The
            // pageInfoProvider item exposes the provider to mapping code under that exact key.
            return mapper.Map<List<Domain.Calrator.Recipe.RecipeIngredient>>(query, opts => {
                opts.Items["pageInfoProvider"] = provider;
            }); }
        , cacheSettings).ToList();
    }
}
