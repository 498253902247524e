/*
 * Tells the host application which AutoMapper profiles and which services this web module
 * contributes. GetAutomapperProfiles returns profile types rather than instances, leaving their
 * construction to the caller. RegisterServices adds every facade to the container builder by its
 * concrete class. The facades receive one another by concrete type; for example, the page facades
 * take UrlFacade, PageInfoFacade and MetadataFacade in their constructors, so each such dependency
 * must be registered here for them to resolve.
 */
using System;
using System.Collections.Generic;
using Jalvetix.Common;
using RalvaNix.Application.Web.BusinessType;
using RalvaNix.Application.Web.Donuts.MappingProfiles;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Pages;
using RalvaNix.Application.Web.Dorbebex.Facades;
using RalvaNix.Application.Web.Dorbebex.Facades.ContentPageWithTwoColumns;
using RalvaNix.Application.Web.Dorbebex.Facades.Faqs;
using RalvaNix.Application.Web.Dorbebex.Facades.Metadata;
using RalvaNix.Application.Web.Dorbebex.Facades.Quizzes;
using RalvaNix.Application.Web.Dorbebex.Facades.RecentArticlesAndFaqs;
using RalvaNix.Application.Web.Dorbebex.Facades.Tiles;
using RalvaNix.Application.Web.Dorbebex.MappingProfiles;
using RalvaNix.Application.Web.Products;
using RalvaNix.Application.Web.Stores;
using RalvaNix.Application.Web.Usps;

namespace RalvaNix.Application.Web.Dorbebex
{
    public class ApplicationWebModule : IApplicationModule
    {
        /// <summary>
        /// Every profile that a facade's Map call relies on has to appear in this list, or its maps
        /// are not part of the configuration built from it. Profiles from other namespaces, such as
        /// PopupMappingProfile, are listed alongside this module's own.
        /// </summary>
        public IEnumerable<Type> GetAutomapperProfiles()
        {
            return new[]
            {
                typeof(AboutUsMappingProfile),
                typeof(ArticleMappingProfile),
                typeof(ArticleCategoryMappingProfile),
                typeof(BreadcrumbsItemMappingProfile),
                typeof(BannerMappingProfile),
                typeof(CarouselMappingProfile),
                typeof(CardMappingProfile),
                typeof(ComponentMappingProfile),
                typeof(EasyJoiningMappingProfile),
                typeof(FeaturedProductMappingProfile),
                typeof(GeneralMappingProfile),
                typeof(LinkMappingProfile),
                typeof(PageMappingProfile),
                typeof(ProductMappingProfile),
                typeof(RelatedProductsMappingProfile),
                typeof(SearchMappingProfile),
                typeof(UspMappingProfile),
                typeof(SitemapMappingProfile),
                typeof(StoreModelsMappingProfile),
                typeof(RelatedArticlesMappingProfile),
                typeof(TextMappingProfile),
                typeof(TileMappingProfile),
                typeof(QuizMappingProfile),
                typeof(FaqMappingProfile),
                typeof(PopupMappingProfile),
                typeof(ContentPageTwoColumnMappingProfile),
                typeof(RecentArticlesAndFaqsMappingProfile)
            };
        }

        /// <summary>
        /// Only facades are registered by this module; the services injected into them, such as
        /// AboutUsService, have to be registered by the host for the facades to resolve.
        /// </summary>
        public void RegisterServices(IContainerBuilder builder)
        {
            RegisterFacades(builder);
        }

