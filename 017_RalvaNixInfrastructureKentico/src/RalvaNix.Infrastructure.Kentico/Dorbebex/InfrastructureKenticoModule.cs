/*
 * Wires the Kentico-backed infrastructure into the application through IApplicationModule. One
 * method returns the list of mapping profile types. The other fills an IContainerBuilder with the
 * concrete classes behind the domain's provider, repository, form and email interfaces.
 * RegisterServices is the single entry point for registration and passes the same builder through
 * four private helpers in a fixed sequence; that builder is the only state they share. Most
 * registrations pair a domain abstraction with a Kentico class, while the generic page and form
 * registrations close a shared implementation over a CMS-generated type and its matching domain
 * model, which is why the CMS page types are imported under TreeNode aliases.
 */
using System;
using System.Collections.Generic;
using Jalvetix.Common;
using global::RalvaNix.Domain.Abstractions;
using global::RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Popups;
using global::RalvaNix.Domain.Abstractions.Forms;
using global::RalvaNix.Domain.Abstractions.Dorbebex.Repositories.AboutUs;
using global::RalvaNix.Domain.Abstractions.Dorbebex.Repositories.Faqs;
using global::RalvaNix.Domain.Abstractions.Dorbebex.Repositories.General;
using global::RalvaNix.Domain.Abstractions.Dorbebex.Repositories.Quizzes;
using global::RalvaNix.Domain.Abstractions.Dorbebex.Repositories.RecentArticlesAndFaqs;
using global::RalvaNix.Domain.Abstractions.Dorbebex.Tiles;
using global::RalvaNix.Domain.Abstractions.Providers;
using global::RalvaNix.Domain.Abstractions.Providers.EmailTemplateSender;
using global::RalvaNix.Domain.Abstractions.Providers.Forms;
using global::RalvaNix.Domain.Abstractions.Providers.Search;
using global::RalvaNix.Domain.Abstractions.Providers.Tracking;
using global::RalvaNix.Domain.Abstractions.Repositories;
using global::RalvaNix.Domain.Abstractions.Repositories.Articles;
using global::RalvaNix.Domain.Abstractions.Repositories.Banners;
using global::RalvaNix.Domain.Abstractions.Repositories.Carousels;
using global::RalvaNix.Domain.Abstractions.Repositories.Cards;
using global::RalvaNix.Domain.Abstractions.Repositories.ContentPageWithTwoColumns;
using global::RalvaNix.Domain.Abstractions.Repositories.Consents;
using global::RalvaNix.Domain.Abstractions.Repositories.EasyJoinings;
using global::RalvaNix.Domain.Abstractions.Repositories.FeaturedProducts;
using global::RalvaNix.Domain.Abstractions.Repositories.Forms;
using global::RalvaNix.Domain.Abstractions.Repositories.Images;
using global::RalvaNix.Domain.Abstractions.Repositories.Links;
using global::RalvaNix.Domain.Abstractions.Repositories.Products;
using global::RalvaNix.Domain.Abstractions.Repositories.Sitemap;
using global::RalvaNix.Domain.Abstractions.Repositories.Stores;
using global::RalvaNix.Domain.Abstractions.Repositories.Texts;
using global::RalvaNix.Domain.Abstractions.Repositories.Usps;
using global::RalvaNix.Domain.Common.EmailTemplateModels;
using global::RalvaNix.Domain.Forms;
using global::RalvaNix.Domain.Pages;
using global::RalvaNix.Domain.Dorbebex.Faqs;
using global::RalvaNix.Domain.Dorbebex.Forms;
using global::RalvaNix.Domain.Dorbebex.Quizzes;
using global::RalvaNix.Domain.Dorbebex.Tiles;
using global::RalvaNix.Infrastructure.Kentico.MappingProfiles;
using global::RalvaNix.Infrastructure.Kentico.Dorbebex.Repositories;
using global::RalvaNix.Infrastructure.Kentico.Dorbebex.Repositories.AboutUs;
using global::RalvaNix.Infrastructure.Kentico.Dorbebex.Repositories.General;
using global::RalvaNix.Infrastructure.Kentico.Dorbebex.Repositories.RecentArticlesAndFaqs;
using global::RalvaNix.Infrastructure.Kentico.Providers;
using global::RalvaNix.Infrastructure.Kentico.Providers.EmailTemplateSender;
using global::RalvaNix.Infrastructure.Kentico.Providers.Forms;
using global::RalvaNix.Infrastructure.Kentico.Providers.Pages;
using global::RalvaNix.Infrastructure.Kentico.Providers.Search;
using global::RalvaNix.Infrastructure.Kentico.Providers.Tracking;
using global::RalvaNix.Infrastructure.Kentico.Repositories;
using global::RalvaNix.Infrastructure.Kentico.Repositories.Articles;
using global::RalvaNix.Infrastructure.Kentico.Repositories.Banners;
using global::RalvaNix.Infrastructure.Kentico.Repositories.Carousels;
using global::RalvaNix.Infrastructure.Kentico.Repositories.Cards;
using global::RalvaNix.Infrastructure.Kentico.Repositories.Consents;
using global::RalvaNix.Infrastructure.Kentico.Repositories.EasyJoinings;
using global::RalvaNix.Infrastructure.Kentico.Repositories.Faqs;
using global::RalvaNix.Infrastructure.Kentico.Repositories.FeaturedProducts;
using global::RalvaNix.Infrastructure.Kentico.Repositories.Forms;
using global::RalvaNix.Infrastructure.Kentico.Repositories.Images;
using global::RalvaNix.Infrastructure.Kentico.Repositories.Links;
using global::RalvaNix.Infrastructure.Kentico.Repositories.Popups;
using global::RalvaNix.Infrastructure.Kentico.Repositories.Products;
using global::RalvaNix.Infrastructure.Kentico.Repositories.Quizzes;
using global::RalvaNix.Infrastructure.Kentico.Repositories.Sitemap;
using global::RalvaNix.Infrastructure.Kentico.Repositories.Stores;
using global::RalvaNix.Infrastructure.Kentico.Repositories.Texts;
using global::RalvaNix.Infrastructure.Kentico.Repositories.Tiles;
using global::RalvaNix.Infrastructure.Kentico.Repositories.Usps;
using Jalvetix.RouteTranslations.Kentico;
using CMS.OnlineForms.Types;
using AboutUsPageTreeNode = CMS.DocumentEngine.Types.Dorbebex.AboutUsPage;
using ArticleListTreeNode = CMS.DocumentEngine.Types.Dorbebex.ArticleList;
using BasePageTreeNode = CMS.DocumentEngine.Types.Dorbebex.BasePage;
using CarouselTilePageTreeNode = CMS.DocumentEngine.Types.Dorbebex.CarouselTilePage;
using ComponentPageTreeNode = CMS.DocumentEngine.Types.Dorbebex.ComponentPage;
using ContactPageTreeNode = CMS.DocumentEngine.Types.Dorbebex.ContactPage;
using FaqTreeNode = CMS.DocumentEngine.Types.Dorbebex.Faq;
using HomePageTreeNode = CMS.DocumentEngine.Types.Dorbebex.HomePage;
using LandingPageTreeNode = CMS.DocumentEngine.Types.Dorbebex.LandingPage;
using LoyaltyProgramTreeNode = CMS.DocumentEngine.Types.Dorbebex.LoyaltyProgramPage;
using MicrositeTreeNode = CMS.DocumentEngine.Types.Dorbebex.Microsite;
using NotFoundPageTreeNode = CMS.DocumentEngine.Types.Dorbebex.NotFoundPage;
using OurFranchisePageTreeNode = CMS.DocumentEngine.Types.Dorbebex.OurFranchisePage;
using OurHistoryPageTreeNode = CMS.DocumentEngine.Types.Dorbebex.OurHistoryPage;
using OurSectorsPageTreeNode = CMS.DocumentEngine.Types.Dorbebex.OurSectorsPage;
using OurValuesPageTreeNode = CMS.DocumentEngine.Types.Dorbebex.OurValuesPage;
using QuizTreeNode = CMS.DocumentEngine.Types.Dorbebex.Quiz;
using StoresTreeNode = CMS.DocumentEngine.Types.Dorbebex.Stores;
using TilePageTreeNode = CMS.DocumentEngine.Types.Dorbebex.TilePage;
using BasePage = RalvaNix.Domain.BasePage;
using ILogger = RalvaNix.Domain.Abstractions.Providers.ILogger;
using KenticoLogger = RalvaNix.Infrastructure.Kentico.Providers.KenticoLogger;

