/*
 * Converts wish-list items between the Kentico info object and the domain WishListItem with two
 * mirror-image AutoMapper maps. Only the ID, Guid, last-modified time, wish-list Guid, product
 * code, culture and site ID are copied, and every other member is ignored.
 */
using AutoMapper;

using RalvaNix.Domain.Products;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    public class WishListMappingProfile : Profile
    {
        public WishListMappingProfile()
        {
            // Only the item's own ID, Guid and timestamp carry the WishListItem prefix on the info
            // side, while the wish-list Guid and the remaining fields share names on both sides.
            CreateMap<WishListItemInfo, WishListItem>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.WishListItemID))
                .ForMember(dst => dst.Guid, opt => opt.MapFrom(src => src.WishListItemGuid))
                .ForMember(dst => dst.LastModified, opt => opt.MapFrom(src => src.WishListItemLastModified))
                .ForMember(dst => dst.WishListGuid, opt => opt.MapFrom(src => src.WishListGuid))
                .ForMember(dst => dst.ProductCode, opt => opt.MapFrom(src => src.ProductCode))
                .ForMember(dst => dst.Culture, opt => opt.MapFrom(src => src.Culture))
                .ForMember(dst => dst.SiteId, opt => opt.MapFrom(src => src.SiteId))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Maps the same seven members as the read map in reverse, so an item passed through
            // both maps keeps these values unchanged.
            CreateMap<WishListItem, WishListItemInfo>()
                .ForMember(dst => dst.WishListItemID, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.WishListItemGuid, opt => opt.MapFrom(src => src.Guid))
                .ForMember(dst => dst.WishListItemLastModified, opt => opt.MapFrom(src => src.LastModified))
                .ForMember(dst => dst.WishListGuid, opt => opt.MapFrom(src => src.WishListGuid))
                .ForMember(dst => dst.ProductCode, opt => opt.MapFrom(src => src.ProductCode))
                .ForMember(dst => dst.Culture, opt => opt.MapFrom(src => src.Culture))
                .ForMember(dst => dst.SiteId, opt => opt.MapFrom(src => src.SiteId))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
