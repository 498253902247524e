/*
 * Maps a tip to its view model, with the alias as Id and the description as Perex; every other
 * destination member is ignored and keeps its default.
 */
using AutoMapper;
using RalvaNix.Application.Web.Zalrenex.Models.Tips;
using RalvaNix.Domain.Zalrenex.Tips;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
  public class TipMappingProfile : Profile
  {
    public TipMappingProfile()
    {
      CreateMap<Tip, TipViewModel>()
        .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Alias))
        .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
        .ForMember(dst => dst.Perex, opt => opt.MapFrom(src => src.Description))
        .ForAllOtherMembers(opt => opt.Ignore());
    }
  }
}
