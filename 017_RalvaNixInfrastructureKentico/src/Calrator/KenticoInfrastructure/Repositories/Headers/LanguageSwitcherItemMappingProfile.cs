/*
 * Maps the Kentico LanguageSwitcherItem page type to its domain model and back, copying the shared
 * base fields plus ContentCulture, Flag and GtmCode; any other destination member is ignored and
 * keeps its default.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Calrator;
using RalvaNix.Infrastructure.Kentico.Repositories;
using LanguageSwitcherItemDomainModel = RalvaNix.Domain.Calrator.Headers.LanguageSwitcherItem;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Headers
{
    public class LanguageSwitcherItemMappingProfile : Profile
    {
        public LanguageSwitcherItemMappingProfile()
        {
            // ForAllOtherMembers applies only to members left unconfigured by the calls before it,
            // so it must stay the last call in the chain.
            CreateMap<LanguageSwitcherItem, LanguageSwitcherItemDomainModel>()
                .MapBaseFields()
                .ForMember(dst => dst.ContentCulture, opt => opt.MapFrom(src => src.ContentCulture))
                .ForMember(dst => dst.Flag, opt => opt.MapFrom(src => src.Flag))
                .ForMember(dst => dst.GtmCode, opt => opt.MapFrom(src => src.GtmCode))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The reverse direction swaps MapBaseFields for MapTreeNodeBaseFields but copies the
            // same three fields, so adding a field means editing both maps.
            CreateMap<LanguageSwitcherItemDomainModel, LanguageSwitcherItem>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.ContentCulture, opt => opt.MapFrom(src => src.ContentCulture))
                .ForMember(dst => dst.Flag, opt => opt.MapFrom(src => src.Flag))
                .ForMember(dst => dst.GtmCode, opt => opt.MapFrom(src => src.GtmCode))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
