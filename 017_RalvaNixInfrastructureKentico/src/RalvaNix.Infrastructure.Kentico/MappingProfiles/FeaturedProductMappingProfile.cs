/*
 * Registers a one-way map from the CMS FeaturedProduct page type to the domain FeaturedProduct
 * without MapBaseFields. Title, Text, Url and Image copy across directly, while Alias, Order and
 * ParentNodeId come from the tree node's NodeAlias, NodeOrder and NodeParentID. Every other
 * destination member is ignored.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    public class FeaturedProductMappingProfile : Profile
    {
        public FeaturedProductMappingProfile()
        {
            CreateMap<FeaturedProduct, Domain.FeaturedProducts.FeaturedProduct>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.Alias, opt => opt.MapFrom(src => src.NodeAlias))
                .ForMember(dst => dst.Order, opt => opt.MapFrom(src => src.NodeOrder))
                .ForMember(dst => dst.ParentNodeId, opt => opt.MapFrom(src => src.NodeParentID))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
