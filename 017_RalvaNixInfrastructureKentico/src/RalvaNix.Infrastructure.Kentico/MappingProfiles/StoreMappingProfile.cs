/*
 * Defines a two-way AutoMapper mapping between RelatedStoreInfo and the domain RelatedStore. In
 * each direction it copies only the store ID, PageId and StoreExternalId, and it ignores every
 * other member.
 */
using AutoMapper;
using RalvaNix.Domain.Stores;
using Dorbebex;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    public class StoreMappingProfile : Profile
    {
        public StoreMappingProfile()
        {
            CreateMap<RelatedStoreInfo, RelatedStore>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.RelatedStoreID))
                .ForMember(dst => dst.PageId, opt => opt.MapFrom(src => src.PageId))
                .ForMember(dst => dst.StoreExternalId, opt => opt.MapFrom(src => src.StoreExternalId))
                // Ignore Values
                .ForAllOtherMembers(opt => opt.Ignore());

            // This mirrors the forward map, so a round trip keeps exactly these three values. Any
            // other RelatedStoreInfo member stays at its default, or stays unchanged when mapping
            // onto an existing object.
            CreateMap<RelatedStore, RelatedStoreInfo>()
                .ForMember(dst => dst.RelatedStoreID, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.PageId, opt => opt.MapFrom(src => src.PageId))
                .ForMember(dst => dst.StoreExternalId, opt => opt.MapFrom(src => src.StoreExternalId))
                // Ignore Values
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