namespace RalvaNix.Infrastructure.Kentico.Dorbebex {
    /// <summary>
    /// Declares no fields, so both members depend only on their arguments, and
    /// GetAutomapperProfiles returns the same list whether it is called before or after
    /// RegisterServices.
    /// </summary>
    public class InfrastructureKenticoModule : IApplicationModule {
        /// <summary>
        /// Returns Type objects only, in a new array built on every call; nothing is instantiated
        /// or checked here, so whoever consumes the list creates the profiles, and a new profile
        /// class is part of this module's list only once its typeof entry is added below.
        /// </summary>
        public IEnumerable<Type> GetAutomapperProfiles() {
            // The entries are not kept in alphabetical order, so search the whole array before
            // adding a profile, and keep it in step with the repositories below that rely on
            // mapped types, such as tiles, quizzes and popups.
            return new[] {
                typeof(AboutUsMappingProfile),
                typeof(ArticleMappingProfile),
                typeof(ArticleCategoryMappingProfile),
                typeof(BannerMappingProfile),
                typeof(CardMappingProfile),
                typeof(CarouselMappingProfile),
                typeof(FeaturedProductMappingProfile),
                typeof(FormMappingProfile),
                typeof(FormItemMappingProfile),
                typeof(EasyJoiningMappingProfile),
                typeof(ImageMappingProfile),
                typeof(KenticoMappingProfile),
                typeof(LinkMappingProfile),
                typeof(PageInfoMappingProfile),
                typeof(PageMappingProfile),
                typeof(RelatedArticlesMappingProfile),
                typeof(RelatedProductsMappingProfile),
                typeof(RobotsTxtMappingProfile),
                typeof(RouteTranslationMappingProfile),
                typeof(TextMappingProfile),
                typeof(SitemapMappingProfile),
                typeof(StoreMappingProfile),
                typeof(UspMappingProfile),
                typeof(TileItemMappingProfile),
                typeof(TilePageMappingProfile),
                typeof(QuizMappingProfile),
                typeof(QuizQuestionMappingProfile),
                typeof(FaqMappingProfile),
                typeof(CarouselTilePageMappingProfile),
                typeof(CarouselImageMappingProfile),
                typeof(PopupMappingProfile),
                typeof(ContentPageTwoColumnsMappingProfile),
                typeof(LatestFaqsMappingProfile),
                typeof(GeneralRedirectMappingProfile),
                typeof(RecentArticlesAndFaqsContainerMappingProfile)
            };
        }

