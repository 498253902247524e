/*
 * Defines one AutoMapper map from a category tree node to CategoryViewModel, where the node's
 * Level decides which members are filled. Levels 0 and 1 get name, description and URL. Level 1
 * also gets nested subcategories and the active flag. Level 2 gets a subcategory name and
 * segments. Every other member is ignored, and nodes at other levels, such as 3, come out with
 * everything null or false.
 */
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Models.Products;
using RalvaNix.Domain.Common;
using RalvaNix.Domain.Products;
using Schema.NET;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
    public class CategoryMappingProfile : Profile
    {
        public CategoryMappingProfile()
        {
            CreateMap<TreeElementData<ProductCategory>, CategoryViewModel>()
                .ForMember(dst => dst.CategoryName, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // For example, a level-2 node gets a null CategoryName here and carries its
                    // title in SubcategoryName instead.
                    if (src.Level == 1 || src.Level == 0)
                        return src.Data.Title;
                    else
                        return null;
                }))
                .ForMember(dst => dst.CategoryDescription, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    if (src.Level == 1 || src.Level == 0)
                        return src.Data.Description;
                    else
                        return null;
                }))
                .ForMember(dst => dst.CategoryUrl, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    if (src.Level == 1 || src.Level == 0)
                    {
                        var alias = src.Data.Alias;
                        // The caller must have put a UrlFacade under this key, as
                        // CategoryFacade.GetCategories does.
                        var urlFacade = (UrlFacade)ctx.Items["UrlFacade"];

                        return urlFacade.GetProductCatalogueUrl(alias);
                    }
                    else
                        return null;
                }))
                .ForMember(dst => dst.Subcategories, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // Children are mapped recursively through this same map, so a level-1 node's
                    // level-2 children fill SubcategoryName and Segments. Those children read
                    // nothing from Items, because the URL and Active resolvers only use Items at
                    // levels 0 and 1.
                    if (src.Level == 1)
                        return ctx.Mapper.Map<List<CategoryViewModel>>(src.Children);
                    else
                        return null;
                }))
                .ForMember(dst => dst.SubcategoryName, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    if (src.Level == 2)
                        return src.Data.Title;
                    else
                        return null;
                }))
                .ForMember(dst => dst.Segments, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // Segments are only the titles of a level-2 node's children, so three children
                    // give three strings. Nodes below them are not mapped.
                    if (src.Level == 2)
                        return src.Children.Select(x => x.Data.Title).ToList();
                    else
                        return null;
                }))
                .ForMember(dst => dst.Active, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    if (src.Level == 1)
                    {
                        // The match uses ordinal string equality, so an alias that differs only in
                        // case does not count as active.
                        var activeCategoryAlias = (string)ctx.Items[CategoryFacade.ActiveCategoryAliasItemKey];
                        return src.Data.Alias == activeCategoryAlias;
                    }
                    return false;
                }))
                .AfterMap((src, dst, ctx) =>
                {
                    // vyleju z objektu vse, pokud je hladina hierarchie jina nez, kterou podporuji.. ma to byt zatim fixni 0,1,2
                    if (src.Level != 1)
                        dst.Subcategories = null;
                    // AfterMap runs after all the resolvers, so Subcategories and Segments end up
                    // null outside their level whatever was set before.
                    if (src.Level != 2)
                        dst.Segments = null;
                })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
