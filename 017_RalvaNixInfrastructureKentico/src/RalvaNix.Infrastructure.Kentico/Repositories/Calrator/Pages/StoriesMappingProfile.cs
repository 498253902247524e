/*
 * Maps Stories listing pages in two directions. Calrator CMS Stories map to Calrator domain
 * Stories for reading, and RalvaNix site domain Stories map to RalvaNix CMS Stories for writing.
 * Each map carries ShowTitle and Description besides the base fields.
 */
using AutoMapper;
using CMS.Helpers;
using RalvaNix.Domain.Calrator.Stories;
using RalvaNix.Infrastructure.Kentico.Repositories;
using CmsPage = CMS.DocumentEngine.Types.Calrator.Stories;
using DomainPage = RalvaNix.Domain.Calrator.Stories.Stories;
using SiteCmsPage = CMS.DocumentEngine.Types.RalvaNix.Stories;
using SiteDomainPage = RalvaNix.Domain.RalvaNix.Pages.Stories;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Pages
{
    public class StoriesMappingProfile : Profile
    {
        public StoriesMappingProfile()
        {
            // Any domain member not named here is ignored, so it keeps its default value after
            // mapping.
            CreateMap<CmsPage, DomainPage>()
                .MapBasePageFields()
                .ForMember(dst => dst.ShowTitle, opt => opt.MapFrom(src => src.ShowTitle))
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Because the rest is ignored, mapping onto an existing CMS page changes only the base
            // fields, ShowTitle and Description.
            CreateMap<SiteDomainPage, SiteCmsPage>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.ShowTitle, opt => opt.MapFrom(src => src.ShowTitle))
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
