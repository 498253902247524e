/*
 * Defines two-way maps between the CMS Faq page type and the domain Faq. Each direction maps the
 * shared base fields through its own extension and copies Description, while every other member is
 * ignored.
 */
using AutoMapper;
using RalvaNix.Domain.Zalrenex.Faqs;
using RalvaNix.Infrastructure.Kentico.Repositories;


using Zalrenex = CMS.DocumentEngine.Types.Zalrenex;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Faqs
{
    public class FaqMappingProfile : Profile
    {
        public FaqMappingProfile()
        {
            // Convert from CMS Object to .NET object
            CreateMap<Zalrenex::Faq, Faq>()
                .MapBaseFields()
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))
                .ForAllOtherMembers(opt => opt.Ignore())
            ;

            // Convert from .NET object to CMS Object
            CreateMap<Faq, Zalrenex::Faq>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))
                .ForAllOtherMembers(opt => opt.Ignore())
            ;
        }
    }
}