        /// <summary>
        /// The four helpers only add registrations and never resolve anything, so a service added
        /// in one helper may depend on a service added by a helper that runs after it.
        /// </summary>
        public void RegisterServices(IContainerBuilder builder) {
            RegisterProviders(builder);
            RegisterRepositories(builder);
            RegisterFactories(builder);
            RegisterOther(builder);
        }

        /// <summary>
        /// Every service in this helper is registered with AddScoped, binding a domain provider
        /// interface to a Kentico-specific class for culture, site, URL, media, macro, time,
        /// tracking, search and product lookups.
        /// </summary>
        private void RegisterProviders(IContainerBuilder builder) {
            builder.AddScoped<IActivityProvider, KenticoActivityProvider>();
            builder.AddScoped<IResourceProvider, KenticoResourceProvider>();
            builder.AddScoped<IConsentAcceptanceProvider, ConsentAcceptanceProvider>();
            builder.AddScoped<ICookieLevelProvider, CookieLevelProvider>();
            // ICultureProvider and ISiteCultureProvider are separate interfaces with separate
            // implementations, so changing one binding does not affect the other.
            builder.AddScoped<ICultureProvider, KenticoCultureProvider>();
            builder.AddScoped<ISiteCultureProvider, KenticoSiteCultureProvider>();
            builder.AddScoped<IUrlProvider, KenticoUrlProvider>();
            builder.AddScoped<ISiteProvider, KenticoSiteProvider>();
            builder.AddScoped<IMediaLibraryProvider, KenticoMediaLibraryProvider>();
            builder.AddScoped<IMacroProvider, MacroProvider>();
            builder.AddScoped<IPageInfoProvider, PageInfoProvider>();
            builder.AddScoped<IProductProvider, KenticoProductProvider>();
            builder.AddScoped<IUtmTrackingProvider, UtmTrackingProvider>();
            builder.AddScoped<ISearchProvider, SearchProvider>();
            builder.AddScoped<ITimeProvider, KenticoTimeProvider>();
            builder.AddScoped<IRecentArticlesAndFaqsContainerRepository, RecentArticlesAndFaqsContainerRepository>();
        }

