/*
 * Configures AutoMapper in both directions between the CMS MeetDonutsBanner page type and the
 * domain MeetDonutsBanner. Each direction copies the shared base fields through an extension
 * method, then Url, OpenInNewWindow, Position and Image.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages
{
    public class MeetDonutsBannerMappingProfile : Profile
    {
        public MeetDonutsBannerMappingProfile()
        {
            // ForAllOtherMembers ignores every destination member not configured earlier in this
            // chain, so a property added to the domain type stays at its default until a ForMember
            // line is added here.
            CreateMap<MeetDonutsBanner, Domain.Donuts.Pages.MeetDonutsBanner>()
                .MapBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.OpenInNewWindow, opt => opt.MapFrom(src => src.OpenInNewWindow))
                .ForMember(dst => dst.Position, opt => opt.MapFrom(src => src.Position))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The reverse map starts from MapTreeNodeBaseFields instead; keep its member list
            // matched with the one above so a round trip keeps every field.
            CreateMap<Domain.Donuts.Pages.MeetDonutsBanner, MeetDonutsBanner>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.OpenInNewWindow, opt => opt.MapFrom(src => src.OpenInNewWindow))
                .ForMember(dst => dst.Position, opt => opt.MapFrom(src => src.Position))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
