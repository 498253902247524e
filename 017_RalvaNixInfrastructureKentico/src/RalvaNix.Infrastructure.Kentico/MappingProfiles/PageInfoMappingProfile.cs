/*
 * Maps CMS page records onto the domain page type, one destination property at a time through a
 * single AutoMapper profile. Most values copy straight across. DocumentUrlPath is rebuilt by
 * PageUrlHelper from the page's culture and URL path.
 */
using AutoMapper;
using RalvaNix.Infrastructure.Kentico.Helpers;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    /// <summary>
    /// AutoMapper applies these rules only after the profile is added to the mapper configuration.
    /// </summary>
    public class PageInfoMappingProfile : Profile
    {
        /// <summary>
        /// All mapping rules are declared here, once, when the profile is built.
        /// </summary>
        public PageInfoMappingProfile()
        {
            // For MetaTitle, a page with an empty DocumentPageTitle and DocumentName "Home" gets
            // "Home". ForAllOtherMembers ignores every unlisted destination property, so a new
            // property left out here keeps its default value and configuration validation does not
            // report it.
            this.CreateMap<CMS.DocumentEngine.PageInfo, Domain.Pages.PageInfo>()
                .ForMember(dst => dst.NodeId, opt => opt.MapFrom(src => src.NodeID))
                .ForMember(dst => dst.NodeGuid, opt => opt.MapFrom(src => src.NodeGUID))
                .ForMember(dst => dst.NodeParentId, opt => opt.MapFrom(src => src.NodeParentID))
                .ForMember(dst => dst.SiteId, opt => opt.MapFrom(src => src.NodeSiteID))
                .ForMember(dst => dst.SiteName, opt => opt.MapFrom(src => src.SiteName))
                .ForMember(dst => dst.NodeLevel, opt => opt.MapFrom(src => src.NodeLevel))
                .ForMember(dst => dst.NodeOrder, opt => opt.MapFrom(src => src.NodeOrder))
                .ForMember(dst => dst.DocumentId, opt => opt.MapFrom(src => src.DocumentID))
                .ForMember(dst => dst.DocumentName, opt => opt.MapFrom(src => src.DocumentName))
                .ForMember(dst => dst.NodeAlias, opt => opt.MapFrom(src => src.NodeAlias))
                .ForMember(dst => dst.NodeAliasPath, opt => opt.MapFrom(src => src.NodeAliasPath))
                .ForMember(dst => dst.DocumentUrlPath, opt => opt.ResolveUsing(src => PageUrlHelper.GetPageUrl(src.DocumentCulture, src.DocumentUrlPath)))
                .ForMember(dst => dst.DocumentNamePath, opt => opt.ResolveUsing(src => src.DocumentNamePath))
                .ForMember(dst => dst.Culture, opt => opt.ResolveUsing(src => src.DocumentCulture))
                .ForMember(dst => dst.ClassName, opt => opt.MapFrom(src => src.ClassName))
                .ForMember(dst => dst.MetaTitle, opt => opt.ResolveUsing(src => CMS.Helpers.DataHelper.GetNotEmpty((object)src.DocumentPageTitle, src.DocumentName)))
                .ForMember(dst => dst.MetaDescription, opt => opt.MapFrom(src => src.DocumentPageDescription))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
