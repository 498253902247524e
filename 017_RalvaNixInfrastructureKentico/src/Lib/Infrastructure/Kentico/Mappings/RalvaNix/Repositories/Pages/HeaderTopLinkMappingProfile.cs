/*
 * Registers two-way AutoMapper maps between the Kentico HeaderTopLink page type and the domain
 * HeaderTopLink. Each direction applies the matching shared base-field extension, then copies Url,
 * Target and Device explicitly. Every other destination member is ignored, so a field added to
 * either type stays unmapped until a ForMember is added to both maps.
 */
using AutoMapper;

using CMS.DocumentEngine.Types.RalvaNix;

using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class HeaderTopLinkMappingProfile : Profile
    {
        public HeaderTopLinkMappingProfile()
        {
            CreateMap<HeaderTopLink, Domain.RalvaNix.Pages.HeaderTopLink>()
                .MapBaseFields()
                .ForMember(dst => dst.Url, opt =>
                {
                    opt.MapFrom(src => src.Url);
                })
                .ForMember(dst => dst.Target, opt =>
                {
                    opt.MapFrom(src => src.Target);
                })
                .ForMember(dst => dst.Device, opt =>
                {
                    opt.MapFrom(src => src.Device);
                })
                .ForAllOtherMembers(opt =>
                {
                    opt.Ignore();
                });
            CreateMap<Domain.RalvaNix.Pages.HeaderTopLink, HeaderTopLink>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Url, opt =>
                {
                    opt.MapFrom(src => src.Url);
                })
                .ForMember(dst => dst.Target, opt =>
                {
                    opt.MapFrom(src => src.Target);
                })
                .ForMember(dst => dst.Device, opt =>
                {
                    opt.MapFrom(src => src.Device);
                })
                .ForAllOtherMembers(opt =>
                {
                    opt.Ignore();
                });
        }
    }
}
