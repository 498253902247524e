/*
 * Implements IApplicationModule for the Web API layer. GetAutomapperProfiles returns the fixed
 * array of AutoMapper profile types, including the related-product and wish-list profiles defined
 * alongside these models. RegisterServices adds FormController to the container builder through
 * AddScoped.
 */
using Jalvetix.Common;
using RalvaNix.WebAPI.Controllers.Forms;
using RalvaNix.WebAPI.Models.Analytics;
using RalvaNix.WebAPI.Models.Attachments;
using RalvaNix.WebAPI.Models.Forms;
using RalvaNix.WebAPI.Models.RalvaNix;
using RalvaNix.WebAPI.Models.RelatedProduct;
using RalvaNix.WebAPI.Models.WishLists;
using System;
using System.Collections.Generic;

namespace RalvaNix.WebAPI
{
    public class WebApiModule : IApplicationModule
    {
        public IEnumerable<Type> GetAutomapperProfiles()
        {
            // RelatedProductMappingProfile and WishListsMappingProfile are listed here alongside
            // the form, analytics, article, search, listing and download profiles.
            return new[]
            {
                typeof(AnalyticDataMappingProfile),

                typeof(ContactFormItemMappingProfile),
                typeof(FranchiseFormItemMappingProfile),
                typeof(PageAttachmentMappingProfile),
                typeof(ValidationSummaryMappingProfile),
                typeof(WishListsMappingProfile),
                typeof(ZaltetixFranchiseFormItemMappingProfile),
                typeof(ZaltetixContactFormItemMappingProfile),

                typeof(OrganisationMapItemMappingProfile),

                typeof(RelatedProductMappingProfile),

                typeof(ZalrenexContactFormItemMappingProfile),
                typeof(BakerySolutionsContactFormItemMappingProfile),
                typeof(Models.Articles.ArticleMappingProfile),
                typeof(Models.Search.SerpItemMappingProfile),
                typeof(Models.ProductListing.ProductListingItemMappingProfile),
                typeof(Models.DownloadsList.DownloadsItemMappingProfile)
            };
        }

        public void RegisterServices(IContainerBuilder builder)
        {
            builder.AddScoped<FormController>();
        }
    }
}
