/*
 * Registers two-way AutoMapper maps between the Kentico LanguageSwitcherItem page type and the
 * domain LanguageSwitcherItem. Reading uses MapBaseFields and writing uses MapTreeNodeBaseFields.
 * Both directions copy exactly ContentCulture, Flag and GtmCode by explicit ForMember and ignore
 * all other destination members.
 */
using AutoMapper;

using CMS.DocumentEngine.Types.RalvaNix;

using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class LanguageSwitcherItemMappingProfile : Profile
    {
        public LanguageSwitcherItemMappingProfile()
        {
            // ContentCulture, Flag and GtmCode are copied as-is, with no conversion, so their
            // types must match on both sides or AutoMapper must know a conversion for them.
            CreateMap<LanguageSwitcherItem, Domain.RalvaNix.Pages.LanguageSwitcherItem>()
                .MapBaseFields()
                .ForMember(dst => dst.ContentCulture, opt =>
                {
                    opt.MapFrom(src => src.ContentCulture);
                })
                .ForMember(dst => dst.Flag, opt =>
                {
                    opt.MapFrom(src => src.Flag);
                })
                .ForMember(dst => dst.GtmCode, opt =>
                {
                    opt.MapFrom(src => src.GtmCode);
                })
                .ForAllOtherMembers(opt =>
                {
                    opt.Ignore();
                });
            // This reverse map writes domain values back onto the Kentico tree node and mirrors
            // the three fields of the forward map.
            CreateMap<Domain.RalvaNix.Pages.LanguageSwitcherItem, LanguageSwitcherItem>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.ContentCulture, opt =>
                {
                    opt.MapFrom(src => src.ContentCulture);
                })
                .ForMember(dst => dst.Flag, opt =>
                {
                    opt.MapFrom(src => src.Flag);
                })
                .ForMember(dst => dst.GtmCode, opt =>
                {
                    opt.MapFrom(src => src.GtmCode);
                })
                .ForAllOtherMembers(opt =>
                {
                    opt.Ignore();
                });
        }
    }
}
