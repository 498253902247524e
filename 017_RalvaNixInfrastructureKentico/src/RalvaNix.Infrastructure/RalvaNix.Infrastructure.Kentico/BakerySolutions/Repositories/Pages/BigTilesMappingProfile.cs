/*
 * Defines two-way AutoMapper maps between the Kentico BigTiles page type and the domain BigTiles.
 * Beyond the shared base fields, only TilesTitle is copied.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.BakerySolutions;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class BigTilesMappingProfile : Profile
    {
        public BigTilesMappingProfile()
        {
            // ForAllOtherMembers(Ignore) comes after the explicit members, so any field added
            // later is skipped until it gets its own ForMember.
            CreateMap<BigTiles, Domain.BakerySolutions.Pages.BigTiles>()
                .MapBaseFields()
                .ForMember(dst => dst.TilesTitle, opt => opt.MapFrom(src => src.TilesTitle))
                .ForAllOtherMembers(opt => opt.Ignore());
            CreateMap<Domain.BakerySolutions.Pages.BigTiles, BigTiles>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.TilesTitle, opt => opt.MapFrom(src => src.TilesTitle))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
