/*
 * Supplies the host with two sets of wiring for the Calrator site: the AutoMapper profile types
 * that turn CMS page types into domain models, and the binding of each domain repository interface
 * to its CMS-backed class. The names in both lists pair up by page type, and the repositories take
 * an IMapper through their constructors to map their pages. Adding a page type usually means a
 * profile entry in GetAutomapperProfiles and a binding in RegisterServices.
 */
using System.Collections.Generic;
using Jalvetix.Common;
using AutoMapper;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Footers;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Headers;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Pages;
using RalvaNix.Infrastructure.Kentico.Calrator;
using RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Pages;
using RalvaNix.Domain.Abstractions.Calrator.Pages;
using RalvaNix.Domain.Abstractions.Calrator.Repositories;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Recipes;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Stories;
using RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Footers;
using RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Headers;
using RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Recipes;
using RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Stories;

namespace RalvaNix.Infrastructure.Kentico.Calrator {
    public class InfrastructureKenticoModule : IApplicationModule {
        /// <summary>
        /// Hands back profile types rather than instances, so creating them and loading them into a
        /// mapper configuration is left to the caller. A page type whose profile is absent here has
        /// no map defined by this module.
        /// </summary>
        public IEnumerable<System.Type> GetAutomapperProfiles() {
            return new[] {
                typeof(HomePageMappingProfile),
                typeof(LanguageSwitcherMappingProfile),
                typeof(LanguageSwitcherItemMappingProfile),
                typeof(NavigationMappingProfile),
                typeof(NavigationItemMappingProfile),
                typeof(FooterMappingProfile),
                typeof(FooterLinkMappingProfile),
                typeof(FooterSocialLinkMappingProfile),
                typeof(FooterInfoLinkMappingProfile),
                typeof(HeaderMappingProfile),
                typeof(HeaderTopLinkMappingProfile),
                typeof(HeaderLinkMappingProfile),
                typeof(FooterContactLinkMappingProfile),
                typeof(ContentPageMappingProfile),
                typeof(HistoryItemMappingProfile),
                typeof(ValuesItemMappingProfile),
                typeof(ArticleMappingProfile),
                typeof(RecipeMappingProfile),
                typeof(RecipeHowToMappingProfile),
                typeof(RecipeIngredientMappingProfile),
                typeof(HeroCarouselItemMappingProfile),
                typeof(NotFoundPageMappingProfile),
                typeof(StoriesMappingProfile),
                typeof(StoriesItemMappingProfile)
            };
        }

        /// <summary>
        /// Each binding uses AddScoped. The classes receive their IMapper through the constructor,
        /// so a mapper must also be resolvable from the same container.
        /// </summary>
        public void RegisterServices(IContainerBuilder builder) {
            builder.AddScoped<IHomePageRepository, HomePageRepository>();
            builder.AddScoped<INavigationRepository, NavigationRepository>();
            builder.AddScoped<INavigationItemRepository, NavigationItemRepository>();
            builder.AddScoped<IFooterRepository, FooterRepository>();
            builder.AddScoped<IFooterLinkRepository, FooterLinkRepository>();
            builder.AddScoped<IFooterInfoLinkRepository, FooterInfoLinkRepository>();
            builder.AddScoped<IFooterSocialLinkRepository, FooterSocialLinkRepository>();
            builder.AddScoped<IFooterContactLinkRepository, FooterContactLinkRepository>();
            builder.AddScoped<IHeaderRepository, HeaderRepository>();
            builder.AddScoped<IHeaderLinkRepository, HeaderLinkRepository>();
            builder.AddScoped<IHeaderTopLinkRepository, HeaderTopLinkRepository>();
            builder.AddScoped<ILanguageSwitcherRepository, LanguageSwitcherRepository>();
            builder.AddScoped<ILanguageSwitcherItemRepository, LanguageSwitcherItemRepository>();
            builder.AddScoped<IContentPageRepository, ContentPageRepository>();
            builder.AddScoped<IHistoryItemRepository, HistoryItemRepository>();
            builder.AddScoped<IValuesItemRepository, ValuesItemRepository>();
            // The article interface is served by a class named NewsItemRepository, so search by
            // this binding rather than by the interface name when changing how articles load.
            builder.AddScoped<IArticleRepository, NewsItemRepository>();
            builder.AddScoped<IRecipeRepository, RecipeRepository>();
            builder.AddScoped<IRecipeHowToRepository, RecipeHowToRepository>();
            builder.AddScoped<IRecipeIngredientRepository, RecipeIngredientRepository>();
            builder.AddScoped<IHeroCarouselItemRepository, HeroCarouselItemRepository>();
            // The not-found interface pairs with NotFoundPageRepository, and its profile is
            // NotFoundPageMappingProfile; neither name matches INotFoundRepository.
            builder.AddScoped<INotFoundRepository, NotFoundPageRepository>();
            builder.AddScoped<IStoriesRepository, StoriesRepository>();
            builder.AddScoped<IStoriesItemRepository, StoriesItemRepository>();
        }
    }
}
