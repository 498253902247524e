/*
 * Defines two-way AutoMapper maps between the CMS hero banner image page type and its domain type,
 * plus a repository that uses them. Both maps start with a shared base-field helper and then copy
 * the same four banner members. The repository receives the configured IMapper, so this profile
 * must be part of that mapper's configuration before any page is converted.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Banners;
using RalvaNix.Infrastructure.Kentico.Repositories;
using CMS.DocumentEngine.Types.Donuts;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Banners
{
    public class BannersMappingProfile : Profile
    {
        public BannersMappingProfile()
        {
            #region Banner

            CreateMap<HeroBannerImage, Domain.Donuts.Pages.Banners.HeroBannerImage>()
                .MapBaseFields()
                .ForMember(dst => dst.BlackTextColor, opt => opt.MapFrom(src => src.BlackTextColor))
                .ForMember(dst => dst.ImageDesktop, opt => opt.MapFrom(src => src.ImageDesktop))
                .ForMember(dst => dst.ImageTablet, opt => opt.MapFrom(src => src.ImageTablet))
                .ForMember(dst => dst.ImageMobile, opt => opt.MapFrom(src => src.ImageMobile))
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<Domain.Donuts.Pages.Banners.HeroBannerImage, HeroBannerImage>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.BlackTextColor, opt => opt.MapFrom(src => src.BlackTextColor))
                .ForMember(dst => dst.ImageDesktop, opt => opt.MapFrom(src => src.ImageDesktop))
                .ForMember(dst => dst.ImageTablet, opt => opt.MapFrom(src => src.ImageTablet))
                .ForMember(dst => dst.ImageMobile, opt => opt.MapFrom(src => src.ImageMobile))
                .ForAllOtherMembers(opt => opt.Ignore());

            #endregion Banner
        }
    }

    public class HeroBannerImageRepository : CachedPageRepository<HeroBannerImage, Domain.Donuts.Pages.Banners.HeroBannerImage>,
        IHeroBannerImageRepository
    {
        /// <summary>
        /// The second base argument is false for every instance; CachedPageRepository defines what
        /// it controls.
        /// </summary>
        public HeroBannerImageRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
