using System;
using System.Linq;
using AutoMapper;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.OnlineForms;
using RalvaNix.Domain;

namespace RalvaNix.Infrastructure.Kentico.Repositories
{
    /// <summary>
    /// Provides AutoMapper's 'MappingExpression' extensions
    /// </summary>
    public static class MappingExtensions
    {
        /// <summary>
        /// Maps both base and TreeNode base fields.
        /// </summary>
        /// <typeparam name="TSource">Type of the source.</typeparam>
        /// <typeparam name="TDestination">Type of the destination.</typeparam>
        /// <param name="mappingExpression">The mapping expression.</param>
        /// <returns></returns>
        public static IMappingExpression<TSource, TDestination> MapBasePageFields<TSource, TDestination>(
            this IMappingExpression<TSource, TDestination> mappingExpression)
            where TSource : TreeNode
            where TDestination : BasePage
        {
            return mappingExpression
                // DocumentId
                .ForMember(dst => dst.DocumentId, opt => opt.MapFrom(src => src.DocumentID))
                // NodeId
                .ForMember(dst => dst.NodeId, opt => opt.MapFrom(src => src.NodeID))
                // SiteID
                .ForMember(dst => dst.SiteId, opt => opt.MapFrom(src => src.NodeSiteID))
                // Culture
                .ForMember(dst => dst.Culture, opt => opt.MapFrom(src => src.DocumentCulture))
                // ContentCulture
                .ForMember(dst => dst.ContentCulture, opt => opt.MapFrom(src => src.GetStringValue("ContentCulture",src.DocumentCulture)))
                // NodeAlias
                .ForMember(dst => dst.NodeAlias, opt => opt.MapFrom(src => src.NodeAlias))
                // NodeAliasPath
                .ForMember(dst => dst.NodeAliasPath, opt => opt.MapFrom(src => src.NodeAliasPath))
                // NodeOrder
                .ForMember(dst => dst.NodeOrder, opt => opt.MapFrom(src => src.NodeOrder))
                // NodeParentId
                .ForMember(dst => dst.NodeParentId, opt => opt.MapFrom(src => src.NodeParentID))
                // DocumentAlias
                .ForMember(dst => dst.DocumentAlias, opt => opt.ResolveUsing(src => ((BaseInfo)src).GetStringValue("DocumentAlias", null)))
                // Title
                .ForMember(dst => dst.Title, opt => opt.ResolveUsing(src => ((BaseInfo)src).GetStringValue("Title", null)))
                // MetaTitle
                .ForMember(dst => dst.MetaTitle, opt => opt.MapFrom(src => src.DocumentPageTitle))
                // MetaDescription
                .ForMember(dst => dst.MetaDescription, opt => opt.MapFrom(src => src.DocumentPageDescription))
                // Noindex
                .ForMember(dst => dst.Noindex, opt => opt.MapFrom(src => src.GetBooleanValue("Noindex",false)))
                // Nofollow
                .ForMember(dst => dst.Nofollow, opt => opt.MapFrom(src => src.GetBooleanValue("Nofollow", false)))
                // ModifiedWhen
                .ForMember(dst => dst.ModifiedWhen, opt => opt.MapFrom(src => src.DocumentModifiedWhen))
                // Url
                .ForMember(dst => dst.Url, opt => opt.ResolveUsing(src => Helpers.PageUrlHelper.GetPageUrl(src.DocumentCulture, src.DocumentUrlPath)))
                // DocumentUrlPath
                .ForMember(dst => dst.DocumentUrlPath, opt => opt.MapFrom(src => src.DocumentUrlPath))
                // DocumentNamePath
                .ForMember(dst => dst.DocumentNamePath, opt => opt.MapFrom(src => src.DocumentNamePath))
                // PublishDate
                .ForMember(dst => dst.PublishDate, opt => opt.MapFrom(src => src.DocumentPublishFrom));
        }

