/*
 * Wires the bakery-solutions infrastructure into the application by implementing
 * Jalvetix.Common.IApplicationModule. One method hands the caller the AutoMapper profile types,
 * and the other registers Kentico-backed implementations for the domain repository and form
 * interfaces. Repositories such as ConceptRepository and BusinessInsightRepository take an IMapper
 * and use it to convert Kentico pages into domain models. Adding a page type therefore means
 * listing its profile in the first method as well as registering its repository in the second.
 */
using System;
using System.Collections.Generic;
using RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.CodeBooks;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.CodeBooks;
using RalvaNix.Domain.BakerySolutions.Forms;
using RalvaNix.Domain.Abstractions.Repositories.Forms;
using RalvaNix.Infrastructure.Kentico.Repositories.Forms;
using RalvaNix.Domain.Abstractions.Providers.Forms;
using RalvaNix.Infrastructure.Kentico.Providers.Forms;
using CMS.OnlineForms.Types;
using RalvaNix.Domain.BakerySolutions.CodeBooks;
using RalvaNix.Domain.Abstractions.BakerySolutions.CodeBooks;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions
{
    public class InfrastructureKenticoModule : Jalvetix.Common.IApplicationModule
    {
        /// <summary>
        /// Returns types rather than instances, so the caller constructs the profiles. Each listed
        /// class must derive from AutoMapper's Profile, as the two shown do, and declares its maps
        /// in its constructor.
        /// </summary>
        public IEnumerable<Type> GetAutomapperProfiles()
        {
            return new Type[] {
                typeof(BigTilesMappingProfile),
typeof(BigTilesItemMappingProfile),
typeof(BrandsMappingProfile),
typeof(BrandsItemMappingProfile),
typeof(BusinessInsightMappingProfile),
typeof(ConceptMappingProfile),
typeof(BusinessTypeHomePageMappingProfile),
typeof(ContentCarouselItemMappingProfile),
typeof(EntryPageMappingProfile),
typeof(GalleryMappingProfile),
typeof(HeaderLinkMappingProfile),
typeof(HeroCarouselItemMappingProfile),
typeof(HighlightCardsMappingProfile),
typeof(HighlightCardsItemMappingProfile),
typeof(IconMappingProfile),
typeof(BrandCodebookItemMappingProfile),
typeof(NotFoundPageMappingProfile),
typeof(ProductListingMappingProfile),
typeof(ProductDetailsMappingProfile),
typeof(RecipeDetailMappingProfile),
typeof(InspirationListingMappingProfile)
            };
        }

        /// <summary>
        /// Binds each domain interface to its Kentico implementation with scoped lifetime. Page and
        /// codebook repositories share one list and differ only in the namespaces imported above.
        /// </summary>
        public void RegisterServices(Jalvetix.Common.IContainerBuilder builder)
        {
            builder.AddScoped<IBigTilesRepository, BigTilesRepository>();
builder.AddScoped<IBigTilesItemRepository, BigTilesItemRepository>();
builder.AddScoped<IBrandsRepository, BrandsRepository>();
builder.AddScoped<IBrandsItemRepository, BrandsItemRepository>();
builder.AddScoped<IBusinessInsightRepository, BusinessInsightRepository>();
builder.AddScoped<IBusinessTypeHomePageRepository, BusinessTypeHomePageRepository>();
builder.AddScoped<IConceptRepository, ConceptRepository>();
builder.AddScoped<IContentCarouselItemRepository, ContentCarouselItemRepository>();
builder.AddScoped<IEntryPageRepository, EntryPageRepository>();
builder.AddScoped<IEntryPageLogoRepository, EntryPageLogoRepository>();
builder.AddScoped<IGalleryRepository, GalleryRepository>();
builder.AddScoped<IGalleryItemRepository, GalleryItemRepository>();
builder.AddScoped<IHeaderLinkRepository, HeaderLinkRepository>();
builder.AddScoped<IHeroCarouselItemRepository, HeroCarouselItemRepository>();
builder.AddScoped<IHighlightCardsRepository, HighlightCardsRepository>();
builder.AddScoped<IHighlightCardsItemRepository, HighlightCardsItemRepository>();
builder.AddScoped<IIconRepository, IconRepository>();
builder.AddScoped<IBrandCodebookItemRepository, BrandCodebookItemRepository>();
builder.AddScoped<INotFoundPageRepository, NotFoundPageRepository>();
builder.AddScoped<INotFoundPageLinkRepository, NotFoundPageLinkRepository>();
builder.AddScoped<IProductListingRepository, ProductListingRepository>();
builder.AddScoped<IProductDetailsRepository, ProductDetailsRepository>();
builder.AddScoped<IRecipeDetailRepository, RecipeDetailRepository>();
builder.AddScoped<IInspirationListingRepository, InspirationListingRepository>();
// Uses the Type-based overload to bind the domain contact form interface to the generic form
// repository. That repository is closed over the Kentico form class BakerySolutionsContactFormItem
// and the domain ContactFormItem, so data read through the interface comes from that Kentico form.
builder.AddScoped(typeof(IFormItemRepository<ContactFormItem>), typeof(FormItemRepository<BakerySolutionsContactFormItem, ContactFormItem>));
// The email sender is closed over the same Kentico and domain pair as the repository above, so
// both work on the same contact form.
builder.AddScoped<IFormEmailSender<ContactFormItem>, FormEmailSender<BakerySolutionsContactFormItem, ContactFormItem>>();
        }
    }
}