        private void RegisterFacades(IContainerBuilder builder)
        {
            builder.AddScoped<AboutUsFacade>();
            builder.AddScoped<AboutUsTeaserFacade>();
            builder.AddScoped<ArticleFacade>();
            builder.AddScoped<ArticleCategoryFacade>();
            builder.AddScoped<ArticleListFacade>();
            builder.AddScoped<BreadcrumbsFacade>();
            builder.AddScoped<CarouselFacade>();
            builder.AddScoped<ComponentFacade>();
            builder.AddScoped<ContactFormRecipientFacade>();
            builder.AddScoped<ContactFormFacade>();
            builder.AddScoped<CookieBarFacade>();
            builder.AddScoped<FooterFacade>();
            builder.AddScoped<FooterLinkFacade>();
            builder.AddScoped<FooterInfoLinkFacade>();
            builder.AddScoped<FooterLogoLinkFacade>();
            builder.AddScoped<FranchiseFormFacade>();
            builder.AddScoped<FranchiseFormRecipientFacade>();
            builder.AddScoped<HeaderFacade>();
            builder.AddScoped<HeroBannerFacade>();
            builder.AddScoped<HtmlTextFacade>();
            builder.AddScoped<MicrositeBannerFacade>();
            builder.AddScoped<MilestoneFacade>();
            builder.AddScoped<NavigationLinkFacade>();
            builder.AddScoped<NewsletterFormFacade>();
            builder.AddScoped<NotFoundFacade>();
            builder.AddScoped<LanguageDetectionFacade>();
            builder.AddScoped<LoyaltyAppBannerFacade>();
            builder.AddScoped<LoyaltyProgramFacade>();
            builder.AddScoped<OurFranchiseFacade>();
            builder.AddScoped<OurHistoryFacade>();
            builder.AddScoped<OurSectorsFacade>();
            builder.AddScoped<OurValuesFacade>();
            // PageInfoFacade is passed by the page facades to the PageFacade base constructor.
            builder.AddScoped<PageInfoFacade>();
            builder.AddScoped<CategoryFacade>();
            builder.AddScoped<ProductPageFacade>();
            builder.AddScoped<RelatedArticlesFacade>();
            builder.AddScoped<RobotsTxtFacade>();
            builder.AddScoped<SectorFacade>();
            builder.AddScoped<SearchFacade>();
            builder.AddScoped<SocialLinkFacade>();
            builder.AddScoped<StoreLocatorBannerFacade>();
            // Page facades take UrlFacade in their constructors, and the mapping profiles read it
            // back from the mapping options' Items, so it must be resolvable for any page mapping
            // to build URLs.
            builder.AddScoped<UrlFacade>();
            builder.AddScoped<UspFacade>();
            builder.AddScoped<ValueFacade>();
            builder.AddScoped<SitemapFacade>();
            builder.AddScoped<StoreFacade>();
            builder.AddScoped<StoreLocatorFacade>();
            builder.AddScoped<CategoryProductFacade>();
            builder.AddScoped<ProductFacade>();
            builder.AddScoped<ProductFilterFacade>();
            builder.AddScoped<FavouriteProductFacade>();
            builder.AddScoped<FavouriteProductsFacade>();
            builder.AddScoped<FeaturedProductFacade>();
            builder.AddScoped<SiteFacade>();
            builder.AddScoped<ConsentFacade>();
            builder.AddScoped<FormRecipientFacade>();
            builder.AddScoped<WishListItemFacade>();
            builder.AddScoped<TilePageFacade>();
            builder.AddScoped<StoreFacade>();
            builder.AddScoped<QuizFacade>();
            builder.AddScoped<CarouselTilePageFacade>();
            builder.AddScoped<FaqFacade>();
            builder.AddScoped<ContentPageTwoColumnsFacade>();
            builder.AddScoped<BusinessTypeFacade>();
            // PageFacade<> is registered as an open generic through AddTransientGeneric rather
            // than AddScoped, so each closed form such as PageFacade<AboutUsService> can be
            // requested without a registration of its own.
            builder.AddTransientGeneric(typeof(PageFacade<>));
            // MetadataFacade is injected into page facades such as AboutUsFacade, which call
            // AddMetadata on each model they map.
            builder.AddScoped<MetadataFacade>();
            builder.AddScoped<RecentArticlesAndFaqsContainerFacade>();
        }
    }
}