        /// <summary>
        /// Maps both TreeNode and base fields.
        /// </summary>
        /// <typeparam name="TSource">Type of the source.</typeparam>
        /// <typeparam name="TDestination">Type of the destination.</typeparam>
        /// <param name="mappingExpression">The mapping expression.</param>
        /// <returns></returns>
        public static IMappingExpression<TSource, TDestination> MapTreeNodeBasePageFields<TSource, TDestination>(
            this IMappingExpression<TSource, TDestination> mappingExpression)
            where TSource : BasePage
            where TDestination : TreeNode
        {
            return mappingExpression
                // DocumentID
                .ForMember(dst => dst.DocumentID, opt => opt.MapFrom(src => src.DocumentId))
                // NodeID
                .ForMember(dst => dst.NodeID, opt => opt.MapFrom(src => src.NodeId))
                // NodeSiteId
                .ForMember(dst => dst.NodeSiteID, opt => opt.MapFrom(src => src.SiteId))
                // DocumentCulture
                .ForMember(dst => dst.DocumentCulture, opt => opt.MapFrom(src => src.Culture))
                // NodeAlias
                .ForMember(dst => dst.NodeAlias, opt => opt.MapFrom(src => src.NodeAlias))
                // NodeAliasPath
                .ForMember(dst => dst.NodeAliasPath, opt => opt.MapFrom(src => src.NodeAliasPath))
                // NodeOrder
                .ForMember(dst => dst.NodeOrder, opt => opt.MapFrom(src => src.NodeOrder))
                // NodeParentID
                .ForMember(dst => dst.NodeParentID, opt => opt.MapFrom(src => src.NodeParentId))
                // DocumentPageTitle
                .ForMember(dst => dst.DocumentPageTitle, opt => opt.MapFrom(src => src.MetaTitle))
                // DocumentPageDescription
                .ForMember(dst => dst.DocumentPageDescription, opt => opt.MapFrom(src => src.MetaDescription))
                // DocumentUrlPath
                .ForMember(dst => dst.DocumentUrlPath, opt => opt.MapFrom(src => src.DocumentUrlPath))
                // DocumentNamePath
                .ForMember(dst => dst.DocumentNamePath, opt => opt.MapFrom(src => src.DocumentNamePath))
                // DocumentPublishFrom
                .ForMember(dst => dst.DocumentPublishFrom, opt => opt.MapFrom(src => src.PublishDate));
        }

