/*
 * Describes what this infrastructure layer contributes at startup: a list of AutoMapper profile
 * types and a set of service registrations. GetAutomapperProfiles returns type objects only and
 * leaves their instantiation to whoever consumes the list. RegisterServices binds each domain
 * abstraction to its implementation in this layer through AddScoped on the supplied builder. The
 * two methods share no state and can be called in either order.
 */
namespace RalvaNix.Infrastructure.Kentico
{
    using System;
    using System.Collections.Generic;
    using Jalvetix.RouteTranslations.Kentico;
    using Jalvetix.Common;
    using Domain.Abstractions.Donuts.Repositories.Pages;
    using Domain.Abstractions.Dorbebex.Repositories.DomainCultures;
    using Domain.Abstractions.Forms;
    using Domain.Abstractions.Providers;
    using Domain.Abstractions.Providers.Attachments;
    using Domain.Abstractions.Providers.Encryption;
    using Domain.Abstractions.Providers.Forms;
    using Domain.Abstractions.Providers.RelatedPages;
    using Domain.Abstractions.Repositories.BusinessType;
    using Domain.Abstractions.Repositories.Contact;
    using Domain.Abstractions.Repositories.Forms;
    using Domain.Abstractions.Repositories.Products;
    using Domain.Abstractions.Repositories.URLRedirection;
    using Domain.Forms;
    using Donuts.Repositories.Pages;
    using Dorbebex.Repositories.DomainCultures;
    using Providers;
    using Providers.Attachments;
    using Providers.Encryption;
    using Providers.Forms;
    using Providers.Newsletters;
    using Providers.RelatedPages;
    using Providers.Tracking;
    using Repositories.BusinessType;
    using Repositories.Contact;
    using Repositories.Forms;
    using Repositories.Products;
    using Repositories.URLRedirection;

    /// <summary>
    /// As an IApplicationModule it exposes its profiles and registrations through the two interface
    /// members below, and it holds no fields.
    /// </summary>
    public class InfrastructureKenticoModule : IApplicationModule
    {
        public IEnumerable<Type> GetAutomapperProfiles()
        {
            // A new array is built on each call. Several entries carry a namespace prefix, which
            // selects exactly which profile class of that name is meant.
            return new[]
            {
                typeof(MetaFileMappingProfile),
                typeof(PageAttachmentMappingProfile),
                typeof(MappingProfiles.ProductMappingProfile),
                typeof(Dorbebex.Repositories.DomainCultures.DomainCultureMappingProfile),
                typeof(MappingProfiles.WishListMappingProfile),
                typeof(Providers.Attachments.MediaFileMappingProfile),
                typeof(MappingProfiles.ConsentMappingProfile),
                typeof(MappingProfiles.SearchMappingProfile),
                typeof(Providers.Tracking.InteractionMappingProfile),
                typeof(MappingProfiles.BusinessTypeMappingProfile),
                typeof(Providers.RelatedPages.PageRelationshipMappingProfile)
            };
        }

        public void RegisterServices(IContainerBuilder builder)
        {
            // Each line pairs an abstraction with the class that fulfils it, so changing which
            // class backs an abstraction means editing only that line.
            builder.AddScoped<IPageAttachmentProvider, PageAttachmentProvider>();
            // The namespace qualification selects this ProductRepository by its full name.
            builder.AddScoped<IProductRepository, Repositories.Products.ProductRepository>();
            builder.AddScoped<IProductTextRepository, ProductTextRepository>();
            builder.AddScoped<IProductCategoryRepository, ProductCategoryRepository>();
            builder.AddScoped<IProductCategoryTextRepository, ProductCategoryTextRepository>();
            builder.AddScoped<IProductVariantRepository, ProductVariantRepository>();
            builder.AddScoped<IProductParameterRepository, ProductParameterRepository>();
            builder.AddScoped<IProductParameterValueRepository, ProductParameterValueRepository>();
            builder.AddScoped<IProductIngredientRepository, ProductIngredientRepository>();
            builder.AddScoped<IProductIngredientValueRepository, ProductIngredientValueRepository>();
            builder.AddScoped<IProductFilterRepository, ProductFilterRepository>();
            builder.AddScoped<IProductParameterGroupRepository, ProductParameterGroupRepository>();
            builder.AddScoped<IProductConceptRepository, ProductConceptRepository>();
            builder.AddScoped<IProductMomentRepository, ProductMomentRepository>();
            builder.AddScoped<IBakingTechnologyRepository, BakingTechnologyRepository>();
            builder.AddScoped<IPackagingVariantRepository, PackagingVariantRepository>();
            builder.AddScoped<IPackagingFilterRepository, PackagingFilterRepository>();
            builder.AddScoped<IWishListItemRepository, WishListItemRepository>();
            builder.AddScoped<IFormRecipientRepository, FormRecipientRepository>();

            // These are registered by concrete type with no interface, so consumers must depend on
            // these classes directly.
            builder.AddScoped<ProductTranslationRepository>();
            builder.AddScoped<ProductCategoryTranslationRepository>();
            builder.AddScoped<ProductCategoryTranslationRepository>();

            builder.AddScoped<IDomainCultureRepository, DomainCultureRepository>();

            // The providers from here down cover relationships, meta and media files, contacts,
            // newsletters, cookies, encryption and redirects, mixed with a few more repositories.
            builder.AddScoped<IPageRelationshipProvider, PageRelationshipProvider>();
            builder.AddScoped<IMetaFileProvider, MetaFileProvider>();
            builder.AddScoped<IContactProvider, KenticoContactProvider>();
            builder.AddScoped<INewsletterProvider, NewsletterProvider>();
            builder.AddScoped<IMediaFileProvider, MediaFileProvider>();
            builder.AddScoped<ICookieProvider, CookieProvider>();
            builder.AddScoped<IProductTypeRepository, ProductTypeRepository>();
            builder.AddScoped<IProductCategoryDescriptionRepository, ProductCategoryDescriptionRepository>();
            builder.AddScoped<IBusinessTypeRepository, BusinessTypeRepository>();
            builder.AddScoped<IContactRepository, ContactRepository>();
            builder.AddScoped<IEncryptionProvider, EncryptionProvider>();
            builder.AddScoped<IGeneralRedirectRepository, GeneralRedirectRepository>();
            // This uses the Type-based overload. The form item repository for GeneralFormItem is
            // closed over BizFormItem from CMS.OnlineForms, the platform's form record type.
            builder.AddScoped(typeof(IFormItemRepository<GeneralFormItem>), typeof(FormItemRepository<CMS.OnlineForms.BizFormItem, GeneralFormItem>));
            // The email sender is closed over the same BizFormItem and GeneralFormItem pair, so
            // both form services work on the same record and model types.
            builder.AddScoped<IFormEmailSender<GeneralFormItem>, FormEmailSender<CMS.OnlineForms.BizFormItem, GeneralFormItem>>();

            // The home page repository comes from the page repository namespaces rather than the
            // product or form ones above.
            builder.AddScoped<IHomePageRepository, HomePageRepository>();

        }
    }
}
