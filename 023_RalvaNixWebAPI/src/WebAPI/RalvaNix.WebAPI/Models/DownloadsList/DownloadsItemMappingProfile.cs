/*
 * Maps a downloads item to its view model, copying id, title and text and building nested image
 * and button models. The image is null when the image GUID is empty. Otherwise its Src comes from
 * the UrlFacade stored in the mapping context Items under "UrlFacade", called with the GUID and
 * the slugified title, and its Alt is the title.
 */
using System;
using AutoMapper;
using Jalvetix.Common.Utils;
using RalvaNix.Application.Web.Donuts.Models.General;
using RalvaNix.Application.Web.Donuts.Models.Widgets.Downloads;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Donuts.Pages.Downloads;

namespace RalvaNix.WebAPI.Models.DownloadsList
{
    public class DownloadsItemMappingProfile : Profile
    {
        public DownloadsItemMappingProfile()
        {
            // The UrlFacade is only read for items that have an image, but the button is always
            // built. A non-empty custom title replaces ButtonTitle. Download buttons use
            // ButtonDownloadFile and always get "_blank". Link buttons use ButtonLinkUrl and get
            // "_blank" only if ButtonLinkNewWindow is set. For example, a link type with
            // ButtonLinkNewWindow false gives Url = ButtonLinkUrl and Target = "_self".
            CreateMap<DownloadsItem, DownloadsItemViewModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.ResolveUsing((src, dst, mem, ctx) => src.Image == Guid.Empty ? null : new ImageViewModel
                {
                    Alt = src.Title,
                    Src = ((UrlFacade)ctx.Items["UrlFacade"]).GetImageUrl(src.Image, src.Title.Slugify())
                }))
                .ForMember(dst => dst.Button, opt => opt.ResolveUsing(src => new ButtonViewModel
                {
                    Title = string.IsNullOrEmpty(src.ButtonCustomTitle) ? src.ButtonTitle : src.ButtonCustomTitle,
                    Url = src.ButtonType == DownloadsItem.ButtonTypeDownload ? src.ButtonDownloadFile : src.ButtonLinkUrl,
                    Target = src.ButtonType == DownloadsItem.ButtonTypeDownload || src.ButtonLinkNewWindow ? "_blank" : "_self",
                    Template = src.ButtonTheme,
                    Prefix = src.ButtonIcon
                }))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
