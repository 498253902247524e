/*
 * Maps the Kentico FaqItem page to the domain FaqItem and back. Besides the shared base fields,
 * only Answer is carried, and any unlisted member is left at its default.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using CMS.Helpers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class FaqItemMappingProfile : Profile
    {
        public FaqItemMappingProfile()
        {
            MappingExtensions.MapBaseFields(CreateMap<FaqItem, Domain.RalvaNix.Pages.FaqItem>())
                .ForMember(dst => dst.Answer,
                    opt => opt.MapFrom(src => HTMLHelper.ResolveUrls(src.Answer, null, true)))
                .ForAllOtherMembers(opt => opt.Ignore());

            MappingExtensions.MapTreeNodeBaseFields(CreateMap<Domain.RalvaNix.Pages.FaqItem, FaqItem>())
                .ForMember(dst => dst.Answer,
                    opt => opt.MapFrom(src => src.Answer))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
