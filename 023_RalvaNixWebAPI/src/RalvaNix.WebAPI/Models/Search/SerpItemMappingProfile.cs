/*
 * Maps a search result page item to its view model. Id is the slugified title, Name the title and
 * Category the short description. Url comes from a UrlFacade that the caller must put into the
 * mapping context Items under "UrlFacade".
 */
using AutoMapper;
using Jalvetix.Common.Utils;
using RalvaNix.Application.Web.BakerySolutions.Models;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Search;

namespace RalvaNix.WebAPI.Models.Search
{
    public class SerpItemMappingProfile : Profile
    {
        public SerpItemMappingProfile()
        {
            // Mapping without that Items entry fails when Url is resolved. PageInfo must also be
            // set, because its DocumentUrlPath is read directly.
            CreateMap<SearchResultPageItem, SerpItemViewModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Title.Slugify()))
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Category, opt => opt.MapFrom(src => src.ShortDescription))
                .ForMember(dst => dst.Url, opt => opt.ResolveUsing((src, dst, mem, ctx) => ((UrlFacade)ctx.Items["UrlFacade"]).GetUrl(src.PageInfo.DocumentUrlPath)))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
