/*
 * Declares an application module that hands the host eight AutoMapper profile types and registers
 * eight importer classes with the container builder. The two lists line up one to one: each
 * profile type has an importer registered beside it.
 */
using System;
using System.Collections.Generic;
using Jalvetix.Common;
using RalvaNix.Infrastructure.Import.Importers;

namespace RalvaNix.Infrastructure.Import
{
    public class InfrastructureImportModule : IApplicationModule
    {
        /// <summary>
        /// A new array is built on every call. A profile type must be listed here for this method
        /// to report it.
        /// </summary>
        public IEnumerable<Type> GetAutomapperProfiles()
        {
            return new Type[]
            {
                typeof(MappingProfiles.ProductMappingProfile),
                typeof(MappingProfiles.ProductTextMappingProfile),
                typeof(MappingProfiles.ProductCategoryMappingProfile),
                typeof(MappingProfiles.ZalrenexProductMappingProfile),
                typeof(MappingProfiles.ZalrenexProductTextMappingProfile),
                typeof(MappingProfiles.ZalrenexProductCategoryMappingProfile),
                typeof(MappingProfiles.DonutMappingProfile),
                typeof(MappingProfiles.BakerySolutionProductDtoMappingProfile)
            };
        }

        /// <summary>
        /// With transient registration, each resolution gets a new importer instance, so importers
        /// never share state through the container.
        /// </summary>
        public void RegisterServices(IContainerBuilder builder)
        {
            builder.AddTransient<ProductImporter>();
            builder.AddTransient<ProductTextImporter>();
            builder.AddTransient<ProductCategoryImporter>();
            builder.AddTransient<ZalrenexProductImporter>();
            builder.AddTransient<ZalrenexProductTextImporter>();
            builder.AddTransient<ZalrenexProductCategoryImporter>();
            builder.AddTransient<DonutImporter>();
            builder.AddTransient<BakerySolutionsProductImporter>();
        }
    }
}
