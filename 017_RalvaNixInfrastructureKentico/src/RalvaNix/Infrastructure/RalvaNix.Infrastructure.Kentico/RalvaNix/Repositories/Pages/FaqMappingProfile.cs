/*
 * Registers two-way maps between the Kentico Faq page and the domain Faq. They carry only what the
 * base-field helpers configure and ignore every other member.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class FaqMappingProfile : Profile
    {
        public FaqMappingProfile()
        {
            MappingExtensions.MapBaseFields(CreateMap<Faq, Domain.RalvaNix.Pages.Faq>())
                .ForAllOtherMembers(opt => opt.Ignore());

            MappingExtensions.MapTreeNodeBaseFields(CreateMap<Domain.RalvaNix.Pages.Faq, Faq>())
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
