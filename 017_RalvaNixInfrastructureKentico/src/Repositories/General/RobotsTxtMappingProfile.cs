/*
 * Maps the RobotsTxt page type to the domain RobotsTxt in one direction only. It copies Text and
 * ignores every other destination member, and no map back to the page type is defined here.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using PageType = RalvaNix.Domain.Dorbebex.General.RobotsTxt;

namespace RalvaNix.Infrastructure.Kentico.Dorbebex.Repositories.General
{
    public class RobotsTxtMappingProfile : Profile
    {
        public RobotsTxtMappingProfile()
        {
            // BasePageType to PageType
            CreateMap<RobotsTxt, PageType>()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
