/*
 * Maps a hero intro to its view model by copying only Content; every other view model member is
 * ignored and keeps its default.
 */
using AutoMapper;
using RalvaNix.Application.Web.Zaltetix.Models;
using RalvaNix.Domain.Zaltetix.Pages;

namespace RalvaNix.Application.Web.Zaltetix.Facades
{
    /// <summary>
    /// Hero intro mapping profile.
    /// </summary>
    public class HeroIntroMappingProfile : Profile
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public HeroIntroMappingProfile()
        {
            CreateMap<HeroIntro, HeroIntroViewModel>()
                .ForMember(dst => dst.Content, opt => opt.MapFrom(src => src.Content))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
