/*
 * Registers an AutoMapper map from the CMS RobotsTxt page type to the domain RobotsTxt that copies
 * only Text and ignores every other destination member.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Zalrenex;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.General
{
    public class RobotsTxtMappingProfile : Profile
    {
        public RobotsTxtMappingProfile()
        {
            this.CreateMap<RobotsTxt, Domain.Zalrenex.General.RobotsTxt>()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
