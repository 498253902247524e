/*
 * Converts 404 page data between the Kentico page type and the domain model in both directions,
 * carrying the CMS button title and URL as the domain link title and URL.
 */
using AutoMapper;

using CMS.DocumentEngine.Types.RalvaNix;

using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class NotFoundPageMappingProfile : Profile
    {
        public NotFoundPageMappingProfile()
        {
             // Read direction: the shared helper fills base page fields, and each other domain
             // member not listed here is ignored instead of being matched by name.
             this.CreateMap<NotFoundPage, global::RalvaNix.Domain.RalvaNix.Pages.NotFoundPage>()
                .MapBasePageFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.LinkTitle, opt => opt.MapFrom(src => src.ButtonTitle))
                .ForMember(dst => dst.LinkUrl, opt => opt.MapFrom(src => src.ButtonUrl))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Write direction mirrors the read map, so a round trip keeps text, image and link
            // values; other tree node members are not set by this map.
            this.CreateMap<global::RalvaNix.Domain.RalvaNix.Pages.NotFoundPage, NotFoundPage>()
                .MapTreeNodeBasePageFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.ButtonTitle, opt => opt.MapFrom(src => src.LinkTitle))
                .ForMember(dst => dst.ButtonUrl, opt => opt.MapFrom(src => src.LinkUrl))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
