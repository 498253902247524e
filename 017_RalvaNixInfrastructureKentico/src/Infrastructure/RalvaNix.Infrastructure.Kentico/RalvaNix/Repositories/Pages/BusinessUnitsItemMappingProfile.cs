/*
 * Defines two-way AutoMapper configuration between the CMS BusinessUnitsItem page type and the
 * domain BusinessUnitsItem. Reading from the CMS starts with MapBaseFields, and writing back
 * starts with MapTreeNodeBaseFields. Both directions then copy the same six title, content, link
 * and image fields by name.
 */
using AutoMapper;

using CM = CMS.DocumentEngine.Types.RalvaNix;
using DO = RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class BusinessUnitsItemMappingProfile : Profile
    {
        public BusinessUnitsItemMappingProfile()
        {
            // ForAllOtherMembers comes last so that only members configured by the helper or the
            // ForMember calls above are filled. Every other destination member is ignored: it is
            // left unset, and AutoMapper configuration validation does not report it as unmapped.
            CreateMap<CM.BusinessUnitsItem, DO.BusinessUnitsItem>()
                .MapBaseFields()
                .ForMember(dst => dst.ContentTitle, opt => opt.MapFrom(src => src.ContentTitle))
                .ForMember(dst => dst.Content, opt => opt.MapFrom(src => src.Content))
                .ForMember(dst => dst.LinkTitle, opt => opt.MapFrom(src => src.LinkTitle))
                .ForMember(dst => dst.LinkUrl, opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.LinkTarget, opt => opt.MapFrom(src => src.LinkTarget))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<DO.BusinessUnitsItem, CM.BusinessUnitsItem>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.ContentTitle, opt => opt.MapFrom(src => src.ContentTitle))
                .ForMember(dst => dst.Content, opt => opt.MapFrom(src => src.Content))
                .ForMember(dst => dst.LinkTitle, opt => opt.MapFrom(src => src.LinkTitle))
                .ForMember(dst => dst.LinkUrl, opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.LinkTarget, opt => opt.MapFrom(src => src.LinkTarget))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