        /// <summary>
        /// Registers content repositories in three groups: plain interface-to-class pairs, then
        /// page repositories closed over a CMS page class and a domain page model, then form item
        /// repositories closed over a CMS form class and a domain form item, ending with the open
        /// generic form repository.
        /// </summary>
        private void RegisterRepositories(IContainerBuilder builder) {
            builder.AddScoped<IPopupRepository, PopupRepository>();
            builder.AddScoped<IArticleRepository, ArticleRepository>();
            builder.AddScoped<IArticleCategoryRepository, ArticleCategoryRepository>();
            builder.AddScoped<IAttentionCardRepository, AttentionCardRepository>();
            builder.AddScoped<ICarouselRepository, CarouselRepository>();
            builder.AddScoped<ICarouselItemRepository, CarouselItemRepository>();
            builder.AddScoped<IConsentRepository, ConsentRepository>();
            builder.AddScoped<IContactFormSubjectRepository, ContactFormSubjectRepository>();
            builder.AddScoped<IContactFormRecipientRepository, ContactFormRecipientRepository>();
            builder.AddScoped<IFranchiseFormRecipientRepository, FranchiseFormRecipientRepository>();
            builder.AddScoped<IEasyJoiningRepository, EasyJoiningRepository>();
            builder.AddScoped<IFeaturedProductRepository, FeaturedProductRepository>();
            builder.AddScoped<IFooterLinkRepository, FooterLinkRepository>();
            builder.AddScoped<IFooterInfoLinkRepository, FooterInfoLinkRepository>();
            builder.AddScoped<IFooterLogoLinkRepository, FooterLogoLinkRepository>();
            builder.AddScoped<IFranchiseFormSubjectRepository, FranchiseFormSubjectRepository>();
            builder.AddScoped<IHeroBannerRepository, HeroBannerRepository>();
            builder.AddScoped<IHtmlTextRepository, HtmlTextRepository>();
            builder.AddScoped<IImageGalleryRepository, ImageGalleryRepository>();
            builder.AddScoped<IMicrositeBannerRepository, MicrositeBannerRepository>();
            builder.AddScoped<IMilestoneRepository, MilestoneRepository>();
            builder.AddScoped<INavigationLinkRepository, NavigationLinkRepository>();
            builder.AddScoped<ILoyaltyAppBannerRepository, LoyaltyAppBannerRepository>();
            builder.AddScoped<IRelatedArticlesRepository, RelatedArticlesRepository>();
            builder.AddScoped<IRelatedProductCategoryRepository, RelatedProductCategoryRepository>();
            builder.AddScoped<IRelatedProductRepository, RelatedProductRepository>();
            builder.AddScoped<IRelatedProductsRepository, RelatedProductsRepository>();
            builder.AddScoped<IRelatedStoreRepository, RelatedStoreRepository>();
            builder.AddScoped<IRobotsTxtRepository, RobotsTxtRepository>();
            builder.AddScoped<ICategoryProductRepository, CategoryProductRepository>();
            builder.AddScoped<ISectorRepository, SectorRepository>();
            builder.AddScoped<ISitemapItemRepository, SitemapItemRepository>();
            builder.AddScoped<ISocialLinkRepository, SocialLinkRepository>();
            builder.AddScoped<IStoreLocatorBannerRepository, StoreLocatorBannerRepository>();
            builder.AddScoped<IUspItemRepository, UspItemRepository>();
            builder.AddScoped<IValueRepository, ValueRepository>();
            builder.AddScoped<ITileItemRepository, TileItemRepository>();
            builder.AddScoped<ITilePageRepository, TilePageRepository>();
            builder.AddScoped<IFaqRepository, FaqRepository>();
            builder.AddScoped<IQuizRepository, QuizRepository>();
            builder.AddScoped<IQuizQuestionRepository, QuizQuestionRepository>();
            builder.AddScoped<ICarouselTilePageRepository, CarouselTilePageRepository>();
            builder.AddScoped<ICarouselItemRepository, CarouselItemRepository>();
            builder.AddScoped<ICarouselImageRepository, CarouselImageRepository>();
            builder.AddScoped<IContentPageTwoColumnsRepository, ContentPageTwoColumnsRepository>();
            builder.AddScoped<ILatestFaqsRepository, LatestFaqsRepository>();
            // Registered under its own concrete type with no interface, so consumers must request
            // RouteTranslationRepository itself rather than an abstraction.
            builder.AddScoped<RouteTranslationRepository>();

            //pages
            builder.AddScoped(typeof(IBasePageRepository<AboutUsPage>), typeof(CachedPageRepository<AboutUsPageTreeNode, AboutUsPage>));
            // Each page line pairs IBasePageRepository<TDomain> with
            // CachedPageRepository<TTreeNode, TDomain>, where TTreeNode is the alias for the CMS
            // page class and TDomain is the domain model; both must describe the same page, for
            // example AboutUsPageTreeNode with AboutUsPage. Here the interface spells out
            // global::RalvaNix.Domain.BasePage in full while the implementation uses the BasePage
            // alias, and both name that same domain type, so the pair agrees.
            builder.AddScoped(typeof(IBasePageRepository<global::RalvaNix.Domain.BasePage>), typeof(CachedPageRepository<BasePageTreeNode, BasePage>));
            builder.AddScoped(typeof(IBasePageRepository<ComponentPage>), typeof(CachedPageRepository<ComponentPageTreeNode, ComponentPage>));
            builder.AddScoped(typeof(IBasePageRepository<ContactPage>), typeof(CachedPageRepository<ContactPageTreeNode, ContactPage>));
            builder.AddScoped(typeof(IBasePageRepository<HomePage>), typeof(CachedPageRepository<HomePageTreeNode, HomePage>));
            builder.AddScoped(typeof(IBasePageRepository<NotFoundPage>), typeof(CachedPageRepository<NotFoundPageTreeNode, NotFoundPage>));
            builder.AddScoped(typeof(IBasePageRepository<OurFranchisePage>), typeof(CachedPageRepository<OurFranchisePageTreeNode, OurFranchisePage>));
            builder.AddScoped(typeof(IBasePageRepository<OurHistoryPage>), typeof(CachedPageRepository<OurHistoryPageTreeNode, OurHistoryPage>));
            builder.AddScoped(typeof(IBasePageRepository<OurSectorsPage>), typeof(CachedPageRepository<OurSectorsPageTreeNode, OurSectorsPage>));
            builder.AddScoped(typeof(IBasePageRepository<OurValuesPage>), typeof(CachedPageRepository<OurValuesPageTreeNode, OurValuesPage>));
            builder.AddScoped(typeof(IBasePageRepository<LandingPage>), typeof(CachedPageRepository<LandingPageTreeNode, LandingPage>));
            // The CMS class is named ArticleList while the domain model is ArticleListPage, so the
            // alias name and the model name differ here.
            builder.AddScoped(typeof(IBasePageRepository<ArticleListPage>), typeof(CachedPageRepository<ArticleListTreeNode, ArticleListPage>));
            // LoyaltyProgramTreeNode aliases the CMS LoyaltyProgramPage class; the domain side is
            // the LoyaltyProgramPage model, and the alias is what keeps these two same-named types
            // apart.
            builder.AddScoped(typeof(IBasePageRepository<LoyaltyProgramPage>), typeof(CachedPageRepository<LoyaltyProgramTreeNode, LoyaltyProgramPage>));
            // The CMS class is Stores and the domain model is StoresPage, so this pairing cannot
            // be inferred from the names alone.
            builder.AddScoped(typeof(IBasePageRepository<StoresPage>), typeof(CachedPageRepository<StoresTreeNode, StoresPage>));
            // The CMS Microsite class maps to the domain MicrositePage model, another pair whose
            // names differ.
            builder.AddScoped(typeof(IBasePageRepository<MicrositePage>), typeof(CachedPageRepository<MicrositeTreeNode, MicrositePage>));
            builder.AddScoped(typeof(IBasePageRepository<CarouselTilePage>), typeof(CachedPageRepository<CarouselTilePageTreeNode, CarouselTilePage>));
            builder.AddScoped(typeof(IBasePageRepository<TilePage>), typeof(CachedPageRepository<TilePageTreeNode, TilePage>));
            // Quiz and Faq on the domain side come from the Dorbebex domain namespaces, and the
            // CMS classes share their names, which is why both are referenced through the
            // QuizTreeNode and FaqTreeNode aliases.
            builder.AddScoped(typeof(IBasePageRepository<Quiz>), typeof(CachedPageRepository<QuizTreeNode, Quiz>));
            builder.AddScoped(typeof(IBasePageRepository<Faq>), typeof(CachedPageRepository<FaqTreeNode, Faq>));

            //formItems
            builder.AddScoped(typeof(IFormItemRepository<ContactFormItem>), typeof(FormItemRepository<DorbebexContactFormItem, ContactFormItem>));
            // Each form item line pairs IFormItemRepository<TDomain> with
            // FormItemRepository<TCmsForm, TDomain>, using the generated form class from
            // CMS.OnlineForms.Types as TCmsForm; for newsletters that is
            // DorbebexNewsletterFormItem with NewsletterFormItem.
            builder.AddScoped(typeof(IFormItemRepository<NewsletterFormItem>), typeof(FormItemRepository<DorbebexNewsletterFormItem, NewsletterFormItem>));
            // Franchise form items follow the same pattern, using DorbebexFranchiseFormItem with
            // FranchiseFormItem.
            builder.AddScoped(typeof(IFormItemRepository<FranchiseFormItem>), typeof(FormItemRepository<DorbebexFranchiseFormItem, FranchiseFormItem>));

            // Registers the open generic, so any closed IFormRepository<T> resolves to
            // FormRepository<T> for the same T without a line per form type. It uses the builder's
            // transient registration rather than the scoped one used everywhere else in this
            // class.
            builder.AddTransientGeneric(typeof(IFormRepository<>), typeof(FormRepository<>));
        }

