/*
 * Makes the Donuts infrastructure available to the host application. GetAutomapperProfiles returns
 * the AutoMapper profile types that convert between Kentico page types and domain models.
 * RegisterServices binds each domain repository interface to its Kentico-backed implementation
 * with a scoped lifetime. Neither method reads or keeps state: one returns types and the other
 * only registers bindings, so they can be called in any order.
 */
namespace RalvaNix.Infrastructure.Kentico.Donuts
{
    using System;
    using System.Collections.Generic;
    using Jalvetix.Common;
    using Domain.Abstractions.Donuts.Repositories.Pages;
    using Domain.Abstractions.Donuts.Repositories.Pages.Banners;
    using Domain.Abstractions.Donuts.Repositories.Pages.Donufesto;
    using Domain.Abstractions.Donuts.Repositories.Pages.Downloads;
    using Domain.Abstractions.Donuts.Repositories.Pages.Footers;
    using Domain.Abstractions.Donuts.Repositories.Pages.Headers;
    using Domain.Abstractions.Donuts.Repositories.Pages.Homepages;
    using Domain.Abstractions.Donuts.Repositories.Pages.ImageAndText;
    using Domain.Abstractions.Donuts.Repositories.Pages.Retailers;
    using Domain.Abstractions.Donuts.Repositories.Pages.SellingPropositions;
    using Repositories.Pages;
    using Repositories.Pages.Banners;
    using Repositories.Pages.Donufesto;
    using Repositories.Pages.Downloads;
    using Repositories.Pages.Footers;
    using Repositories.Pages.Headers;
    using Repositories.Pages.Homepages;
    using Repositories.Pages.ImageAndText;
    using Repositories.Pages.Retailers;
    using Repositories.Pages.SellingPropositions;

    /// <summary>
    /// Implementing IApplicationModule lets the host obtain both the mapping profiles and the
    /// repository bindings from this one object.
    /// </summary>
    public class InfrastructureKenticoModule : IApplicationModule
    {
        /// <summary>
        /// Each call builds a new list of thirteen profile types. The types are listed but not
        /// instantiated, so creating them is left to the caller. A page type whose profile is
        /// missing from this list gets no map from this module.
        /// </summary>
        public IEnumerable<Type> GetAutomapperProfiles()
        {
            // Each profile here appears to pair with a repository registered below. For example,
            // HomePageMappingProfile serves HomePageRepository, whose base class receives the
            // mapper.
            return new List<Type>
            {
                typeof(HomePageMappingProfile),
                typeof(HomepagesMappingProfile),
                typeof(NotFoundPageMappingProfile),
                typeof(HeadersMappingProfile),
                typeof(FootersMappingProfile),
                typeof(PageMappingProfile),
                typeof(MeetDonutsBannerMappingProfile),
                typeof(DonufestoMappingProfile),
                typeof(RetailersMappingProfile),
                typeof(BannersMappingProfile),
                typeof(SellingPropositionsMappingProfile),
                typeof(ImageAndTextMappingProfile),
                typeof(DownloadsMappingProfile)
            };
        }

        /// <summary>
        /// Scoped registration means each scope reuses one instance of a repository and a new scope
        /// gets a new one. An interface that is not bound here cannot be resolved through this
        /// module.
        /// </summary>
        public void RegisterServices(IContainerBuilder builder)
        {
            // HomePageRepository's constructor needs an IMapper, so that service must also be
            // resolvable from the same container when the repository is created.
            builder.AddScoped<IHomePageRepository, HomePageRepository>();
            // This registration and the ones that follow, up to the section container, bind the
            // homepage section repositories. Each section has its own interface and implementation
            // pair.
            builder.AddScoped<IHeroSectionRepository, HeroSectionRepository>();
            builder.AddScoped<IFallingNameSectionRepository, FallingNameSectionRepository>();
            builder.AddScoped<IGallerySectionRepository, GallerySectionRepository>();
            builder.AddScoped<IDonutRainSectionRepository, DonutRainSectionRepository>();
            builder.AddScoped<IIngredientsSectionRepository, IngredientsSectionRepository>();
            builder.AddScoped<IMeterSectionRepository, MeterSectionRepository>();
            builder.AddScoped<IScaleSectionRepository, ScaleSectionRepository>();
            builder.AddScoped<ISeasonsSectionRepository, SeasonsSectionRepository>();
            builder.AddScoped<ISectionContainerRepository, SectionContainerRepository>();
            builder.AddScoped<ISideTurnSectionRepository, SideTurnSectionRepository>();
            builder.AddScoped<IPageRepository, PageRepository>();
            builder.AddScoped<IMeetDonutsBannerRepository, MeetDonutsBannerRepository>();
            // The footer is split into separate repositories for the footer itself, its left and
            // right navigation containers, the social container, and the individual navigation and
            // social links.
            builder.AddScoped<IFooterRepository, FooterRepository>();
            builder.AddScoped<IFooterNavigationContainerLeftRepository, FooterNavigationContainerLeftRepository>();
            builder.AddScoped<IFooterNavigationContainerRightRepository, FooterNavigationContainerRightRepository>();
            builder.AddScoped<IFooterSocialContainerRepository, FooterSocialContainerRepository>();
            builder.AddScoped<IFooterNavigationLinkRepository, FooterNavigationLinkRepository>();
            builder.AddScoped<IFooterSocialLinkRepository, FooterSocialLinkRepository>();
            // The header follows the same split: a header, its navigation container, its links,
            // and a language switcher with its items.
            builder.AddScoped<IHeaderRepository, HeaderRepository>();
            builder.AddScoped<IHeaderNavigationContainerRepository, HeaderNavigationContainerRepository>();
            builder.AddScoped<IHeaderNavigationLinkRepository, HeaderNavigationLinkRepository>();
            builder.AddScoped<ILanguageSwitcherRepository, LanguageSwitcherRepository>();
            builder.AddScoped<ILanguageSwitcherItemRepository, LanguageSwitcherItemRepository>();
            builder.AddScoped<IDonufestoImageAndTextItemRepository, DonufestoImageAndTextItemRepository>();
            builder.AddScoped<INotFoundPageRepository, NotFoundPageRepository>();
            // The retailer, banner image, selling proposition, B2B image-and-text and downloads
            // bindings use the same one-to-one interface pattern.
            builder.AddScoped<IRetailersContainerRepository, RetailersContainerRepository>();
            builder.AddScoped<IRetailerRepository, RetailerRepository>();
            builder.AddScoped<IHeroBannerImageRepository, HeroBannerImageRepository>();
            builder.AddScoped<ISellingPropositionItemRepository, SellingPropositionItemRepository>();
            builder.AddScoped<IImageAndTextB2bItemRepository, ImageAndTextB2bItemRepository>();
            builder.AddScoped<IDownloadsContainerRepository, DownloadsContainerRepository>();
            builder.AddScoped<IDownloadsItemRepository, DownloadsItemRepository>();
        }
    }
}
