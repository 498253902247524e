/*
 * Maps big-tiles items both ways between the CMS page type and the domain type. Only the shared
 * base fields are copied, through MapBaseFields when reading and MapTreeNodeBaseFields when
 * writing, and every other member is ignored.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.BakerySolutions;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class BigTilesItemMappingProfile : Profile
    {
        public BigTilesItemMappingProfile()
        {
            CreateMap<BigTilesItem, Domain.BakerySolutions.Pages.BigTilesItem>()
                .MapBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());
            CreateMap<Domain.BakerySolutions.Pages.BigTilesItem, BigTilesItem>()
                .MapTreeNodeBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
