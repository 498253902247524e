/*
 * Builds the AutoMapper configuration that turns popup domain objects (HTML attributes, confirm
 * and dismiss links, popup results and resizable images) into the web models a popup is rendered
 * from. Plain members are copied by ForMember and every other destination member is ignored.
 * AfterMap callbacks then rewrite URLs and build images through a UrlFacade that the caller must
 * place in the mapping options' Items under UrlFacade.ItemKey. The constructor ends by calling
 * CreatePopupMap for the remaining popup maps of this partial class.
 */
using System.Web;
using AutoMapper;
using JetBrains.Annotations;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Models.Modals;
using RalvaNix.Application.Models.Popups;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain;
using RalvaNix.Domain.Common;
using RalvaNix.Domain.Components;

namespace RalvaNix.Application.Web.Donuts.MappingProfiles
{
    [UsedImplicitly]
    public partial class PopupMappingProfile : Profile
    {
        public PopupMappingProfile()
        {
            CreateMap<HtmlAttribute, PopupStringAttributeModel>()
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.Name))
                .ForMember(dst => dst.Value, opt => opt.MapFrom(src => src.Value))
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<HtmlAttribute, PopupUrlAttributeModel>()
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.Name))
                .ForMember(dst => (string)dst.Url, opt => opt.MapFrom(src => src.Value))
                .AfterMap(AfterMapHtmlAttribute)
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<PopupLink, PopupLinkModel>()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => (string)dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Attributes, opt => opt.MapFrom(src => src.Attributes))
                .AfterMap(AfterMapPopupLink)
                .ForAllOtherMembers(opt => opt.Ignore());

            // Confirm and Dismiss come from link collections, which AutoMapper converts item by
            // item through the PopupLink map above, so each link's URL is resolved too.
            CreateMap<PopupResult<BasePopup>, PopupResultModel>()
                .ForMember(dst => dst.Confirm, opt => opt.MapFrom(src => src.ConfirmLinks))
                .ForMember(dst => dst.Dismiss, opt => opt.MapFrom(src => src.DismissLinks))
                .ForAllOtherMembers(opt => opt.Ignore());

            // No member is mapped directly; AfterMapResizableImage fills Mobile, Tablet and
            // Desktop.
            CreateMap<ResizableImage, ResponsiveImageModel>()
                .AfterMap(AfterMapResizableImage)
                .ForAllOtherMembers(opt => opt.Ignore());

            CreatePopupMap();
        }

        private void AfterMapHtmlAttribute([NotNull] HtmlAttribute src, [NotNull] PopupUrlAttributeModel dst,
            [NotNull] ResolutionContext context)
        {
            // The cast fails if the Items entry is not a UrlFacade, so every Map call reaching
            // these maps must supply one.
            var urlFacade = (UrlFacade)context.Items[UrlFacade.ItemKey];

            dst.Url = urlFacade.GetUrl(src.Value);
        }

        private void AfterMapPopupLink([NotNull] PopupLink src, [NotNull] PopupLinkModel dst,
            [NotNull] ResolutionContext context)
        {
            var urlFacade = (UrlFacade)context.Items[UrlFacade.ItemKey];

            dst.Url = urlFacade.GetUrl(src.Url);
        }

        private void AfterMapResizableImage([NotNull] ResizableImage src, [NotNull] ResponsiveImageModel dst,
            [NotNull] ResolutionContext context)
        {
            var urlFacade = (UrlFacade)context.Items[UrlFacade.ItemKey];

            // The mobile image is always built: Src asks for width 180 (360 / 2) and SrcHiRes for
            // width 360, the double-density variant.
            dst.Mobile = new ImageModel
            {
                Src = urlFacade.GetImageUrl(src, src.PageAlias, 360 / 2),
                SrcHiRes = urlFacade.GetImageUrl(src, src.PageAlias, 360)
            };

            // Tablet and Desktop stay unset when Sizes lacks a "tablet" or "desktop" key; when
            // present, the hi-res URL doubles the size's own width, so a 400-wide size yields 400
            // and 800.
            if (src.Sizes.TryGetValue("tablet", out var tablet))
                dst.Tablet = new ImageModel
                {
                    Src = urlFacade.GetImageUrl(tablet, src.PageAlias),
                    SrcHiRes = urlFacade.GetImageUrl(tablet, src.PageAlias, width: tablet.Width * 2)
                };

            if (src.Sizes.TryGetValue("desktop", out var desktop))
                dst.Desktop = new ImageModel
                {
                    Src = urlFacade.GetImageUrl(desktop, src.PageAlias),
                    SrcHiRes = urlFacade.GetImageUrl(desktop, src.PageAlias, width: desktop.Width * 2)
                };
        }
    }
}
