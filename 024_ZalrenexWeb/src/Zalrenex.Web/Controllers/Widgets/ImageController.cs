/*
 * Renders a responsive image widget from five image slots, one per screen size from extra large
 * down to extra small. Unset slots, stored as Guid.Empty, become null. An image model is built
 * only when all five slots are set: the extra-small image is the default source and the other four
 * are media-query sources, each at normal and double resolution. The alt text comes from the
 * properties or, failing that, from the extra-small media file's title or name, and its slug is
 * the alias in every image URL.
 */
using Jalvetix.Common.Utils;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Abstractions.Providers.Attachments;
using Kentico.PageBuilder.Web.Mvc;
using Zalrenex.Web.Models.Widgets.ImageVideo;
using System;
using System.Collections.Generic;
using System.Web.Mvc;

[assembly: RegisterWidget("Zalrenex.Widget.Image", typeof(Zalrenex.Web.Controllers.Widgets.ImageController), "Image")]

namespace Zalrenex.Web.Controllers.Widgets
{
    public class ImageController : WidgetController<ImageProperties>
    {
        private readonly UrlFacade urlFacade;
        private readonly SiteFacade siteFacade;
        /// <summary>
        /// Looks up the extra-small media file by GUID on the current site to derive a fallback alt
        /// text.
        /// </summary>
        private readonly IMediaFileProvider mediaFileProvider;

        public ImageController(
            UrlFacade urlFacade,
            SiteFacade siteFacade,
            IMediaFileProvider mediaFileProvider)
        {
            this.urlFacade = urlFacade;
            this.siteFacade = siteFacade;
            this.mediaFileProvider = mediaFileProvider;
        }

        public PartialViewResult Index() 
        {
            var imageProperties = GetProperties();

            // Guid.Empty means no image was picked, so each slot becomes a nullable GUID that the
            // checks below test with HasValue.
            var imageExtraLargeGuid = imageProperties.ImageExtraLarge == Guid.Empty ? (Guid?) null : imageProperties.ImageExtraLarge;
            var imageLargeGuid = imageProperties.ImageLarge == Guid.Empty ? (Guid?)null : imageProperties.ImageLarge;
            var imageMediumGuid = imageProperties.ImageMedium == Guid.Empty ? (Guid?)null : imageProperties.ImageMedium;
            var imageSmallGuid = imageProperties.ImageSmall == Guid.Empty ? (Guid?)null : imageProperties.ImageSmall;
            var imageExtraSmallGuid = imageProperties.ImageExtraSmall == Guid.Empty ? (Guid?)null : imageProperties.ImageExtraSmall;

            var alt = imageProperties.ImageAlt;

            // The fallback runs only when no alt text was entered and an extra-small image exists.
            // The file title wins over the file name when it is not empty.
            if (string.IsNullOrEmpty(alt) && imageExtraSmallGuid.HasValue)
            {
                var mediaFile = this.mediaFileProvider.GetMediaFileByGuid(imageExtraSmallGuid.Value, this.siteFacade.GetCurrentSiteName());

                if (mediaFile != null)
                {
                    alt = !string.IsNullOrEmpty(mediaFile.Title) ? mediaFile.Title : mediaFile.Name;
                }
            }

            var slug = alt.Slugify(); 

            // If any one of the five images is missing, imgVm stays null and the view is rendered
            // with a null model.
            var hasAllPictures = (imageExtraLargeGuid.HasValue && imageLargeGuid.HasValue && imageMediumGuid.HasValue && imageSmallGuid.HasValue && imageExtraSmallGuid.HasValue);

            ImageVideoViewModel imgVm = null;

            if (hasAllPictures)
            {
                // Every hi-res URL doubles both sides of its normal one. For example, the
                // extra-small default is 576 by 184 and its hi-res is 1152 by 368, while every
                // breakpoint source is 640 high at normal resolution.
                var image = new ImageModel()
                {
                    Alt = Server.HtmlEncode(alt),
                    Src = this.urlFacade.GetImageUrl((Guid)imageExtraSmallGuid, slug, 576, 184),
                    SrcHiRes = this.urlFacade.GetImageUrl((Guid)imageExtraSmallGuid, slug, 1152, 368),
                    SrcSet = new List<ImageSourceModel>()
                    {
                        new ImageSourceModel
                        {
                            // Sources run from the widest breakpoint down. A 1000-pixel-wide
                            // screen first satisfies min-width 992px, which maps to the large
                            // image at 1200 by 640. A screen under 576 pixels satisfies none of
                            // them, which leaves the extra-small default.
                            Size = "(min-width: 1200px)",
                            Url = this.urlFacade.GetImageUrl((Guid)imageExtraLargeGuid, slug, 1920, 640),
                            UrlHiRes = this.urlFacade.GetImageUrl((Guid)imageExtraLargeGuid, slug, 3840, 1280),
                        },
                        new ImageSourceModel
                        {
                            Size = "(min-width: 992px)",
                            Url = this.urlFacade.GetImageUrl((Guid)imageLargeGuid, slug, 1200, 640),
                            UrlHiRes= this.urlFacade.GetImageUrl((Guid)imageLargeGuid, slug, 2400, 1280),
                        },
                        new ImageSourceModel
                        {
                            Size = "(min-width: 768px)",
                            Url = this.urlFacade.GetImageUrl((Guid) imageMediumGuid, slug, 992, 640),
                            UrlHiRes= this.urlFacade.GetImageUrl((Guid) imageMediumGuid, slug, 1984, 1280),
                        },
                        new ImageSourceModel
                        {
                            Size = "(min-width: 576px)",
                            Url = this.urlFacade.GetImageUrl(
                                (Guid) imageSmallGuid,
                                slug,
                                768,
                                640),
                             UrlHiRes = this.urlFacade.GetImageUrl((Guid)imageSmallGuid, slug,  1536, 1280),
                        },
                    }
                };

                // The anchor falls back to an empty string, and the play and pause labels are read
                // from resource strings through the site facade.
                imgVm = new ImageVideoViewModel()
                {
                    ComponentSettings = new RalvaNix.Application.Web.Zalrenex.Models.Widgets.ComponentSettings()
                    {
                        AnchorId = !string.IsNullOrEmpty(imageProperties.AnchorId) ? imageProperties.AnchorId : string.Empty
                    },
                    Image = image,
                    Localization = new Dictionary<string, string>()
                {
                    { "videoButton/play", siteFacade.GetResourceString("zalrenex.widgets.imagevideo.play") },
                    { "videoButton/pause", siteFacade.GetResourceString("zalrenex.widgets.imagevideo.pause") },
                },
                };
            }

            return this.PartialView("Widgets/_ImageVideo", imgVm);
        }
    }
}
