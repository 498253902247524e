/*
 * Registers AutoMapper maps that turn Kentico query DataRows, Products and ProductCategories into
 * SitemapItem entries. Each map takes Location and Language from the source, fixes ChangeFrequency
 * at Monthly, and sets Type according to the kind of source. Every other SitemapItem member is
 * ignored, so it keeps its default value.
 */
using AutoMapper;
using CMS.Helpers;
using RalvaNix.Domain.Products;
using RalvaNix.Domain.Sitemap;
using System.Data;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    public class SitemapMappingProfile : Profile
    {
        public SitemapMappingProfile()
        {
            // Columns are read by name, and null values become empty strings. Language keeps the
            // first two characters of Culture in lower case, so "en-US" gives "en". An empty or
            // one-character Culture makes Substring throw. LastModification is optional: when the
            // table has no such column, or the value cannot be read as a date, it becomes
            // DateTime.MinValue.
            CreateMap<DataRow, SitemapItem>()
                .ForMember(dst => dst.Location, opt => opt.ResolveUsing(src => ValidationHelper.GetString(src["Location"], string.Empty)))
                .ForMember(dst => dst.ChangeFrequency, opt => opt.UseValue(ChangeFrequency.Monthly))
                .ForMember(dst => dst.Type, opt => opt.UseValue(SitemapItemType.Page))
                .ForMember(dst => dst.Language, opt => opt.ResolveUsing(src => ValidationHelper.GetString(src["Culture"], string.Empty).Substring(0,2).ToLower()))
                .ForMember(dst => dst.CultureAlias, opt => opt.ResolveUsing(src => ValidationHelper.GetString(src["CultureAlias"], string.Empty)))
                .ForMember(dst => dst.LastModification, opt => opt.ResolveUsing(src => src.Table.Columns.Contains("LastModification") ? ValidationHelper.GetDate(src["LastModification"], System.DateTime.MinValue) : System.DateTime.MinValue))
                .ForAllOtherMembers(opt => opt.Ignore());
            // Product and category entries use their Alias as Location. They set no CultureAlias
            // or LastModification, and they cut Language from Culture in the same way as rows.
            CreateMap<Product, SitemapItem>()
                .ForMember(dst => dst.Location, opt => opt.ResolveUsing(src => src.Alias))
                .ForMember(dst => dst.ChangeFrequency, opt => opt.UseValue(ChangeFrequency.Monthly))
                .ForMember(dst => dst.Type, opt => opt.UseValue(SitemapItemType.Product))
                .ForMember(dst => dst.Language, opt => opt.ResolveUsing(src => src.Culture.Substring(0, 2).ToLower()))
                .ForAllOtherMembers(opt => opt.Ignore());
            CreateMap<ProductCategory, SitemapItem>()
                .ForMember(dst => dst.Location, opt => opt.ResolveUsing(src => src.Alias))
                .ForMember(dst => dst.ChangeFrequency, opt => opt.UseValue(ChangeFrequency.Monthly))
                .ForMember(dst => dst.Type, opt => opt.UseValue(SitemapItemType.ProductCategory))
                .ForMember(dst => dst.Language, opt => opt.ResolveUsing(src => src.Culture.Substring(0, 2).ToLower()))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
