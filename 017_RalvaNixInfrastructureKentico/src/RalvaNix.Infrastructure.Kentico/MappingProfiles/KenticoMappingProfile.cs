/*
 * An AutoMapper profile that converts a Kentico CMS TreeNode into a ProductPage. Node identity and
 * path values are copied from the node's own properties. Product and page fields are read from the
 * node by column name, with a fallback value for each.
 */
using AutoMapper;
using RalvaNix.Domain.Products;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    /// <summary>
    /// The map takes effect only once this profile is added to an AutoMapper configuration.
    /// </summary>
    public class KenticoMappingProfile : Profile
    {
        /// <summary>
        /// Only the TreeNode-to-ProductPage direction is defined here. ProductPage members not
        /// configured below fall back to AutoMapper's match-by-name convention.
        /// </summary>
        public KenticoMappingProfile()
        {
            // Each string literal must match the page type's field name exactly. Text fields,
            // including the yes/no-style product flags, default to an empty string. ProductSegment
            // and ProductBakingTechnology default to Guid.Empty rather than null when the column
            // yields no value.
            CreateMap<CMS.DocumentEngine.TreeNode, ProductPage>()
                .ForMember(dest => dest.NodeId, opt => opt.MapFrom(src => src.NodeID))
                .ForMember(dest => dest.NodeParentId, opt => opt.MapFrom(src => src.NodeParentID))
                .ForMember(dest => dest.NodeAliasPath, opt => opt.MapFrom(src => src.NodeAliasPath))
                .ForMember(dest => dest.DocumentUrlPath, opt => opt.MapFrom(src => src.DocumentUrlPath))
                .ForMember(dest => dest.ProductSourdough, opt => opt.MapFrom(src => src.GetStringValue("ProductSourdough", "")))
                .ForMember(dest => dest.ProductStoneBaked, opt => opt.MapFrom(src => src.GetStringValue("ProductStoneBaked", "")))
                .ForMember(dest => dest.ProductFibers, opt => opt.MapFrom(src => src.GetStringValue("ProductFibers", "")))
                .ForMember(dest => dest.ProductOrganic, opt => opt.MapFrom(src => src.GetStringValue("ProductOrganic", "")))
                .ForMember(dest => dest.ProductForVegetarian, opt => opt.MapFrom(src => src.GetStringValue("ProductForVegetarian", "")))
                .ForMember(dest => dest.ProductForVegan, opt => opt.MapFrom(src => src.GetStringValue("ProductForVegan", "")))
                .ForMember(dest => dest.ProductGlutenFree, opt => opt.MapFrom(src => src.GetStringValue("ProductGlutenFree", "")))
                .ForMember(dest => dest.ProductLactoseFree, opt => opt.MapFrom(src => src.GetStringValue("ProductLactoseFree", "")))
                .ForMember(dest => dest.PageTitle, opt => opt.MapFrom(src => src.GetStringValue("PageTitle", "")))
                .ForMember(dest => dest.ProductCode, opt => opt.MapFrom(src => src.GetStringValue("ProductCode", "")))
                .ForMember(dest => dest.ProductOneliner, opt => opt.MapFrom(src => src.GetStringValue("ProductOneliner", "")))
                .ForMember(dest => dest.ProductSegment, opt => opt.MapFrom(src => src.GetGuidValue("ProductSegment", System.Guid.Empty)))
                .ForMember(dest => dest.ProductBakingTechnology, opt => opt.MapFrom(src => src.GetGuidValue("ProductBakingTechnology", System.Guid.Empty)));
        }
    }

}
