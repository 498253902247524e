/*
 * Renders the video widget. Index reads five video file GUIDs, one per screen size, from the
 * widget properties. Only when all five are set does it build a list of sources running from
 * XSmall to Large, together with the title, the anchor ID and localized play and pause labels. If
 * any size is missing, the partial view gets a null model. The slugified title forms the name part
 * of every generated URL.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Jalvetix.Common.Utils;
using Kentico.PageBuilder.Web.Mvc;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.RalvaNix.Models;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using RalvaNix.Domain.Enums;
using Zalrenex.Web.Models.Widgets.ImageVideo;

[assembly: RegisterWidget("Zalrenex.Widget.Video", typeof(Zalrenex.Web.Controllers.Widgets.VideoController), "Video")]

namespace Zalrenex.Web.Controllers.Widgets
{
    public class VideoController : WidgetController<VideoProperties>
    {
        private readonly UrlFacade urlFacade;
        private readonly SiteFacade siteFacade;

        public VideoController(UrlFacade urlFacade, SiteFacade siteFacade)
        {
            this.urlFacade = urlFacade;
            this.siteFacade = siteFacade;
        }

        public PartialViewResult Index()
        {
            var properties = this.GetProperties();

            // Guid.Empty marks an unset property and becomes null. The names shift by one step:
            // VideoExtraLarge feeds the Large size and VideoLarge feeds the Normal size.
            var large = (properties.VideoExtraLarge != System.Guid.Empty) ? (System.Guid?)properties.VideoExtraLarge : (System.Guid?)null;
            var normal = (properties.VideoLarge != System.Guid.Empty) ? (System.Guid?)properties.VideoLarge : (System.Guid?)null;
            var medium = (properties.VideoMedium != System.Guid.Empty) ? (System.Guid?)properties.VideoMedium : (System.Guid?)null;
            var small = (properties.VideoSmall != System.Guid.Empty) ? (System.Guid?)properties.VideoSmall : (System.Guid?)null;
            var xSmall = (properties.VideoExtraSmall != System.Guid.Empty) ? (System.Guid?)properties.VideoExtraSmall : (System.Guid?)null;

            // The model stays null unless all five sources exist. For example, four set GUIDs and
            // an empty VideoSmall render the view with no model.
            ImageVideoViewModel model = null;

            // Slugify is applied to the raw title, which is also kept unchanged for display in
            // VideoTitle.
            var title = properties.VideoTitle.Slugify();

            if (large.HasValue && normal.HasValue && medium.HasValue && small.HasValue && xSmall.HasValue)
            {
                // Each source uses the same URL for normal and high resolution, and its Size is
                // the integer value of the matching Screen.Resolution member.
                var video = new List<ImageSourceViewModel>
                {
                    new ImageSourceViewModel { Size = (int)Screen.Resolution.XSmall, Url = this.urlFacade.GetImageUrl(xSmall.Value, title), UrlHiRes = this.urlFacade.GetImageUrl(xSmall.Value, title) },
                    new ImageSourceViewModel { Size = (int)Screen.Resolution.Small, Url = this.urlFacade.GetImageUrl(small.Value, title), UrlHiRes = this.urlFacade.GetImageUrl(small.Value, title) },
                    new ImageSourceViewModel { Size = (int)Screen.Resolution.Medium, Url = this.urlFacade.GetImageUrl(medium.Value, title), UrlHiRes = this.urlFacade.GetImageUrl(medium.Value, title) },
                    new ImageSourceViewModel { Size = (int)Screen.Resolution.Normal, Url = this.urlFacade.GetImageUrl(normal.Value, title), UrlHiRes = this.urlFacade.GetImageUrl(normal.Value, title) },
                    new ImageSourceViewModel { Size = (int)Screen.Resolution.Large, Url = this.urlFacade.GetImageUrl(large.Value, title), UrlHiRes = this.urlFacade.GetImageUrl(large.Value, title) },
                };

                // An unset anchor ID falls back to an empty string.
                model = new ImageVideoViewModel
                {
                    ComponentSettings = new ComponentSettings
                    {
                        AnchorId = !string.IsNullOrEmpty(properties.AnchorId) ? properties.AnchorId : string.Empty
                    },
                    VideoTitle = properties.VideoTitle,
                    Video = video,
                    Localization = new System.Collections.Generic.Dictionary<string, string>
                    {
                        { "videoButton/play", siteFacade.GetResourceString("zalrenex.widgets.imagevideo.play")},
                        { "videoButton/pause", siteFacade.GetResourceString("zalrenex.widgets.imagevideo.pause")}
                    }
                };
            }

            return this.PartialView("Widgets/_ImageVideo", model);
        }
    }
}
