/*
 * Defines two-way maps for RobotsTxt pages. Beyond the shared base fields, Text is copied
 * unchanged in both directions, and all other members are ignored.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class RobotsTxtMappingProfile : Profile
    {
        public RobotsTxtMappingProfile()
        {
            MappingExtensions.MapBaseFields(CreateMap<RobotsTxt, Domain.RalvaNix.Pages.RobotsTxt>())
                .ForMember(dst => dst.Text,
                    opt => opt.MapFrom(src => src.Text))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The write direction starts from the tree-node helper rather than the read-side base
            // helper. A new property needs a ForMember in both maps.
            MappingExtensions.MapTreeNodeBaseFields(CreateMap<Domain.RalvaNix.Pages.RobotsTxt, RobotsTxt>())
                .ForMember(dst => dst.Text,
                    opt => opt.MapFrom(src => src.Text))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
