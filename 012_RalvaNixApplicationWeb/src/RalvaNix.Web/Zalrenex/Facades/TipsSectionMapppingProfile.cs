/*
 * Maps a tips section to its view model, with Title becoming MainTitle and Description becoming
 * MainPerex. Items becomes Tips, which needs a registered map for each element type; all other
 * members are ignored.
 */
using AutoMapper;
using RalvaNix.Application.Web.Zalrenex.Models.Tips;
using RalvaNix.Domain.Zalrenex.Tips;
using System.Web;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
  public class TipsSectionMappingProfile : Profile
  {
    public TipsSectionMappingProfile()
    {
      CreateMap<TipsSection, TipsSectionViewModel>()
        .ForMember(dst => dst.MainTitle, opt => opt.MapFrom(src => src.Title))
        .ForMember(dst => dst.MainPerex, opt => opt.MapFrom(src => src.Description))
        .ForMember(dst => dst.Tips, opt => opt.MapFrom(src => src.Items))
        .ForAllOtherMembers(opt => opt.Ignore());
    }
  }
}
