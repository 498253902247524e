/*
 * Defines both AutoMapper directions between the Kentico tips section page and the domain tips
 * section, so cached repositories can convert in either direction.
 */
using AutoMapper;
using RalvaNix.Infrastructure.Kentico.Repositories;
using CMS.DocumentEngine.Types.Zalrenex;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Tips
{
    public class TipsSectionMappingProfile : Profile
    {
        public TipsSectionMappingProfile()
        {
            // Reading a page copies the shared base fields and Description. ForAllOtherMembers
            // must stay last, because it ignores only the members not configured before it, which
            // keep their defaults.
            CreateMap<TipsSection, Domain.Zalrenex.Tips.TipsSection>()
                    .MapBaseFields()
                    .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))
                    .ForAllOtherMembers(opt => opt.Ignore()); // Not available

            // Writing back uses the tree node base field mapping instead and copies Description.
            CreateMap<Domain.Zalrenex.Tips.TipsSection, TipsSection>()
                    .MapTreeNodeBaseFields()
                    .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))
                    .ForAllOtherMembers(opt => opt.Ignore()); // Not available

        }
    }
}
