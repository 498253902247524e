/*
 * Converts product data between Kentico storage objects and the domain model, in both directions
 * for most types, and reads raw DataRow query results into domain objects in one direction only.
 * Every map lists its members explicitly and ignores all other destination members, so anything
 * not listed keeps its default or its prior value. After-map hooks on products and product
 * categories query Kentico meta files by the newly mapped Id and convert them with the same
 * mapper. The ProductFilter hook instead reads the filter type and selected ids from the mapping
 * call's Items dictionary, which the caller must fill.
 */
using AutoMapper;
using CMS.Base;
using CMS.CustomTables;
using CMS.CustomTables.Types.RalvaNix;
using CMS.CustomTables.Types.Zalrenex;
using CMS.DataEngine;
using CMS.Helpers;
using RalvaNix.Domain.Attachments;
using RalvaNix.Domain.Products;
using RalvaNix.Infrastructure.Kentico.Models;
using Newtonsoft.Json;
using Dorbebex;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    /// <summary>
    /// AutoMapper profile; all configuration happens in the constructor, and the private hooks
    /// below run during each map call, not at registration.
    /// </summary>
    public class ProductMappingProfile : Profile
    {
        /// <summary>
        /// Registers each map once when the profile is added to a mapper configuration. A
        /// destination member that is not listed here is skipped by ForAllOtherMembers(Ignore), so
        /// adding a property to a domain type has no effect until a ForMember line is added for it.
        /// </summary>
        public ProductMappingProfile()
        {
            // Storage-to-domain product map. The three pipe-delimited id fields become string
            // arrays: for example "3|7||12" splits to ["3","7","12"] because empty entries are
            // dropped, while null, empty or whitespace-only input gives an empty array rather than
            // null. AfterMap runs after these members are set, so the hook can rely on Id already
            // holding ProductID.
            CreateMap<ProductInfo, Product>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.ProductID))
                .ForMember(dst => dst.Code, opt => opt.MapFrom(src => src.Code))
            .     ForMember(dst => dst.ParentCode, opt => opt.MapFrom(src => src.ParentCode))
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.Name))
                .ForMember(dst => dst.ProductVariantId, opt => opt.MapFrom(src => src.ProductVariantID))
                .ForMember(dst => dst.Priority, opt => opt.MapFrom(src => src.Priority))
                .ForMember(dst => dst.IsNew, opt => opt.MapFrom(src => src.IsNew))
                .ForMember(dst => dst.IsMix, opt => opt.MapFrom(src => src.IsMix))
                .ForMember(dst => dst.IsEnabled, opt => opt.MapFrom(src => src.IsEnabled))
                .ForMember(dst => dst.ConceptId, opt => opt.MapFrom(src => src.ConceptID))
                .ForMember(dst => dst.ConceptIds, opt => opt.ResolveUsing(src => !string.IsNullOrWhiteSpace(src.ConceptIDs) ? src.ConceptIDs.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries) : new string[0]))
                .ForMember(dst => dst.MomentIds, opt => opt.ResolveUsing(src => !string.IsNullOrWhiteSpace(src.MomentIDs) ? src.MomentIDs.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries) : new string[0]))
                .ForMember(dst => dst.BrandIds, opt => opt.ResolveUsing(src => !string.IsNullOrWhiteSpace(src.BrandIDs) ? src.BrandIDs.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries) : new string[0]))
                .ForMember(dst => dst.BakingTechnologyId, opt => opt.MapFrom(src => src.BakingTechnologyID))
                .ForMember(dst => dst.VideoId, opt => opt.MapFrom(src => src.YouTubeID))
                .AfterMap(AfterMapProductInfo)
                .ForAllOtherMembers(opt => opt.Ignore());

            // Domain-to-storage product map. It writes no ConceptIDs, MomentIDs or BrandIDs and no
            // files, so changes to those lists or to images on a Product are not carried into
            // ProductInfo by this map.
            CreateMap<Product, ProductInfo>()
                .ForMember(dst => dst.ProductID, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.Code, opt => opt.MapFrom(src => src.Code))
                .ForMember(dst => dst.ParentCode, opt => opt.MapFrom(src => src.ParentCode))
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.Name))
                .ForMember(dst => dst.ProductVariantID, opt => opt.MapFrom(src => src.ProductVariantId))
                .ForMember(dst => dst.Priority, opt => opt.MapFrom(src => src.Priority))
                .ForMember(dst => dst.IsNew, opt => opt.MapFrom(src => src.IsNew))
                .ForMember(dst => dst.IsMix, opt => opt.MapFrom(src => src.IsMix))
                .ForMember(dst => dst.IsEnabled, opt => opt.MapFrom(src => src.IsEnabled))
                .ForMember(dst => dst.ConceptID, opt => opt.MapFrom(src => src.ConceptId))
                .ForMember(dst => dst.BakingTechnologyID, opt => opt.MapFrom(src => src.BakingTechnologyId))
                .ForMember(dst => dst.YouTubeID, opt => opt.MapFrom(src => src.VideoId))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Maps a product row from a query that also returns localized text columns. Columns
            // read with a direct cast (ProductID, Code, Name) must be present and non-null, since
            // casting DBNull throws InvalidCastException. A missing column throws
            // ArgumentException from the DataRow indexer. Nullable ids fall back to 0 and
            // ParentCode to null. Priority falls back to 10 and the flags fall back to false
            // through ValidationHelper. The id lists split as in the ProductInfo map, but here a
            // null column becomes an empty string first. NormalizedTitle is derived from the same
            // Title column, and Description goes through HTMLHelper.ResolveUrls.
            CreateMap<DataRow, Product>()
                .ForMember(dst => dst.Id, opt => opt.ResolveUsing(src => (int)src["ProductID"]))
                .ForMember(dst => dst.Code, opt => opt.ResolveUsing(src => (string)src["Code"]))
                .ForMember(dst => dst.ParentCode, opt => opt.ResolveUsing(src => src["ParentCode"] == DBNull.Value ? null : (string)src["ParentCode"]))
                .ForMember(dst => dst.Name, opt => opt.ResolveUsing(src => (string)src["Name"]))
                .ForMember(dst => dst.ProductVariantId, opt => opt.ResolveUsing(src => src["ProductVariantID"] != DBNull.Value ? (int)src["ProductVariantID"] : 0))
                .ForMember(dst => dst.Priority, opt => opt.ResolveUsing(src => ValidationHelper.GetInteger(src["Priority"], 10)))
                .ForMember(dst => dst.IsNew, opt => opt.ResolveUsing(src => ValidationHelper.GetBoolean(src["IsNew"], false)))
                .ForMember(dst => dst.IsMix, opt => opt.ResolveUsing(src => ValidationHelper.GetBoolean(src["IsMix"], false)))
                .ForMember(dst => dst.IsEnabled, opt => opt.ResolveUsing(src => ValidationHelper.GetBoolean(src["IsEnabled"], false)))
                .ForMember(dst => dst.ConceptId, opt => opt.ResolveUsing(src => src["ConceptID"] != DBNull.Value ? (int)src["ConceptID"] : 0))
                .ForMember(dst => dst.ConceptIds, opt => opt.ResolveUsing(src => ValidationHelper.GetString(src["ConceptIDs"], string.Empty).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries)))
                .ForMember(dst => dst.MomentIds, opt => opt.ResolveUsing(src => ValidationHelper.GetString(src["MomentIDs"], string.Empty).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries)))
                .ForMember(dst => dst.BrandIds, opt => opt.ResolveUsing(src => ValidationHelper.GetString(src["BrandIDs"], string.Empty).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries)))
                .ForMember(dst => dst.BakingTechnologyId, opt => opt.ResolveUsing(src => src["BakingTechnologyID"] != DBNull.Value ? (int)src["BakingTechnologyID"] : 0))
                .ForMember(dst => dst.Title, opt => opt.ResolveUsing(src => ValidationHelper.GetString(src["Title"], string.Empty)))
                .ForMember(dst => dst.NormalizedTitle, opt => opt.ResolveUsing(src => URLHelper.GetSafeUrlPart(ValidationHelper.GetString(src["Title"], string.Empty), null)))
                .ForMember(dst => dst.LegalName, opt => opt.ResolveUsing(src => ValidationHelper.GetString(src["LegalName"], string.Empty)))
                .ForMember(dst => dst.Oneliner, opt => opt.ResolveUsing(src => ValidationHelper.GetString(src["Oneliner"], string.Empty)))
                .ForMember(dst => dst.PackagingNote, opt => opt.ResolveUsing(src => ValidationHelper.GetString(src["PackagingNote"], string.Empty)))
                .ForMember(dst => dst.ShortDescription, opt => opt.ResolveUsing(src => ValidationHelper.GetString(src["ShortDescription"], string.Empty)))
                .ForMember(dst => dst.Description, opt => opt.ResolveUsing(src => HTMLHelper.ResolveUrls(ValidationHelper.GetString(src["Description"], string.Empty), null)))
                .ForMember(dst => dst.Likes, opt => opt.ResolveUsing(src => ValidationHelper.GetInteger(src["Likes"], 0)))
                .ForMember(dst => dst.Culture, opt => opt.ResolveUsing(src => ValidationHelper.GetString(src["Culture"], string.Empty)))
                .ForMember(dst => dst.IsNewLocalized, opt => opt.ResolveUsing(src => ValidationHelper.GetBoolean(src["IsNewLocalized"], false)))
                .AfterMap(AfterMapProductDataRow)
                .ForAllOtherMembers(opt => opt.Ignore());

            // Maps one localized text record. NormalizedTitle is computed from Title through
            // URLHelper.GetSafeUrlPart rather than stored, and Description is passed through
            // HTMLHelper.ResolveUrls, so the domain value can differ from the stored HTML.
            CreateMap<ProductTextInfo, ProductText>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.ProductTextID))
                .ForMember(dst => dst.ProductId, opt => opt.MapFrom(src => src.ProductID))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.NormalizedTitle, opt => opt.ResolveUsing(src => URLHelper.GetSafeUrlPart(src.Title, null)))
                .ForMember(dst => dst.LegalName, opt => opt.MapFrom(src => src.LegalName))
                .ForMember(dst => dst.Oneliner, opt => opt.MapFrom(src => src.Oneliner))
                .ForMember(dst => dst.PackagingNote, opt => opt.MapFrom(src => src.PackagingNote))
                .ForMember(dst => dst.ShortDescription, opt => opt.MapFrom(src => src.ShortDescription))
                .ForMember(dst => dst.Description, opt => opt.ResolveUsing(src => HTMLHelper.ResolveUrls(src.Description, null)))
                .ForMember(dst => dst.Likes, opt => opt.MapFrom(src => src.Likes))
                .ForMember(dst => dst.Culture, opt => opt.MapFrom(src => src.Culture))
                .ForMember(dst => dst.IsNew, opt => opt.MapFrom(src => src.IsNew))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Reverse text map. NormalizedTitle is not written because it is always recomputed on
            // read, and Description is copied as-is, without the URL resolution applied on the way
            // in.
            CreateMap<ProductText, ProductTextInfo>()
                .ForMember(dst => dst.ProductTextID, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.ProductID, opt => opt.MapFrom(src => src.ProductId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.LegalName, opt => opt.MapFrom(src => src.LegalName))
                .ForMember(dst => dst.Oneliner, opt => opt.MapFrom(src => src.Oneliner))
                .ForMember(dst => dst.PackagingNote, opt => opt.MapFrom(src => src.PackagingNote))
                .ForMember(dst => dst.ShortDescription, opt => opt.MapFrom(src => src.ShortDescription))
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dst => dst.Likes, opt => opt.MapFrom(src => src.Likes))
                .ForMember(dst => dst.Culture, opt => opt.MapFrom(src => src.Culture))
                .ForMember(dst => dst.IsNew, opt => opt.MapFrom(src => src.IsNew))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Maps a product related to a page. The domain Id comes from FavouriteProductID, and
            // Group and Order are copied unchanged.
            CreateMap<RelatedProductInfo, RelatedProduct>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.FavouriteProductID))
                .ForMember(dst => dst.PageId, opt => opt.MapFrom(src => src.PageId))
                .ForMember(dst => dst.ProductId, opt => opt.MapFrom(src => src.ProductId))
                .ForMember(dst => dst.Order, opt => opt.MapFrom(src => src.Order))
                .ForMember(dst => dst.Group, opt => opt.MapFrom(src => src.Group))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Reverse of the related-product map; Id goes back into FavouriteProductID, so both
            // directions stay symmetric.
            CreateMap<RelatedProduct, RelatedProductInfo>()
                .ForMember(dst => dst.FavouriteProductID, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.PageId, opt => opt.MapFrom(src => src.PageId))
                .ForMember(dst => dst.ProductId, opt => opt.MapFrom(src => src.ProductId))
                .ForMember(dst => dst.Order, opt => opt.MapFrom(src => src.Order))
                .ForMember(dst => dst.Group, opt => opt.MapFrom(src => src.Group))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Maps a link between a page and a product category, keeping its display Order.
            CreateMap<RelatedProductCategoryInfo, RelatedProductCategory>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.RelatedProductCategoryID))
                .ForMember(dst => dst.PageId, opt => opt.MapFrom(src => src.PageId))
                .ForMember(dst => dst.ProductCategoryId, opt => opt.MapFrom(src => src.ProductCategoryID))
                .ForMember(dst => dst.Order, opt => opt.MapFrom(src => src.Order))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Reverse of the page-to-category link map, writing the same four members back.
            CreateMap<RelatedProductCategory, RelatedProductCategoryInfo>()
                .ForMember(dst => dst.RelatedProductCategoryID, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.PageId, opt => opt.MapFrom(src => src.PageId))
                .ForMember(dst => dst.ProductCategoryID, opt => opt.MapFrom(src => src.ProductCategoryId))
                .ForMember(dst => dst.Order, opt => opt.MapFrom(src => src.Order))
                .ForAllOtherMembers(opt => opt.Ignore());


            // Storage-to-domain category map. Title, Description, Culture and Products are not set
            // here, because they come only from the DataRow map. AfterMap then loads the category
            // image by the mapped Id.
            CreateMap<ProductCategoryInfo, ProductCategory>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.ProductCategoryID))
                .ForMember(dst => dst.Guid, opt => opt.MapFrom(src => src.ProductCategoryGuid))
                .ForMember(dst => dst.DisplayName, opt => opt.MapFrom(src => src.ProductCategoryDisplayName))
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.ProductCategoryName))
                .ForMember(dst => dst.ParentId, opt => opt.MapFrom(src => src.ProductCategoryParentID))
                .ForMember(dst => dst.Priority, opt => opt.MapFrom(src => src.ProductCategoryPriority))
                .ForMember(dst => dst.IsEnabled, opt => opt.MapFrom(src => src.ProductCategoryIsEnabled))
                .ForMember(dst => dst.SiteId, opt => opt.MapFrom(src => src.ProductCategorySiteID))
                .ForMember(dst => dst.ImageType, opt => opt.MapFrom(src => src.ProductCategoryImageType))
                .AfterMap(AfterMapProductCategoryInfo)
                .ForAllOtherMembers(opt => opt.Ignore());

            // Reverse category map. It writes only the category's own columns, so the image and
            // localized text on the domain object are not persisted through it.
            CreateMap<ProductCategory, ProductCategoryInfo>()
                .ForMember(dst => dst.ProductCategoryID, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.ProductCategoryGuid, opt => opt.MapFrom(src => src.Guid))
                .ForMember(dst => dst.ProductCategoryDisplayName, opt => opt.MapFrom(src => src.DisplayName))
                .ForMember(dst => dst.ProductCategoryName, opt => opt.MapFrom(src => src.Name))
                .ForMember(dst => dst.ProductCategoryParentID, opt => opt.MapFrom(src => src.ParentId))
                .ForMember(dst => dst.ProductCategoryPriority, opt => opt.MapFrom(src => src.Priority))
                .ForMember(dst => dst.ProductCategoryIsEnabled, opt => opt.MapFrom(src => src.IsEnabled))
                .ForMember(dst => dst.ProductCategorySiteID, opt => opt.MapFrom(src => src.SiteId))
                .ForMember(dst => dst.ProductCategoryImageType, opt => opt.MapFrom(src => src.ImageType))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Maps a category row that carries localized text and a product count.
            // ProductCategoryID, DisplayName, Name, ParentID, Priority, IsEnabled, SiteID and
            // Products use direct casts, so each must be present, non-null and of exactly that CLR
            // type. For example, a null ParentID throws InvalidCastException instead of mapping to
            // 0. Guid is not read from the row and keeps its default. Title, Description, Culture
            // and ImageType fall back to empty strings.
            CreateMap<DataRow, ProductCategory>()
                .ForMember(dst => dst.Id, opt => opt.ResolveUsing(src => (int)src["ProductCategoryID"]))
                .ForMember(dst => dst.DisplayName, opt => opt.ResolveUsing(src => (string)src["ProductCategoryDisplayName"]))
                .ForMember(dst => dst.Name, opt => opt.ResolveUsing(src => (string)src["ProductCategoryName"]))
                .ForMember(dst => dst.ParentId, opt => opt.ResolveUsing(src => (int)src["ProductCategoryParentID"]))
                .ForMember(dst => dst.Priority, opt => opt.ResolveUsing(src => (int)src["ProductCategoryPriority"]))
                .ForMember(dst => dst.IsEnabled, opt => opt.ResolveUsing(src => (bool)src["ProductCategoryIsEnabled"]))
                .ForMember(dst => dst.SiteId, opt => opt.ResolveUsing(src => (int)src["ProductCategorySiteID"]))
                .ForMember(dst => dst.Products, opt => opt.ResolveUsing(src => (int)src["Products"]))
                .ForMember(dst => dst.Title, opt => opt.ResolveUsing(src => ValidationHelper.GetString(src["Title"], string.Empty)))
                .ForMember(dst => dst.Description, opt => opt.ResolveUsing(src => ValidationHelper.GetString(src["Description"], string.Empty)))
                .ForMember(dst => dst.NormalizedTitle, opt => opt.ResolveUsing(src => URLHelper.GetSafeUrlPart(ValidationHelper.GetString(src["Title"], string.Empty), null)))
                .ForMember(dst => dst.Culture, opt => opt.ResolveUsing(src => ValidationHelper.GetString(src["Culture"], string.Empty)))
                .ForMember(dst => dst.ImageType, opt => opt.ResolveUsing(src => ValidationHelper.GetString(src["ProductCategoryImageType"], string.Empty)))
                .AfterMap(AfterMapProductCategoryDataRow)
                .ForAllOtherMembers(opt => opt.Ignore());

            // Maps localized category text; NormalizedTitle is derived from Title exactly as for
            // product text, so both stay consistent for URL use.
            CreateMap<ProductCategoryTextInfo, ProductCategoryText>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.ProductCategoryTextID))
                .ForMember(dst => dst.ProductCategoryId, opt => opt.MapFrom(src => src.ProductCategoryID))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dst => dst.NormalizedTitle, opt => opt.ResolveUsing(src => URLHelper.GetSafeUrlPart(src.Title, null)))
                .ForMember(dst => dst.Culture, opt => opt.MapFrom(src => src.Culture))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Reverse category text map; NormalizedTitle is derived data and is not written back.
            CreateMap<ProductCategoryText, ProductCategoryTextInfo>()
                .ForMember(dst => dst.ProductCategoryTextID, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.ProductCategoryID, opt => opt.MapFrom(src => src.ProductCategoryId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dst => dst.Culture, opt => opt.MapFrom(src => src.Culture))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Maps a culture-specific category description, one record per category and culture as
            // keyed by ProductCategoryID and Culture.
            CreateMap<ProductCategoryDescriptionInfo, ProductCategoryDescription>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.ProductCategoryDescriptionID))
                .ForMember(dst => dst.ProductCategoryId, opt => opt.MapFrom(src => src.ProductCategoryID))
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dst => dst.Culture, opt => opt.MapFrom(src => src.Culture))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Reverse of the category description map with the same four members.
            CreateMap<ProductCategoryDescription, ProductCategoryDescriptionInfo>()
                .ForMember(dst => dst.ProductCategoryDescriptionID, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.ProductCategoryID, opt => opt.MapFrom(src => src.ProductCategoryId))
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dst => dst.Culture, opt => opt.MapFrom(src => src.Culture))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Maps a parameter definition; ProductParameterGroupId links it to the group that
            // controls how it is filtered.
            CreateMap<ProductParameterInfo, ProductParameter>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.ProductParameterID))
                .ForMember(dst => dst.Guid, opt => opt.MapFrom(src => src.ProductParameterGuid))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.ProductParameterGroupId, opt => opt.MapFrom(src => src.ProductParameterGroupID))
                .ForMember(dst => dst.Icon, opt => opt.MapFrom(src => src.Icon))
                .ForMember(dst => dst.Unit, opt => opt.MapFrom(src => src.Unit))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Reverse parameter definition map, copying Guid as well so the stored identity is
            // kept.
            CreateMap<ProductParameter, ProductParameterInfo>()
                .ForMember(dst => dst.ProductParameterID, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.ProductParameterGuid, opt => opt.MapFrom(src => src.Guid))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.ProductParameterGroupID, opt => opt.MapFrom(src => src.ProductParameterGroupId))
                .ForMember(dst => dst.Icon, opt => opt.MapFrom(src => src.Icon))
                .ForMember(dst => dst.Unit, opt => opt.MapFrom(src => src.Unit))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Maps one product's value for one parameter; Value stays a string whatever the
            // parameter's Unit.
            CreateMap<ProductParameterValueInfo, ProductParameterValue>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.ProductParameterValueID))
                .ForMember(dst => dst.ProductId, opt => opt.MapFrom(src => src.ProductID))
                .ForMember(dst => dst.ProductParameterId, opt => opt.MapFrom(src => src.ProductParameterID))
                .ForMember(dst => dst.Value, opt => opt.MapFrom(src => src.Value))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Reverse of the parameter value map.
            CreateMap<ProductParameterValue, ProductParameterValueInfo>()
                .ForMember(dst => dst.ProductParameterValueID, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.ProductID, opt => opt.MapFrom(src => src.ProductId))
                .ForMember(dst => dst.ProductParameterID, opt => opt.MapFrom(src => src.ProductParameterId))
                .ForMember(dst => dst.Value, opt => opt.MapFrom(src => src.Value))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Row version of the parameter value map. Every column goes through ValidationHelper,
            // so null values become 0 or an empty string instead of throwing. A column absent from
            // the row still throws from the indexer.
            CreateMap<DataRow, ProductParameterValue>()
                .ForMember(dst => dst.Id, opt => opt.ResolveUsing(src => ValidationHelper.GetInteger(src["ProductParameterValueID"], 0)))
                .ForMember(dst => dst.ProductId, opt => opt.ResolveUsing(src => ValidationHelper.GetInteger(src["ProductID"], 0)))
                .ForMember(dst => dst.ProductParameterId, opt => opt.ResolveUsing(src => ValidationHelper.GetInteger(src["ProductParameterID"], 0)))
                .ForMember(dst => dst.Value, opt => opt.ResolveUsing(src => ValidationHelper.GetString(src["Value"], string.Empty)))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Maps an ingredient definition, which, like a parameter, belongs to a parameter
            // group.
            CreateMap<ProductIngredientInfo, ProductIngredient>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.ProductIngredientID))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.ProductParameterGroupId, opt => opt.MapFrom(src => src.ProductParameterGroupID))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Reverse ingredient definition map.
            CreateMap<ProductIngredient, ProductIngredientInfo>()
                .ForMember(dst => dst.ProductIngredientID, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.ProductParameterGroupID, opt => opt.MapFrom(src => src.ProductParameterGroupId))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Maps the link between a product and an ingredient; it carries no value, only the two
            // ids.
            CreateMap<ProductIngredientValueInfo, ProductIngredientValue>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.ProductIngredientValueID))
                .ForMember(dst => dst.ProductId, opt => opt.MapFrom(src => src.ProductID))
                .ForMember(dst => dst.ProductIngredientId, opt => opt.MapFrom(src => src.ProductIngredientID))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Reverse of the product-ingredient link map.
            CreateMap<ProductIngredientValue, ProductIngredientValueInfo>()
                .ForMember(dst => dst.ProductIngredientValueID, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.ProductID, opt => opt.MapFrom(src => src.ProductId))
                .ForMember(dst => dst.ProductIngredientID, opt => opt.MapFrom(src => src.ProductIngredientId))
                .ForAllOtherMembers(opt => opt.Ignore());
            // Maps a product variant, which a product refers to through ProductVariantId.
            CreateMap<ProductVariantInfo, ProductVariant>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.ProductVariantID))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Reverse variant map with only Id and Title.
            CreateMap<ProductVariant, ProductVariantInfo>()
                .ForMember(dst => dst.ProductVariantID, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Maps the many-to-many link between a product and a category.
            CreateMap<CategoryProductInfo, CategoryProduct>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.CategoryProductID))
                .ForMember(dst => dst.ProductId, opt => opt.MapFrom(src => src.ProductID))
                .ForMember(dst => dst.ProductCategoryId, opt => opt.MapFrom(src => src.ProductCategoryID))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Reverse of the product-category link map.
            CreateMap<CategoryProduct, CategoryProductInfo>()
                .ForMember(dst => dst.CategoryProductID, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.ProductID, opt => opt.MapFrom(src => src.ProductId))
                .ForMember(dst => dst.ProductCategoryID, opt => opt.MapFrom(src => src.ProductCategoryId))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Maps a parameter group. The stored integers FilterType and ControlType are cast
            // straight to the enums; an integer with no matching enum member still converts and
            // holds that numeric value. Order comes from ProductParameterGroupOrder.
            CreateMap<ProductParameterGroupInfo, ProductParameterGroup>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.ProductParameterGroupID))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.Name))
                .ForMember(dst => dst.Order, opt => opt.MapFrom(src => src.ProductParameterGroupOrder))
                .ForMember(dst => dst.SiteId, opt => opt.MapFrom(src => src.SiteId))
                .ForMember(dst => dst.FilterType, opt => opt.ResolveUsing(src => (FilterTypeEnum)src.FilterType))
                .ForMember(dst => dst.ControlType, opt => opt.ResolveUsing(src => (FilterControlTypeEnum)src.ControlType))
                .ForMember(dst => dst.ShowInFilter, opt => opt.MapFrom(src => src.ShowInFilter))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Reverse group map; the enums are cast back to their integer values, so a round trip
            // keeps the numbers unchanged.
            CreateMap<ProductParameterGroup, ProductParameterGroupInfo>()
                .ForMember(dst => dst.ProductParameterGroupID, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.Name))
                .ForMember(dst => dst.ProductParameterGroupOrder, opt => opt.MapFrom(src => src.Order))
                .ForMember(dst => dst.SiteId, opt => opt.MapFrom(src => src.SiteId))
                .ForMember(dst => dst.FilterType, opt => opt.ResolveUsing(src => (int)src.FilterType))
                .ForMember(dst => dst.ControlType, opt => opt.ResolveUsing(src => (int)src.ControlType))
                .ForMember(dst => dst.ShowInFilter, opt => opt.MapFrom(src => src.ShowInFilter))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Maps a filter option row with Id, Title, optional GroupId (0 when null) and a
            // product count. FilterType and Selected are not in the row; AfterMap fills them from
            // the Items passed to the map call.
            CreateMap<DataRow, ProductFilter>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => (int)src["Id"]))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => (string)src["Title"]))
                .ForMember(dst => dst.GroupId, opt => opt.MapFrom(src => src["GroupId"] != DBNull.Value ? (int)src["GroupId"] : 0))
                .ForMember(dst => dst.Products, opt => opt.MapFrom(src => (int)src["Products"]))
                .AfterMap(AfterMapProductFilter)
                .ForAllOtherMembers(opt => opt.Ignore());

            // Maps a concept custom table item; the Item-prefixed fields correspond one to one
            // with the domain members.
            CreateMap<ConceptItem, ProductConcept>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.ItemID))
                .ForMember(dst => dst.SiteId, opt => opt.MapFrom(src => src.ItemSiteId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.ItemTitle))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.ItemImage))
                .ForMember(dst => dst.ImageLarge, opt => opt.MapFrom(src => src.ItemImageLarge))
                .ForMember(dst => dst.Ribbon, opt => opt.MapFrom(src => src.ItemRibbon))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Reverse concept map, writing the same six fields back to the custom table item.
            CreateMap<ProductConcept, ConceptItem>()
                .ForMember(dst => dst.ItemID, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.ItemSiteId, opt => opt.MapFrom(src => src.SiteId))
                .ForMember(dst => dst.ItemTitle, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.ItemImage, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.ItemImageLarge, opt => opt.MapFrom(src => src.ImageLarge))
                .ForMember(dst => dst.ItemRibbon, opt => opt.MapFrom(src => src.Ribbon))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Maps a moment custom table item; only id and title are carried.
            CreateMap<MomentItem, ProductMoment>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.ItemID))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.ItemTitle))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Reverse moment map.
            CreateMap<ProductMoment, MomentItem>()
                .ForMember(dst => dst.ItemID, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.ItemTitle, opt => opt.MapFrom(src => src.Title))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Maps a baking technology item, referenced from Product.BakingTechnologyId.
            CreateMap<BakingTechnologyItem, BakingTechnology>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.ItemID))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.ItemTitle))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Reverse baking technology map.
            CreateMap<BakingTechnology, BakingTechnologyItem>()
                .ForMember(dst => dst.ItemID, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.ItemTitle, opt => opt.MapFrom(src => src.Title))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Maps one packaging variant row. Id is read from the ProductId column, and
            // PiecesPerBox and BoxesPerPallet stay strings, so no numeric parsing happens here.
            // Null values become empty strings or 0.
            CreateMap<DataRow, PackagingVariant>()
                .ForMember(dst => dst.Id, opt => opt.ResolveUsing(src => ValidationHelper.GetInteger(src["ProductId"], 0)))
                .ForMember(dst => dst.Code, opt => opt.ResolveUsing(src => ValidationHelper.GetString(src["Code"], string.Empty)))
                .ForMember(dst => dst.PackagingNote, opt => opt.ResolveUsing(src => ValidationHelper.GetString(src["PackagingNote"], string.Empty)))
                .ForMember(dst => dst.PiecesPerBox, opt => opt.ResolveUsing(src => ValidationHelper.GetString(src["PiecesPerBox"], string.Empty)))
                .ForMember(dst => dst.BoxesPerPallet, opt => opt.ResolveUsing(src => ValidationHelper.GetString(src["BoxesPerPallet"], string.Empty)))
                .ForMember(dst => dst.Label, opt => opt.ResolveUsing(src => ValidationHelper.GetString(src["Label"], string.Empty)))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Maps one packaging filter option: a distinct Value and the number of products having
            // it, with 0 when the count is null.
            CreateMap<DataRow, PackagingFilter>()
                .ForMember(dst => dst.Value, opt => opt.ResolveUsing(src => ValidationHelper.GetString(src["Value"], string.Empty)))
                .ForMember(dst => dst.Products, opt => opt.ResolveUsing(src => ValidationHelper.GetInteger(src["Products"], 0)))
                .ForAllOtherMembers(opt => opt.Ignore());

            // One-way map for product types; no domain-to-storage map is registered for them.
            CreateMap<ProductTypeInfo, ProductType>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.ProductTypeID))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForAllOtherMembers(opt => opt.Ignore());
        }

        /// <summary>
        /// After-map hook for ProductInfo sources; it ignores the source and fills files from the
        /// destination's Id.
        /// </summary>
        private void AfterMapProductInfo(ProductInfo src, Product dst, ResolutionContext context)
        {
            // The source is not needed here; the lookup uses dst.Id, which is set from ProductID
            // before this hook runs.
            LoadProductFiles(dst, context);
        }
        /// <summary>
        /// After-map hook for product rows, sharing the same file loading as the ProductInfo hook
        /// so both sources give products with equal file members.
        /// </summary>
        private void AfterMapProductDataRow(DataRow src, Product dst, ResolutionContext context)
        {
            // dst.Id already holds the row's ProductID at this point.
            LoadProductFiles(dst, context);
        }

        /// <summary>
        /// Fills the four file members from one meta file query per product. Mapping a list of N
        /// products therefore issues N queries.
        /// </summary>
        private void LoadProductFiles(Product product, ResolutionContext context)
        {
            // Uses the mapper from the resolution context instead of a stored instance, so the
            // conversion runs under the same configuration as the current map call.
            var files = GetProductMetaFiles(product.Id, context.Mapper);
            // The group name match is case-sensitive; with no file in the "Image" group, Image is
            // null.
            product.Image = files.FirstOrDefault(x => x.GroupName == "Image");
            // Same lookup for the "AlternativeImage" group; it is null when no such file exists.
            product.AlternativeImage = files.FirstOrDefault(x => x.GroupName == "AlternativeImage");
            // Gallery is a deferred Where query over files, evaluated each time it is enumerated,
            // and empty rather than null when there are no gallery files.
            product.Gallery = files.Where(x => x.GroupName == "Gallery");
            // Attachments uses the group name "Attachment" in the singular and is deferred the
            // same way as Gallery.
            product.Attachments = files.Where(x => x.GroupName == "Attachment");
        }


        /// <summary>
        /// After-map hook for ProductCategoryInfo sources; like the product hooks, it only needs
        /// the mapped Id.
        /// </summary>
        private void AfterMapProductCategoryInfo(ProductCategoryInfo src, ProductCategory dst, ResolutionContext context)
        {
            // Loads the category image after ProductCategoryID has been copied into dst.Id.
            LoadProductCategoryFiles(dst, context);
        }
        /// <summary>
        /// After-map hook for category rows, so both category sources give the same Image member.
        /// </summary>
        private void AfterMapProductCategoryDataRow(DataRow src, ProductCategory dst, ResolutionContext context)
        {
            // dst.Id already holds the row's ProductCategoryID here.
            LoadProductCategoryFiles(dst, context);
        }

        /// <summary>
        /// Sets only the category image; other meta file groups stored for the category are queried
        /// but not used.
        /// </summary>
        private void LoadProductCategoryFiles(ProductCategory productCategory, ResolutionContext context)
        {
            // One meta file query per mapped category, made against the category object type.
            var files = GetProductCategoryMetaFiles(productCategory.Id, context.Mapper);
            // The first file in the "Image" group wins; Image is null when there is none.
            productCategory.Image = files.FirstOrDefault(x => x.GroupName == "Image");
        }

        /// <summary>
        /// Fills the two filter members that the row cannot supply. The map call must pass Items
        /// containing both "FilterType" and "SelectedIds".
        /// </summary>
        private void AfterMapProductFilter(DataRow src, ProductFilter dst, ResolutionContext context)
        {
            // The value under "FilterType" is unboxed to FilterTypeEnum, so it must be stored as
            // that enum or its underlying type. The same value is applied to every filter mapped
            // in one call.
            dst.FilterType = (FilterTypeEnum)context.Items["FilterType"];

            // Casts the "SelectedIds" value to IEnumerable<int>; a null value is allowed, but any
            // non-null value must implement IEnumerable<int>.
            var selectedIds = (IEnumerable<int>)context.Items["SelectedIds"];
            // With null selectedIds nothing is selected. For example, with selectedIds {4, 9}, a
            // filter with Id 9 gets Selected true and one with Id 5 gets false.
            dst.Selected = selectedIds != null && selectedIds.Contains(dst.Id);
        }

        /// <summary>
        /// Loads the meta file records attached to one product and converts them to domain MetaFile
        /// objects.
        /// </summary>
        private IEnumerable<MetaFile> GetProductMetaFiles(int productId, IMapper mapper)
        {
            // Queries by object id and the "ralvanix.product" object type, passing null for the
            // two remaining filter and ordering arguments.
            var metaFiles = MetaFileInfoProvider.GetMetaFilesWithoutBinary(productId, "ralvanix.product", null, null);
            // Converts the result with the passed-in mapper; the result is what LoadProductFiles
            // filters by group name.
            return mapper.Map<IEnumerable<MetaFile>>(metaFiles);
        }

        /// <summary>
        /// Category counterpart of GetProductMetaFiles, differing only in the object type.
        /// </summary>
        private IEnumerable<MetaFile> GetProductCategoryMetaFiles(int productCategoryId, IMapper mapper)
        {
            // Uses the "ralvanix.productcategory" object type, so category files never mix with
            // product files that share the same numeric id.
            var metaFiles = MetaFileInfoProvider.GetMetaFilesWithoutBinary(productCategoryId, "ralvanix.productcategory", null, null);
            // Returns the converted files for LoadProductCategoryFiles to pick the image from.
            return mapper.Map<IEnumerable<MetaFile>>(metaFiles);
        }
    }
}