        /// <summary>
        /// Holds only the SearchItemFactory registration, which is made under the factory's own
        /// type with no interface.
        /// </summary>
        private void RegisterFactories(IContainerBuilder builder) {
            builder.AddScoped<SearchItemFactory>();
        }

        /// <summary>
        /// Registers logging and outbound mail: the domain logger, one form email sender per domain
        /// form item type, and a template sender for catalog download emails.
        /// </summary>
        private void RegisterOther(IContainerBuilder builder) {
            // ILogger and KenticoLogger are both aliases from the top of the file, so this binds
            // the domain's provider ILogger interface and not any other ILogger type in scope.
            builder.AddScoped<ILogger, KenticoLogger>();
            // Each sender closes FormEmailSender over the same CMS form class and domain form item
            // that the matching FormItemRepository registration above uses. That keeps the sending
            // side and the storage side working with one CMS class per domain item, so a new form
            // type needs a line in both places.
            builder.AddScoped<IFormEmailSender<ContactFormItem>, FormEmailSender<DorbebexContactFormItem, ContactFormItem>>();
            builder.AddScoped<IFormEmailSender<FranchiseFormItem>, FormEmailSender<DorbebexFranchiseFormItem, FranchiseFormItem>>();
            builder.AddScoped<IFormEmailSender<NewsletterFormItem>, FormEmailSender<DorbebexNewsletterFormItem, NewsletterFormItem>>();
            builder.AddScoped<IFormEmailSender<NewsletterFormItem>, FormEmailSender<DorbebexNewsletterFormItem, NewsletterFormItem>>();
            // Both the interface and the implementation are closed over DownloadCatalogEmailData,
            // so sending another email data model through EmailTemplateSender needs its own
            // registration line here.
            builder.AddScoped<IEmailTemplateSender<DownloadCatalogEmailData>, EmailTemplateSender<DownloadCatalogEmailData>>();
        }
    }
}