        /// <summary>
        /// Maps both TreeNode and base fields.
        /// </summary>
        /// <typeparam name="TSource">Type of the source.</typeparam>
        /// <typeparam name="TDestination">Type of the destination.</typeparam>
        /// <param name="mappingExpression">The mapping expression.</param>
        /// <returns></returns>
        public static IMappingExpression<TSource, TDestination> MapBaseFields<TSource, TDestination>(
            this IMappingExpression<TSource, TDestination> mappingExpression)
            where TSource : TreeNode
            where TDestination : Base
        {
            return mappingExpression
                // Id
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.DocumentID))
                // NodeId
                .ForMember(dst => dst.NodeId, opt => opt.MapFrom(src => src.NodeID))
                // NodeParentId
                .ForMember(dst => dst.NodeParentId, opt => opt.MapFrom(src => src.NodeParentID))
                // NodeGuid
                .ForMember(dst => dst.NodeGuid, opt => opt.MapFrom(src => src.NodeGUID))
                // SiteId
                .ForMember(dst => dst.SiteId, opt => opt.MapFrom(src => src.NodeSiteID))
                // Culture
                .ForMember(dst => dst.Culture, opt => opt.MapFrom(src => src.DocumentCulture))
                // Alias
                .ForMember(dst => dst.Alias, opt => opt.MapFrom(src => src.NodeAlias))
                // Order
                .ForMember(dst => dst.Order, opt => opt.MapFrom(src => src.NodeOrder))
                // NodeAliasPath
                .ForMember(dst => dst.NodeAliasPath, opt => opt.MapFrom(src => src.NodeAliasPath))
                // Title
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.GetStringValue("Title", null)));
        }

        /// <summary>
        /// Maps both TreeNode and base fields.
        /// </summary>
        /// <typeparam name="TSource">Type of the source.</typeparam>
        /// <typeparam name="TDestination">Type of the destination.</typeparam>
        /// <param name="mappingExpression">The mapping expression.</param>
        /// <returns></returns>
        public static IMappingExpression<TSource, TDestination> MapTreeNodeBaseFields<TSource, TDestination>(
            this IMappingExpression<TSource, TDestination> mappingExpression)
            where TSource : Base
            where TDestination : TreeNode
        {
            return mappingExpression
                // DocumentID
                .ForMember(dst => dst.DocumentID, opt => opt.MapFrom(src => src.Id))
                // NodeID
                .ForMember(dst => dst.NodeID, opt => opt.MapFrom(src => src.NodeId))
                // NodeParentID
                .ForMember(dst => dst.NodeParentID, opt => opt.MapFrom(src => src.NodeParentId))
                // NodeGUID
                .ForMember(dst => dst.NodeGUID, opt => opt.MapFrom(src => src.NodeGuid))
                // NodeSiteId
                .ForMember(dst => dst.NodeSiteID, opt => opt.MapFrom(src => src.SiteId))
                // DocumentCulture
                .ForMember(dst => dst.DocumentCulture, opt => opt.MapFrom(src => src.Culture))
                // NodeAlias
                .ForMember(dst => dst.NodeAlias, opt => opt.MapFrom(src => src.Alias))
                // NodeOrder
                .ForMember(dst => dst.NodeOrder, opt => opt.MapFrom(src => src.Order))
                // NodeAliasPath
                .ForMember(dst => dst.NodeAliasPath, opt => opt.MapFrom(src => src.NodeAliasPath));
        }

        /// <summary>
        /// Maps the form base fields (id, name, submit button text, fields).
        /// </summary>
        /// <typeparam name="TSource">Type of the source.</typeparam>
        /// <typeparam name="TDestination">Type of the destination.</typeparam>
        /// <param name="mappingExpression">The mapping expression.</param>
        /// <param name="className">The class name.</param>
        /// <returns></returns>
        public static IMappingExpression<TSource, TDestination> MapFormBaseFields<TSource, TDestination>(
            this IMappingExpression<TSource, TDestination> mappingExpression, string className)
            where TSource : BizFormInfo
            where TDestination : Domain.Forms.Form
        {
            return mappingExpression
                // Id
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.FormID))
                // Name
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.FormName))
                // Submit Button Text
                .ForMember(dst => dst.SubmitButtonText, opt => opt.MapFrom(src => src.FormSubmitButtonText))
                // Fields
                .ForMember(dst => dst.Fields, opt => opt.ResolveUsing(src => CMS.FormEngine.FormHelper.GetFormInfo(className + ".insert", true, true, false).GetFields(true, false, true, false, true)));
        }

        /// <summary>
        /// Maps the form base fields (id, name, submit button text, display text, redirect URL, fields).
        /// </summary>
        /// <typeparam name="TSource">Type of the source.</typeparam>
        /// <typeparam name="TDestination">Type of the destination.</typeparam>
        /// <param name="mappingExpression">The mapping expression.</param>
        /// <returns></returns>
        public static IMappingExpression<TSource, TDestination> MapFormBaseFields<TSource, TDestination>(
            this IMappingExpression<TSource, TDestination> mappingExpression)
            where TSource : BizFormInfo
            where TDestination : Domain.Forms.Form
        {
            return mappingExpression
                // Id
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.FormID))
                // Name
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.FormName))
                // Submit Button Text
                .ForMember(dst => dst.SubmitButtonText, opt => opt.MapFrom(src => src.FormSubmitButtonText))
                // Display Text
                .ForMember(dst => dst.DisplayText, opt => opt.MapFrom(src => src.FormDisplayText))
                // Redirect To URL
                .ForMember(dst => dst.RedirectToUrl, opt => opt.MapFrom(src => src.FormRedirectToUrl))
                // Fields
                .ForMember(dst => dst.Fields, opt => opt.ResolveUsing(src => CMS.FormEngine.FormHelper.GetFormInfo("BizForm." + src.FormName + ".insert", true, true, false).GetFields(true, false, true, false, true)));
        }


    }
}
