/*
 * Registers AutoMapper maps in both directions between the Kentico FooterLink page type and the
 * domain FooterLink. Each direction first applies a shared base-field extension: MapBaseFields
 * when reading from Kentico, MapTreeNodeBaseFields when writing back. It then copies Url and
 * Target and ignores every other destination member, so a new property needs its own ForMember in
 * both maps.
 */
using AutoMapper;

using CMS.DocumentEngine.Types.RalvaNix;

using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class FooterLinkMappingProfile : Profile
    {
        public FooterLinkMappingProfile()
        {
            CreateMap<FooterLink, Domain.RalvaNix.Pages.FooterLink>()
                .MapBaseFields()
                .ForMember(dst => dst.Url, opt =>
                {
                    opt.MapFrom(src => src.Url);
                })
                .ForMember(dst => dst.Target, opt =>
                {
                    opt.MapFrom(src => src.Target);
                })
                .ForAllOtherMembers(opt =>
                {
                    opt.Ignore();
                });
            // The reverse map targets the Kentico tree node, so it applies the tree-node base
            // fields instead of the plain base fields.
            CreateMap<Domain.RalvaNix.Pages.FooterLink, FooterLink>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Url, opt =>
                {
                    opt.MapFrom(src => src.Url);
                })
                .ForMember(dst => dst.Target, opt =>
                {
                    opt.MapFrom(src => src.Target);
                })
                .ForAllOtherMembers(opt =>
                {
                    opt.Ignore();
                });
        }
    }
}
