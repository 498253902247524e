/*
 * Defines AutoMapper maps in both directions between the CMS Footer page type and the domain
 * Footer. Each map copies the shared fields through the base-field extension methods, then
 * LogoUrl, and ignores everything else.
 */
using AutoMapper;

using CMS.DocumentEngine.Types.RalvaNix;

using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class FooterMappingProfile : Profile
    {
        public FooterMappingProfile()
        {
            // Ignoring every other member means a new domain property stays unset until a
            // ForMember line is added here. It also stops AutoMapper configuration validation from
            // reporting those members as unmapped.
            this.CreateMap<Footer, global::RalvaNix.Domain.RalvaNix.Pages.Footer>()
                .MapBaseFields()
                .ForMember(dst => dst.LogoUrl, opt => opt.MapFrom(src => src.LogoUrl))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The reverse map uses the tree-node helper instead of MapBaseFields, so it must be
            // edited together with the map above when fields change.
            this.CreateMap<global::RalvaNix.Domain.RalvaNix.Pages.Footer, Footer>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.LogoUrl, opt => opt.MapFrom(src => src.LogoUrl))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
