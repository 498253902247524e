/*
 * Defines how a Popup domain object becomes a PopupModel. Most fields copy straight across, some
 * under different names; the button is built with a fixed "_blank" target and IsActive false. The
 * close-button text comes from SiteFacade, and both images are built after mapping through
 * UrlFacade. SiteFacade and UrlFacade are read from the mapping context, so the caller must place
 * them there, as PopupFacade does.
 */
using System.Collections.Generic;
using System.Web;
using Jalvetix.Common.Utils;
using AutoMapper;
using RalvaNix.Application.Models.General;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Models.Popups;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Popups;

namespace RalvaNix.Application.Web.Donuts.MappingProfiles
{
    public partial class PopupMappingProfile : Profile
    {
        /// <summary>
        /// Hi-res size of the top-left image; the standard-resolution URL uses half of each side.
        /// </summary>
        private readonly int TopLeftImageHiResWidth = 370;
        private readonly int TopLeftImageHiResHeight = 306;

        /// <summary>
        /// Hi-res size of the bottom-right image, also halved for the standard-resolution URL.
        /// </summary>
        private readonly int BottomRightImageHiResWidth = 276;
        private readonly int BottomRightImageHiResHeight = 218;

        private void CreatePopupMap()
        {
            // Every PopupModel member not listed here is ignored by ForAllOtherMembers, so a new
            // destination property stays at its default until it gets its own mapping.
            CreateMap<Popup, PopupModel>()
            .ForMember(dst => dst.Headline, opt => opt.MapFrom(src => src.HeadLine))
            .ForMember(dst => dst.Label, opt => opt.MapFrom(src => src.BoxLabel))
            .ForMember(dst => dst.DesktopAlignment, opt => opt.MapFrom(src => src.Alignment))
            .ForMember(dst => dst.GradientStartColor, opt => opt.MapFrom(src => src.GradientStartColor))
            .ForMember(dst => dst.GradientEndColor, opt => opt.MapFrom(src => src.GradientEndColor))
            .ForMember(dst => dst.Button, opt => opt.ResolveUsing((src, dst, mem, ctx) => new ButtonModel { Title = src.ButtonTitle, Url = src.ButtonUrl, Target = "_blank", IsActive = false }))
            .ForMember(dst => dst.Localization, opt => opt.ResolveUsing((src, dst, mem, ctx) => {
                // Casts the SiteFacade from the mapping context; the map needs that entry to
                // resolve the close-button label.
                var siteFacade = (SiteFacade)ctx.Items["SiteFacade"];
                return new Dictionary<string, string>
                {
                    { "bitesPopup/close", siteFacade.GetResourceString("Donuts.Popup.Close") }
                };
            }))
            .AfterMap((src, dst, context) => {
                // The images are set in AfterMap, after normal member mapping, so the
                // ignore-all-others rule does not block them; both image URLs use the slugified
                // popup title.
                var urlFacade = (UrlFacade)context.Items["UrlFacade"];
                dst.TopLeftImage = new ImageModel
                {
                    Src = urlFacade.GetImageUrl(src.TopLeftImage, src.Title.Slugify(), TopLeftImageHiResWidth / 2, TopLeftImageHiResHeight / 2),
                    SrcHiRes = urlFacade.GetImageUrl(src.TopLeftImage, src.Title.Slugify(), TopLeftImageHiResWidth, TopLeftImageHiResHeight)
                };
                
                dst.BottomRightImage = new ImageModel
                {
                    Src = urlFacade.GetImageUrl(src.BottomRightImage, src.Title.Slugify(), BottomRightImageHiResWidth / 2, BottomRightImageHiResHeight / 2),
                    SrcHiRes = urlFacade.GetImageUrl(src.BottomRightImage, src.Title.Slugify(), BottomRightImageHiResWidth, BottomRightImageHiResHeight)
                };
            })
            .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
