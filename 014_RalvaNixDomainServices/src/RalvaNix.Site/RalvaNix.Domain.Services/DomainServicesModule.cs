/*
 * Registers the site's domain services with the container builder and supplies no AutoMapper
 * profiles. RegisterServices is the single entry point. It adds the content, form, product,
 * culture and search services one by one and registers the open generic PageService<> as
 * transient. Last, it calls RegisterEventHandlers so the activity event handler is added in the
 * same pass. The class keeps no state, so the order of calls only matters inside RegisterServices.
 */
using System;
using System.Collections.Generic;
using Jalvetix.Common;
using Jalvetix.EventBus.Abstactions;
using RalvaNix.Domain.Activities;
using RalvaNix.Domain.Services.Activities;
using RalvaNix.Domain.Services.Attachments;
using RalvaNix.Domain.Services.Articles;
using RalvaNix.Domain.Services.Banners;
using RalvaNix.Domain.Services.Cards;
using RalvaNix.Domain.Services.Carousels;
using RalvaNix.Domain.Services.Components;
using RalvaNix.Domain.Services.Consents;
using RalvaNix.Domain.Services.EasyJoinings;
using RalvaNix.Domain.Services.Faqs;
using RalvaNix.Domain.Services.FeaturedProducts;
using RalvaNix.Domain.Services.Forms;
using RalvaNix.Domain.Services.Images;
using RalvaNix.Domain.Services.Pages;
using RalvaNix.Domain.Services.Dorbebex.Services;
using RalvaNix.Domain.Services.CookieLevels;
using RalvaNix.Domain.Services.Links;
using RalvaNix.Domain.Services.Popups;
using RalvaNix.Domain.Services.Search;
using RalvaNix.Domain.Services.Stores;
using RalvaNix.Domain.Services.Texts;
using RalvaNix.Domain.Services.Usps;
using RalvaNix.Domain.Services.Products;

namespace RalvaNix.Domain.Services.Dorbebex
{
    /// <summary>
    /// Implements IApplicationModule through two hooks: profile discovery and service registration.
    /// </summary>
    public class DomainServicesModule : IApplicationModule
    {
        public IEnumerable<Type> GetAutomapperProfiles()
        {
            // The result is null rather than an empty sequence, so a caller that enumerates it
            // must check for null first.
            return null;
        }

        /// <summary>
        /// Every registration in this method is scoped except PageService&lt;&gt;. Event handler
        /// registration is handed to RegisterEventHandlers at the end, so adding a new service
        /// means one more AddScoped line in this list.
        /// </summary>
        public void RegisterServices(IContainerBuilder builder)
        {
            builder.AddScoped<AboutUsChildPageService>();
            builder.AddScoped<ActivityService>();
            builder.AddScoped<ArticleService>();
            builder.AddScoped<ArticleCategoryService>();
            builder.AddScoped<AttentionCardService>();
            builder.AddScoped<CarouselService>();
            builder.AddScoped<ComponentService>();
            builder.AddScoped<ConsentService>();
            builder.AddScoped<ContactFormItemService>();
            builder.AddScoped<ContactFormRecipientService>();
            builder.AddScoped<ContactFormSubjectService>();
            builder.AddScoped<CookieLevelService>();
            builder.AddScoped<DomainCultureService>();
            builder.AddScoped<EasyJoiningService>();
            builder.AddScoped<FeaturedProductService>();
            builder.AddScoped<FooterLinkService>();
            builder.AddScoped<FooterInfoLinkService>();
            builder.AddScoped<FooterLogoLinkService>();
            builder.AddScoped<FranchiseFormItemService>();
            builder.AddScoped<FranchiseFormSubjectService>();
            builder.AddScoped<FranchiseFormRecipientService>();
            builder.AddScoped<HeroBannerService>();
            builder.AddScoped<HtmlTextService>();
            builder.AddScoped<ImageGalleryService>();
            builder.AddScoped<LoyaltyAppBannerService>();
            builder.AddScoped<MicrositeBannerService>();
            builder.AddScoped<MilestoneService>();
            builder.AddScoped<NavigationLinkService>();
            builder.AddScoped<NewsletterFormItemService>();
            builder.AddScoped<PageInfoService>();
            builder.AddScoped<ProductService>();
            builder.AddScoped<ProductCategoryService>();
            builder.AddScoped<ProductParameterService>();
            builder.AddScoped<ProductParameterValueService>();
            builder.AddScoped<ProductIngredientService>();
            builder.AddScoped<ProductIngredientValueService>();
            builder.AddScoped<ProductVariantService>();
            builder.AddScoped<ProductFilterService>();
            builder.AddScoped<ProductPageService>();
            builder.AddScoped<CategoryProductService>();
            builder.AddScoped<RelatedArticlesService>();
            builder.AddScoped<RelatedProductService>();
            builder.AddScoped<RelatedProductsService>();
            builder.AddScoped<RelatedProductCategoryService>();
            builder.AddScoped<RelatedStoreService>();
            builder.AddScoped<RobotsTxtService>();
            builder.AddScoped<SearchService>();
            builder.AddScoped<SectorService>();
            builder.AddScoped<SocialLinkService>();
            builder.AddScoped<StoreLocatorBannerService>();
            builder.AddScoped<TrackingConsentService>();
            builder.AddScoped<UspItemService>();
            builder.AddScoped<ValueService>();
            builder.AddScoped<SitemapService>();
            builder.AddScoped<StoreService>();
            builder.AddScoped<TilePageService>();

            builder.AddScoped<QuizService>();
            builder.AddScoped<CarouselTilePageService>();
            builder.AddScoped<FaqService>();
            // Registered as an open generic type, so each closed PageService<T> is built from this
            // one registration when requested. It is the only transient registration and the only
            // generic one in the module.
            builder.AddTransientGeneric(typeof(PageService<>));
            
            builder.AddScoped<PopupService>();
            builder.AddScoped<ContentPageTwoColumnsService>();

            builder.AddScoped<LatestFaqsService>();
            builder.AddScoped<RecentArticlesAndFaqsService>();

            // Runs after every service above has been added, so the handler registrations go into
            // the same builder.
            RegisterEventHandlers(builder);
        }

        /// <summary>
        /// Kept apart from the service list. ActivityEventHandler is its only entry and, like the
        /// services, it is scoped.
        /// </summary>
        private void RegisterEventHandlers(IContainerBuilder builder)
        {
            builder.AddScoped<ActivityEventHandler>();
        }
    }
}
