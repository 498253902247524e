/*
 * Implements IApplicationModule for the Kentico infrastructure layer with two lists kept by hand.
 * One method returns the AutoMapper profile types, and the other binds each repository interface
 * from the Domain.Abstractions namespaces to its Kentico class. The two lists don't depend on each
 * other, so adding a repository here does not add its profile, and the reverse is also true. The
 * using aliases above tie three profile names to the Pages namespace, so the list cannot pick up a
 * type with the same name from another imported namespace.
 */
using Jalvetix.Common;
using RalvaNix.Domain.Abstractions.RalvaNix.CodeBooks;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.Abstractions.RalvaNix.SystemTables;
using RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.CodeBooks;
using RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages;
using RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.SystemTables;
using System.Collections.Generic;
using ArticleCategoryMappingProfile = RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages.ArticleCategoryMappingProfile;
using ArticleMappingProfile = RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages.ArticleMappingProfile;
using FlagsMappingProfile = RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages.FlagsMappingProfile;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix
{
    /// <summary>
    /// Has no fields, so both methods give the same result however often and in whatever order they
    /// are called.
    /// </summary>
    public class
        InfrastructureKenticoModule : IApplicationModule
    {
        /// <summary>
        /// Returns Type objects, not instances, and leaves it to the consumer of the list to
        /// construct each Profile. There are 46 entries, one per profile class.
        /// </summary>
        public IEnumerable<System.Type> GetAutomapperProfiles()
        {
            // Builds a new Type[] on every call, so no caller can change a list that another
            // caller sees. CountryMappingProfile is written with its full global:: namespace path,
            // and three other profiles go through aliases. Both forms pin down which class is
            // meant where a bare name could match more than one type.
            return new[]
            {
                typeof(AdvisorSettingsMappingProfile),
                typeof(HeaderMappingProfile),
                typeof(HeaderLinkMappingProfile),
                typeof(HeaderTopLinkMappingProfile),
                typeof(LanguageSwitcherItemMappingProfile),
                typeof(FooterMappingProfile),
                typeof(FooterLinkMappingProfile),
                typeof(FooterSocialLinkMappingProfile),
                typeof(FooterInfoLinkMappingProfile),
                typeof(HeroCarouselItemMappingProfile),
                typeof(FactsAndFiguresMappingProfile),
                typeof(FactsAndFiguresItemMappingProfile),
                typeof(BusinessUnitsMappingProfile),
                typeof(BusinessUnitsItemMappingProfile),
                typeof(ManagementTeamItemMappingProfile),
                typeof(RespectForItemMappingProfile),
                typeof(OrganisationMapMappingProfile),
                typeof(OrganisationMapItemMappingProfile),
                typeof(StoriesMappingProfile),
                typeof(StoriesItemMappingProfile),
                typeof(CategoriesItemMappingProfile),
                typeof(ValuesItemMappingProfile),
                typeof(ServicesMappingProfile),
                typeof(ServicesItemMappingProfile),
                typeof(HomePageMappingProfile),
                typeof(ContentPageMappingProfile),
                typeof(NotFoundPageMappingProfile),
                typeof(global::RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.CodeBooks.CountryMappingProfile),
                typeof(ProductionFacilitiesItemMappingProfile),
                typeof(BrandsMappingProfile),
                typeof(BrandsItemMappingProfile),
                typeof(FlagsMappingProfile),
                typeof(SliderMappingProfile),
                typeof(ArticleCategoryMappingProfile),
                typeof(ArticleMappingProfile),
                typeof(HistoryItemMappingProfile),
                typeof(FaqMappingProfile),
                typeof(FaqItemMappingProfile),
                typeof(RobotsTxtMappingProfile),
                typeof(AttachmentListMappingProfile),
                typeof(AttachmentListItemMappingProfile),
                typeof(AttachmentListItemFileMappingProfile),
                typeof(SocialMediaLinksMappingProfile),
                typeof(SocialMediaLinkMappingProfile),
                typeof(IconMappingProfile),
                typeof(AdvisorFormRecipientMappingProfile)
            };
        }

        /// <summary>
        /// Each of the 47 calls registers one interface with its Kentico implementation through
        /// AddScoped. Code that asks for the interface then gets this class, and the implementation
        /// can be swapped on this one line.
        /// </summary>
        public void RegisterServices(IContainerBuilder builder)
        {
            // The AdvisorSettingsRepository constructor takes an IMapper. The container therefore
            // has to be able to supply one, and this module does not register IMapper itself.
            builder.AddScoped<IAdvisorSettingsRepository, AdvisorSettingsRepository>();
            builder.AddScoped<IHeaderRepository, HeaderRepository>();
            builder.AddScoped<IHeaderLinkRepository, HeaderLinkRepository>();
            builder.AddScoped<IHeaderTopLinkRepository, HeaderTopLinkRepository>();
            builder.AddScoped<ILanguageSwitcherItemRepository, LanguageSwitcherItemRepository>();
            builder.AddScoped<IFooterRepository, FooterRepository>();
            builder.AddScoped<IFooterLinkRepository, FooterLinkRepository>();
            builder.AddScoped<IFooterInfoLinkRepository, FooterInfoLinkRepository>();
            builder.AddScoped<IFooterSocialLinkRepository, FooterSocialLinkRepository>();
            builder.AddScoped<IHeroCarouselItemRepository, HeroCarouselItemRepository>();            
            builder.AddScoped<IFactsAndFiguresRepository, FactsAndFiguresRepository>();
            builder.AddScoped<IFactsAndFiguresItemRepository, FactsAndFiguresItemRepository>();
            builder.AddScoped<IBusinessUnitsRepository, BusinessUnitsRepository>();
            builder.AddScoped<IBusinessUnitsItemRepository, BusinessUnitsItemRepository>();
            builder.AddScoped<IManagementTeamItemRepository, ManagementTeamItemRepository>();
            builder.AddScoped<IRespectForItemRepository, RespectForItemRepository>();                        
            builder.AddScoped<IOrganisationMapRepository, OrganisationMapRepository>();
            builder.AddScoped<IOrganisationMapItemRepository, OrganisationMapItemRepository>();
            builder.AddScoped<IStoriesRepository, StoriesRepository>();
            builder.AddScoped<IStoriesItemRepository, StoriesItemRepository>();
            builder.AddScoped<ICategoriesItemRepository, CategoriesItemRepository>();
            builder.AddScoped<IValuesItemRepository, ValuesItemRepository>();
            builder.AddScoped<IServicesRepository, ServicesRepository>();
            builder.AddScoped<IServicesItemRepository, ServicesItemRepository>();
            builder.AddScoped<IHomePageRepository, HomePageRepository>();
            builder.AddScoped<IContentPageRepository, ContentPageRepository>();
            builder.AddScoped<INotFoundPageRepository, NotFoundPageRepository>();
            // Entries in this list come in a different order from the profile list; for example,
            // Icon is near the end there but mid-list here. Match a repository to its profile by
            // name, not by position.
            builder.AddScoped<IIconRepository, IconRepository>();
            builder.AddScoped<ICountryRepository, CountryRepository>();
            builder.AddScoped<IProductionFacilitiesItemRepository, ProductionFacilitiesItemRepository>();
            builder.AddScoped<IBrandsRepository, BrandsRepository>();
            builder.AddScoped<IBrandsItemRepository, BrandsItemRepository>();
            builder.AddScoped<IFlagsRepository, FlagsRepository>();
            builder.AddScoped<IFlagsItemRepository, FlagsItemRepository>();
            // Names in the two lists do not always line up. The profile list has
            // SliderMappingProfile and FlagsMappingProfile but no SliderItemMappingProfile or
            // FlagsItemMappingProfile. Check which types a repository maps before you assume the
            // name of its profile.
            builder.AddScoped<ISliderItemRepository, SliderItemRepository>();
            builder.AddScoped<IArticleCategoryRepository, ArticleCategoryRepository>();
            builder.AddScoped<IArticleRepository, ArticleRepository>();
            builder.AddScoped<IHistoryItemRepository, HistoryItemRepository>();
            builder.AddScoped<IFaqRepository, FaqRepository>();
            builder.AddScoped<IFaqItemRepository, FaqItemRepository>();
            builder.AddScoped<IRobotsTxtRepository, RobotsTxtRepository>();
            builder.AddScoped<IAttachmentListRepository, AttachmentListRepository>();
            builder.AddScoped<IAttachmentListItemRepository, AttachmentListItemRepository>();
            builder.AddScoped<IAttachmentListItemFileRepository, AttachmentListItemFileRepository>();
            builder.AddScoped<ISocialMediaLinksRepository, SocialMediaLinksRepository>();
            builder.AddScoped<ISocialMediaLinkRepository, SocialMediaLinkRepository>();
            // New bindings are added at the end of this method, and the matching profile type goes
            // into GetAutomapperProfiles.
            builder.AddScoped<IAdvisorFormRecipientRepository, AdvisorFormRecipientRepository>();
        }
    }
}
