/*
 * Plugs the Kentico data layer into the application as an IApplicationModule.
 * GetAutomapperProfiles returns the AutoMapper profile types that convert between Kentico page
 * classes and domain models. RegisterServices binds each domain repository and form service
 * interface to its Kentico-backed class. The repositories shown take an IMapper in their
 * constructor, so a page type served through one of them needs both its registration here and its
 * profile in the list. The two methods share no state and can be called in either order.
 */
using System;
using System.Collections.Generic;
using Jalvetix.Common;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Benefits;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Faqs;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.FootNotes;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Footers;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.General;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Headers;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Pages;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.SystemTables.TagCategories;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Tips;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Widgets;
using RalvaNix.Domain.Abstractions.Providers.Forms;
using RalvaNix.Domain.Abstractions.Repositories.Forms;
using RalvaNix.Domain.Zalrenex.Forms;
using RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Benefits;
using RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Faqs;
using RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.FootNotes;
using RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Footers;
using RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.General;
using RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Headers;
using RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Pages;
using RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.SystemTables.TagCategories;
using RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Tips;
using RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Widgets;
using RalvaNix.Infrastructure.Kentico.Providers.Forms;
using RalvaNix.Infrastructure.Kentico.Repositories.Forms;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex
{
    /// <summary>
    /// Has no fields or constructor logic; each member builds its result anew on every call.
    /// </summary>
    public class InfrastructureKenticoModule : IApplicationModule
    {
        /// <summary>
        /// Returns profile types, not instances, so whatever configures AutoMapper creates them.
        /// Each call builds a fresh list, so a caller that changes it affects no later call.
        /// </summary>
        public IEnumerable<Type> GetAutomapperProfiles()
        {
            // A profile left out here never has its maps created, and AutoMapper then throws when
            // asked to map that page type. The TagCategory entry carries its namespace so that the
            // profile under Repositories.SystemTables.TagCategories is the one picked.
            var profiles = new List<Type>
            {
                typeof(HomePageMappingProfile),
                typeof(LanguageSwitcherMappingProfile),
                typeof(LanguageSwitcherItemMappingProfile),
                typeof(NavigationMappingProfile),
                typeof(NavigationItemMappingProfile),
                typeof(FooterMappingProfile),
                typeof(FooterLinkMappingProfile),
                typeof(FooterSocialLinkMappingProfile),
                typeof(FooterInfoLinkMappingProfile),
                typeof(ProductNavigationMappingProfile),
                typeof(ContentPageMappingProfile),
                typeof(ArticleMappingProfile),
                typeof(GalleryMappingProfile),
                typeof(BenefitMappingProfile),
                typeof(BenefitsSectionMappingProfile),
                typeof(TipMappingProfile),
                typeof(TipsSectionMappingProfile),
                typeof(FaqMappingProfile),
                typeof(FaqSectionMappingProfile),
                typeof(RobotsTxtMappingProfile),
                typeof(ProductCatalogueMappingProfile),
                typeof(FootNoteMappingPofile),
                typeof(Repositories.SystemTables.TagCategories.TagCategoryMappingProfile),
                typeof(ContentCarouselMappingProfile)
            };
            
            return profiles;
        }
        
        /// <summary>
        /// Binds each Domain.Abstractions interface to one Kentico implementation with AddScoped,
        /// so code that asks for the interface receives the class named beside it.
        /// </summary>
        public void RegisterServices(IContainerBuilder builder)
        {
            builder.AddScoped<IHomePageRepository, HomePageRepository>();
            builder.AddScoped<ILanguageSwitcherRepository, LanguageSwitcherRepository>();
            builder.AddScoped<ILanguageSwitcherItemRepository, LanguageSwitcherItemRepository>();
            builder.AddScoped<INavigationRepository, NavigationRepository>();
            builder.AddScoped<INavigationItemRepository, NavigationItemRepository>();
            builder.AddScoped<IFooterRepository, FooterRepository>();
            builder.AddScoped<IFooterLinkRepository, FooterLinkRepository>();
            builder.AddScoped<IFooterInfoLinkRepository, FooterInfoLinkRepository>();
            builder.AddScoped<IFooterSocialLinkRepository, FooterSocialLinkRepository>();
            builder.AddScoped<IProductNavigationRepository, ProductNavigationRepository>();
            builder.AddScoped<IProductNavigationTileRepository, ProductNavigationTileRepository>();
            builder.AddScoped<IContentPageRepository, ContentPageRepository>();
            builder.AddScoped<IArticleRepository, ArticleRepository>();
            builder.AddScoped<IGalleryRepository, GalleryRepository>();
            builder.AddScoped<IGalleryItemRepository, GalleryItemRepository>();
            builder.AddScoped<IProductCatalogueRepository, ProductCatalogueRepository>();
            builder.AddScoped<IFootNoteRepository, FootNoteRepository>();
            builder.AddScoped<IBenefitRepository, BenefitRepository>();
            builder.AddScoped<IBenefitsSectionRepository, BenefitsSectionRepository>();
            builder.AddScoped<ITipRepository, TipRepository>();
            builder.AddScoped<ITipsSectionRepository, TipsSectionRepository>();
            builder.AddScoped<IFaqRepository, FaqRepository>();
            builder.AddScoped<IFaqSectionRepository, FaqSectionRepository>();
            builder.AddScoped<IRobotsTxtRepository, RobotsTxtRepository>();
            // The Type-based overload binds a closed generic here. FormItemRepository takes the
            // Kentico online-form class first and the domain item second, and both arguments must
            // describe the same form, which on this line is the newsletter form.
            builder.AddScoped(typeof(IFormItemRepository<NewsletterFormItem>), typeof(FormItemRepository<CMS.OnlineForms.Types.ZalrenexNewsletterFormItem, NewsletterFormItem>));
            // The contact form uses the same pairing; crossing the Kentico types between these two
            // lines would match a form class with the wrong domain item.
            builder.AddScoped(typeof(IFormItemRepository<ContactFormItem>), typeof(FormItemRepository<CMS.OnlineForms.Types.ZalrenexContactFormItem, ContactFormItem>));
            // The email senders repeat that pairing through the generic AddScoped overload, which
            // handles closed generic types just as the Type-based one does.
            builder.AddScoped<IFormEmailSender<ContactFormItem>, FormEmailSender<CMS.OnlineForms.Types.ZalrenexContactFormItem, ContactFormItem>>();
            builder.AddScoped<IFormEmailSender<NewsletterFormItem>, FormEmailSender<CMS.OnlineForms.Types.ZalrenexNewsletterFormItem, NewsletterFormItem>>();
            // The interface is written out in full because the usings import
            // Repositories.SystemTables.TagCategories, not Repositories.TagCategories, so the
            // short name would not resolve to this contract.
            builder.AddScoped<Domain.Abstractions.Zalrenex.Repositories.TagCategories.ITagCategoryRepository, TagCategoryRepository>();
            builder.AddScoped<ITagHasCategoryRepository, TagHasCategoryRepository>();
            builder.AddScoped<IContentCarouselItemPageRepository, ContentCarouselItemPageRepository>();
            builder.AddScoped<IContentCarouselContainerPageRepository, ContentCarouselContainerPageRepository>();
        }
    }
}
