/*
 * Adds reusable AutoMapper rules that copy the shared page fields between the CMS TreeNode type
 * and the domain BasePage type, in both directions. Each method extends a mapping expression, adds
 * its member rules and returns that same expression. A profile can therefore call it on the result
 * of CreateMap and chain its own type-specific rules afterwards. The two directions are not
 * symmetric: the domain-to-node rules leave out the alias, content culture, title and URL fields.
 */
using AutoMapper;

using RalvaNix.Domain;
using RalvaNix.Infrastructure.Kentico.Helpers;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    public static class MappingExtensions
    {
        /// <summary>
        /// Most members are copied property for property. DocumentAlias, ContentCulture and Title
        /// are instead read by column name through GetStringValue, using the BasePage property name
        /// as the column name and passing a default. Title and DocumentAlias default to null, while
        /// ContentCulture defaults to DocumentCulture. A node in culture en-US with no
        /// ContentCulture value therefore maps to ContentCulture en-US. Url is not a stored field:
        /// PageUrlHelper builds it from the node's culture and URL path.
        /// </summary>
        public static IMappingExpression<TSource, TDestination> MapBasePageFields<TSource, TDestination>(this IMappingExpression<TSource, TDestination> mappingExpression)
            where TSource : CMS.DocumentEngine.TreeNode
            where TDestination : BasePage =>
            mappingExpression
                .ForMember(d => d.DocumentId, opt => opt.MapFrom(src => src.DocumentID))
                .ForMember(d => d.NodeId, opt => opt.MapFrom(src => src.NodeID))
                .ForMember(d => d.NodeParentId, opt => opt.MapFrom(src => src.NodeParentID))
                .ForMember(d => d.NodeAlias, opt => opt.MapFrom(src => src.NodeAlias))
                .ForMember(d => d.NodeAliasPath, opt => opt.MapFrom(src => src.NodeAliasPath))
                .ForMember(d => d.NodeOrder, opt => opt.MapFrom(src => src.NodeOrder))
                .ForMember(d => d.DocumentAlias, opt => opt.MapFrom(src => src.GetStringValue(nameof(BasePage.DocumentAlias), null)))
                .ForMember(d => d.SiteId, opt => opt.MapFrom(src => src.NodeSiteID))
                .ForMember(d => d.Culture, opt => opt.MapFrom(src => src.DocumentCulture))
                .ForMember(d => d.ContentCulture, opt => opt.MapFrom(src => src.GetStringValue(nameof(BasePage.ContentCulture), src.DocumentCulture)))
                .ForMember(d => d.Title, opt => opt.MapFrom(src => src.GetStringValue(nameof(BasePage.Title), null)))
                .ForMember(d => d.MetaTitle, opt => opt.MapFrom(src => src.DocumentPageTitle))
                .ForMember(d => d.MetaDescription, opt => opt.MapFrom(src => src.DocumentPageDescription))
                .ForMember(d => d.Url, opt => opt.ResolveUsing(src => PageUrlHelper.GetPageUrl(src.DocumentCulture, src.DocumentUrlPath)))
                .ForMember(d => d.DocumentUrlPath, opt => opt.MapFrom(src => src.DocumentUrlPath))
                .ForMember(d => d.DocumentNamePath, opt => opt.MapFrom(src => src.DocumentNamePath));
        /// <summary>
        /// This is the reverse direction, for writing a domain page back onto a node.
        /// DocumentAlias, ContentCulture, Title and Url get no rule here, so these calls do not set
        /// those node values. A profile that needs them must add its own ForMember calls after this
        /// one.
        /// </summary>
        public static IMappingExpression<TSource, TDestination> MapBasePageTreeNodeFields<TSource, TDestination>(this IMappingExpression<TSource, TDestination> mappingExpression)
            where TSource : BasePage
            where TDestination : CMS.DocumentEngine.TreeNode =>
            mappingExpression
                .ForMember(d => d.DocumentID, opt => opt.MapFrom(src => src.DocumentId))
                .ForMember(d => d.NodeID, opt => opt.MapFrom(src => src.NodeId))
                .ForMember(d => d.NodeParentID, opt => opt.MapFrom(src => src.NodeParentId))
                .ForMember(d => d.NodeAlias, opt => opt.MapFrom(src => src.NodeAlias))
                .ForMember(d => d.NodeAliasPath, opt => opt.MapFrom(src => src.NodeAliasPath))
                .ForMember(d => d.NodeOrder, opt => opt.MapFrom(src => src.NodeOrder))
                .ForMember(d => d.NodeSiteID, opt => opt.MapFrom(src => src.SiteId))
                .ForMember(d => d.DocumentCulture, opt => opt.MapFrom(src => src.Culture))
                .ForMember(d => d.DocumentPageTitle, opt => opt.MapFrom(src => src.MetaTitle))
                .ForMember(d => d.DocumentPageDescription, opt => opt.MapFrom(src => src.MetaDescription))
                .ForMember(d => d.DocumentUrlPath, opt => opt.MapFrom(src => src.DocumentUrlPath))
                .ForMember(d => d.DocumentNamePath, opt => opt.MapFrom(src => src.DocumentNamePath));
    }
}
