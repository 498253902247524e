/*
 * Defines the two-way AutoMapper conversion between the Kentico LanguageSwitcherItem page and its
 * domain counterpart. Both directions copy ContentCulture, Flag and GtmCode by name, plus the
 * shared fields set up by MapBaseFields when reading and MapTreeNodeBaseFields when writing back.
 * Every other destination member is ignored, so a property added to either class stays at its
 * default until it gets its own ForMember in both maps.
 */
using AutoMapper;
using CMS.Core;
using CMS.DocumentEngine.Types.Zalrenex;
using CMS.SiteProvider;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Headers
{
    public class LanguageSwitcherItemMappingProfile : Profile
    {
        public LanguageSwitcherItemMappingProfile()
        {
            CreateMap<LanguageSwitcherItem, Domain.Zalrenex.Headers.LanguageSwitcherItem>()
                .MapBaseFields()
                .ForMember(
                    dst => dst.ContentCulture,
                    opt => opt.MapFrom(src => src.ContentCulture)
                )
                .ForMember(
                    dst => dst.Flag,
                    opt => opt.MapFrom(src => src.Flag)
                )
                .ForMember(
                    dst => dst.GtmCode,
                    opt => opt.MapFrom(src => src.GtmCode)
                )
                .ForAllOtherMembers(opt => opt.Ignore());

            // This reverse map is the one used when a domain item is mapped back onto a Kentico
            // page.
            CreateMap<Domain.Zalrenex.Headers.LanguageSwitcherItem, LanguageSwitcherItem>()
                .MapTreeNodeBaseFields()
                .ForMember(
                    dst => dst.ContentCulture,
                    opt => opt.MapFrom(src => src.ContentCulture)
                )
                .ForMember(
                    dst => dst.Flag,
                    opt => opt.MapFrom(src => src.Flag)
                )
                .ForMember(
                    dst => dst.GtmCode,
                    opt => opt.MapFrom(src => src.GtmCode)
                )
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
