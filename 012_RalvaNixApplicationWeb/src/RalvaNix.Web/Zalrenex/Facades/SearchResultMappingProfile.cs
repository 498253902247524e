/*
 * Registers AutoMapper maps that turn products and search page items into search result view
 * models. The URL members read a UrlFacade from the mapping context under "UrlFacade", so callers
 * must supply one, and mapping throws if it is absent.
 */
using Jalvetix.Common.Utils;
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Models.SearchResult;
using RalvaNix.Domain.Search;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
  public class SearchResultMappingProfile : Profile
  {
    public SearchResultMappingProfile()
    {
      CreateMap<Domain.Products.Product, SearchResultProductViewModel>()
        .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Code))
        .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.Title))
        .ForMember(dst => dst.IsNew, opt => opt.MapFrom(src => src.IsNew))
        .ForMember(dst => dst.Url, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
        {
          // The product URL is built from the alias, while the Id comes from the product code.
          return ((UrlFacade)ctx.Items["UrlFacade"]).GetProductUrl(src.Alias);
        }))
        .ForMember(dst => dst.Image, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
        {
          // src.Image is dereferenced without a check, so every mapped product needs an image; the
          // URL combines its Guid with the product code.
          return ((UrlFacade)ctx.Items["UrlFacade"]).GetMetaImageUrl(src.Image.Guid, src.Code);
        }))
        .ForAllOtherMembers(opt => opt.Ignore());

      CreateMap<SearchResultPageItem, SearchResultItemViewModel>()
        .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Title.Slugify()))
        .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
        .ForMember(dst => dst.Category, opt => opt.MapFrom(src => src.ShortDescription))
        .ForMember(dst => dst.Url, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
        {
          return ((UrlFacade)ctx.Items["UrlFacade"]).GetUrl(src.PageInfo.DocumentUrlPath);
        }))
        .ForAllOtherMembers(opt => opt.Ignore());
    }
  }
}
